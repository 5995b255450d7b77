using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;

namespace DataAccess
{
    /// <summary>
    /// Provides methods and properties to access data from the table tb_LoanDetails.
    /// </summary>
    public class tb_LoanDetails
    {
        #region Class Member Declarations
        /// <summary>
        /// This works the same way as tb_Loan. An empty _ConnectionString selects
        /// external-connection mode, and a non-empty one makes each call build and dispose its own
        /// connection.
        /// </summary>
        OleDbTransaction _Transaction = null;
        OleDbConnection _Connection = null;
        string _ConnectionString = string.Empty;
        string _WhereClause = string.Empty;
        DataTable _DataTable = null;
        DataRow _NewRow = null;
        /// <summary>
        /// OpenConnection sets this to true when it opens a closed external connection. Nothing
        /// here resets it.
        /// </summary>
        bool _CloseExternalConnectionAfterUse = false;
        #endregion
    
        #region "Constructors"
        /// <summary>
        /// Class constructor.  Sets the connection string of this instance equal to the database connection string of the shared application settings.
        /// </summary>
        public tb_LoanDetails()
        {
            // The default comes from the shared application settings, not from the configuration
            // source tb_Loan uses. The value is copied once, when the instance is built.
            this._ConnectionString = Common.SharedVariables.AppSettings.DBConnectionString;
        }
    
        /// <summary>
        /// Class constructor.  Sets the connection string of this instance equal to the provided connection string.
        /// </summary>
        public tb_LoanDetails(string ConnectionString)
        {
            this._ConnectionString = ConnectionString;
        }
    
        /// <summary>
        /// Class constructor.  Sets the connection string of this instance equal to the provided connection string,
        /// and sets the WHERE clause that filters the rows.
        /// </summary>
        public tb_LoanDetails(string ConnectionString, string WhereClause)
        {
            this._ConnectionString = ConnectionString;
            this._WhereClause = WhereClause;
        }
    
        /// <summary>
        /// Class constructor.  Sets the connection of this instance equal to the provided external connection.
        /// </summary>
        public tb_LoanDetails(OleDbConnection cnExternalConnection)
        {
            // _ConnectionString stays empty, so this instance uses the given connection and closes
            // it only when the flag is true.
            this._Connection = cnExternalConnection;
        }
    
        /// <summary>
        /// Class constructor.  Sets the connection of this instance equal to the provided external connection, and sets the WHERE clause that filters the rows.
        /// </summary>
        public tb_LoanDetails(OleDbConnection cnExternalConnection, string WhereClause)
        {
            this._Connection = cnExternalConnection;
            this._WhereClause = WhereClause;
        }
    
        #endregion
    
        #region "Properties"
        /// <summary>
        /// The internal database transaction of this instance.
        /// </summary>
        public OleDbTransaction Transaction
        {
            get
            {
                return this._Transaction;
            }
            set
            {
                if (this._Transaction != value)
                {
                    this._Transaction = value;
                }
            }
        }
    
        /// <summary>
        /// The internal database connection of this instance
        /// </summary>
        public OleDbConnection Connection
        {
            get
            {
                return this._Connection;
            }
            set
            {
                if (this._Connection != value)
                {
                    this._Connection = value;
                }
            }
        }

        /// <summary>
        /// The connection to the database used by this instance
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return this._ConnectionString;
            }
            // A non-empty value puts the instance in owned mode, and CloseConnection will then
            // dispose whatever _Connection holds.
            set
            {
                if (this._ConnectionString != value)
                {
                    this._ConnectionString = value;
                }
            }
        }

        /// <summary>
        /// Used to filter rows for data retrieval. Appended after the FROM part of the query (e.g. WHERE ID > 3).
        /// </summary>
        public string WhereClause
        {
            get
            {
                return this._WhereClause;
            }
            set
            {
                if (this._WhereClause != value)
                {
                    this._WhereClause = value;
                }
            }
        }
    
        /// <summary>
        /// Gets the entire data from the table.
        /// </summary>
        public DataTable DataTable
        {
            get
            {
                // Every read queries the database again and replaces the buffer that NewRow
                // returns.
                this._DataTable = GetDataTable();
                return this._DataTable;
            }
        }
    
        /// <summary>
        /// Indicates whether the external connection will be closed after use.
        /// </summary>
        public bool CloseExternalConnectionAfterUse
        {
            get
            {
                return this._CloseExternalConnectionAfterUse;
            }
            set
            {
                if (this._CloseExternalConnectionAfterUse == value)
                {
                    return;
                }
                this._CloseExternalConnectionAfterUse = value;
            }
        }
    
        #endregion
    
        #region "Methods"
    
        /// <summary>
        /// Inserts a new row in a table.
        /// </summary>
        /// <param name="row">The DataRow object containing the values to be inserted.</param>
        /// <returns>Returns an Integer value indicating the number of rows affected.</returns>
        public int Insert(DataRow row)
        {
            // In owned mode this opens a new connection for this call alone.
            this.OpenConnection();
            int intRows = 0;
    
            OleDbCommand cmd = new OleDbCommand();
            // The column list, the VALUES list and the Add calls below share one order. PK comes
            // from the row.
            cmd.CommandText = "INSERT INTO [tb_LoanDetails](" + "[Amount]," + "[AmountAppliedToBalance]," + "[Balance]," + "[Collector]," + "[ConcurrencyId]," + "[Date]," + "[DateEntered]," + "[DateModified]," + "[EnteredBy]," + "[LoanFK]," + "[ModifiedBy]," + "[NextAmortizationDate]," + "[OfflineAction]," + "[Particulars]," + "[PK]," + "[Reference]," + "[TransactionType]" + ")" + "VALUES(" + "@Amount," + "@AmountAppliedToBalance," + "@Balance," + "@Collector," + "@ConcurrencyId," + "@Date," + "@DateEntered," + "@DateModified," + "@EnteredBy," + "@LoanFK," + "@ModifiedBy," + "@NextAmortizationDate," + "@OfflineAction," + "@Particulars," + "@PK," + "@Reference," + "@TransactionType" + ")";
            cmd.Connection = this._Connection;
    
            if (this._Transaction != null)
            {
                cmd.Transaction = this._Transaction;
            }
    
                // OleDb binds these by position, not by name, so keep each Add in step with its
                // placeholder. Every name used must exist as a column in the row, and DBNull cells
                // go in as NULL.
                cmd.Parameters.Add("@Amount", OleDbType.Decimal).Value = row["Amount"];
        
                cmd.Parameters.Add("@AmountAppliedToBalance", OleDbType.Decimal).Value = row["AmountAppliedToBalance"];
        
                cmd.Parameters.Add("@Balance", OleDbType.Decimal).Value = row["Balance"];
        
                cmd.Parameters.Add("@Collector", OleDbType.VarChar).Value = row["Collector"];
        
                cmd.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
        
                cmd.Parameters.Add("@Date", OleDbType.Date).Value = row["Date"];
        
                cmd.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
        
                cmd.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
        
                cmd.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
        
                cmd.Parameters.Add("@LoanFK", OleDbType.Integer).Value = row["LoanFK"];
        
                cmd.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
        
                cmd.Parameters.Add("@NextAmortizationDate", OleDbType.Date).Value = row["NextAmortizationDate"];
        
                cmd.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
        
                cmd.Parameters.Add("@Particulars", OleDbType.VarChar).Value = row["Particulars"];
        
                cmd.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
        
                cmd.Parameters.Add("@Reference", OleDbType.VarChar).Value = row["Reference"];
        
                cmd.Parameters.Add("@TransactionType", OleDbType.VarChar).Value = row["TransactionType"];
        
            try
            {
                intRows = cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                // Errors are rethrown as System.Exception with the original text in Message. The
                // original exception type is lost.
                throw new System.Exception(ex.ToString());
            }
            finally
            {
                // This runs whether or not the command failed, so an owned connection is always
                // disposed before returning.
                this.CloseConnection();
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
            }
            return intRows;
        }
    
        /// <summary>
        /// Updates a row of the table.
        /// </summary>
        /// <param name="row">The DataRow object containing the values to be updated to the database.</param>
        /// <returns>Returns an Integer value indicating the number of rows affected.</returns>
        public int Update(DataRow row)
        {
            this.OpenConnection();
            int intRows = 0;
    
            OleDbCommand cmd = new OleDbCommand();
            // The row's PK value selects the target row, and the method returns 0 when no row has
            // that key. ConcurrencyId is not part of the match.
            cmd.CommandText = "UPDATE [tb_LoanDetails] SET [Amount] = @Amount,[AmountAppliedToBalance] = @AmountAppliedToBalance,[Balance] = @Balance,[Collector] = @Collector,[ConcurrencyId] = @ConcurrencyId,[Date] = @Date,[DateEntered] = @DateEntered,[DateModified] = @DateModified,[EnteredBy] = @EnteredBy,[LoanFK] = @LoanFK,[ModifiedBy] = @ModifiedBy,[NextAmortizationDate] = @NextAmortizationDate,[OfflineAction] = @OfflineAction,[Particulars] = @Particulars,[PK] = @PK,[Reference] = @Reference,[TransactionType] = @TransactionType WHERE [PK] = @PK";
    
            cmd.Connection = this._Connection;
    
            if (this._Transaction != null)
            {
                cmd.Transaction = this._Transaction;
            }
    
                // The order must stay in step with the SET list, because OleDb binds by position.
                cmd.Parameters.Add("@Amount", OleDbType.Decimal).Value = row["Amount"];
        
                cmd.Parameters.Add("@AmountAppliedToBalance", OleDbType.Decimal).Value = row["AmountAppliedToBalance"];
        
                cmd.Parameters.Add("@Balance", OleDbType.Decimal).Value = row["Balance"];
        
                cmd.Parameters.Add("@Collector", OleDbType.VarChar).Value = row["Collector"];
        
                cmd.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
        
                cmd.Parameters.Add("@Date", OleDbType.Date).Value = row["Date"];
        
                cmd.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
        
                cmd.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
        
                cmd.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
        
                cmd.Parameters.Add("@LoanFK", OleDbType.Integer).Value = row["LoanFK"];
        
                cmd.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
        
                cmd.Parameters.Add("@NextAmortizationDate", OleDbType.Date).Value = row["NextAmortizationDate"];
        
                cmd.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
        
                cmd.Parameters.Add("@Particulars", OleDbType.VarChar).Value = row["Particulars"];
        
                cmd.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
        
                cmd.Parameters.Add("@Reference", OleDbType.VarChar).Value = row["Reference"];
        
                cmd.Parameters.Add("@TransactionType", OleDbType.VarChar).Value = row["TransactionType"];
        
            try
            {
                intRows = cmd.ExecuteNonQuery();   
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.ToString());
            }
            finally
            {
                this.CloseConnection();
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
            }
            return intRows;
        }
    
        /// <summary>
        /// Deletes a row from the table.
        /// </summary>
        /// <param name="strKey">The primary key of the row to be deleted.</param>
        /// <returns>Returns an Integer value indicating the number of rows affected.</returns>
        public int DeleteByKey(string strKey)
        {
            int intRows = 0;
            try
            {
                // The key is parsed and formatted again, so for example "15" becomes "WHERE
                // tb_LoanDetails.PK=15". Non-numeric text, null or an out-of-range value throws,
                // and the catch below wraps it.
                int intKey = int.Parse(strKey, CultureInfo.InvariantCulture);
                intRows = this.DeleteAll("WHERE tb_LoanDetails.PK=" + intKey.ToString(CultureInfo.InvariantCulture));
            }
            catch (System.Exception ex)
            {
                // An error from DeleteAll is wrapped a second time here.
                throw new System.Exception(ex.ToString());
            }
            finally
            {
            }
            return intRows;
        }
    
        /// <summary>
        /// Deletes all rows from a table using the provided WHERE clause (e.g. WHERE ID = 2).
        /// </summary>
        /// <param name="strWhereClause">A standard SQL WHERE clause to delete all the rows. (e.g. WHERE ID = 2).</param>
        /// <returns>Returns an Integer value indicating the number of rows affected.</returns>
        public int DeleteAll(string strWhereClause)
        {
            int intRows = 0;
            this.OpenConnection();
            
            OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            // The clause is appended exactly as given and must carry its own WHERE. An empty
            // string deletes every row in tb_LoanDetails.
            cmd.CommandText = "DELETE FROM tb_LoanDetails " + strWhereClause;
            cmd.Connection = this._Connection;
            if (this._Transaction != null)
                cmd.Transaction = this._Transaction;
            
            try
            {
                intRows = cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.ToString());
            }
            finally
            {
                this.CloseConnection();
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
            }
            return intRows;
        }
    
        /// <summary>
        /// Gets the records of the table, filtered by the WHERE clause of this instance.
        /// </summary>
        private DataTable GetDataTable()
        {
            this.OpenConnection();
        
            // When _WhereClause is empty, the query returns every row.
            OleDbDataAdapter adap = new OleDbDataAdapter("SELECT " + "[tb_LoanDetails].[Amount]," + "[tb_LoanDetails].[AmountAppliedToBalance]," + "[tb_LoanDetails].[Balance]," + "[tb_LoanDetails].[Collector]," + "[tb_LoanDetails].[ConcurrencyId]," + "[tb_LoanDetails].[Date]," + "[tb_LoanDetails].[DateEntered]," + "[tb_LoanDetails].[DateModified]," + "[tb_LoanDetails].[EnteredBy]," + "[tb_LoanDetails].[LoanFK]," + "[tb_LoanDetails].[ModifiedBy]," + "[tb_LoanDetails].[NextAmortizationDate]," + "[tb_LoanDetails].[OfflineAction]," + "[tb_LoanDetails].[Particulars]," + "[tb_LoanDetails].[PK]," + "[tb_LoanDetails].[Reference]," + "[tb_LoanDetails].[TransactionType]" + " " + " FROM [tb_LoanDetails] " + this._WhereClause, this._Connection);
            DataTable dt = null;
             
            try
            {
                dt = new DataTable();
                adap.Fill(dt);
                // This caches a blank row with this result's schema for NewRow.
                this._NewRow = dt.NewRow();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.ToString());
            }
            finally
            {
                this.CloseConnection();
                adap.Dispose();
                adap = null;
            }
            return dt;
        }
    
        /// <summary>
        /// Gets an empty row with the table's format from a 0-record query.
        /// </summary>
        private DataRow GetNewRowFormat()
        {
            this.OpenConnection();
        
            // WHERE 1=0 returns no rows, but the filled table still gets the full column schema.
            OleDbDataAdapter adap = new OleDbDataAdapter("SELECT " + "[tb_LoanDetails].[Amount]," + "[tb_LoanDetails].[AmountAppliedToBalance]," + "[tb_LoanDetails].[Balance]," + "[tb_LoanDetails].[Collector]," + "[tb_LoanDetails].[ConcurrencyId]," + "[tb_LoanDetails].[Date]," + "[tb_LoanDetails].[DateEntered]," + "[tb_LoanDetails].[DateModified]," + "[tb_LoanDetails].[EnteredBy]," + "[tb_LoanDetails].[LoanFK]," + "[tb_LoanDetails].[ModifiedBy]," + "[tb_LoanDetails].[NextAmortizationDate]," + "[tb_LoanDetails].[OfflineAction]," + "[tb_LoanDetails].[Particulars]," + "[tb_LoanDetails].[PK]," + "[tb_LoanDetails].[Reference]," + "[tb_LoanDetails].[TransactionType]" + " " + " FROM [tb_LoanDetails] WHERE 1=0", this._Connection);
            DataTable dt = null;
            
            try
            {
                dt = new DataTable();
                adap.Fill(dt);
                this._NewRow = dt.NewRow();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.ToString());
            }
            finally
            {
                this.CloseConnection();
                adap.Dispose();
                adap = null;
            }
            // This returns a row different from the one stored above, and NewRow caches this
            // returned row instead.
            return dt.NewRow();
        }
    
        /// <summary>
        /// Opens the connection of this instance.
        /// </summary>
        public void OpenConnection()
        {
            // An empty string selects external mode, where _Connection has to be supplied
            // beforehand.
            if (_ConnectionString != "")
            {
    
                if (_Connection == null)
                    _Connection = new OleDbConnection();
    
                _Connection.ConnectionString = _ConnectionString;
                // After CloseConnection, _Connection is null in owned mode, so this always opens a
                // new object.
                _Connection.Open();
            }
            else
            {
                // A connection that is already open is used as it is and stays open afterwards.
                if (_Connection.State == ConnectionState.Closed)
                {
                    _Connection.Open();
                    _CloseExternalConnectionAfterUse = true;
                }
            }
        }
    
        /// <summary>
        /// Closes the connection of this instance.
        /// </summary>
        public void CloseConnection()
        {
            if (_ConnectionString != "")
            {
                if (_Connection != null)
                {
                    // The connection is disposed and set to null, so no owned connection outlives
                    // the call.
                    _Connection.Dispose();
                    _Connection = null; 
                }
            }
            else
            {
               
                // The connection is only closed, not disposed, because the caller still holds it.
                if (_CloseExternalConnectionAfterUse==true)
                    _Connection.Close();
            }
           
        }
    
        /// <summary>
        /// Fills a new row buffer for insertion.
        /// </summary>
        public DataRow NewRow()
        {
            // The same row instance is returned on every call until a DataTable read replaces it,
            // so earlier values stay in it.
            if(_NewRow == null)
                _NewRow = GetNewRowFormat();
            return _NewRow;
        }
        #endregion
    }
}
