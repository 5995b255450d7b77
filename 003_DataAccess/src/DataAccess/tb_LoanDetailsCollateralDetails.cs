using System;
using System.Data;
using System.Data.OleDb;
using DataAccess.Generic;

namespace DataAccess
{
	/// <summary>
	/// Summary description for tb_LoanDetailsCollateralDetails.
	/// </summary>
	public class tb_LoanDetailsCollateralDetails
	{
		/// <summary>
		/// Table gateway for tb_LoanDetailsCollateralDetails. Each public call opens the
		/// connection, runs one statement and closes it again in a finally block, so nothing stays
		/// open between calls unless the caller opened it.
		/// </summary>
		private OleDbTransaction _Transaction = null;		
		private OleDbConnection _Connection = null;
		private string _ConnectionString = string.Empty;
		private string _WhereClause = string.Empty;		
		private DataTable _DataTable = null;
		private DataRow _NewRow = null;

		/// <summary>
		/// Set only when OpenConnection had to open an external connection itself, so
		/// CloseConnection closes just what this object opened and leaves a connection the caller
		/// opened untouched.
		/// </summary>
		private bool closeExternalConnectionAfterUse = false;
		public tb_LoanDetailsCollateralDetails()
		{
			_ConnectionString = Config.ConnectionString;
		}

		public tb_LoanDetailsCollateralDetails(string ConnectionString)
		{
			_ConnectionString = ConnectionString;
		}
		public tb_LoanDetailsCollateralDetails(string ConnectionString,string WhereClause)
		{
			_ConnectionString = ConnectionString; 
			_WhereClause = WhereClause;
		}
		public tb_LoanDetailsCollateralDetails(OleDbConnection cnExternalConnection)
		{
			_Connection = cnExternalConnection;
		}
		public tb_LoanDetailsCollateralDetails(OleDbConnection cnExternalConnection,string WhereClause)
		{
			_Connection = cnExternalConnection;
			_WhereClause = WhereClause;
		}

		/// <summary>
		/// Transaction, set this property if DataAccess is updated during a transaction
		/// </summary>
		public OleDbTransaction Transaction
		{
			get { return _Transaction;}			
			set
			{
				if (_Transaction == value) return;
				_Transaction = value;
			}
		}


		/// <summary>
		/// Connection to be used in transactions. Caller must open&close connection before and after query processing.
		/// </summary>
		public OleDbConnection Connection
		{
			get{ return _Connection;}
			set
			{
				if (_Connection == value) return;				
				_Connection = value;
				// Clearing the string sends OpenConnection and CloseConnection to the external
				// branch, so a connection handed in here is not replaced or disposed.
				if (value != null) _ConnectionString = string.Empty;
			}
		}


		/// <summary>
		/// Sata provider
		/// </summary>
		public string ConnectionString
		{
			get{ return _ConnectionString;}
			set
			{
				if (_ConnectionString == value) return;
				_ConnectionString = value;
			}
		}


		/// <summary>
		/// Where statement
		/// </summary>
		public string WhereClause
		{
			get{ return _WhereClause;}
			set
			{
				if (_WhereClause == value) return;
				_WhereClause = value;
			}
		}


		/// <summary>
		/// DataTable
		/// </summary>
		public DataTable DataTable
		{
			// Every read runs the SELECT again and also replaces the cached row that NewRow
			// returns.
			get { 
				_DataTable = GetDataTable();
				return _DataTable;
			}
		}

		/// <summary>
		/// Using OleDbCommand inserts a preset row in tb_LoanDetailsCollateralDetails
		/// </summary>
		/// <param name="row">DataRow</param>
		/// <returns>Number of records affected</returns>
		public int Insert(DataRow row)
		{
			OpenConnection();
			int RecordsAffected = 0;
			OleDbCommand CMD = new OleDbCommand();
			CMD.CommandText = "INSERT INTO [tb_LoanDetailsCollateralDetails]([ConcurrencyId],[DateEntered],[DateModified],[EnteredBy],[LoanDetailsCollateralFK],[ModifiedBy],[OfflineAction],[PK],[Title],[Value])VALUES(@ConcurrencyId,@DateEntered,@DateModified,@EnteredBy,@LoanDetailsCollateralFK,@ModifiedBy,@OfflineAction,@PK,@Title,@Value)";
			CMD.Connection = _Connection;
			// An OleDbCommand on a connection with a pending transaction throws unless its
			// Transaction is that transaction, so this must be set whenever the caller began one
			// on Connection.
			if (_Transaction != null) 
			{
				CMD.Transaction = _Transaction;
			}

			// OleDb binds parameters by position, not by name, so these Add calls must follow the
			// order of the placeholders in the VALUES list. Each column must exist in the row, or
			// the indexer throws before anything runs.
			CMD.Parameters.Add("@ConcurrencyId",OleDbType.Integer).Value = row["ConcurrencyId"];
			CMD.Parameters.Add("@DateEntered",OleDbType.Date).Value = row["DateEntered"];
			CMD.Parameters.Add("@DateModified",OleDbType.Date).Value = row["DateModified"];
			CMD.Parameters.Add("@EnteredBy",OleDbType.VarChar).Value = row["EnteredBy"];
			CMD.Parameters.Add("@LoanDetailsCollateralFK",OleDbType.Integer).Value = row["LoanDetailsCollateralFK"];
			CMD.Parameters.Add("@ModifiedBy",OleDbType.VarChar).Value = row["ModifiedBy"];
			CMD.Parameters.Add("@OfflineAction",OleDbType.Integer).Value = row["OfflineAction"];
			CMD.Parameters.Add("@PK",OleDbType.Integer).Value = row["PK"];
			CMD.Parameters.Add("@Title",OleDbType.VarChar).Value = row["Title"];
			CMD.Parameters.Add("@Value",OleDbType.VarChar).Value = row["Value"];

			try 
			{
				RecordsAffected = CMD.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				// Callers get a plain Exception whose message holds the original exception text;
				// the original type is not kept.
				throw new Exception(ex.ToString());			
			}
			finally
			{
				CloseConnection();
				if (CMD != null)
				{
					CMD.Dispose();
					CMD = null;
				}
			}
			return RecordsAffected;
		}

		/// <summary>
		/// Using OleDbCommand updates records in tb_LoanDetailsCollateralDetails based by LoanDetailsCollateralDetailsPK
		/// </summary>
		/// <param name="row">DataRow</param>
		/// <returns>Number of records affected</returns>
		public int Update(DataRow row)
		{
			OpenConnection();
			int RecordsAffected = 0;
			OleDbCommand CMD = new OleDbCommand();
			CMD.CommandText = "UPDATE [tb_LoanDetailsCollateralDetails] SET [ConcurrencyId] = @ConcurrencyId,[DateEntered] = @DateEntered,[DateModified] = @DateModified,[EnteredBy] = @EnteredBy,[LoanDetailsCollateralFK] = @LoanDetailsCollateralFK,[ModifiedBy] = @ModifiedBy,[OfflineAction] = @OfflineAction,[PK] = @PK,[Title] = @Title,[Value] = @Value WHERE [PK] = @PK";
			CMD.Connection = _Connection;
			if (_Transaction != null) 
			{
				CMD.Transaction = _Transaction;
			}

			CMD.Parameters.Add("@ConcurrencyId",OleDbType.Integer).Value = row["ConcurrencyId"];
			CMD.Parameters.Add("@DateEntered",OleDbType.Date).Value = row["DateEntered"];
			CMD.Parameters.Add("@DateModified",OleDbType.Date).Value = row["DateModified"];
			CMD.Parameters.Add("@EnteredBy",OleDbType.VarChar).Value = row["EnteredBy"];
			CMD.Parameters.Add("@LoanDetailsCollateralFK",OleDbType.Integer).Value = row["LoanDetailsCollateralFK"];
			CMD.Parameters.Add("@ModifiedBy",OleDbType.VarChar).Value = row["ModifiedBy"];
			CMD.Parameters.Add("@OfflineAction",OleDbType.Integer).Value = row["OfflineAction"];
			CMD.Parameters.Add("@PK",OleDbType.Integer).Value = row["PK"];
			CMD.Parameters.Add("@Title",OleDbType.VarChar).Value = row["Title"];
			CMD.Parameters.Add("@Value",OleDbType.VarChar).Value = row["Value"];

			try 
			{
				RecordsAffected = CMD.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());			
			}
			finally
			{
				CloseConnection();
				if (CMD != null)
				{
					CMD.Dispose();
					CMD = null;
				}
			}
			return RecordsAffected;
		}

		/// <summary>
		/// Using OleDbCommand deletes records in tb_LoanDetailsCollateralDetails based by LoanDetailsCollateralDetailsPK in where clause
		/// </summary>
		/// <param name="strKey">LoanDetailsCollateralDetailsPK</param>
		/// <returns>Number of records affected</returns>
		public int DeleteByKey(string strKey)
		{
			int RecordsAffected = 0;
			try
			{
				// Parsing limits the key to an Int32; null, non-numeric or out-of-range text
				// throws before any connection is opened. For "42" the statement becomes DELETE
				// FROM tb_LoanDetailsCollateralDetails WHERE
				// tb_LoanDetailsCollateralDetails.PK=42.
				RecordsAffected = DeleteAll("WHERE tb_LoanDetailsCollateralDetails.PK=" + int.Parse(strKey));
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());			
			}
			finally
			{
			}
			return RecordsAffected;
		}

		/// <summary>
		/// Using OleDbCommand deletes records based by WhereClause
		/// </summary>
		/// <param name="strWhereClause">WhereClause</param>
		/// <returns>Number of records affected</returns>
		public int DeleteAll(string strWhereClause)
		{
			int RecordsAffected = 0;
			OpenConnection();
			OleDbCommand CMD = new OleDbCommand();
			// The clause follows the table name verbatim, so it must carry its own WHERE keyword;
			// an empty string deletes every row.
			CMD.CommandText = "DELETE FROM tb_LoanDetailsCollateralDetails " + strWhereClause;
			CMD.Connection = _Connection;
			if (_Transaction != null) CMD.Transaction = _Transaction;
	
			try 
			{
				RecordsAffected = CMD.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());			
			}
			finally
			{
				CloseConnection();
				if (CMD != null)
				{
					CMD.Dispose();
					CMD = null;
				}
			}
			return RecordsAffected;
		}


		/// <summary>
		/// Private GetDataTable
		/// </summary>
		/// <returns>DataTable</returns>
		private DataTable GetDataTable()
		{
			OpenConnection();
			// _WhereClause follows FROM verbatim and must start with its own keyword; empty
			// selects all rows.
			OleDbDataAdapter DA = new OleDbDataAdapter("SELECT tb_LoanDetailsCollateralDetails.ConcurrencyId,tb_LoanDetailsCollateralDetails.DateEntered,tb_LoanDetailsCollateralDetails.DateModified,tb_LoanDetailsCollateralDetails.EnteredBy,tb_LoanDetailsCollateralDetails.LoanDetailsCollateralFK,tb_LoanDetailsCollateralDetails.ModifiedBy,tb_LoanDetailsCollateralDetails.OfflineAction,tb_LoanDetailsCollateralDetails.PK,tb_LoanDetailsCollateralDetails.Title,tb_LoanDetailsCollateralDetails.Value  FROM tb_LoanDetailsCollateralDetails " + _WhereClause + "",_Connection);
			DataTable DT = null;
			try
			{
				DT = new DataTable();
				DA.Fill(DT);
				// Caches a detached row with this table's columns for NewRow; it is not added to
				// DT.
				_NewRow = DT.NewRow();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());			
			}
			finally
			{
				CloseConnection();
				DA.Dispose();
				DA = null;
			}
			return DT;
		}


		/// <summary>
		/// Private GetNewRowFormat
		/// </summary>
		/// <returns>DataRow</returns>
		private DataRow GetNewRowFormat()
		{
			OpenConnection();
			// WHERE 1=0 returns no rows, so Fill only builds the column schema.
			OleDbDataAdapter DA = new OleDbDataAdapter("SELECT tb_LoanDetailsCollateralDetails.ConcurrencyId,tb_LoanDetailsCollateralDetails.DateEntered,tb_LoanDetailsCollateralDetails.DateModified,tb_LoanDetailsCollateralDetails.EnteredBy,tb_LoanDetailsCollateralDetails.LoanDetailsCollateralFK,tb_LoanDetailsCollateralDetails.ModifiedBy,tb_LoanDetailsCollateralDetails.OfflineAction,tb_LoanDetailsCollateralDetails.PK,tb_LoanDetailsCollateralDetails.Title,tb_LoanDetailsCollateralDetails.Value  FROM tb_LoanDetailsCollateralDetails WHERE 1=0",_Connection);
			DataTable DT = null;
			try
			{
				DT = new DataTable();
				DA.Fill(DT);
				_NewRow = DT.NewRow();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());			
			}
			finally
			{
				CloseConnection();
				DA.Dispose();
				DA = null;
			}
			// A second row from the same table; NewRow stores it in place of the one set above.
			return DT.NewRow();
		}


		/// <summary>
		/// Function to open connection to database
		/// </summary>
		private void OpenConnection()
		{
			// A non-empty connection string means this object owns the connection: it is created
			// if needed, opened on every call and disposed by CloseConnection. With an empty
			// string a Connection must already be set, or the State check throws
			// NullReferenceException.
			if (_ConnectionString != "")
			{
				if (_Connection == null) _Connection = new OleDbConnection();
				_Connection.ConnectionString = _ConnectionString;
				_Connection.Open();
			}
			else
			{
				// An external connection that is already open is used as it stands and left open
				// afterwards.
				if (_Connection.State == ConnectionState.Closed)
				{
					_Connection.Open();
					closeExternalConnectionAfterUse = true;
				}
			}
		}


		/// <summary>
		/// Function to close connection to database
		/// </summary>
		private void CloseConnection()
		{
			if (_ConnectionString != "")
			{
				if (_Connection != null)
				{
					_Connection.Dispose();
					// Nulling makes the next OpenConnection build a new connection, so Connection
					// reads null between calls.
					_Connection = null;
				}
			}
			else
			{
				if (closeExternalConnectionAfterUse)
				{
					_Connection.Close();
					closeExternalConnectionAfterUse = false;
				}
			}
		}
		

		/// <summary>
		/// Function to get new row from tb_LoanDetailsCollateralDetails
		/// </summary>
		/// <returns>DataRow</returns>
		public DataRow NewRow()
		{
			// Returns the same cached instance on every call, so a second caller overwrites the
			// values put there by the first.
			if (_NewRow == null) _NewRow = GetNewRowFormat();
			return _NewRow;
		}
	}
}
