using System;
using System.Data;
using System.Data.OleDb;
using static Common.SharedVariables;

namespace DataAccess
{
	/// <summary>
	/// Table gateway for tb_CollateralType. It either builds its own connection from a connection
	/// string, opening and disposing it around every call, or uses an external connection supplied
	/// by the caller.
	/// </summary>
	public class tb_CollateralType
	{
		#region Class-scope variables
		private			OleDbTransaction		_Transaction =			null;
		private			OleDbConnection			_Connection =			null;
		private			string 					_ConnectionString =		string.Empty;
		private			string					_WhereClause =			string.Empty;
		
		private			DataTable				_DataTable =			null;
		private			DataRow					_NewRow =				null;

		private			bool					_CloseExternalConnectionAfterUse = false;
		private			bool					_OwnsConnection =		false;
		#endregion

		#region public Overload Constructors
		public tb_CollateralType()
		{
			// Use Default Connection String
			_ConnectionString = AppSettings.DBConnectionString;
		}

		public tb_CollateralType(string ConnectionString)
		{
			_ConnectionString = ConnectionString;
		}

		public tb_CollateralType(string ConnectionString, string WhereClause)
		{
			_ConnectionString = ConnectionString;
			_WhereClause = WhereClause;
		}

		public tb_CollateralType(OleDbConnection cnExternalConnection)
		{
			_Connection = cnExternalConnection;
		}

		public tb_CollateralType(OleDbConnection cnExternalConnection, string WhereClause)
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
			// OleDb binds parameters by position, so the Add calls below must follow the
			// placeholder order of the column list.
			cmd.CommandText = "INSERT INTO [tb_CollateralType]([CollateralTypeName],[ConcurrencyId],[DateEntered],[DateModified],[Description],[EnteredBy],[ModifiedBy],[OfflineAction],[PK])VALUES(@CollateralTypeName,@ConcurrencyId,@DateEntered,@DateModified,@Description,@EnteredBy,@ModifiedBy,@OfflineAction,@PK)";
			cmd.Connection = _Connection;
			// The transaction must belong to _Connection. An owned connection is replaced on every
			// call, so a transaction can only span calls on an external connection.
			if(_Transaction!=null)
			{
				cmd.Transaction=_Transaction;
			}
			cmd.Parameters.Add("@CollateralTypeName",OleDbType.VarChar).Value=row["CollateralTypeName"];
			cmd.Parameters.Add("@ConcurrencyId",OleDbType.Integer).Value=row["ConcurrencyId"];
			cmd.Parameters.Add("@DateEntered",OleDbType.Date).Value=row["DateEntered"];
			cmd.Parameters.Add("@DateModified",OleDbType.Date).Value=row["DateModified"];
			cmd.Parameters.Add("@Description",OleDbType.VarChar).Value=row["Description"];
			cmd.Parameters.Add("@EnteredBy",OleDbType.VarChar).Value=row["EnteredBy"];
			cmd.Parameters.Add("@ModifiedBy",OleDbType.VarChar).Value=row["ModifiedBy"];
			cmd.Parameters.Add("@OfflineAction",OleDbType.Integer).Value=row["OfflineAction"];
			cmd.Parameters.Add("@PK",OleDbType.Integer).Value=row["PK"];
			try
			{
				ret = cmd.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				// Rewrapping loses the original exception type. Callers can only catch Exception,
				// and the message carries the full text of the inner error.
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
		
		public int Update(DataRow row)
		{
			OpenConnection();
			int ret = 0;
			OleDbCommand cmd = new OleDbCommand();
			cmd.CommandText = "UPDATE [tb_CollateralType] SET [CollateralTypeName] = @CollateralTypeName,[ConcurrencyId] = @ConcurrencyId,[DateEntered] = @DateEntered,[DateModified] = @DateModified,[Description] = @Description,[EnteredBy] = @EnteredBy,[ModifiedBy] = @ModifiedBy,[OfflineAction] = @OfflineAction,[PK] = @PK WHERE [PK] = @PK";
			cmd.Connection = _Connection;
			if(_Transaction!=null)
			{
				cmd.Transaction=_Transaction;
			}
			cmd.Parameters.Add("@CollateralTypeName",OleDbType.VarChar).Value=row["CollateralTypeName"];
			cmd.Parameters.Add("@ConcurrencyId",OleDbType.Integer).Value=row["ConcurrencyId"];
			cmd.Parameters.Add("@DateEntered",OleDbType.Date).Value=row["DateEntered"];
			cmd.Parameters.Add("@DateModified",OleDbType.Date).Value=row["DateModified"];
			cmd.Parameters.Add("@Description",OleDbType.VarChar).Value=row["Description"];
			cmd.Parameters.Add("@EnteredBy",OleDbType.VarChar).Value=row["EnteredBy"];
			cmd.Parameters.Add("@ModifiedBy",OleDbType.VarChar).Value=row["ModifiedBy"];
			cmd.Parameters.Add("@OfflineAction",OleDbType.Integer).Value=row["OfflineAction"];
			cmd.Parameters.Add("@PK",OleDbType.Integer).Value=row["PK"];
			try
			{
				// Returns the number of rows affected, which is 0 when no row has the given PK.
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
			try
			{
				// Parsing limits the key to an integer before it is put into SQL. "42" gives
				// "WHERE tb_CollateralType.PK=42". Null, non-numeric or out-of-range text throws.
				// Invariant culture keeps a negative key as plain "-5".
				ret = DeleteAll("WHERE tb_CollateralType.PK=" + int.Parse(strKey).ToString(System.Globalization.CultureInfo.InvariantCulture));
			}
			catch (Exception e)
			{
				throw new Exception(e.ToString());
			}
			return ret;
		}
		

		public int DeleteAll(string strWhereClause)
		{
			int ret = 0;
			OpenConnection();
			OleDbCommand cmd = new OleDbCommand();
			// The clause is appended as given, so an empty string deletes every row in the table.
			cmd.CommandText = "DELETE FROM tb_CollateralType " + strWhereClause;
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
			// An empty _WhereClause selects all rows. Each read of the DataTable property runs
			// this query again and replaces the cached _NewRow.
			OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT [tb_CollateralType].[CollateralTypeName],[tb_CollateralType].[ConcurrencyId],[tb_CollateralType].[DateEntered],[tb_CollateralType].[DateModified],[tb_CollateralType].[Description],[tb_CollateralType].[EnteredBy],[tb_CollateralType].[ModifiedBy],[tb_CollateralType].[OfflineAction],[tb_CollateralType].[PK]  FROM [tb_CollateralType] " + _WhereClause, _Connection);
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
			// WHERE 1=0 returns no rows, but Fill still creates the columns, giving an empty table
			// with the right schema.
			OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT [tb_CollateralType].[CollateralTypeName],[tb_CollateralType].[ConcurrencyId],[tb_CollateralType].[DateEntered],[tb_CollateralType].[DateModified],[tb_CollateralType].[Description],[tb_CollateralType].[EnteredBy],[tb_CollateralType].[ModifiedBy],[tb_CollateralType].[OfflineAction],[tb_CollateralType].[PK]  FROM [tb_CollateralType] WHERE 1=0", _Connection);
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
			// The object owns the connection when a connection string is set and no external
			// connection was given. An owned connection is recreated and opened on each call.
			if(_ConnectionString != "" && (_Connection == null || _OwnsConnection))
			{
				if ( _Connection == null )
					_Connection = new OleDbConnection();
				_OwnsConnection = true;
				_Connection.ConnectionString = _ConnectionString;
				_Connection.Open();
			}
			else
			{
				// External path. With an empty connection string and no connection, _Connection is
				// null here and this line throws.
				if (_Connection.State == ConnectionState.Closed)
				{
					_Connection.Open();
					// Records that this object opened the caller's connection, so CloseConnection
					// closes it again. Nothing here resets the flag.
					_CloseExternalConnectionAfterUse = true;
				}
			}
		}

		public void CloseConnection()
		{
			// An owned connection is disposed and dropped, so the next OpenConnection starts a new
			// one.
			if (_ConnectionString != "" && _OwnsConnection)
			{
				if (_Connection != null)
				{
					_Connection.Dispose();
					_Connection = null;
				}
				_OwnsConnection = false;
			}
			else
			{
				if (_CloseExternalConnectionAfterUse)
					_Connection.Close();	
			}
		}

		public DataRow NewRow()
		{
			// The row is built once and the same instance is returned on later calls, until a
			// DataTable read replaces it.
			if(_NewRow == null)
				_NewRow = GetNewRowFormat();
			return _NewRow;
		}



		#endregion
	}
}
