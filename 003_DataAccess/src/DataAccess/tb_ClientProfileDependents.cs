using System;
using System.Data;
using System.Data.OleDb;
namespace DataAccess
{
	/// <summary>
	/// Table gateway for tb_ClientProfileDependents. A non-empty _ConnectionString means it opens
	/// and disposes its own connection on every call. An empty one means it borrows the connection
	/// passed in.
	/// </summary>
	public class tb_ClientProfileDependents
	{
		private OleDbTransaction _Transaction = null;
		private OleDbConnection _Connection = null;
		private string _ConnectionString = string.Empty;
		private string _WhereClause = string.Empty;
		private DataTable _DataTable = null;
		private DataRow _NewRow = null;
		/// <summary>
		/// OpenConnection sets this when it had to open a closed borrowed connection. Callers can
		/// also set or clear it through CloseExternalConnectionAfterUse.
		/// </summary>
		private bool _CloseExternalConnectionAfterUse = false;
		public tb_ClientProfileDependents()
		{
			// The default constructor takes the connection string from the shared app settings, so
			// it always runs in owned mode.
			_ConnectionString = Common.SharedVariables.AppSettings.DBConnectionString;
		}
		public tb_ClientProfileDependents(string ConnectionString)
		{
			_ConnectionString = ConnectionString;
		}
		public tb_ClientProfileDependents(string ConnectionString, string WhereClause)
		{
			_ConnectionString = ConnectionString;
			_WhereClause = WhereClause;
		}
		/// <summary>
		/// The connection-string field stays empty here, so every call uses this connection, and it
		/// must not be null by the time a query runs.
		/// </summary>
		public tb_ClientProfileDependents(OleDbConnection cnExternalConnection)
		{
			_Connection = cnExternalConnection;
		}
		public tb_ClientProfileDependents(OleDbConnection cnExternalConnection, string WhereClause)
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
				if (_Transaction == value)
					return;
				_Transaction = value;
			}
		}
		public OleDbConnection Connection
		{
			get
			{
				return _Connection;
			}
			set
			{
				if (_Connection == value)
					return;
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
				if (_ConnectionString == value)
					return;
				_ConnectionString = value;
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
				if(_WhereClause == value)
					return;
				_WhereClause = value;
			}
		}
		/// <summary>
		/// Every read queries the table again and replaces the row returned by NewRow.
		/// </summary>
		public DataTable DataTable
		{
			get
			{
				_DataTable = GetDataTable();
				return _DataTable;
			}
		}
		/// <summary>
		/// When true, CloseConnection closes the borrowed connection after each call. When false,
		/// the connection is left open for the caller. It has no effect in owned mode.
		/// </summary>
		public bool CloseExternalConnectionAfterUse
		{
			get
			{
				return _CloseExternalConnectionAfterUse;
			}
			set
			{
				if (_CloseExternalConnectionAfterUse == value)
					return;
				_CloseExternalConnectionAfterUse = value;
			}
		}
		/// <summary>
		/// Reads all twelve columns from row by name, so row must carry each of them. Returns the
		/// count of inserted rows.
		/// </summary>
		public int Insert(DataRow row)
		{
			OpenConnection();
			int intResult = 0;
			OleDbCommand cmdSQL = new OleDbCommand();
			cmdSQL.CommandText = "INSERT INTO [tb_ClientProfileDependents]([Age]" +
			",[ClientFK]" +
			",[ConcurrencyId]" +
			",[DateEntered]" +
			",[DateModified]" +
			",[EnteredBy]" +
			",[ModifiedBy]" +
			",[Name]" +
			",[OfflineAction]" +
			",[PK]" +
			",[School]" +
			",[Year])" +
			"VALUES(@Age" +
			",@ClientFK" +
			",@ConcurrencyId" +
			",@DateEntered" +
			",@DateModified" +
			",@EnteredBy" +
			",@ModifiedBy" +
			",@Name" +
			",@OfflineAction" +
			",@PK" +
			",@School" +
			",@Year)";
			cmdSQL.Connection = _Connection;
			// When the borrowed connection has a transaction open, OleDb rejects any command
			// without it, so assign Transaction beforehand.
			if (_Transaction != null)
			{
				cmdSQL.Transaction = _Transaction;
			}
			// OleDb ignores parameter names and binds by position. These Adds must follow the
			// column order of the VALUES list.
			cmdSQL.Parameters.Add("@Age", OleDbType.Integer).Value = row["Age"];
			cmdSQL.Parameters.Add("@ClientFK", OleDbType.Integer).Value = row["ClientFK"];
			cmdSQL.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
			cmdSQL.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
			cmdSQL.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
			cmdSQL.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
			cmdSQL.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
			cmdSQL.Parameters.Add("@Name", OleDbType.VarChar).Value = row["Name"];
			cmdSQL.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
			cmdSQL.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
			cmdSQL.Parameters.Add("@School", OleDbType.VarChar).Value = row["School"];
			cmdSQL.Parameters.Add("@Year", OleDbType.VarChar).Value = row["Year"];
			try
			{
				intResult = cmdSQL.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				// Wraps the failure in a plain Exception whose message is the original's full
				// text, so the provider's exception type cannot be caught.
				throw new Exception(e.ToString());
			}
			finally
			{
				CloseConnection();
				if (cmdSQL != null)
				{
					cmdSQL.Dispose();
					cmdSQL = null;
				}
			}
			return intResult;
		}
		/// <summary>
		/// The row is located by PK, and 0 is returned if none matches. PK is also set to the same
		/// value it already has.
		/// </summary>
		public int Update(DataRow row)
		{
			OpenConnection();
			int intResult = 0;
			OleDbCommand cmdSQL = new OleDbCommand();
			cmdSQL.CommandText = "UPDATE [tb_ClientProfileDependents] SET [Age] = @Age" +
			",[ClientFK] = @ClientFK" +
			",[ConcurrencyId] = @ConcurrencyId" +
			",[DateEntered] = @DateEntered" +
			",[DateModified] = @DateModified" +
			",[EnteredBy] = @EnteredBy" +
			",[ModifiedBy] = @ModifiedBy" +
			",[Name] = @Name" +
			",[OfflineAction] = @OfflineAction" +
			",[PK] = @PK" +
			",[School] = @School" +
			",[Year] = @Year WHERE" + 
			" [PK] = @PK";
			cmdSQL.Connection = _Connection;
			if (_Transaction != null)
			{
				cmdSQL.Transaction = _Transaction;
			}
			cmdSQL.Parameters.Add("@Age", OleDbType.Integer).Value = row["Age"];
			cmdSQL.Parameters.Add("@ClientFK", OleDbType.Integer).Value = row["ClientFK"];
			cmdSQL.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
			cmdSQL.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
			cmdSQL.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
			cmdSQL.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
			cmdSQL.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
			cmdSQL.Parameters.Add("@Name", OleDbType.VarChar).Value = row["Name"];
			cmdSQL.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
			cmdSQL.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
			cmdSQL.Parameters.Add("@School", OleDbType.VarChar).Value = row["School"];
			cmdSQL.Parameters.Add("@Year", OleDbType.VarChar).Value = row["Year"];
			try
			{
				intResult = cmdSQL.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				throw new Exception(e.ToString());
			}
			finally
			{
				CloseConnection();
				if (cmdSQL != null)
				{
					cmdSQL.Dispose();
					cmdSQL = null;
				}
			}
			return intResult;
		}
		/// <summary>
		/// A non-numeric key throws ArgumentException, which then surfaces as a plain Exception.
		/// "7" yields "WHERE tb_ClientProfileDependents.PK=7".
		/// </summary>
		public int DeleteByKey(string strKey)
		{
			int intResult = 0;
			try
			{
				int intKey;
				if (!int.TryParse(strKey, out intKey))
					throw new ArgumentException("Invalid key.");
				intResult = DeleteAll("WHERE tb_ClientProfileDependents.PK=" + intKey);
			}
			catch (Exception e)
			{
				throw new Exception(e.ToString());
			}
			finally
			{

			}
			return intResult;
		}
		/// <summary>
		/// The argument is appended unchanged after the table name and needs its own WHERE. Passing
		/// an empty string removes all rows.
		/// </summary>
		public int DeleteAll(string strWhereClause)
		{
			int intResult = 0;

			OpenConnection();
			OleDbCommand cmdSQL = new OleDbCommand();
			cmdSQL.CommandText = "DELETE FROM tb_ClientProfileDependents " + strWhereClause;
			cmdSQL.Connection = _Connection;
			if (_Transaction != null)
				cmdSQL.Transaction = _Transaction;

			try
			{
				intResult = cmdSQL.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				throw new Exception(e.ToString());
			}
			finally
			{
				CloseConnection();
				if (cmdSQL != null)
				{
					cmdSQL.Dispose();
					cmdSQL = null;
				}
			}
			return intResult;

		}
		private DataTable GetDataTable()
		{
			OpenConnection();
			// _WhereClause follows FROM unchanged and must include WHERE. If it is empty, the
			// whole table is read.
			OleDbDataAdapter adptrSQL = new OleDbDataAdapter("SELECT [tb_ClientProfileDependents].[Age]" +
			",[tb_ClientProfileDependents].[ClientFK]" +
			",[tb_ClientProfileDependents].[ConcurrencyId]" +
			",[tb_ClientProfileDependents].[DateEntered]" +
			",[tb_ClientProfileDependents].[DateModified]" +
			",[tb_ClientProfileDependents].[EnteredBy]" +
			",[tb_ClientProfileDependents].[ModifiedBy]" +
			",[tb_ClientProfileDependents].[Name]" +
			",[tb_ClientProfileDependents].[OfflineAction]" +
			",[tb_ClientProfileDependents].[PK]" +
			",[tb_ClientProfileDependents].[School]" +
			",[tb_ClientProfileDependents].[Year] " +
			" FROM [tb_ClientProfileDependents] " + _WhereClause, _Connection);

			DataTable _DataTable = null;
			try
			{
				_DataTable = new DataTable();
				adptrSQL.Fill(_DataTable);
				_NewRow = _DataTable.NewRow();
			}
			catch (Exception e)
			{
				throw new Exception(e.ToString());
			}
			finally
			{
				CloseConnection();
				adptrSQL.Dispose();
				adptrSQL = null;
			}
			return _DataTable;
		}
		private DataRow GetNewRowFormat()
		{
			OpenConnection();
			// WHERE 1=0 fetches the schema with no rows, giving a row shaped like the table.
			OleDbDataAdapter adptrSQL = new OleDbDataAdapter("SELECT [tb_ClientProfileDependents].[Age]" +
			",[tb_ClientProfileDependents].[ClientFK]" +
			",[tb_ClientProfileDependents].[ConcurrencyId]" +
			",[tb_ClientProfileDependents].[DateEntered]" +
			",[tb_ClientProfileDependents].[DateModified]" +
			",[tb_ClientProfileDependents].[EnteredBy]" +
			",[tb_ClientProfileDependents].[ModifiedBy]" +
			",[tb_ClientProfileDependents].[Name]" +
			",[tb_ClientProfileDependents].[OfflineAction]" +
			",[tb_ClientProfileDependents].[PK]" +
			",[tb_ClientProfileDependents].[School]" +
			",[tb_ClientProfileDependents].[Year] " +
			" FROM [tb_ClientProfileDependents] WHERE 1=0", _Connection);

			DataTable _DataTable = null;
			try
			{
				_DataTable = new DataTable();
				adptrSQL.Fill(_DataTable);
				_NewRow = _DataTable.NewRow();
			}
			catch (Exception e)
			{
				throw new Exception(e.ToString());
			}
			finally
			{
				CloseConnection();
				adptrSQL.Dispose();
				adptrSQL = null;
			}
			// This row belongs to no table's row collection until it is inserted.
			return _DataTable.NewRow();
		}
		/// <summary>
		/// Public, so a caller can open the connection ahead of a call. In owned mode each call
		/// replaces the connection string and opens again.
		/// </summary>
		public void OpenConnection()
		{
			if (_ConnectionString != "")
			{
				if (_Connection == null)
					_Connection = new OleDbConnection();
				_Connection.ConnectionString = _ConnectionString;
				_Connection.Open();
			}
			else
			{
				// An already open borrowed connection is not touched, and the flag is left as it
				// was.
				if (_Connection.State == ConnectionState.Closed)
				{
					_Connection.Open();
					_CloseExternalConnectionAfterUse = true;
				}
			}
		}
		public void CloseConnection()
		{
			// In owned mode the connection is disposed and nulled, and the next OpenConnection
			// creates another.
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
				if (_CloseExternalConnectionAfterUse)
					_Connection.Close();
			}
		}
		/// <summary>
		/// Hands back one shared row object until DataTable is read again. Reusing it for several
		/// inserts overwrites the previous values.
		/// </summary>
		public DataRow NewRow()
		{
			if (_NewRow == null)
				_NewRow = GetNewRowFormat();
			return _NewRow;
		}
	}
}
