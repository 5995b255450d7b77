using System;
using System.Data;
using System.Data.OleDb;
using DataAccess;
using Common;

namespace DataAccess
{
	/// <summary> 
	///	This class is used to connect and update the tb_CollateralTypeDetails table.</summary>
	public class tb_CollateralTypeDetails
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
		/// True when this object should close a caller-supplied connection after each call.
		/// OpenConnection sets it whenever it had to open a closed external connection itself.
		/// </summary>
		private bool								_CloseExternalConnectionAfterUse     = false;

		public tb_CollateralTypeDetails()
		{
			_ConnectionString	= SharedVariables.AppSettings.DBConnectionString;
		}
		public tb_CollateralTypeDetails(string ConnectionString)
		{
			_ConnectionString	= ConnectionString;
		}
		public tb_CollateralTypeDetails(string ConnectionString, string WhereClause)
		{
			_ConnectionString	= ConnectionString;
			_WhereClause		= WhereClause;
		}
		/// <summary>
		/// Leaves the connection string empty, which makes OpenConnection and CloseConnection treat
		/// this connection as owned by the caller.
		/// </summary>
		public tb_CollateralTypeDetails(OleDbConnection cnExternalConnection)
		{
			_Connection = cnExternalConnection;	
		}
		public tb_CollateralTypeDetails(OleDbConnection cnExternalConnection, string WhereClause)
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
				// Every read runs the SELECT again, so keep the returned table rather than reading
				// this property in a loop.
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
			// Must run before the command is built: with a connection string it may create
			// _Connection, which is assigned to the command below.
			OpenConnection();

			int	intRetValue = 0;

			OleDbCommand cmCommand = new OleDbCommand();
			cmCommand.CommandText = "INSERT INTO [tb_CollateralTypeDetails]([CollateralTypeFK],[ConcurrencyId],[DateEntered],[DateModified],[EnteredBy],[ModifiedBy],[OfflineAction],[PK],[SortNo],[Title],[Value])VALUES(@CollateralTypeFK,@ConcurrencyId,@DateEntered,@DateModified,@EnteredBy,@ModifiedBy,@OfflineAction,@PK,@SortNo,@Title,@Value)";
			cmCommand.Connection = _Connection;

			if(_Transaction != null)
			{
				cmCommand.Transaction = _Transaction;
			}

			// OleDb binds parameters by position, so the Add order must follow the placeholder
			// order in the INSERT text, not the names.
			cmCommand.Parameters.Add("@CollateralTypeFK", OleDbType.Integer);
			cmCommand.Parameters["@CollateralTypeFK"].Value = row["CollateralTypeFK"];
			cmCommand.Parameters.Add("@ConcurrencyId", OleDbType.Integer);
			cmCommand.Parameters["@ConcurrencyId"].Value = row["ConcurrencyId"];
			cmCommand.Parameters.Add("@DateEntered", OleDbType.Date);
			cmCommand.Parameters["@DateEntered"].Value = row["DateEntered"];
			cmCommand.Parameters.Add("@DateModified", OleDbType.Date);
			cmCommand.Parameters["@DateModified"].Value = row["DateModified"];
			cmCommand.Parameters.Add("@EnteredBy", OleDbType.VarChar);
			cmCommand.Parameters["@EnteredBy"].Value = row["EnteredBy"];
			cmCommand.Parameters.Add("@ModifiedBy", OleDbType.VarChar);
			cmCommand.Parameters["@ModifiedBy"].Value = row["ModifiedBy"];
			cmCommand.Parameters.Add("@OfflineAction", OleDbType.Integer);
			cmCommand.Parameters["@OfflineAction"].Value = row["OfflineAction"];
			cmCommand.Parameters.Add("@PK", OleDbType.Integer);
			cmCommand.Parameters["@PK"].Value = row["PK"];
			cmCommand.Parameters.Add("@SortNo", OleDbType.Integer);
			cmCommand.Parameters["@SortNo"].Value = row["SortNo"];
			cmCommand.Parameters.Add("@Title", OleDbType.VarChar);
			cmCommand.Parameters["@Title"].Value = row["Title"];
			cmCommand.Parameters.Add("@Value", OleDbType.VarChar);
			cmCommand.Parameters["@Value"].Value = row["Value"];

			try
			{
				intRetValue = cmCommand.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				// Callers always receive a plain Exception whose message holds the original
				// exception text, not the original type.
				throw new Exception(e.ToString());
			}
			finally
			{
				// An owned connection is disposed here, so every Insert, Update or Delete opens a
				// new one.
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
			cmCommand.CommandText = "UPDATE [tb_CollateralTypeDetails] SET [CollateralTypeFK] = @CollateralTypeFK,[ConcurrencyId] = @ConcurrencyId,[DateEntered] = @DateEntered,[DateModified] = @DateModified,[EnteredBy] = @EnteredBy,[ModifiedBy] = @ModifiedBy,[OfflineAction] = @OfflineAction,[PK] = @PK,[SortNo] = @SortNo,[Title] = @Title,[Value] = @Value WHERE [PK] = @PK";
			cmCommand.Connection = _Connection;

			if(_Transaction != null)
			{
				cmCommand.Transaction = _Transaction;
			}

			cmCommand.Parameters.Add("@CollateralTypeFK", OleDbType.Integer);
			cmCommand.Parameters["@CollateralTypeFK"].Value = row["CollateralTypeFK"];
			cmCommand.Parameters.Add("@ConcurrencyId", OleDbType.Integer);
			cmCommand.Parameters["@ConcurrencyId"].Value = row["ConcurrencyId"];
			cmCommand.Parameters.Add("@DateEntered", OleDbType.Date);
			cmCommand.Parameters["@DateEntered"].Value = row["DateEntered"];
			cmCommand.Parameters.Add("@DateModified", OleDbType.Date);
			cmCommand.Parameters["@DateModified"].Value = row["DateModified"];
			cmCommand.Parameters.Add("@EnteredBy", OleDbType.VarChar);
			cmCommand.Parameters["@EnteredBy"].Value = row["EnteredBy"];
			cmCommand.Parameters.Add("@ModifiedBy", OleDbType.VarChar);
			cmCommand.Parameters["@ModifiedBy"].Value = row["ModifiedBy"];
			cmCommand.Parameters.Add("@OfflineAction", OleDbType.Integer);
			cmCommand.Parameters["@OfflineAction"].Value = row["OfflineAction"];
			cmCommand.Parameters.Add("@PK", OleDbType.Integer);
			cmCommand.Parameters["@PK"].Value = row["PK"];
			cmCommand.Parameters.Add("@SortNo", OleDbType.Integer);
			cmCommand.Parameters["@SortNo"].Value = row["SortNo"];
			cmCommand.Parameters.Add("@Title", OleDbType.VarChar);
			cmCommand.Parameters["@Title"].Value = row["Title"];
			cmCommand.Parameters.Add("@Value", OleDbType.VarChar);
			cmCommand.Parameters["@Value"].Value = row["Value"];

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
			try
			{
				// For strKey "42" this deletes WHERE tb_CollateralTypeDetails.PK=42. A non-numeric
				// key makes int.Parse throw, and the caller gets that wrapped in Exception.
				intRetValue = DeleteAll("WHERE tb_CollateralTypeDetails.PK=" + int.Parse(strKey));
			}
			catch (Exception e)
			{
				throw new Exception(e.ToString());
			}
			finally
			{
			}
			return intRetValue;
		}
		public int DeleteAll(string strWhereClause)
		{
			int	intRetValue = 0;
			OpenConnection();
			OleDbCommand cmCommand = new OleDbCommand();
			// strWhereClause is appended as raw text, so it must begin with WHERE or be empty. An
			// empty clause deletes every row.
			cmCommand.CommandText = "DELETE FROM tb_CollateralTypeDetails " + strWhereClause;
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
			// _WhereClause is appended after FROM as raw text and must begin with WHERE. When it
			// is empty, all rows are returned.
			OleDbDataAdapter adapter = new OleDbDataAdapter
			("SELECT [tb_CollateralTypeDetails].[CollateralTypeFK],[tb_CollateralTypeDetails].[ConcurrencyId],[tb_CollateralTypeDetails].[DateEntered],[tb_CollateralTypeDetails].[DateModified],[tb_CollateralTypeDetails].[EnteredBy],[tb_CollateralTypeDetails].[ModifiedBy],[tb_CollateralTypeDetails].[OfflineAction],[tb_CollateralTypeDetails].[PK],[tb_CollateralTypeDetails].[SortNo],[tb_CollateralTypeDetails].[Title],[tb_CollateralTypeDetails].[Value] " + 
			" FROM [tb_CollateralTypeDetails] " +  _WhereClause, 	_Connection);
			DataTable sourceTable = null;

			try
			{
				sourceTable = new DataTable();
				adapter.Fill(sourceTable);
				// Caches a blank row with this table's schema for NewRow. The row is not added to
				// the returned table.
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
			// WHERE 1=0 returns no rows, so Fill only builds the column schema.
			OleDbDataAdapter adapter = new OleDbDataAdapter ("SELECT [tb_CollateralTypeDetails].[CollateralTypeFK],[tb_CollateralTypeDetails].[ConcurrencyId],[tb_CollateralTypeDetails].[DateEntered],[tb_CollateralTypeDetails].[DateModified],[tb_CollateralTypeDetails].[EnteredBy],[tb_CollateralTypeDetails].[ModifiedBy],[tb_CollateralTypeDetails].[OfflineAction],[tb_CollateralTypeDetails].[PK],[tb_CollateralTypeDetails].[SortNo],[tb_CollateralTypeDetails].[Title],[tb_CollateralTypeDetails].[Value] " + 
			" FROM [tb_CollateralTypeDetails] WHERE 1=0", _Connection);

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
			// This is a second blank row, not the one just stored in _NewRow. NewRow then stores
			// this one instead.
			return sourceTable.NewRow();
		}
		public void OpenConnection()
		{
			// A non-empty connection string means this object owns the connection. Otherwise the
			// external connection is used and must already be set, or this throws.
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
					// Only the property setter clears this flag again, so later calls keep closing
					// the external connection.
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
					// Disposed and cleared so that the next OpenConnection creates a fresh
					// connection.
					_Connection.Dispose();
					_Connection = null;
				}
			}
			else	// if closing external connection after use
			{
				// An external connection stays open unless the flag is set.
				if(_CloseExternalConnectionAfterUse)
					_Connection.Close();
			}
		}
		public DataRow NewRow()
		{
			// Returns the same cached row on every call, so callers asking for several new rows
			// share one instance.
			if (_NewRow == null) _NewRow = GetNewRowFormat();
			return _NewRow;
		}
	}
}
