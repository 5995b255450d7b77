using System;
using System.Data;
using System.Data.OleDb;
using static Common.SharedVariables;

namespace DataAccess
{
	/// <summary>
	/// Table gateway for tb_DB_PRIMARY_KEY_GENERATOR, holding NextIndex per TableName. Whether
	/// ConnectionString is empty decides between an owned connection per call and the caller's
	/// connection.
	/// </summary>
	public class tb_DB_PRIMARY_KEY_GENERATOR
	{
		#region Class-scope variables
		private			OleDbTransaction		_Transaction =			null;
		private			OleDbConnection			_Connection =			null;
		private			string 					_ConnectionString =		string.Empty;
		private			string					_WhereClause =			string.Empty;
		
		private			DataTable				_DataTable =			null;
		private			DataRow					_NewRow =				null;

		private			bool					_CloseExternalConnectionAfterUse = false;
		#endregion

		#region public Overload Constructors
		public tb_DB_PRIMARY_KEY_GENERATOR()
		{
			// Use Default Connection String
			_ConnectionString = AppSettings.DBConnectionString;
		}

		public tb_DB_PRIMARY_KEY_GENERATOR(string ConnectionString)
		{
			_ConnectionString = ConnectionString;
		}

		public tb_DB_PRIMARY_KEY_GENERATOR(string ConnectionString, string WhereClause)
		{
			_ConnectionString = ConnectionString;
			_WhereClause = WhereClause;
		}

		public tb_DB_PRIMARY_KEY_GENERATOR(OleDbConnection cnExternalConnection)
		{
			_Connection = cnExternalConnection;
		}

		public tb_DB_PRIMARY_KEY_GENERATOR(OleDbConnection cnExternalConnection, string WhereClause)
		{
			_Connection = cnExternalConnection;
			_WhereClause = WhereClause;
		}
		#endregion

		#region public properties
		/// <summary>
		/// Get/Set database transaction to be used. Transaction uses Connection unless null
		/// </summary>
		public OleDbTransaction Transaction
		{
			get{return _Transaction;} 
			set
			{ 
				if (_Transaction == value)
					return;
				_Transaction = value;
			}
		}

		/// <summary>
		/// Get/Set Connection to be used for database queries. If null and ConnectionString is specified, then new connection created.
		/// </summary>
		public OleDbConnection Connection
		{
			get{return _Connection;}
			set
			{
				if (_Connection == value)
					return;
				_Connection = value;
				// Clearing the string moves every later call to the external-connection path, so
				// an assigned connection is never overwritten or disposed by this class.
				if (value != null)
					_ConnectionString = string.Empty;
			}
		}
		
		/// <summary>
		/// Get/Set ConnectionString to use when querying database. Unused when Connection is specified.
		/// </summary>
		public string ConnectionString
		{
			get{return _ConnectionString;}
			set
			{ 
				if(_ConnectionString == value)
					return;
				_ConnectionString = value; 
			}
		}
		
		/// <summary>
		/// Get/Set WhereClause to be appended to SELECT FROM WhereClause for basic select query. Must contain WHERE for any where condition.
		/// </summary>
		public string WhereClause
		{
			get{return _WhereClause;}
			set
			{ 
				if (_WhereClause == value)
					return;
				_WhereClause = value; 
			}
		}
		
		/// <summary>
		/// Get basic selected DataTable. Object must exist. Calling this function does not override DataRow.
		/// </summary>
		public DataTable DataTable
		{
			get
			{
				// The query runs on every read, and the cached NewRow template is replaced by a
				// row of the new table.
				_DataTable = GetDataTable();
				return _DataTable;
			}
		}

		public bool CloseExternalConnectionAfterUse
		{
			get{return _CloseExternalConnectionAfterUse;}
			set
			{
				if (_CloseExternalConnectionAfterUse == value) return;
				_CloseExternalConnectionAfterUse = value;
			}
		}
		#endregion
		
		#region public methods
		public int Insert(DataRow row)
		{
			OpenConnection();
			int ret = 0;
			OleDbCommand cmd = new OleDbCommand();
			cmd.CommandText = "INSERT INTO [tb_DB_PRIMARY_KEY_GENERATOR]([NextIndex],[TableName])VALUES(@NextIndex,@TableName)";
			cmd.Connection = _Connection;
			// An owned connection is new for every call, so a Transaction only takes effect with
			// an external connection.
			if(_Transaction!=null)
			{
				cmd.Transaction=_Transaction;
			}
			// OleDb binds parameters by position, so the Add order must match the placeholder
			// order in CommandText.
			cmd.Parameters.Add("@NextIndex",OleDbType.Integer).Value=row["NextIndex"];
			cmd.Parameters.Add("@TableName",OleDbType.VarChar).Value=row["TableName"];
			try
			{
				ret = cmd.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				// Callers only ever see a plain Exception. The cause's type survives only as text
				// in the message.
				throw new Exception(e.ToString());
			}
			finally
			{
				CloseConnection();
				if (cmd!=null)
				{
					cmd.Dispose();
					cmd=null;
				}
			}
			return ret;
		}
		
		/// <summary>
		/// Returns the number of rows changed. A result of 0 means no row had that TableName, and
		/// no row is added.
		/// </summary>
		public int Update(DataRow row)
		{
			OpenConnection();
			int ret = 0;
			OleDbCommand cmd = new OleDbCommand();
			cmd.CommandText = "UPDATE [tb_DB_PRIMARY_KEY_GENERATOR] SET [NextIndex] = @NextIndex,[TableName] = @TableName WHERE [TableName] = @TableName";
			cmd.Connection = _Connection;
			if(_Transaction!=null)
			{
				cmd.Transaction=_Transaction;
			}
			cmd.Parameters.Add("@NextIndex",OleDbType.Integer).Value=row["NextIndex"];
			cmd.Parameters.Add("@TableName",OleDbType.VarChar).Value=row["TableName"];
			try
			{
				ret = cmd.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				throw new Exception(e.ToString());
			}
			finally
			{
				CloseConnection();
				if (cmd!=null)
				{
					cmd.Dispose();
					cmd=null;
				}
			}
			return ret;
		}
		
		public int DeleteByKey(string strKey)
		{
			int ret = 0;
			OpenConnection();
			OleDbCommand cmd = new OleDbCommand();
			cmd.CommandText = "DELETE FROM tb_DB_PRIMARY_KEY_GENERATOR WHERE tb_DB_PRIMARY_KEY_GENERATOR.TableName=@TableName";
			cmd.Connection = _Connection;
			if(_Transaction != null)
				cmd.Transaction=_Transaction;
			// The key goes in as a parameter, so quotes in it need no escaping.
			cmd.Parameters.Add("@TableName",OleDbType.VarChar).Value=strKey;
			try
			{
				ret = cmd.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				throw new Exception(e.ToString());
			}
			finally
			{
				CloseConnection();
				if (cmd!=null)
				{
					cmd.Dispose();
					cmd = null;
				}
			}
			return ret;
		}
		

		public int DeleteAll(string strWhereClause)
		{
			int ret = 0;
			OpenConnection();
			OleDbCommand cmd = new OleDbCommand();
			// strWhereClause is appended as given and must start with WHERE. An empty string
			// deletes every row.
			cmd.CommandText = "DELETE FROM tb_DB_PRIMARY_KEY_GENERATOR " + strWhereClause;
			cmd.Connection = _Connection;
			if(_Transaction != null)
				cmd.Transaction=_Transaction;
			try
			{
				ret = cmd.ExecuteNonQuery();
			}
			catch(Exception e)
			{
				throw new Exception(e.ToString());
			}
			finally
			{
				CloseConnection();
				if (cmd!=null)
				{ 
					cmd.Dispose(); 
					cmd = null;
				}
			}
			return ret;
		}
		#endregion

		#region private Helper Functions
		private DataTable GetDataTable()
		{
			OpenConnection();
			// _WhereClause must include the WHERE keyword itself. When it is empty, all rows are
			// returned.
			OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT [tb_DB_PRIMARY_KEY_GENERATOR].[NextIndex],[tb_DB_PRIMARY_KEY_GENERATOR].[TableName]  FROM [tb_DB_PRIMARY_KEY_GENERATOR] " + _WhereClause, _Connection);
			DataTable dt = null;
			try 
			{
				dt = new DataTable();
				adapter.Fill(dt);
				_NewRow = dt.NewRow();
			} 
			catch (Exception e) 
			{
				throw new Exception(e.ToString());
			}
			finally
			{
				CloseConnection();
				adapter.Dispose();
				adapter=null;
			}
			return dt;
		}
		
		private DataRow GetNewRowFormat()
		{
			OpenConnection();
			// WHERE 1=0 fetches the schema only, giving a row with the table's columns and no
			// data.
			OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT [tb_DB_PRIMARY_KEY_GENERATOR].[NextIndex],[tb_DB_PRIMARY_KEY_GENERATOR].[TableName]  FROM [tb_DB_PRIMARY_KEY_GENERATOR] WHERE 1=0", _Connection);
			DataTable dt = null;
			try 
			{
				dt = new DataTable();
				adapter.Fill(dt);
				_NewRow = dt.NewRow();
			} 
			catch (Exception e) 
			{
				throw new Exception(e.ToString());
			}
			finally
			{
				CloseConnection();
				adapter.Dispose();
				adapter=null;
			}
			return dt.NewRow();
		}
	
		public void OpenConnection()
		{
			if(_ConnectionString != "")
			{
				if ( _Connection == null )
					_Connection = new OleDbConnection();
				_Connection.ConnectionString = _ConnectionString;
				_Connection.Open();
			}
			else
			{
				// When ConnectionString is empty, Connection must be non-null. The flag marks that
				// this class opened it, so CloseConnection closes it afterwards.
				if (_Connection.State == ConnectionState.Closed)
				{
					_Connection.Open();
					_CloseExternalConnectionAfterUse = true;
				}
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
			else
			{
				// The flag is not cleared here. Once set, it stays set, and the connection is
				// closed after every later call until the property is changed.
				if (_CloseExternalConnectionAfterUse)
					_Connection.Close();	
			}
		}

		/// <summary>
		/// Hands out one shared detached row until DataTable is read again, so values set by one
		/// caller remain for the next.
		/// </summary>
		public DataRow NewRow()
		{
			if(_NewRow == null)
				_NewRow = GetNewRowFormat();
			return _NewRow;
		}



		#endregion
	}
}
