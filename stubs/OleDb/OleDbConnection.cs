// Stand-in for System.Data.OleDb (the Jet OLE DB provider), which Mono does not implement: every call
// throws "not implemented". The program keeps its OleDb calls and its Access SQL; the database file
// named by "Data Source" is a SQLite file, reached through Mono.Data.Sqlite.
// Jet let a second connection write while a first one held an open transaction (the business layer
// generates keys that way). SQLite allows one writer, so each file gets one shared SQLite connection,
// and OleDbConnection objects are light wrappers over it (see OleDbShared).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbConnection : IDisposable
	{
		private string connectionString = string.Empty;
		private ConnectionState state = ConnectionState.Closed;
		private OleDbShared shared;

		public OleDbConnection()
		{
		}

		public OleDbConnection(string connectionString)
		{
			ConnectionString = connectionString;
		}

		public string ConnectionString
		{
			get { return connectionString; }
			set { connectionString = value ?? string.Empty; }
		}

		/// <summary>
		/// The Data Source of the connection string, as written there.
		/// </summary>
		public string DataSource
		{
			get
			{
				DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
				builder.ConnectionString = connectionString;
				object value;
				return builder.TryGetValue("Data Source", out value) ? Convert.ToString(value) : string.Empty;
			}
		}

		public ConnectionState State
		{
			get { return state; }
		}

		internal OleDbShared Shared
		{
			get
			{
				if (state != ConnectionState.Open)
					throw new InvalidOperationException("The connection is not open.");
				return shared;
			}
		}

		/// <summary>
		/// Marks the connection open. The file must exist: it is never created.
		/// </summary>
		public void Open()
		{
			if (state == ConnectionState.Open)
				return;
			string path = DataSource.Replace('\\', '/');
			if (path.Length == 0)
				throw new InvalidOperationException("The connection string has no Data Source.");
			if (!Path.IsPathRooted(path))
				path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
			path = Path.GetFullPath(path);
			if (!File.Exists(path))
				throw new FileNotFoundException("Could not find file '" + path + "'.", path);
			shared = OleDbShared.For(path);
			state = ConnectionState.Open;
		}

		/// <summary>
		/// Marks the connection closed; a transaction it still holds is rolled back.
		/// </summary>
		public void Close()
		{
			if (state != ConnectionState.Open)
				return;
			shared.RollbackOwnedBy(this);
			state = ConnectionState.Closed;
		}

		public void Dispose()
		{
			Close();
		}

		public OleDbTransaction BeginTransaction()
		{
			return Shared.Begin(this);
		}

		/// <summary>
		/// Closes the shared SQLite connections (their open transactions are rolled back), so that the
		/// files can be replaced. Later statements open them again.
		/// </summary>
		public static void ReleaseObjectPool()
		{
			OleDbShared.ReleaseAll();
		}
	}

	public class OleDbTransaction
	{
		internal readonly OleDbShared Shared;
		internal readonly OleDbTransaction Parent;
		internal readonly string Savepoint;
		internal readonly Thread Thread = Thread.CurrentThread;
		internal MethodBase Caller;
		internal int CallerDepth;
		internal DateTime LastUsed = DateTime.UtcNow;
		internal bool Completed;
		private readonly OleDbConnection connection;

		internal OleDbTransaction(OleDbShared shared, OleDbConnection connection, OleDbTransaction parent, string savepoint)
		{
			Shared = shared;
			this.connection = connection;
			Parent = parent;
			Savepoint = savepoint;
		}

		public OleDbConnection Connection
		{
			get { return connection; }
		}

		public void Commit()
		{
			Shared.Commit(this);
		}

		/// <summary>
		/// Rolls back; does nothing when the transaction has already ended.
		/// </summary>
		public void Rollback()
		{
			Shared.Rollback(this);
		}
	}

	/// <summary>
	/// The one SQLite connection of a database file, used by every OleDbConnection to that file, one
	/// statement at a time. It holds at most one chain of open transactions (nested ones are savepoints).
	/// A statement from a connection that holds no part of the open transaction joins it when it comes
	/// from inside the method that began it (key generation inside a save); otherwise that transaction
	/// was left behind and is rolled back first. Another thread waits for it a while.
	/// </summary>
	internal sealed class OleDbShared
	{
		private static readonly Dictionary<string, OleDbShared> files = new Dictionary<string, OleDbShared>();
		private static readonly TimeSpan abandonAfter = TimeSpan.FromSeconds(3);

		private readonly object gate = new object();
		private readonly string path;
		private SqliteConnection physical;
		private OleDbTransaction current;
		private int savepoints;

		private OleDbShared(string path)
		{
			this.path = path;
		}

		internal static OleDbShared For(string path)
		{
			lock (files)
			{
				OleDbShared shared;
				if (!files.TryGetValue(path, out shared))
				{
					shared = new OleDbShared(path);
					files.Add(path, shared);
				}
				return shared;
			}
		}

		internal static void ReleaseAll()
		{
			lock (files)
			{
				foreach (OleDbShared shared in files.Values)
				{
					lock (shared.gate)
					{
						shared.RollbackTo(null);
						if (shared.physical != null)
							shared.physical.Dispose();
						shared.physical = null;
					}
				}
			}
		}

		/// <summary>
		/// Runs one statement for a connection, inside the open transaction when it may join it.
		/// </summary>
		internal T Run<T>(OleDbConnection connection, OleDbTransaction transaction, Func<SqliteConnection, T> work)
		{
			lock (gate)
			{
				Settle(connection, null, 0);
				if (transaction != null && transaction.Completed)
					throw new InvalidOperationException("This OleDbTransaction has completed; it is no longer usable.");
				OleDbTransaction open = current;
				try
				{
					return work(Physical());
				}
				catch
				{
					if (open != null)
						RollbackTo(null);
					throw;
				}
				finally
				{
					if (open != null)
						open.LastUsed = DateTime.UtcNow;
					Monitor.PulseAll(gate);
				}
			}
		}

		internal OleDbTransaction Begin(OleDbConnection connection)
		{
			StackFrame[] frames = new StackTrace(false).GetFrames();
			int caller = CallerIndex(frames);
			lock (gate)
			{
				for (OleDbTransaction t = current; t != null; t = t.Parent)
				{
					if (t.Connection == connection)
					{
						RollbackTo(t);
						break;
					}
				}
				Settle(connection, frames[caller].GetMethod(), frames.Length - caller);
				string savepoint = current == null ? null : "oledb" + (++savepoints);
				Execute(savepoint == null ? "BEGIN" : "SAVEPOINT " + savepoint);
				current = new OleDbTransaction(this, connection, current, savepoint);
				current.Caller = frames[caller].GetMethod();
				current.CallerDepth = frames.Length - caller;
				return current;
			}
		}

		internal void Commit(OleDbTransaction transaction)
		{
			lock (gate)
			{
				if (transaction.Completed)
					throw new InvalidOperationException("This OleDbTransaction has completed; it is no longer usable.");
				while (current != transaction)
					RollbackTop();
				try
				{
					Execute(transaction.Parent == null ? "COMMIT" : "RELEASE " + transaction.Savepoint);
				}
				catch
				{
					RollbackTo(transaction);
					throw;
				}
				transaction.Completed = true;
				current = transaction.Parent;
				Monitor.PulseAll(gate);
			}
		}

		internal void Rollback(OleDbTransaction transaction)
		{
			lock (gate)
			{
				if (!transaction.Completed)
					RollbackTo(transaction);
			}
		}

		internal void RollbackOwnedBy(OleDbConnection connection)
		{
			lock (gate)
			{
				for (OleDbTransaction t = current; t != null; t = t.Parent)
				{
					if (t.Connection == connection)
					{
						RollbackTo(t);
						return;
					}
				}
			}
		}

		/// <summary>
		/// Leaves the open transaction only when the caller may use it: the caller holds part of it, or
		/// runs on its thread inside the method that began it. A transaction begun again by that same
		/// method (newCaller) is taken as left behind.
		/// </summary>
		private void Settle(OleDbConnection connection, MethodBase newCaller, int newDepth)
		{
			while (current != null)
			{
				for (OleDbTransaction t = current; t != null; t = t.Parent)
				{
					if (t.Connection == connection)
						return;
				}
				OleDbTransaction top = current;
				if (top.Thread == Thread.CurrentThread)
				{
					if (IsRunning(top) && (newCaller != top.Caller || newDepth != top.CallerDepth))
						return;
					RollbackTop();
				}
				else if (!top.Thread.IsAlive || DateTime.UtcNow - top.LastUsed > abandonAfter)
					RollbackTop();
				else
					Monitor.Wait(gate, 100);
			}
		}

		private static bool IsRunning(OleDbTransaction transaction)
		{
			StackFrame[] frames = new StackTrace(false).GetFrames();
			int index = frames.Length - transaction.CallerDepth;
			return index >= 0 && index < frames.Length && frames[index].GetMethod() == transaction.Caller;
		}

		private static int CallerIndex(StackFrame[] frames)
		{
			for (int i = 0; i < frames.Length; i++)
			{
				MethodBase method = frames[i].GetMethod();
				Type type = method == null ? null : method.DeclaringType;
				if (type == null || type.Namespace != typeof(OleDbShared).Namespace)
					return i;
			}
			return frames.Length - 1;
		}

		private void RollbackTop()
		{
			OleDbTransaction top = current;
			try
			{
				Execute(top.Parent == null ? "ROLLBACK" : "ROLLBACK TO " + top.Savepoint + "; RELEASE " + top.Savepoint);
			}
			catch (SqliteException)
			{
				// SQLite may have ended the transaction itself after an error.
			}
			top.Completed = true;
			current = top.Parent;
			Monitor.PulseAll(gate);
		}

		/// <summary>
		/// Rolls back the open transactions down to the given one (all of them when null).
		/// </summary>
		private void RollbackTo(OleDbTransaction transaction)
		{
			while (current != null)
			{
				OleDbTransaction top = current;
				RollbackTop();
				if (top == transaction)
					break;
			}
		}

		private void Execute(string sql)
		{
			using (SqliteCommand command = Physical().CreateCommand())
			{
				command.CommandText = sql;
				command.ExecuteNonQuery();
			}
		}

		private SqliteConnection Physical()
		{
			if (physical == null)
			{
				if (!File.Exists(path))
					throw new FileNotFoundException("Could not find file '" + path + "'.", path);
				SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
				builder.DataSource = path;
				SqliteConnection connection = new SqliteConnection(builder.ConnectionString);
				connection.Open();
				physical = connection;
				Execute("PRAGMA foreign_keys = ON; PRAGMA busy_timeout = 5000;");
			}
			return physical;
		}
	}
}
