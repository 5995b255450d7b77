using System;
using System.Data;
using System.Data.OleDb;
using static Common.SharedVariables;

namespace DataAccess
{
	/// <summary>
	/// Table gateway for tb_DB_ID_GENERATOR, with rows keyed by TableName. The mode depends on
	/// ConnectionString. If it is non-empty, each call opens and then disposes its own connection.
	/// If it is empty, the caller's Connection is used.
	/// </summary>
	public class tb_DB_ID_GENERATOR
	{
		private OleDbTransaction _Transaction = null;
		private OleDbConnection _Connection = null;
		private string _ConnectionString = string.Empty;
		private string _WhereClause = string.Empty;

		private DataTable _DataTable = null;
		private DataRow _NewRow = null;
		private bool _CloseExternalConnectionAfterUse = false;


		public tb_DB_ID_GENERATOR()
		{
			_ConnectionString = AppSettings.DBConnectionString;
		}
		public tb_DB_ID_GENERATOR(string ConnectionString)
		{
			_ConnectionString = ConnectionString;
		}
		public tb_DB_ID_GENERATOR(string ConnectionString, string WhereClause)
		{
			_ConnectionString = ConnectionString;
			_WhereClause = WhereClause;
		}
		/// <summary>
		/// ConnectionString stays empty, so every call takes the external-connection path. The
		/// connection passed in must not be null.
		/// </summary>
		public tb_DB_ID_GENERATOR(OleDbConnection cnExternalConnection)
		{
			_Connection = cnExternalConnection;
		}
		public tb_DB_ID_GENERATOR(OleDbConnection cnExternalConnection, string WhereClause)
		{
			_Connection = cnExternalConnection;
			_WhereClause = WhereClause;
		}

		public OleDbTransaction Transaction 
		{
			get 
			{
				return _Transaction;
			}
			set 
			{
				if (_Transaction == value) return;
				_Transaction = value;
			}
		}

		public OleDbConnection Connection 
		{
			get 
			{
				return _Connection;
			}
			// ConnectionString is not cleared here. While it is non-empty, an assigned connection
			// gets that string, is opened, and is disposed after the call.
			set 
			{
				if (_Connection == value) return;
				_Connection = value;
			}
		}

		public string ConnectionString 
		{
			get 
			{
				return _ConnectionString;
			}
			set 
			{
				if (_ConnectionString== value) return;
				_ConnectionString= value;
			}
		}

		public string WhereClause 
		{
			get 
			{
				return _WhereClause;
			}
			set 
			{
				if (_WhereClause== value) return;
				_WhereClause= value;
			}
		}

		public DataTable DataTable 
		{
			get 
			{
				// Every read queries the database again and replaces the cached NewRow template
				// with a row of the new table.
				_DataTable = GetDataTable();
				return _DataTable;
			}
		}

		public bool CloseExternalConnectionAfterUse 
		{
			get 
			{
				return _CloseExternalConnectionAfterUse;
			}
			set 
			{
				if (_CloseExternalConnectionAfterUse== value) return;
				_CloseExternalConnectionAfterUse= value;
			}
		}

		public int Insert(DataRow row)
		{
			OpenConnection();

			int iResult = 0;
			OleDbCommand cmdInsert = new OleDbCommand();

            cmdInsert.CommandText = @"INSERT INTO [tb_DB_ID_GENERATOR]([Cover],[NextIndex],[Prefix],[TableName])VALUES(@Cover,@NextIndex,@Prefix,@TableName)";
			cmdInsert.Connection = _Connection;

			// In connection-string mode each call uses a new connection, so a Transaction only
			// applies when an external connection is used.
			if (_Transaction != null)
			{
				cmdInsert.Transaction = _Transaction;
			}

			// OleDb binds parameters by position, not by name. The Add calls must follow the
			// placeholder order in CommandText.
			cmdInsert.Parameters.Add("@Cover", OleDbType.VarChar).Value = row["Cover"];
			cmdInsert.Parameters.Add("@NextIndex", OleDbType.Integer).Value = row["NextIndex"];
			cmdInsert.Parameters.Add("@Prefix", OleDbType.VarChar).Value = row["Prefix"];
			cmdInsert.Parameters.Add("@TableName", OleDbType.VarChar).Value = row["TableName"];
			try
			{
				iResult = cmdInsert.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				// The original exception type is lost. Callers get a plain Exception whose message
				// holds the cause's full text and stack trace.
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();
				if (cmdInsert != null)
				{
					cmdInsert.Dispose();
					cmdInsert = null;
				}
			}

			return iResult;
		}

		/// <summary>
		/// Returns the number of rows changed. A result of 0 means no row had that TableName, and
		/// nothing is inserted.
		/// </summary>
		public int Update(DataRow row)
		{
			OpenConnection();
			int iResult = 0;

			OleDbCommand cmdUpdate = new OleDbCommand();
			cmdUpdate.CommandText = "UPDATE [tb_DB_ID_GENERATOR] SET [Cover] = @Cover,[NextIndex] = @NextIndex,[Prefix] = @Prefix,[TableName] = @TableName WHERE [TableName] = @TableName";

			cmdUpdate.Connection = _Connection;

			if (_Transaction != null)
			{
				cmdUpdate.Transaction = _Transaction;
			}

			cmdUpdate.Parameters.Add("@Cover", OleDbType.VarChar).Value = row["Cover"];
			cmdUpdate.Parameters.Add("@NextIndex", OleDbType.Integer).Value = row["NextIndex"];
			cmdUpdate.Parameters.Add("@Prefix", OleDbType.VarChar).Value = row["Prefix"];
			cmdUpdate.Parameters.Add("@TableName", OleDbType.VarChar).Value = row["TableName"];
			try
			{
				iResult = cmdUpdate.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();
				if (cmdUpdate != null)
				{
					cmdUpdate.Dispose();
					cmdUpdate = null;
				}
			}

			return iResult;
		}

		public int DeleteByKey(string strKey)
		{
			int iResult = 0;
			try
			{
				// Doubling quotes keeps the key one SQL literal, so a'b becomes 'a''b'. Exceptions
				// from DeleteAll arrive already wrapped and are wrapped again.
				iResult = DeleteAll("WHERE tb_DB_ID_GENERATOR.TableName='" + strKey.Replace("'", "''") + "'");
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
			}
			return iResult;
		}

		/// <summary>
		/// strWhereClause is appended verbatim and must begin with WHERE. An empty string deletes
		/// every row.
		/// </summary>
		public int DeleteAll(string strWhereClause)
		{
			int iResult = 0;
			OpenConnection();

			OleDbCommand cmdDelete = new OleDbCommand();
			cmdDelete.CommandText = "DELETE FROM tb_DB_ID_GENERATOR " + strWhereClause;
			cmdDelete.Connection = _Connection;

			if (_Transaction != null) cmdDelete.Transaction = _Transaction;
			try
			{
				iResult = cmdDelete.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();
				if (cmdDelete != null)
				{
					cmdDelete.Dispose();
					cmdDelete = null;
				}
			}

			return iResult;
		}

		private DataTable GetDataTable()
		{
			OpenConnection();

			// _WhereClause follows FROM unchanged, so it must include WHERE. An empty clause
			// returns all rows.
			OleDbDataAdapter daDataTable = new OleDbDataAdapter(@"SELECT 
[tb_DB_ID_GENERATOR].[Cover],[tb_DB_ID_GENERATOR].[NextIndex],[tb_DB_ID_GENERATOR].[Prefix],[tb_DB_ID_GENERATOR].[TableName]  FROM [tb_DB_ID_GENERATOR] " + _WhereClause, _Connection);
			DataTable dtDataTable = null;
			try
			{
				dtDataTable = new DataTable();
				daDataTable.Fill(dtDataTable);
				_NewRow = dtDataTable.NewRow();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();
				daDataTable.Dispose();
				daDataTable = null;
			}
			return dtDataTable;
		}

		private DataRow GetNewRowFormat()
		{
			OpenConnection();

			// WHERE 1=0 returns no rows but still yields the column schema, so the new row carries
			// the table's columns and types.
			OleDbDataAdapter daDataTable = new OleDbDataAdapter(@"SELECT 
[tb_DB_ID_GENERATOR].[Cover],[tb_DB_ID_GENERATOR].[NextIndex],[tb_DB_ID_GENERATOR].[Prefix],[tb_DB_ID_GENERATOR].[TableName]  FROM [tb_DB_ID_GENERATOR] WHERE 1=0", _Connection);
			DataTable dtDataTable = null;

			try
			{
				dtDataTable = new DataTable();
				daDataTable.Fill(dtDataTable);

				_NewRow = dtDataTable.NewRow();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();
				daDataTable.Dispose();
				daDataTable = null;
			}

			return dtDataTable.NewRow();
		}

		/// <summary>
		/// In owned mode Open is called unconditionally. Calling this twice without CloseConnection
		/// tries to open an already open connection.
		/// </summary>
		public void OpenConnection()
		{
			if (_ConnectionString != "")
			{
				if (_Connection == null) _Connection = new OleDbConnection();
				_Connection.ConnectionString = _ConnectionString;
				_Connection.Open();
			}
			else
				if (_Connection.State== ConnectionState.Closed)
			{
				// An external connection is opened only if it is closed. The flag records that
				// this class opened it, so CloseConnection closes it again, and an already open
				// connection is left open.
				_Connection.Open();
				_CloseExternalConnectionAfterUse = true;
			}
		}

		public void CloseConnection()
		{
			if (_ConnectionString != "")
			{
				if (_Connection != null)
				{
					_Connection.Dispose();
					_Connection = null;
				}
			}
			else if (_CloseExternalConnectionAfterUse)
			{
				// Close, not Dispose, so the caller can reuse its connection.
				_Connection.Close();
				_CloseExternalConnectionAfterUse = false;
			}
		}

		/// <summary>
		/// Returns the same detached row on every call until DataTable is read again. The row is
		/// never added to a table.
		/// </summary>
		public DataRow NewRow()
		{
			if (_NewRow == null) _NewRow = GetNewRowFormat();
			return _NewRow;
		}
	}
}
