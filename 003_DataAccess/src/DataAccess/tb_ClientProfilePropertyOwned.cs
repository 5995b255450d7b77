using System.Data;
using System.Data.OleDb;
using System;
using DataAccess.Generic;
namespace DataAccess
{
	//<fileinfo Description="generated for table tb_ClientProfilePropertyOwned"></fileinfo>
	public class tb_ClientProfilePropertyOwned
	{
		#region private database variables
		/// <summary>
		/// The transaction is attached to a command only when it is set, and it must belong to the
		/// connection that command uses. An owned connection is disposed after every call, so a
		/// transaction only works with a connection passed in from outside.
		/// </summary>
		private	OleDbTransaction	_Transaction		= null;
		private	OleDbConnection		_Connection		= null;
		private	string				_ConnectionString	= string.Empty;
		private	string				_WhereClause		= string.Empty;
		private	DataTable			_DataTable			= null;
		private	DataRow				_NewRow				= null;
		/// <summary>
		/// Set once this object has opened an external connection itself. It is never reset, so
		/// from then on every call closes that connection when it finishes.
		/// </summary>
		private	bool				closeExternalConnectionAfterUse	= false;
		#endregion

		#region Constructor
		/// <summary>
		/// A constructor that sets a non-empty connection string makes this object own the
		/// connection: each call opens a new one and disposes it afterwards.
		/// </summary>
		public tb_ClientProfilePropertyOwned()
		{
			_ConnectionString	= DataAccess.Generic.Config.ConnectionString;
		}

		public tb_ClientProfilePropertyOwned(string ConnectionString)
		{
			_ConnectionString	= ConnectionString;
		}

		public tb_ClientProfilePropertyOwned(string ConnectionString , string WhereClause)
		{
			_ConnectionString	= ConnectionString;
			_WhereClause		= WhereClause;
		}

		public tb_ClientProfilePropertyOwned(OleDbConnection	cnExternalConnection)
		{
			_Connection			= cnExternalConnection;
		}
		public tb_ClientProfilePropertyOwned(OleDbConnection	cnExternalConnection, string WhereClause)
		{
			_Connection			= cnExternalConnection;
			_WhereClause		= WhereClause;
		}
		#endregion

		#region Properties
			
		public OleDbTransaction  Transaction
		{
			get
			{
				return (_Transaction);
			}

			set
			{
				if (_Transaction ==  value)
				{
					return;
				}

				_Transaction =  value;
			}
		}

		public OleDbConnection  Connection
		{
			get
			{
				return (_Connection);
			}

			set
			{
				if (_Connection ==  value)
				{
					return;
				}

				_Connection =  value;
			}
		}


		public string  ConnectionString
		{
			get
			{
				return (_ConnectionString);
			}

			set
			{
				if (_ConnectionString ==  value)
				{
					return;
				}

				_ConnectionString =  value;
			}
		}

		/// <summary>
		/// Appended verbatim after the FROM clause, so it has to start with WHERE or another clause
		/// keyword. An empty string returns every row.
		/// </summary>
		public string  WhereClause
		{
			get
			{
				return (_WhereClause);
			}

			set
			{
				if (_WhereClause ==  value)
				{
					return;
				}

				_WhereClause =  value;
			}
		}
		
		/// <summary>
		/// Each read runs a fresh SELECT and returns a new table. It also replaces the cached
		/// NewRow with a row shaped like that table.
		/// </summary>
		public DataTable  DataTable
		{
			get
			{
			
				_DataTable		=	GetDataTable();

				return (_DataTable);
			}
		}

		#endregion

		#region Methods
		public int Insert(DataRow  row)
		{
			OpenConnection();

			int rowsAffected				= 0;
			OleDbCommand cmd				= new OleDbCommand();

			// OleDb binds parameters by position, not by name, so the Add calls below must stay in
			// the same order as the VALUES list. PK is inserted from the row, so the caller
			// supplies the key.
			cmd.CommandText					= "INSERT INTO [tb_ClientProfilePropertyOwned]([ClientFK],[ConcurrencyId],[DateEntered],[DateModified],[Description],[EnteredBy],[ModifiedBy],[OfflineAction],[PK],[PropertyName])VALUES(@ClientFK,@ConcurrencyId,@DateEntered,@DateModified,@Description,@EnteredBy,@ModifiedBy,@OfflineAction,@PK,@PropertyName)";
			cmd.Connection					= _Connection;

			if (_Transaction != null)
			{
				cmd.Transaction				= _Transaction;
			}
			 cmd.Parameters.Add("@ClientFK",	OleDbType.Integer).Value		= row["ClientFK"];
			 cmd.Parameters.Add("@ConcurrencyId",	OleDbType.Integer).Value		= row["ConcurrencyId"];
			 cmd.Parameters.Add("@DateEntered",	OleDbType.Date).Value		= row["DateEntered"];
			 cmd.Parameters.Add("@DateModified",	OleDbType.Date).Value		= row["DateModified"];
			 cmd.Parameters.Add("@Description",	OleDbType.VarChar).Value		= row["Description"];
			 cmd.Parameters.Add("@EnteredBy",	OleDbType.VarChar).Value		= row["EnteredBy"];
			 cmd.Parameters.Add("@ModifiedBy",	OleDbType.VarChar).Value		= row["ModifiedBy"];
			 cmd.Parameters.Add("@OfflineAction",	OleDbType.Integer).Value		= row["OfflineAction"];
			 cmd.Parameters.Add("@PK",	OleDbType.Integer).Value		= row["PK"];
			 cmd.Parameters.Add("@PropertyName",	OleDbType.VarChar).Value		= row["PropertyName"];
			try
			{
				rowsAffected				= cmd.ExecuteNonQuery();
				return(rowsAffected);
			}
			catch(Exception ex)
			{
				// The original exception type is lost. Its full text and stack trace survive only
				// in the new message.
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();

				if(cmd	!= null)
				{
					cmd.Dispose();
					cmd	= null;
				}
			}
		}

		public int Update(DataRow  row)
		{
			OpenConnection();

			int rowsAffected		= 0;
			OleDbCommand cmd		= new OleDbCommand();

			cmd.CommandText			= "UPDATE [tb_ClientProfilePropertyOwned] SET [ClientFK] = @ClientFK,[ConcurrencyId] = @ConcurrencyId,[DateEntered] = @DateEntered,[DateModified] = @DateModified,[Description] = @Description,[EnteredBy] = @EnteredBy,[ModifiedBy] = @ModifiedBy,[OfflineAction] = @OfflineAction,[PK] = @PK,[PropertyName] = @PropertyName WHERE [PK] = @PK";
			cmd.Connection			= _Connection;

			if (_Transaction != null)
			{
				cmd.Transaction		= _Transaction;
			}
			 cmd.Parameters.Add("@ClientFK",	OleDbType.Integer).Value		= row["ClientFK"];
			 cmd.Parameters.Add("@ConcurrencyId",	OleDbType.Integer).Value		= row["ConcurrencyId"];
			 cmd.Parameters.Add("@DateEntered",	OleDbType.Date).Value		= row["DateEntered"];
			 cmd.Parameters.Add("@DateModified",	OleDbType.Date).Value		= row["DateModified"];
			 cmd.Parameters.Add("@Description",	OleDbType.VarChar).Value		= row["Description"];
			 cmd.Parameters.Add("@EnteredBy",	OleDbType.VarChar).Value		= row["EnteredBy"];
			 cmd.Parameters.Add("@ModifiedBy",	OleDbType.VarChar).Value		= row["ModifiedBy"];
			 cmd.Parameters.Add("@OfflineAction",	OleDbType.Integer).Value		= row["OfflineAction"];
			 cmd.Parameters.Add("@PK",	OleDbType.Integer).Value		= row["PK"];
			 cmd.Parameters.Add("@PropertyName",	OleDbType.VarChar).Value		= row["PropertyName"];
			try
			{
				rowsAffected		= cmd.ExecuteNonQuery();
				return(rowsAffected);
			}
			catch(Exception	ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();

				if(cmd	!= null)
				{
					cmd.Dispose();
					cmd	= null;
				}
			}
		}

		public int	DeleteByKey(string strKey)
		{
			int RowsAffected = 0;
			try
			{
				// int.Parse accepts surrounding spaces and a sign, so " -7 " becomes "WHERE
				// tb_ClientProfilePropertyOwned.PK=-7". Non-numeric or out-of-range keys throw
				// before anything is deleted.
				RowsAffected			= DeleteAll("WHERE tb_ClientProfilePropertyOwned.PK="+int.Parse(strKey).ToString());
				return(RowsAffected);
			}
			catch(Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
			}
		}

		public int	DeleteAll(string strWhereClause)
		{
			int RowsAffected = 0;
			OpenConnection();

			OleDbCommand cmd		= new OleDbCommand();
			// The clause is appended verbatim, so it must include the WHERE keyword. An empty
			// string deletes every row in the table.
			cmd.CommandText			= "DELETE FROM tb_ClientProfilePropertyOwned "+strWhereClause;
			cmd.Connection			= _Connection;

			if (_Transaction != null) cmd.Transaction	= _Transaction;

			try
			{
				RowsAffected		= cmd.ExecuteNonQuery();
				return(RowsAffected);
			}
			catch(Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();

				if(cmd	!= null)
				{
					cmd.Dispose();
					cmd	= null;
				}
			}
		}

		#endregion

		#region private methods

		private DataTable GetDataTable()
		{
			OpenConnection();

			OleDbDataAdapter	_ObjDataAdapter		= new OleDbDataAdapter( "SELECT "+
				"tb_ClientProfilePropertyOwned.ClientFK," +
				"tb_ClientProfilePropertyOwned.ConcurrencyId," +
				"tb_ClientProfilePropertyOwned.DateEntered," +
				"tb_ClientProfilePropertyOwned.DateModified," +
				"tb_ClientProfilePropertyOwned.Description," +
				"tb_ClientProfilePropertyOwned.EnteredBy," +
				"tb_ClientProfilePropertyOwned.ModifiedBy," +
				"tb_ClientProfilePropertyOwned.OfflineAction," +
				"tb_ClientProfilePropertyOwned.PK," +
				"tb_ClientProfilePropertyOwned.PropertyName " +
				" FROM tb_ClientProfilePropertyOwned " + _WhereClause , _Connection);

			DataTable			_ObjDataTable		= null;

			try
			{
				_ObjDataTable						= new DataTable();
				_ObjDataAdapter.Fill(_ObjDataTable);
				_NewRow								= _ObjDataTable.NewRow();
				return(_ObjDataTable);
			}
			catch(Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();
				_ObjDataAdapter.Dispose();
				_ObjDataAdapter						= null;
			}
		}

		private DataRow GetNewRowFormat()
		{
			OpenConnection();

			// WHERE 1=0 returns no rows, but Fill still builds the column schema that the new row
			// is cut from.
			OleDbDataAdapter	_ObjDataAdapter		= new OleDbDataAdapter( "SELECT "+
				"tb_ClientProfilePropertyOwned.ClientFK," +
				"tb_ClientProfilePropertyOwned.ConcurrencyId," +
				"tb_ClientProfilePropertyOwned.DateEntered," +
				"tb_ClientProfilePropertyOwned.DateModified," +
				"tb_ClientProfilePropertyOwned.Description," +
				"tb_ClientProfilePropertyOwned.EnteredBy," +
				"tb_ClientProfilePropertyOwned.ModifiedBy," +
				"tb_ClientProfilePropertyOwned.OfflineAction," +
				"tb_ClientProfilePropertyOwned.PK," +
				"tb_ClientProfilePropertyOwned.PropertyName " +
				" FROM tb_ClientProfilePropertyOwned WHERE 1=0" , _Connection);

			DataTable			_ObjDataTable		= null;

			try
			{
				_ObjDataTable						= new DataTable();
				_ObjDataAdapter.Fill(_ObjDataTable);
				_NewRow								= _ObjDataTable.NewRow();
				return(_ObjDataTable.NewRow());
			}
			catch(Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();
				_ObjDataAdapter.Dispose();
				_ObjDataAdapter						= null;
			}
		}

		private void OpenConnection()
		{
			// An empty connection string means an external connection must have been supplied.
			// With none, reading State throws NullReferenceException.
			if (_ConnectionString != "")
			{
				if (_Connection == null)  _Connection = new OleDbConnection();
					
				_Connection.ConnectionString= _ConnectionString;
				_Connection.Open();
			}
			else
			{
					if (_Connection.State == System.Data.ConnectionState.Closed)
					{
						_Connection.Open();
						closeExternalConnectionAfterUse = true;
					}
			}
		}

		private void CloseConnection()
		{
			if (_ConnectionString != "")
			{
				if( _Connection!=null)
				{
					_Connection.Dispose();
					_Connection					= null;
				}
			}
			else
			{
				if (closeExternalConnectionAfterUse)
					_Connection.Close();
			}
		}
		#endregion

		#region generic methods
		public DataRow  NewRow()		
		{
			// The same detached row is returned on every call until the DataTable property
			// replaces it. Values set for one Insert stay in it for the next.
			if (_NewRow == null) _NewRow			= GetNewRowFormat();
			return(_NewRow);
		}

		#endregion
	}
}
