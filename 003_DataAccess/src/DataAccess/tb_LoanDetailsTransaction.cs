#region NameSpaces

using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using DataAccess.Generic;

#endregion

namespace DataAccess
{    
    /// <summary>
    /// Data access for the tb_LoanDetailsTransaction table. The mode depends on ConnectionString.
    /// When it is non-empty, each call opens and disposes its own connection. When it is empty, the
    /// supplied external connection is used and is closed only while the close flag is set.
    /// </summary>
    public class tb_LoanDetailsTransaction
    {
        #region Private Variables

        private OleDbTransaction _Transaction = null;
        private OleDbConnection _Connection = null;
        private string _ConnectionString = string.Empty;
        private string _WhereClause = string.Empty;
        private DataTable _DataTable = null;
        private DataRow _NewRow = null;
        /// Keeps track of closing external connections
        private bool _CloseExternalConnectionAfterUse = false;
        #endregion
        
        #region Constructors

        public tb_LoanDetailsTransaction()
        {
            _ConnectionString = Config.ConnectionString;
        }
        public tb_LoanDetailsTransaction(string ConnectionString)
        {
            _ConnectionString = ConnectionString;
        }
        public tb_LoanDetailsTransaction(string ConnectionString, string WhereClause)
        {
            _ConnectionString = ConnectionString;
            _WhereClause = WhereClause;
        }
        /// <summary>
        /// This constructor leaves the connection string empty, which selects the
        /// external-connection path in OpenConnection and CloseConnection. The connection passed in
        /// must not be null.
        /// </summary>
        public tb_LoanDetailsTransaction(OleDbConnection cnExternalConnection)
        {
            _Connection = cnExternalConnection;
        }
        public tb_LoanDetailsTransaction(OleDbConnection cnExternalConnection, string WhereClause)
        {
            _Connection = cnExternalConnection;
            _WhereClause = WhereClause;
        }
        #endregion

        #region Public Properties

        public OleDbTransaction Transaction
        {
            get { return _Transaction; }
            set { if (_Transaction == value) return; _Transaction = value; }
        } 
        public OleDbConnection Connection
        {
            get { return _Connection; }
            set { if (_Connection == value) return; _Connection = value; }
        }
        public string ConnectionString
        {
            get { return _ConnectionString; }
            set { if (_ConnectionString == value) return; _ConnectionString = value; }
        }        
        public string WhereClause
        {
            get { return _WhereClause; }
            set { if (_WhereClause == value) return; _WhereClause = value; }
        }  
        public DataTable DataTable
        {
            get 
            { 
                // Every read runs the SELECT again and returns a new table, so cache the result if
                // it is read more than once. It also replaces the row template with one from the
                // new table.
                _DataTable = GetDataTable();
                return _DataTable; 
            }
        }
        /// <summary>
        /// In external mode, this flag decides whether CloseConnection closes the connection.
        /// OpenConnection sets it whenever it finds the connection closed, and only this setter
        /// clears it.
        /// </summary>
        public bool CloseExternalConnectionAfterUse
        {
            get { return _CloseExternalConnectionAfterUse; }
            set { if (_CloseExternalConnectionAfterUse == value) return; _CloseExternalConnectionAfterUse = value; }
        }

        #endregion

        #region Public Methods

        #region Insert

        /// <summary>
        /// Inserts one row. The row must contain all 27 columns named below, or the indexer throws.
        /// DBNull values are sent as NULL. Returns the count reported by the provider.
        /// </summary>
        public int Insert(DataRow row)
        {
            OpenConnection();
            int numAffected = 0;
            OleDbCommand cmd = new OleDbCommand();

            cmd.CommandText = "INSERT INTO [tb_LoanDetailsTransaction]([AmortAmount],[Amount],[BankAddress],[BankName],[CheckNo],[CheckType],[Collector],[ConcurrencyId],[Date],[DateEntered],[DateModified],[DateOfIssue],[DueDate],[EffectsOnBalance],[EnteredBy],[IsCheckCleared],[LoanBatchTransactionFK],[LoanFK],[ModifiedBy],[NextAmortizationDate],[OfflineAction],[Particulars],[PaymentType],[PK],[Reference],[TransactionNo],[TransactionType])VALUES(@AmortAmount,@Amount,@BankAddress,@BankName,@CheckNo,@CheckType,@Collector,@ConcurrencyId,@Date,@DateEntered,@DateModified,@DateOfIssue,@DueDate,@EffectsOnBalance,@EnteredBy,@IsCheckCleared,@LoanBatchTransactionFK,@LoanFK,@ModifiedBy,@NextAmortizationDate,@OfflineAction,@Particulars,@PaymentType,@PK,@Reference,@TransactionNo,@TransactionType)";
            cmd.Connection = _Connection;

            if (_Transaction != null) { cmd.Transaction = _Transaction; }

            // OleDb binds parameters by position, so they are added in the same order as the
            // VALUES list. A column added to one list must go in the same place in the other.
            cmd.Parameters.Add("@AmortAmount", OleDbType.Decimal).Value = row["AmortAmount"];
            cmd.Parameters.Add("@Amount", OleDbType.Decimal).Value = row["Amount"];
            cmd.Parameters.Add("@BankAddress", OleDbType.VarChar).Value = row["BankAddress"];
            cmd.Parameters.Add("@BankName", OleDbType.VarChar).Value = row["BankName"];
            cmd.Parameters.Add("@CheckNo", OleDbType.VarChar).Value = row["CheckNo"];
            cmd.Parameters.Add("@CheckType", OleDbType.VarChar).Value = row["CheckType"];
            cmd.Parameters.Add("@Collector", OleDbType.VarChar).Value = row["Collector"];
            cmd.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
            cmd.Parameters.Add("@Date", OleDbType.Date).Value = row["Date"];
            cmd.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
            cmd.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
            cmd.Parameters.Add("@DateOfIssue", OleDbType.Date).Value = row["DateOfIssue"];
            cmd.Parameters.Add("@DueDate", OleDbType.Date).Value = row["DueDate"];
            cmd.Parameters.Add("@EffectsOnBalance", OleDbType.VarChar).Value = row["EffectsOnBalance"];
            cmd.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
            cmd.Parameters.Add("@IsCheckCleared", OleDbType.Boolean).Value = row["IsCheckCleared"];
            cmd.Parameters.Add("@LoanBatchTransactionFK", OleDbType.Integer).Value = row["LoanBatchTransactionFK"];
            cmd.Parameters.Add("@LoanFK", OleDbType.Integer).Value = row["LoanFK"];
            cmd.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
            cmd.Parameters.Add("@NextAmortizationDate", OleDbType.Date).Value = row["NextAmortizationDate"];
            cmd.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
            cmd.Parameters.Add("@Particulars", OleDbType.VarChar).Value = row["Particulars"];
            cmd.Parameters.Add("@PaymentType", OleDbType.VarChar).Value = row["PaymentType"];
            cmd.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
            cmd.Parameters.Add("@Reference", OleDbType.VarChar).Value = row["Reference"];
            cmd.Parameters.Add("@TransactionNo", OleDbType.VarChar).Value = row["TransactionNo"];
            cmd.Parameters.Add("@TransactionType", OleDbType.VarChar).Value = row["TransactionType"];
            
                       
            try
            {                
                numAffected = cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                // Every failure is rethrown as a plain Exception whose message carries the
                // original's full text and stack. The provider's exception type is not available
                // to callers.
                throw new Exception(e.ToString());
            }
            finally 
            { 
                // This runs on success and on failure, so an internal connection is always
                // disposed before the command.
                CloseConnection();
				if (cmd != null) { cmd.Dispose(); cmd = null; }
            }
            return numAffected;            
        }

        #endregion

        #region Update
        /// <summary>
        /// Updates the row whose key matches row["PK"]. A key with no match changes nothing and
        /// returns 0. AmortAmount and Amount are sent as Decimal, and IsCheckCleared as Boolean, so
        /// the row must hold values convertible to those types.
        /// </summary>
        public int Update(DataRow row)
        {
            OpenConnection();
            int numAffected = 0;
            OleDbCommand cmd = new OleDbCommand();

            cmd.CommandText = "UPDATE [tb_LoanDetailsTransaction] SET [AmortAmount] = @AmortAmount,[Amount] = @Amount,[BankAddress] = @BankAddress,[BankName] = @BankName,[CheckNo] = @CheckNo,[CheckType] = @CheckType,[Collector] = @Collector,[ConcurrencyId] = @ConcurrencyId,[Date] = @Date,[DateEntered] = @DateEntered,[DateModified] = @DateModified,[DateOfIssue] = @DateOfIssue,[DueDate] = @DueDate,[EffectsOnBalance] = @EffectsOnBalance,[EnteredBy] = @EnteredBy,[IsCheckCleared] = @IsCheckCleared,[LoanBatchTransactionFK] = @LoanBatchTransactionFK,[LoanFK] = @LoanFK,[ModifiedBy] = @ModifiedBy,[NextAmortizationDate] = @NextAmortizationDate,[OfflineAction] = @OfflineAction,[Particulars] = @Particulars,[PaymentType] = @PaymentType,[PK] = @PK,[Reference] = @Reference,[TransactionNo] = @TransactionNo,[TransactionType] = @TransactionType WHERE [PK] = @PK";
            cmd.Connection = _Connection;
            if (_Transaction != null)             
                cmd.Transaction = _Transaction;
            
            cmd.Parameters.Add("@AmortAmount", OleDbType.Decimal).Value = row["AmortAmount"];
            cmd.Parameters.Add("@Amount", OleDbType.Decimal).Value = row["Amount"];
            cmd.Parameters.Add("@BankAddress", OleDbType.VarChar).Value = row["BankAddress"];
            cmd.Parameters.Add("@BankName", OleDbType.VarChar).Value = row["BankName"];
            cmd.Parameters.Add("@CheckNo", OleDbType.VarChar).Value = row["CheckNo"];
            cmd.Parameters.Add("@CheckType", OleDbType.VarChar).Value = row["CheckType"];
            cmd.Parameters.Add("@Collector", OleDbType.VarChar).Value = row["Collector"];
            cmd.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
            cmd.Parameters.Add("@Date", OleDbType.Date).Value = row["Date"];
            cmd.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
            cmd.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
            cmd.Parameters.Add("@DateOfIssue", OleDbType.Date).Value = row["DateOfIssue"];
            cmd.Parameters.Add("@DueDate", OleDbType.Date).Value = row["DueDate"];
            cmd.Parameters.Add("@EffectsOnBalance", OleDbType.VarChar).Value = row["EffectsOnBalance"];
            cmd.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
            cmd.Parameters.Add("@IsCheckCleared", OleDbType.Boolean).Value = row["IsCheckCleared"];
            cmd.Parameters.Add("@LoanBatchTransactionFK", OleDbType.Integer).Value = row["LoanBatchTransactionFK"];
            cmd.Parameters.Add("@LoanFK", OleDbType.Integer).Value = row["LoanFK"];
            cmd.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
            cmd.Parameters.Add("@NextAmortizationDate", OleDbType.Date).Value = row["NextAmortizationDate"];
            cmd.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
            cmd.Parameters.Add("@Particulars", OleDbType.VarChar).Value = row["Particulars"];
            cmd.Parameters.Add("@PaymentType", OleDbType.VarChar).Value = row["PaymentType"];
            cmd.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
            cmd.Parameters.Add("@Reference", OleDbType.VarChar).Value = row["Reference"];
            cmd.Parameters.Add("@TransactionNo", OleDbType.VarChar).Value = row["TransactionNo"];
            cmd.Parameters.Add("@TransactionType", OleDbType.VarChar).Value = row["TransactionType"];
            
            try
            {
                numAffected = cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw new Exception(e.ToString());
            }
            finally
            {
                CloseConnection();
                if (cmd != null) { cmd.Dispose(); cmd = null; }
            }
            return numAffected;
        }
        #endregion

        #region Delete
        /// <summary>
        /// The key must parse as an int. For example, "7" gives "WHERE
        /// tb_LoanDetailsTransaction.PK=7". Null or non-numeric text throws before any connection
        /// is opened. A failure inside DeleteAll reaches the caller wrapped twice.
        /// </summary>
        public int DeleteByKey(string strKey)
        {
            int numAffected = 0;
            try
            {
                numAffected = DeleteAll("WHERE tb_LoanDetailsTransaction.PK=" + int.Parse(strKey));
            }
            catch (Exception e)
            {
                throw new Exception(e.ToString());
            }
            finally
            {

            }
            return numAffected;
        }
        /// <summary>
        /// The clause is appended exactly as given, so it must begin with WHERE or be empty. An
        /// empty string deletes every row in the table.
        /// </summary>
        public int DeleteAll(string strWhereClause)
        {
            int numAffected = 0;
            OpenConnection();

            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = "DELETE FROM tb_LoanDetailsTransaction " + strWhereClause;
            cmd.Connection = _Connection;
            if (_Transaction != null) cmd.Transaction = _Transaction;

            try
            {
                numAffected = cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw new Exception(e.ToString());
            }
            finally
            {
                CloseConnection();
                if (cmd != null) { cmd.Dispose(); cmd = null; }
            }
            return numAffected;
        }

        #endregion

        #region Get
        private DataTable GetDataTable()
        {
            OpenConnection();

            // _WhereClause is appended as given. When it is empty, every row is read.
            OleDbDataAdapter da = new OleDbDataAdapter("SELECT [tb_LoanDetailsTransaction].[AmortAmount],[tb_LoanDetailsTransaction].[Amount],[tb_LoanDetailsTransaction].[BankAddress],[tb_LoanDetailsTransaction].[BankName],[tb_LoanDetailsTransaction].[CheckNo],[tb_LoanDetailsTransaction].[CheckType],[tb_LoanDetailsTransaction].[Collector],[tb_LoanDetailsTransaction].[ConcurrencyId],[tb_LoanDetailsTransaction].[Date],[tb_LoanDetailsTransaction].[DateEntered],[tb_LoanDetailsTransaction].[DateModified],[tb_LoanDetailsTransaction].[DateOfIssue],[tb_LoanDetailsTransaction].[DueDate],[tb_LoanDetailsTransaction].[EffectsOnBalance],[tb_LoanDetailsTransaction].[EnteredBy],[tb_LoanDetailsTransaction].[IsCheckCleared],[tb_LoanDetailsTransaction].[LoanBatchTransactionFK],[tb_LoanDetailsTransaction].[LoanFK],[tb_LoanDetailsTransaction].[ModifiedBy],[tb_LoanDetailsTransaction].[NextAmortizationDate],[tb_LoanDetailsTransaction].[OfflineAction],[tb_LoanDetailsTransaction].[Particulars],[tb_LoanDetailsTransaction].[PaymentType],[tb_LoanDetailsTransaction].[PK],[tb_LoanDetailsTransaction].[Reference],[tb_LoanDetailsTransaction].[TransactionNo],[tb_LoanDetailsTransaction].[TransactionType]  FROM [tb_LoanDetailsTransaction] " + _WhereClause, _Connection);
            DataTable newTable = null;
            try
            {
                newTable = new DataTable();
                da.Fill(newTable);
                // Refreshes the template that NewRow() builds rows from, so new rows follow the
                // schema just read.
                _NewRow = newTable.NewRow();
            }
            catch (Exception e)
            {
                throw new Exception(e.ToString());
            }
            finally
            {
                CloseConnection();
                da.Dispose();
                da = null;
            }
            return newTable;
        }

        /// <summary>
        /// WHERE 1=0 returns only the column schema, which gives a correctly typed blank row
        /// without reading data.
        /// </summary>
        private DataRow GetNewRowFormat()
        {
            OpenConnection();

            OleDbDataAdapter da = new OleDbDataAdapter("SELECT [tb_LoanDetailsTransaction].[AmortAmount],[tb_LoanDetailsTransaction].[Amount],[tb_LoanDetailsTransaction].[BankAddress],[tb_LoanDetailsTransaction].[BankName],[tb_LoanDetailsTransaction].[CheckNo],[tb_LoanDetailsTransaction].[CheckType],[tb_LoanDetailsTransaction].[Collector],[tb_LoanDetailsTransaction].[ConcurrencyId],[tb_LoanDetailsTransaction].[Date],[tb_LoanDetailsTransaction].[DateEntered],[tb_LoanDetailsTransaction].[DateModified],[tb_LoanDetailsTransaction].[DateOfIssue],[tb_LoanDetailsTransaction].[DueDate],[tb_LoanDetailsTransaction].[EffectsOnBalance],[tb_LoanDetailsTransaction].[EnteredBy],[tb_LoanDetailsTransaction].[IsCheckCleared],[tb_LoanDetailsTransaction].[LoanBatchTransactionFK],[tb_LoanDetailsTransaction].[LoanFK],[tb_LoanDetailsTransaction].[ModifiedBy],[tb_LoanDetailsTransaction].[NextAmortizationDate],[tb_LoanDetailsTransaction].[OfflineAction],[tb_LoanDetailsTransaction].[Particulars],[tb_LoanDetailsTransaction].[PaymentType],[tb_LoanDetailsTransaction].[PK],[tb_LoanDetailsTransaction].[Reference],[tb_LoanDetailsTransaction].[TransactionNo],[tb_LoanDetailsTransaction].[TransactionType]  FROM [tb_LoanDetailsTransaction] WHERE 1=0", _Connection);
            DataTable newTable = null;
            try
            {
                newTable = new DataTable();
                da.Fill(newTable);
                _NewRow = newTable.NewRow();
            }
            catch (Exception e)
            {
                throw new Exception(e.ToString());
            }
            finally
            {
                CloseConnection();
                da.Dispose();
                da = null;
            }
            // This is a separate row from the same table, not the one stored in _NewRow.
            return newTable.NewRow();
        }
        #endregion
        #region Connection

        /// <summary>
        /// This method is public, so a caller can open the external connection before a batch of
        /// calls. If it is already open, it is left alone here and the flag is not touched. With an
        /// empty connection string, _Connection must be set.
        /// </summary>
        public void OpenConnection()
        {
            //If there is no connection string specified, then use the external Connection object that was provided
            if (_ConnectionString != "")
            {
                if (_Connection == null)
                    _Connection = new OleDbConnection();

                // Setting ConnectionString needs a closed connection. That holds because
                // CloseConnection disposes and nulls the internal connection after each call.
                _Connection.ConnectionString = _ConnectionString;
                _Connection.Open();
            }
            else
            {
                if (_Connection.State == ConnectionState.Closed)
                {
                    _Connection.Open();
                    // Marks the external connection as opened here, so CloseConnection will close
                    // it.
                    _CloseExternalConnectionAfterUse = true;
                }

            }
        }
        /// <summary>
        /// This method is public so a caller can release the external connection. It closes only an
        /// internal connection or an external one whose flag is set.
        /// </summary>
        public void CloseConnection()
        {
            //Just close internally created connections
            if (_ConnectionString != "")
            {
                if (_Connection != null)
                {
                    // Dispose also closes the connection. Nulling it makes OpenConnection create a
                    // fresh one next time.
                    _Connection.Dispose();
                    _Connection = null;
                }

            }
            else
            {
                // The flag is left set after closing. It stays true for later calls until it is
                // cleared through CloseExternalConnectionAfterUse.
                if (_CloseExternalConnectionAfterUse)
                    _Connection.Close();
            }
        }


        #endregion

        #region New Row

        /// <summary>
        /// Creates a new row
        /// </summary>
        public DataRow NewRow()
        {
            // The schema is fetched once and kept until GetDataTable replaces it.
            if (_NewRow == null)
                _NewRow = GetNewRowFormat();

            // Each call returns a new detached row from the cached row's table. Callers get
            // independent rows, and none is in the table until the caller adds it.
            return _NewRow.Table.NewRow();
        }
		
		
		#endregion
        #endregion
    }
}
