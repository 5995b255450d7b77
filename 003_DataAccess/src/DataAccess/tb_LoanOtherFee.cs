using System;
using System.Data;
using System.Data.OleDb;
using Common;

namespace DataAccess
{
	/// <summary>
	/// Summary description for tb_LoanOtherFee.
	/// </summary>
	public class tb_LoanOtherFee
	{
		/// <summary>
		/// Table gateway for tb_LoanOtherFee. Each public call opens the connection, runs one
		/// statement and closes it in a finally block.
		/// </summary>
		private OleDbTransaction _Transaction = null;		
		private OleDbConnection _Connection = null;
		private string _ConnectionString = string.Empty;
		private string _WhereClause = string.Empty;		
		private DataTable _DataTable = null;
		private DataRow _NewRow = null;
		/// <summary>
		/// Set by OpenConnection when it opens an external connection, and settable by callers.
		/// Nothing here clears it, so once true every later CloseConnection closes the external
		/// connection, including one the caller opened.
		/// </summary>
		private bool _CloseExternalConnectionAfterUse = false;

		public tb_LoanOtherFee()
		{
			_ConnectionString = SharedVariables.AppSettings.DBConnectionString;
		}

		public tb_LoanOtherFee(string ConnectionString)
		{
			_ConnectionString = ConnectionString;
		}
		public tb_LoanOtherFee(string ConnectionString,string WhereClause)
		{
			_ConnectionString = ConnectionString; 
			_WhereClause = WhereClause;
		}
		public tb_LoanOtherFee(OleDbConnection cnExternalConnection)
		{
			_Connection = cnExternalConnection;
		}
        public tb_LoanOtherFee(OleDbConnection cnExternalConnection, string WhereClause)
		{
			_Connection = cnExternalConnection;
			_WhereClause = WhereClause;
        }

		/// <summary>
		/// Transaction, set this property if DataAccess is updated during a transaction
		/// </summary>
		public OleDbTransaction Transaction
		{
            get { return _Transaction; }			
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
				// This setter leaves ConnectionString as it is; while that is non-empty,
				// OpenConnection treats the connection as owned, overwrites its connection string,
				// and CloseConnection disposes it.
				_Connection = value;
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
			get { 
				// Every read runs the SELECT again and replaces the cached row returned by NewRow.
				_DataTable = GetDataTable();
				return _DataTable;
			}
		}


        /// <summary>
		/// If set to true, when this object closes connection to database also externally set Connection property (Connection property set by constructor) will also be closed.
		/// </summary>
		public bool CloseExternalConnectionAfterUse
		{
			get{ return _CloseExternalConnectionAfterUse;}
			set
			{
				if (_CloseExternalConnectionAfterUse == value) return;
				_CloseExternalConnectionAfterUse = value;
			}
        }

        /// <summary>
		/// Using OleDbCommand inserts a preset row in tb_LoanOtherFee
		/// </summary>
		/// <param name="row">DataRow</param>
		/// <returns>Number of records affected</returns>
		public int Insert(DataRow row)
		{
			OpenConnection();
			int RecordsAffected = 0;
			OleDbCommand CMD = new OleDbCommand();
			CMD.CommandText = "INSERT INTO [tb_LoanOtherFee]([Amount],[ConcurrencyId],[DateEntered],[DateModified],[Description],[EnteredBy],[LoanFK],[ModifiedBy],[OfflineAction],[PK])VALUES(@Amount,@ConcurrencyId,@DateEntered,@DateModified,@Description,@EnteredBy,@LoanFK,@ModifiedBy,@OfflineAction,@PK)";
			CMD.Connection = _Connection;
			// A command on a connection with a pending transaction throws unless its Transaction
			// is that transaction, so this must be set whenever the caller began one on
			// Connection.
			if (_Transaction != null) 
			{
				CMD.Transaction = _Transaction;
			}

			// OleDb binds by position, so these Add calls must follow the placeholder order of the
			// VALUES list. Every listed column must exist in the row, or the indexer throws before
			// execution.
			CMD.Parameters.Add("@Amount",OleDbType.Decimal).Value = row["Amount"];
			CMD.Parameters.Add("@ConcurrencyId",OleDbType.Integer).Value = row["ConcurrencyId"];
			CMD.Parameters.Add("@DateEntered",OleDbType.Date).Value = row["DateEntered"];
			CMD.Parameters.Add("@DateModified",OleDbType.Date).Value = row["DateModified"];
			CMD.Parameters.Add("@Description",OleDbType.VarChar).Value = row["Description"];
			CMD.Parameters.Add("@EnteredBy",OleDbType.VarChar).Value = row["EnteredBy"];
			CMD.Parameters.Add("@LoanFK",OleDbType.Integer).Value = row["LoanFK"];
			CMD.Parameters.Add("@ModifiedBy",OleDbType.VarChar).Value = row["ModifiedBy"];
			CMD.Parameters.Add("@OfflineAction",OleDbType.Integer).Value = row["OfflineAction"];
			CMD.Parameters.Add("@PK",OleDbType.Integer).Value = row["PK"];

			try 
			{
				RecordsAffected = CMD.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				// Callers get a plain Exception carrying the original text; the original exception
				// type is not kept.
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
		/// Using OleDbCommand updates records in tb_LoanOtherFee based by LoanOtherFeePK
		/// </summary>
		/// <param name="row">DataRow</param>
		/// <returns>Number of records affected</returns>
		public int Update(DataRow row)
		{
			OpenConnection();
			int RecordsAffected = 0;
			OleDbCommand CMD = new OleDbCommand();
			CMD.CommandText = "UPDATE [tb_LoanOtherFee] SET [Amount] = @Amount,[ConcurrencyId] = @ConcurrencyId,[DateEntered] = @DateEntered,[DateModified] = @DateModified,[Description] = @Description,[EnteredBy] = @EnteredBy,[LoanFK] = @LoanFK,[ModifiedBy] = @ModifiedBy,[OfflineAction] = @OfflineAction,[PK] = @PK WHERE [PK] = @PK";
			CMD.Connection = _Connection;
			if (_Transaction != null) 
			{
				CMD.Transaction = _Transaction;
			}

			CMD.Parameters.Add("@Amount",OleDbType.Decimal).Value = row["Amount"];
			CMD.Parameters.Add("@ConcurrencyId",OleDbType.Integer).Value = row["ConcurrencyId"];
			CMD.Parameters.Add("@DateEntered",OleDbType.Date).Value = row["DateEntered"];
			CMD.Parameters.Add("@DateModified",OleDbType.Date).Value = row["DateModified"];
			CMD.Parameters.Add("@Description",OleDbType.VarChar).Value = row["Description"];
			CMD.Parameters.Add("@EnteredBy",OleDbType.VarChar).Value = row["EnteredBy"];
			CMD.Parameters.Add("@LoanFK",OleDbType.Integer).Value = row["LoanFK"];
			CMD.Parameters.Add("@ModifiedBy",OleDbType.VarChar).Value = row["ModifiedBy"];
			CMD.Parameters.Add("@OfflineAction",OleDbType.Integer).Value = row["OfflineAction"];
			CMD.Parameters.Add("@PK",OleDbType.Integer).Value = row["PK"];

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
		/// Using OleDbCommand deletes records in tb_LoanOtherFee based by LoanOtherFeePK in where clause
		/// </summary>
		/// <param name="strKey">LoanOtherFeePK</param>
		/// <returns>Number of records affected</returns>
		public int DeleteByKey(string strKey)
		{
			int RecordsAffected = 0;
			try
			{
				// Parsing limits the key to an Int32; null, non-numeric or out-of-range text
				// throws before any connection is opened. For "7" this runs DELETE FROM
				// tb_LoanOtherFee WHERE tb_LoanOtherFee.PK=7.
				RecordsAffected = DeleteAll("WHERE tb_LoanOtherFee.PK=" + int.Parse(strKey));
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
			// The clause is appended verbatim, so it must include the WHERE keyword; an empty
			// string deletes every row.
			CMD.CommandText = "DELETE FROM tb_LoanOtherFee " + strWhereClause;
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
			// _WhereClause follows FROM verbatim; empty selects every row.
			OleDbDataAdapter DA = new OleDbDataAdapter("SELECT [tb_LoanOtherFee].[Amount],[tb_LoanOtherFee].[ConcurrencyId],[tb_LoanOtherFee].[DateEntered],[tb_LoanOtherFee].[DateModified],[tb_LoanOtherFee].[Description],[tb_LoanOtherFee].[EnteredBy],[tb_LoanOtherFee].[LoanFK],[tb_LoanOtherFee].[ModifiedBy],[tb_LoanOtherFee].[OfflineAction],[tb_LoanOtherFee].[PK]  FROM [tb_LoanOtherFee] " + _WhereClause + "",_Connection);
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
			OleDbDataAdapter DA = new OleDbDataAdapter("SELECT [tb_LoanOtherFee].[Amount],[tb_LoanOtherFee].[ConcurrencyId],[tb_LoanOtherFee].[DateEntered],[tb_LoanOtherFee].[DateModified],[tb_LoanOtherFee].[Description],[tb_LoanOtherFee].[EnteredBy],[tb_LoanOtherFee].[LoanFK],[tb_LoanOtherFee].[ModifiedBy],[tb_LoanOtherFee].[OfflineAction],[tb_LoanOtherFee].[PK]  FROM [tb_LoanOtherFee] WHERE 1=0",_Connection);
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
			return DT.NewRow();
		}


		/// <summary>
		/// Function to open connection to database
		/// </summary>
		public void OpenConnection()
		{
			// Public, so callers may pair it with CloseConnection. With a connection string, call
			// it only while the connection is closed, since assigning ConnectionString to an open
			// OleDbConnection throws. With an empty string a Connection must be set first.
			if (_ConnectionString != "")
			{
				if (_Connection == null) _Connection = new OleDbConnection();
				_Connection.ConnectionString = _ConnectionString;
				_Connection.Open();
			}
			else
			{
				// An external connection that is already open is used as it stands.
				if (_Connection.State == ConnectionState.Closed)
				{
					_Connection.Open();
					_CloseExternalConnectionAfterUse = true;
				}
			}
		}


		/// <summary>
		/// Function to close connection to database
		/// </summary>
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
				// Close rather than Dispose, so the caller can open the same external connection
				// again.
				if (_CloseExternalConnectionAfterUse) _Connection.Close();
			}
		}
		

		/// <summary>
		/// Function to get new row from tb_LoanOtherFee
		/// </summary>
		/// <returns>DataRow</returns>
		public DataRow NewRow()
		{
			// Returns the same cached instance each time, so later callers share and overwrite its
			// values.
			if (_NewRow == null) _NewRow = GetNewRowFormat();
			return _NewRow;
		}
	}
}
