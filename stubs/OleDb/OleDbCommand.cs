// Stand-in for System.Data.OleDb commands, parameters, readers and adapters (Mono does not implement
// OleDb). Statements run on the shared SQLite connection of OleDbConnection.cs after OleDbSql has
// rewritten their Access SQL; results come back typed as the Access columns were.
using System;
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbCommand : IDisposable
	{
		private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

		public OleDbCommand()
		{
		}

		public OleDbCommand(string commandText)
		{
			CommandText = commandText;
		}

		public OleDbCommand(string commandText, OleDbConnection connection)
		{
			CommandText = commandText;
			Connection = connection;
		}

		public string CommandText { get; set; }

		public CommandType CommandType { get; set; }

		public OleDbConnection Connection { get; set; }

		public OleDbTransaction Transaction { get; set; }

		public OleDbParameterCollection Parameters
		{
			get { return parameters; }
		}

		public int ExecuteNonQuery()
		{
			return Run(delegate(SqliteCommand command) { return command.ExecuteNonQuery(); });
		}

		/// <summary>
		/// Reads all the rows at once: the reader holds nothing open.
		/// </summary>
		public OleDbDataReader ExecuteReader()
		{
			return new OleDbDataReader(Query(new DataTable()));
		}

		public object ExecuteScalar()
		{
			DataTable table = Query(new DataTable());
			return table.Rows.Count == 0 || table.Columns.Count == 0 ? null : table.Rows[0][0];
		}

		public void Dispose()
		{
		}

		internal DataTable Query(DataTable table)
		{
			return Run(delegate(SqliteCommand command)
			{
				using (SqliteDataReader reader = command.ExecuteReader())
					OleDbSql.Load(reader, table);
				return table;
			});
		}

		private T Run<T>(Func<SqliteCommand, T> work)
		{
			if (Connection == null)
				throw new InvalidOperationException("The Connection property has not been initialized.");
			return Connection.Shared.Run(Connection, Transaction, delegate(SqliteConnection physical)
			{
				using (SqliteCommand command = physical.CreateCommand())
				{
					OleDbSql.Prepare(command, CommandText ?? string.Empty, parameters);
					return work(command);
				}
			});
		}
	}

	public class OleDbParameter
	{
		public OleDbParameter(string parameterName, object value)
		{
			ParameterName = parameterName;
			Value = value;
		}

		public string ParameterName { get; set; }

		public OleDbType OleDbType { get; set; }

		public object Value { get; set; }
	}

	public class OleDbParameterCollection
	{
		private readonly List<OleDbParameter> items = new List<OleDbParameter>();

		public int Count
		{
			get { return items.Count; }
		}

		public OleDbParameter this[int index]
		{
			get { return items[index]; }
		}

		public OleDbParameter this[string parameterName]
		{
			get
			{
				int index = IndexOf(parameterName);
				if (index < 0)
					throw new IndexOutOfRangeException("An OleDbParameter with ParameterName '" + parameterName + "' is not contained by this OleDbParameterCollection.");
				return items[index];
			}
		}

		public OleDbParameter Add(string parameterName, OleDbType oleDbType)
		{
			OleDbParameter parameter = new OleDbParameter(parameterName, null);
			parameter.OleDbType = oleDbType;
			items.Add(parameter);
			return parameter;
		}

		public OleDbParameter AddWithValue(string parameterName, object value)
		{
			OleDbParameter parameter = new OleDbParameter(parameterName, value);
			items.Add(parameter);
			return parameter;
		}

		public void Clear()
		{
			items.Clear();
		}

		/// <summary>
		/// Position of a parameter by name, with or without its '@', ignoring case; -1 when absent.
		/// </summary>
		internal int IndexOf(string parameterName)
		{
			string name = (parameterName ?? string.Empty).TrimStart('@');
			return items.FindIndex(delegate(OleDbParameter p) { return string.Equals((p.ParameterName ?? string.Empty).TrimStart('@'), name, StringComparison.OrdinalIgnoreCase); });
		}
	}

	public class OleDbDataReader : IDisposable
	{
		private readonly DataTable table;
		private int row = -1;

		internal OleDbDataReader(DataTable table)
		{
			this.table = table;
		}

		public bool HasRows
		{
			get { return table.Rows.Count > 0; }
		}

		public object this[string name]
		{
			get { return table.Rows[row][name]; }
		}

		public bool Read()
		{
			if (row < table.Rows.Count)
				row++;
			return row < table.Rows.Count;
		}

		public void Close()
		{
		}

		public void Dispose()
		{
		}
	}

	public class OleDbDataAdapter : IDisposable
	{
		private readonly OleDbCommand selectCommand;

		public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
		{
			selectCommand = new OleDbCommand(selectCommandText, selectConnection);
		}

		public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
			: this(selectCommandText, new OleDbConnection(selectConnectionString))
		{
		}

		public OleDbCommand SelectCommand
		{
			get { return selectCommand; }
		}

		/// <summary>
		/// Adds the rows (unchanged) and any missing columns; a closed connection is opened for the call.
		/// </summary>
		public int Fill(DataTable dataTable)
		{
			OleDbConnection connection = selectCommand.Connection;
			bool wasClosed = connection.State == ConnectionState.Closed;
			if (wasClosed)
				connection.Open();
			try
			{
				int before = dataTable.Rows.Count;
				selectCommand.Query(dataTable);
				return dataTable.Rows.Count - before;
			}
			finally
			{
				if (wasClosed)
					connection.Close();
			}
		}

		public int Fill(DataSet dataSet)
		{
			DataTable table = dataSet.Tables["Table"] ?? dataSet.Tables.Add("Table");
			return Fill(table);
		}

		public void Dispose()
		{
		}
	}
}
