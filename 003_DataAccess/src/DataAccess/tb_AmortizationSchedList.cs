using System;
using System.Data;
using System.Data.OleDb;
using DataAccess.Generic;
namespace DataAccess
{
	/// <summary>
	/// Table gateway for tb_AmortizationSchedList. It works in one of two modes, chosen by whether
	/// _ConnectionString is non-empty. Either it builds and disposes its own connection around
	/// every call, or it borrows a connection supplied by the caller.
	/// </summary>
	public class tb_AmortizationSchedList
	{
		private OleDbTransaction _Transaction = null;
		private OleDbConnection _Connection = null;
		private string _ConnectionString = string.Empty;
		private string _WhereClause = string.Empty;
		private DataTable _DataTable = null;
		private DataRow _NewRow = null;
		/// <summary>
		/// Only OpenConnection sets this, when it had to open a borrowed connection that was
		/// closed. Nothing here clears it, so from then on every call closes that connection when
		/// done.
		/// </summary>
		bool closeExternalConnectionAfterUse = false;
		public tb_AmortizationSchedList()
		{
			_ConnectionString = Config.ConnectionString;
		}
		public tb_AmortizationSchedList(string ConnectionString)
		{
			_ConnectionString = ConnectionString;
		}
		public tb_AmortizationSchedList(string ConnectionString, string WhereClause)
		{
			_ConnectionString = ConnectionString;
			_WhereClause = WhereClause;
		}
		/// <summary>
		/// This leaves _ConnectionString empty, which puts the object in borrowed-connection mode.
		/// The connection must not be null before any query runs.
		/// </summary>
		public tb_AmortizationSchedList(OleDbConnection cnExternalConnection)
		{
			_Connection = cnExternalConnection;
		}
		public tb_AmortizationSchedList(OleDbConnection cnExternalConnection, string WhereClause)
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
		/// Each read runs the SELECT again and also replaces the row that NewRow hands out.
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
		/// Values are read from row by column name, so row needs all nine columns. DBNull values go
		/// through as NULL. Returns the number of rows inserted.
		/// </summary>
		public int Insert(DataRow row)
		{
			OpenConnection();
			int intResult = 0;
			OleDbCommand cmdSQL = new OleDbCommand();
			cmdSQL.CommandText = "INSERT INTO [tb_AmortizationSchedList]([ConcurrencyId]" +
			",[DateEntered]" +
			",[DateModified]" +
			",[Days]" +
			",[EnteredBy]" +
			",[ModifiedBy]" +
			",[OfflineAction]" +
			",[PK]" +
			",[SchedName])" +
			"VALUES(@ConcurrencyId" +
			",@DateEntered" +
			",@DateModified" +
			",@Days" +
			",@EnteredBy" +
			",@ModifiedBy" +
			",@OfflineAction" +
			",@PK" +
			",@SchedName)";
			cmdSQL.Connection = _Connection;
			// If the borrowed connection has an open transaction, OleDb refuses commands that do
			// not carry it, so set Transaction first.
			if (_Transaction != null)
			{
				cmdSQL.Transaction = _Transaction;
			}
			// OleDb binds parameters by position, not by name, so these Adds must stay in the same
			// order as the VALUES list.
			cmdSQL.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
			cmdSQL.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
			cmdSQL.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
			cmdSQL.Parameters.Add("@Days", OleDbType.Integer).Value = row["Days"];
			cmdSQL.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
			cmdSQL.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
			cmdSQL.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
			cmdSQL.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
			cmdSQL.Parameters.Add("@SchedName", OleDbType.VarChar).Value = row["SchedName"];
			try
			{
				intResult = cmdSQL.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				// The original exception's type is lost and only its text survives in the message,
				// so callers can only catch Exception.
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
		/// Matches on PK and returns 0 when no row has that key. The PK column is also written back
		/// with its own value.
		/// </summary>
		public int Update(DataRow row)
		{
			OpenConnection();
			int intResult = 0;
			OleDbCommand cmdSQL = new OleDbCommand();
			cmdSQL.CommandText = "UPDATE [tb_AmortizationSchedList] SET [ConcurrencyId] = @ConcurrencyId" +
			",[DateEntered] = @DateEntered" +
			",[DateModified] = @DateModified" +
			",[Days] = @Days" +
			",[EnteredBy] = @EnteredBy" +
			",[ModifiedBy] = @ModifiedBy" +
			",[OfflineAction] = @OfflineAction" +
			",[PK] = @PK" +
			",[SchedName] = @SchedName WHERE" + 
			" [PK] = @PK";
			cmdSQL.Connection = _Connection;
			if (_Transaction != null)
			{
				cmdSQL.Transaction = _Transaction;
			}
			cmdSQL.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
			cmdSQL.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
			cmdSQL.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
			cmdSQL.Parameters.Add("@Days", OleDbType.Integer).Value = row["Days"];
			cmdSQL.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
			cmdSQL.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
			cmdSQL.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
			cmdSQL.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
			cmdSQL.Parameters.Add("@SchedName", OleDbType.VarChar).Value = row["SchedName"];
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
		/// Only a key that parses as an int reaches the SQL; for example, "42" becomes "WHERE
		/// tb_AmortizationSchedList.PK=42". Anything else throws ArgumentException, which arrives
		/// wrapped in a plain Exception.
		/// </summary>
		public int DeleteByKey(string strKey)
		{
			int intResult = 0;
			try
			{
				int intKey;
				if (!int.TryParse(strKey, out intKey))
					throw new ArgumentException("Invalid key.");
				intResult = DeleteAll("WHERE tb_AmortizationSchedList.PK=" + intKey);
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
		/// strWhereClause is appended as is after the table name, so it must begin with WHERE. An
		/// empty string deletes every row.
		/// </summary>
		public int DeleteAll(string strWhereClause)
		{
			int intResult = 0;

			OpenConnection();
			OleDbCommand cmdSQL = new OleDbCommand();
			cmdSQL.CommandText = "DELETE FROM tb_AmortizationSchedList " + strWhereClause;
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
			// _WhereClause is appended as is and must start with WHERE. When it is empty, all rows
			// come back.
			OleDbDataAdapter adptrSQL = new OleDbDataAdapter("SELECT tb_AmortizationSchedList.ConcurrencyId" +
			",tb_AmortizationSchedList.DateEntered" +
			",tb_AmortizationSchedList.DateModified" +
			",tb_AmortizationSchedList.Days" +
			",tb_AmortizationSchedList.EnteredBy" +
			",tb_AmortizationSchedList.ModifiedBy" +
			",tb_AmortizationSchedList.OfflineAction" +
			",tb_AmortizationSchedList.PK" +
			",tb_AmortizationSchedList.SchedName " +
			" FROM tb_AmortizationSchedList " + _WhereClause, _Connection);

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
			// WHERE 1=0 returns no rows, only the column layout, so the row below has the table's
			// columns and no data.
			OleDbDataAdapter adptrSQL = new OleDbDataAdapter("SELECT tb_AmortizationSchedList.ConcurrencyId" +
			",tb_AmortizationSchedList.DateEntered" +
			",tb_AmortizationSchedList.DateModified" +
			",tb_AmortizationSchedList.Days" +
			",tb_AmortizationSchedList.EnteredBy" +
			",tb_AmortizationSchedList.ModifiedBy" +
			",tb_AmortizationSchedList.OfflineAction" +
			",tb_AmortizationSchedList.PK" +
			",tb_AmortizationSchedList.SchedName " +
			" FROM tb_AmortizationSchedList WHERE 1=0", _Connection);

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
			// The row is detached: it is not in _DataTable and must be passed to Insert to be
			// stored.
			return _DataTable.NewRow();
		}
		private void OpenConnection()
		{
			// A non-empty connection string means owned mode: a connection is opened fresh for
			// this call and disposed in CloseConnection.
			if (_ConnectionString != "")
			{
				if (_Connection == null)
					_Connection = new OleDbConnection();
				_Connection.ConnectionString = _ConnectionString;
				_Connection.Open();
			}
			else
			{
				// A borrowed connection that is already open is left as is and stays open after
				// the call.
				if (_Connection.State == ConnectionState.Closed)
				{
					_Connection.Open();
					closeExternalConnectionAfterUse = true;
				}
			}
		}
		private void CloseConnection()
		{
			// Owned mode disposes and drops the connection, so the next call builds a new one.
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
				if (closeExternalConnectionAfterUse)
					_Connection.Close();
			}
		}
		/// <summary>
		/// Returns the same row object on every call until DataTable is read again. Callers who
		/// fill it for several inserts overwrite the earlier values.
		/// </summary>
		public DataRow NewRow()
		{
			if (_NewRow == null)
				_NewRow = GetNewRowFormat();
			return _NewRow;
		}
	}
}
