using System;
using System.Data;
using System.Data.OleDb;
using DataAccess;
using Common;

namespace DataAccess
{
	/// <summary> 
	///	This class is used to connect and update the tb_DB_CURRENCY_GENERATOR table.</summary>
	public class tb_DB_CURRENCY_GENERATOR
	{
		///-------------------------------
		/// Global Variables Declarations
		///-------------------------------
		private OleDbTransaction					_Transaction				= null;
		private OleDbConnection						_Connection					= null;
		private string								_ConnectionString			= string.Empty;
		private string								_WhereClause				= string.Empty;
		private DataTable							_DataTable					= null;
		private DataRow								_NewRow						= null;
		/// <summary>
		/// When true, CloseConnection closes the external connection. OpenConnection sets it
		/// whenever it opens a closed external connection.
		/// </summary>
		private bool								_CloseExternalConnectionAfterUse     = false;

		public tb_DB_CURRENCY_GENERATOR()
		{
			_ConnectionString	= SharedVariables.AppSettings.DBConnectionString;
		}
		public tb_DB_CURRENCY_GENERATOR(string ConnectionString)
		{
			_ConnectionString	= ConnectionString;
		}
		public tb_DB_CURRENCY_GENERATOR(string ConnectionString, string WhereClause)
		{
			_ConnectionString	= ConnectionString;
			_WhereClause		= WhereClause;
		}
		/// <summary>
		/// The connection string stays empty, so this connection is treated as caller-owned.
		/// </summary>
		public tb_DB_CURRENCY_GENERATOR(OleDbConnection cnExternalConnection)
		{
			_Connection = cnExternalConnection;	
		}
		public tb_DB_CURRENCY_GENERATOR(OleDbConnection cnExternalConnection, string WhereClause)
		{
			_Connection = cnExternalConnection;
			_WhereClause		= WhereClause;
		}

		///-------------------------------
		/// Dynamic Properties
		///-------------------------------
		public OleDbTransaction Transaction
		{
			set
			{
				if(_Transaction == value) return;
				_Transaction = value;
			}
			get
			{
				return _Transaction;
			}
		}

		public OleDbConnection Connection
		{
			set
			{
				if(_Connection == value) return;
				_Connection = value;
			}
			get
			{
				return _Connection;
			}
		}

		public string ConnectionString
		{
			set
			{
				if(_ConnectionString == value) return;
				_ConnectionString = value;
			}
			get
			{
				return _ConnectionString;
			}
		}

		public string WhereClause
		{
			set
			{
				if(_WhereClause == value) return;
				_WhereClause = value;
			}
			get
			{
				return _WhereClause;
			}
		}

		public DataTable DataTable
		{
			get
			{
				// Each read queries the database again.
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
				if(_CloseExternalConnectionAfterUse == value) return;
				_CloseExternalConnectionAfterUse = value;
			}
		}

		///-------------------------------
		/// Helper Methods
		///-------------------------------
		public int Insert(DataRow row)
		{
			// Must precede building the command, because the owned branch may create the
			// _Connection assigned below.
			OpenConnection();

			int	intRetValue = 0;

			OleDbCommand cmCommand = new OleDbCommand();
			cmCommand.CommandText = "INSERT INTO [tb_DB_CURRENCY_GENERATOR]([NextIndex],[TableName])VALUES(@NextIndex,@TableName)";
			cmCommand.Connection = _Connection;

			if(_Transaction != null)
			{
				cmCommand.Transaction = _Transaction;
			}

			// OleDb binds by position, so the Add order must follow the placeholder order in the
			// INSERT text.
			cmCommand.Parameters.Add("@NextIndex", OleDbType.Integer);
			cmCommand.Parameters["@NextIndex"].Value = row["NextIndex"];
			cmCommand.Parameters.Add("@TableName", OleDbType.VarChar);
			cmCommand.Parameters["@TableName"].Value = row["TableName"];

			try
			{
				intRetValue = cmCommand.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				// Callers only ever see a plain Exception carrying the original exception's text.
				throw new Exception(e.ToString());
			}
			finally
			{
				CloseConnection();

				if(cmCommand != null)
				{
					cmCommand.Dispose();
					cmCommand = null;
				}
			}
			return intRetValue;
		}
		public int Update(DataRow row)
		{
			OpenConnection();
			int	intRetValue = 0;
			OleDbCommand cmCommand = new OleDbCommand();
			// Rows are matched on TableName, so this changes NextIndex for the row named by the
			// row's TableName. Returns 0 when no row matches.
			cmCommand.CommandText = "UPDATE [tb_DB_CURRENCY_GENERATOR] SET [NextIndex] = @NextIndex,[TableName] = @TableName WHERE [TableName] = @TableName";
			cmCommand.Connection = _Connection;

			if(_Transaction != null)
			{
				cmCommand.Transaction = _Transaction;
			}

			cmCommand.Parameters.Add("@NextIndex", OleDbType.Integer);
			cmCommand.Parameters["@NextIndex"].Value = row["NextIndex"];
			cmCommand.Parameters.Add("@TableName", OleDbType.VarChar);
			cmCommand.Parameters["@TableName"].Value = row["TableName"];

			try
			{
				intRetValue = cmCommand.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				throw new Exception(e.ToString());
			}
			finally
			{
				CloseConnection();

				if(cmCommand != null)
				{
					cmCommand.Dispose();
					cmCommand = null;
				}
			}
			return intRetValue;
		}
		public int DeleteByKey(string strKey)
		{
			int	intRetValue = 0;
			OpenConnection();
			OleDbCommand cmCommand = new OleDbCommand();
			// Rows are keyed by TableName here, and strKey is passed as a parameter. Returns the
			// number of rows deleted, 0 when none match.
			cmCommand.CommandText = "DELETE FROM tb_DB_CURRENCY_GENERATOR WHERE tb_DB_CURRENCY_GENERATOR.TableName = @TableName";
			cmCommand.Connection = _Connection;
			if(_Transaction != null)
				cmCommand.Transaction = _Transaction;

			cmCommand.Parameters.Add("@TableName", OleDbType.VarChar);
			cmCommand.Parameters["@TableName"].Value = strKey;

			try
			{
				intRetValue = cmCommand.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				throw new Exception(e.ToString());
			}
			finally
			{
				CloseConnection();
				if (cmCommand !=null)
				{
					cmCommand.Dispose();
					cmCommand = null;
				}
			}
			return intRetValue;
		}
		public int DeleteAll(string strWhereClause)
		{
			int	intRetValue = 0;
			OpenConnection();
			OleDbCommand cmCommand = new OleDbCommand();
			// strWhereClause is raw text that must start with WHERE. When it is empty, every row
			// is deleted.
			cmCommand.CommandText = "DELETE FROM tb_DB_CURRENCY_GENERATOR " + strWhereClause;
			cmCommand.Connection = _Connection;
			if(_Transaction != null)
				cmCommand.Transaction = _Transaction;
			try
			{
				intRetValue = cmCommand.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				throw new Exception(e.ToString());
			}
			finally
			{
				CloseConnection();
				if (cmCommand !=null)
				{
					cmCommand.Dispose();
					cmCommand = null;
				}
			}
			return intRetValue;
		}
		private DataTable GetDataTable()
		{
			OpenConnection();
			// _WhereClause follows FROM verbatim, so it must be empty or start with WHERE.
			OleDbDataAdapter adapter = new OleDbDataAdapter
			("SELECT [tb_DB_CURRENCY_GENERATOR].[NextIndex],[tb_DB_CURRENCY_GENERATOR].[TableName] " + 
			" FROM [tb_DB_CURRENCY_GENERATOR] " +  _WhereClause, 	_Connection);
			DataTable sourceTable = null;

			try
			{
				sourceTable = new DataTable();
				adapter.Fill(sourceTable);
				// Also caches a blank row with this schema for NewRow.
				_NewRow = sourceTable.NewRow();
			}
			catch (Exception e)
			{
				throw new Exception(e.ToString());
			}
			finally
			{
				CloseConnection();
				adapter.Dispose();
				adapter = null;
			}
			return sourceTable;
		}
		private DataRow GetNewRowFormat()
		{
			OpenConnection();
			// WHERE 1=0 fetches the column schema without any rows.
			OleDbDataAdapter adapter = new OleDbDataAdapter ("SELECT [tb_DB_CURRENCY_GENERATOR].[NextIndex],[tb_DB_CURRENCY_GENERATOR].[TableName] " + 
			" FROM [tb_DB_CURRENCY_GENERATOR] WHERE 1=0", _Connection);

			DataTable sourceTable = null;
			try
			{
				sourceTable = new DataTable();
				adapter.Fill(sourceTable);
				_NewRow = sourceTable.NewRow();
			}
			catch (Exception e)
			{
				throw new Exception(e.ToString());
			}
			finally
			{
				CloseConnection();
				adapter.Dispose();
				adapter = null;
			}
			// A new blank row rather than the one stored above. NewRow keeps this one.
			return sourceTable.NewRow();
		}
		public void OpenConnection()
		{
			// A non-empty connection string means an owned connection, opened fresh each call.
			// Otherwise _Connection must already be set.
			if(_ConnectionString != "")
			{
				if(_Connection == null)
					_Connection = new OleDbConnection();
				_Connection.ConnectionString = _ConnectionString;
				_Connection.Open();
			}
			else
			{
				if(_Connection.State == System.Data.ConnectionState.Closed)
				{
					_Connection.Open();
					// Only the property setter resets this, so the external connection is closed
					// after every later call.
					_CloseExternalConnectionAfterUse = true;
				}
			}
		}
		public void CloseConnection()
		{
			if(_ConnectionString != "")
			{
				if(_Connection != null)
				{
					_Connection.Dispose();
					_Connection = null;
				}
			}
			else	// if closing external connection after use
			{
				if(_CloseExternalConnectionAfterUse)
					_Connection.Close();
			}
		}
		public DataRow NewRow()
		{
			// The same cached row is returned on every call.
			if (_NewRow == null) _NewRow = GetNewRowFormat();
			return _NewRow;
		}
	}
}
