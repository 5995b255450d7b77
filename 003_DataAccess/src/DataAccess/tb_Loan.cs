using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;

namespace DataAccess
{
    /// <summary>
    /// Provides methods and properties to access data from the table tb_Loan.
    /// </summary>
    public class tb_Loan
    {
        #region Class Member Declarations
        /// <summary>
        /// Each instance runs in one of two modes, picked by whether _ConnectionString is empty.
        /// With a string, the instance owns the connection and builds and disposes one per call.
        /// With an empty string, it uses the connection handed to it and only closes that
        /// connection when CloseExternalConnectionAfterUse is true.
        /// </summary>
        OleDbTransaction _Transaction = null;
        OleDbConnection _Connection = null;
        string _ConnectionString = string.Empty;
        string _WhereClause = string.Empty;
        DataTable _DataTable = null;
        DataRow _NewRow = null;
        /// <summary>
        /// OpenConnection sets this to true when it has to open a closed external connection, and
        /// nothing here ever sets it back to false.
        /// </summary>
        bool _CloseExternalConnectionAfterUse = false;
        #endregion
    
        #region "Constructors"
        /// <summary>
        /// Class constructor.  Sets the connection string of this instance equal to the configured connection string.
        /// </summary>
        public tb_Loan()
        {
            // The configured value is copied once, so later changes to the configuration do not
            // reach an instance that already exists.
            this._ConnectionString = Generic.Config.ConnectionString;
        }
    
        /// <summary>
        /// Class constructor.  Sets the connection string of this instance equal to the provided connection string.
        /// </summary>
        public tb_Loan(string ConnectionString)
        {
            this._ConnectionString = ConnectionString;
        }
    
        /// <summary>
        /// Class constructor.  Sets the connection string of this instance equal to the provided connection string,
        /// and sets the WHERE clause that filters the rows.
        /// </summary>
        public tb_Loan(string ConnectionString, string WhereClause)
        {
            this._ConnectionString = ConnectionString;
            this._WhereClause = WhereClause;
        }
    
        /// <summary>
        /// Class constructor.  Sets the connection of this instance equal to the provided external connection.
        /// </summary>
        public tb_Loan(OleDbConnection cnExternalConnection)
        {
            // _ConnectionString stays empty, so OpenConnection and CloseConnection take the
            // external-connection branch for this instance.
            this._Connection = cnExternalConnection;
        }
    
        /// <summary>
        /// Class constructor.  Sets the connection of this instance equal to the provided external connection, and sets the WHERE clause that filters the rows.
        /// </summary>
        public tb_Loan(OleDbConnection cnExternalConnection, string WhereClause)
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
            // A non-empty value switches the instance to owned mode, even if it was built around
            // an external connection. CloseConnection will then dispose whatever _Connection
            // holds.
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
                // Every read runs a new query, so read this once into a local rather than reading
                // it inside a loop. Each read also replaces the row buffer that NewRow returns.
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
                // OpenConnection can set this to true on its own, which overrides a false set
                // here.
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
            // The connection is opened before the command is built. In owned mode this creates a
            // new connection object on every call.
            this.OpenConnection();
            int intRows = 0;
    
            OleDbCommand cmd = new OleDbCommand();
            // The column list, the VALUES list and the Add calls below all follow the same order.
            // PK is taken from the row and is not generated by this method.
            cmd.CommandText = "INSERT INTO [tb_Loan](" + "[AmortizationAmount]," + "[AmortizationSchedDays]," + "[AmortizationSchedFK]," + "[AmortizationSchedName]," + "[AmountLoaned]," + "[ClientFK]," + "[ConcurrencyId]," + "[DateEntered]," + "[DateModified]," + "[DueDate]," + "[EnteredBy]," + "[InterestAmount]," + "[IsActive]," + "[LoanDate]," + "[LoanInterest]," + "[LoanInterestTermName]," + "[LoanNo]," + "[LoanStatus]," + "[LoanTerms]," + "[LoanTermsDays]," + "[LoanTermsName]," + "[LoanType]," + "[ModifiedBy]," + "[NoOfHolidays]," + "[Notes]," + "[OfflineAction]," + "[PK]," + "[ReferenceNo]" + ")" + "VALUES(" + "@AmortizationAmount," + "@AmortizationSchedDays," + "@AmortizationSchedFK," + "@AmortizationSchedName," + "@AmountLoaned," + "@ClientFK," + "@ConcurrencyId," + "@DateEntered," + "@DateModified," + "@DueDate," + "@EnteredBy," + "@InterestAmount," + "@IsActive," + "@LoanDate," + "@LoanInterest," + "@LoanInterestTermName," + "@LoanNo," + "@LoanStatus," + "@LoanTerms," + "@LoanTermsDays," + "@LoanTermsName," + "@LoanType," + "@ModifiedBy," + "@NoOfHolidays," + "@Notes," + "@OfflineAction," + "@PK," + "@ReferenceNo" + ")";
            cmd.Connection = this._Connection;
    
            if (this._Transaction != null)
            {
                cmd.Transaction = this._Transaction;
            }
    
                // OleDb binds command-text parameters by position, not by name, so each Add must
                // stay in the same place as its placeholder. The row must have a column with every
                // name used below, or the DataRow indexer throws. A DBNull cell is sent as NULL.
                cmd.Parameters.Add("@AmortizationAmount", OleDbType.Decimal).Value = row["AmortizationAmount"];
        
                cmd.Parameters.Add("@AmortizationSchedDays", OleDbType.Integer).Value = row["AmortizationSchedDays"];
        
                cmd.Parameters.Add("@AmortizationSchedFK", OleDbType.Integer).Value = row["AmortizationSchedFK"];
        
                cmd.Parameters.Add("@AmortizationSchedName", OleDbType.VarChar).Value = row["AmortizationSchedName"];
        
                cmd.Parameters.Add("@AmountLoaned", OleDbType.Decimal).Value = row["AmountLoaned"];
        
                cmd.Parameters.Add("@ClientFK", OleDbType.Integer).Value = row["ClientFK"];
        
                cmd.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
        
                cmd.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
        
                cmd.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
        
                cmd.Parameters.Add("@DueDate", OleDbType.Date).Value = row["DueDate"];
        
                cmd.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
        
                cmd.Parameters.Add("@InterestAmount", OleDbType.Decimal).Value = row["InterestAmount"];
        
                cmd.Parameters.Add("@IsActive", OleDbType.Boolean).Value = row["IsActive"];
        
                cmd.Parameters.Add("@LoanDate", OleDbType.Date).Value = row["LoanDate"];
        
                cmd.Parameters.Add("@LoanInterest", OleDbType.Decimal).Value = row["LoanInterest"];
        
                cmd.Parameters.Add("@LoanInterestTermName", OleDbType.VarChar).Value = row["LoanInterestTermName"];
        
                cmd.Parameters.Add("@LoanNo", OleDbType.VarChar).Value = row["LoanNo"];
        
                cmd.Parameters.Add("@LoanStatus", OleDbType.VarChar).Value = row["LoanStatus"];
        
                cmd.Parameters.Add("@LoanTerms", OleDbType.Integer).Value = row["LoanTerms"];
        
                cmd.Parameters.Add("@LoanTermsDays", OleDbType.Integer).Value = row["LoanTermsDays"];
        
                cmd.Parameters.Add("@LoanTermsName", OleDbType.VarChar).Value = row["LoanTermsName"];
        
                cmd.Parameters.Add("@LoanType", OleDbType.VarChar).Value = row["LoanType"];
        
                cmd.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
        
                cmd.Parameters.Add("@NoOfHolidays", OleDbType.Integer).Value = row["NoOfHolidays"];
        
                cmd.Parameters.Add("@Notes", OleDbType.VarChar).Value = row["Notes"];
        
                cmd.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
        
                cmd.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
        
                cmd.Parameters.Add("@ReferenceNo", OleDbType.VarChar).Value = row["ReferenceNo"];
        
            try
            {
                // This is the affected-row count from the provider, normally 1 for a single
                // insert.
                intRows = cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                // Callers only ever see System.Exception. The original type and stack trace
                // survive only as text in Message.
                throw new System.Exception(ex.ToString());
            }
            finally
            {
                // This runs on success and on failure alike. In owned mode the connection is
                // disposed here, so nothing opened by this call stays open.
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
            // The target row is found by the row's PK value, and the method returns 0 when no row
            // has that key. ConcurrencyId is written like any other column and takes no part in
            // the match.
            cmd.CommandText = "UPDATE [tb_Loan] SET [AmortizationAmount] = @AmortizationAmount,[AmortizationSchedDays] = @AmortizationSchedDays,[AmortizationSchedFK] = @AmortizationSchedFK,[AmortizationSchedName] = @AmortizationSchedName,[AmountLoaned] = @AmountLoaned,[ClientFK] = @ClientFK,[ConcurrencyId] = @ConcurrencyId,[DateEntered] = @DateEntered,[DateModified] = @DateModified,[DueDate] = @DueDate,[EnteredBy] = @EnteredBy,[InterestAmount] = @InterestAmount,[IsActive] = @IsActive,[LoanDate] = @LoanDate,[LoanInterest] = @LoanInterest,[LoanInterestTermName] = @LoanInterestTermName,[LoanNo] = @LoanNo,[LoanStatus] = @LoanStatus,[LoanTerms] = @LoanTerms,[LoanTermsDays] = @LoanTermsDays,[LoanTermsName] = @LoanTermsName,[LoanType] = @LoanType,[ModifiedBy] = @ModifiedBy,[NoOfHolidays] = @NoOfHolidays,[Notes] = @Notes,[OfflineAction] = @OfflineAction,[PK] = @PK,[ReferenceNo] = @ReferenceNo WHERE [PK] = @PK";
    
            cmd.Connection = this._Connection;
    
            if (this._Transaction != null)
            {
                cmd.Transaction = this._Transaction;
            }
    
                // The parameters are bound by position, the same as in Insert. Keep this order in
                // step with the SET list above.
                cmd.Parameters.Add("@AmortizationAmount", OleDbType.Decimal).Value = row["AmortizationAmount"];
        
                cmd.Parameters.Add("@AmortizationSchedDays", OleDbType.Integer).Value = row["AmortizationSchedDays"];
        
                cmd.Parameters.Add("@AmortizationSchedFK", OleDbType.Integer).Value = row["AmortizationSchedFK"];
        
                cmd.Parameters.Add("@AmortizationSchedName", OleDbType.VarChar).Value = row["AmortizationSchedName"];
        
                cmd.Parameters.Add("@AmountLoaned", OleDbType.Decimal).Value = row["AmountLoaned"];
        
                cmd.Parameters.Add("@ClientFK", OleDbType.Integer).Value = row["ClientFK"];
        
                cmd.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
        
                cmd.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
        
                cmd.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
        
                cmd.Parameters.Add("@DueDate", OleDbType.Date).Value = row["DueDate"];
        
                cmd.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
        
                cmd.Parameters.Add("@InterestAmount", OleDbType.Decimal).Value = row["InterestAmount"];
        
                cmd.Parameters.Add("@IsActive", OleDbType.Boolean).Value = row["IsActive"];
        
                cmd.Parameters.Add("@LoanDate", OleDbType.Date).Value = row["LoanDate"];
        
                cmd.Parameters.Add("@LoanInterest", OleDbType.Decimal).Value = row["LoanInterest"];
        
                cmd.Parameters.Add("@LoanInterestTermName", OleDbType.VarChar).Value = row["LoanInterestTermName"];
        
                cmd.Parameters.Add("@LoanNo", OleDbType.VarChar).Value = row["LoanNo"];
        
                cmd.Parameters.Add("@LoanStatus", OleDbType.VarChar).Value = row["LoanStatus"];
        
                cmd.Parameters.Add("@LoanTerms", OleDbType.Integer).Value = row["LoanTerms"];
        
                cmd.Parameters.Add("@LoanTermsDays", OleDbType.Integer).Value = row["LoanTermsDays"];
        
                cmd.Parameters.Add("@LoanTermsName", OleDbType.VarChar).Value = row["LoanTermsName"];
        
                cmd.Parameters.Add("@LoanType", OleDbType.VarChar).Value = row["LoanType"];
        
                cmd.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
        
                cmd.Parameters.Add("@NoOfHolidays", OleDbType.Integer).Value = row["NoOfHolidays"];
        
                cmd.Parameters.Add("@Notes", OleDbType.VarChar).Value = row["Notes"];
        
                cmd.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
        
                cmd.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
        
                cmd.Parameters.Add("@ReferenceNo", OleDbType.VarChar).Value = row["ReferenceNo"];
        
            try
            {
                intRows = cmd.ExecuteNonQuery();   
            }
            catch (System.Exception ex)
            {
                // The error is wrapped the same way as in Insert, so only System.Exception reaches
                // the caller.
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
                // The key is parsed and then formatted again, so only an integer reaches the SQL.
                // For example, " 42 " becomes "WHERE tb_Loan.PK=42" and "-7" becomes "WHERE
                // tb_Loan.PK=-7". Null, non-numeric text or a value outside the int range throws,
                // and the catch below wraps it.
                int intKey = int.Parse(strKey, CultureInfo.InvariantCulture);
                // The connection open and close are left to DeleteAll, which follows the same mode
                // rules.
                intRows = this.DeleteAll("WHERE tb_Loan.PK=" + intKey.ToString(CultureInfo.InvariantCulture));
            }
            catch (System.Exception ex)
            {
                // An error from DeleteAll is already wrapped, so its text ends up nested a second
                // time inside this message.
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
            // The clause is appended exactly as given, so it must include the WHERE keyword
            // itself. An empty string deletes every row in tb_Loan.
            cmd.CommandText = "DELETE FROM tb_Loan " + strWhereClause;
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
        
            // _WhereClause is appended after FROM exactly as given. When it is empty, every row is
            // returned.
            OleDbDataAdapter adap = new OleDbDataAdapter("SELECT " + "[tb_Loan].[AmortizationAmount]," + "[tb_Loan].[AmortizationSchedDays]," + "[tb_Loan].[AmortizationSchedFK]," + "[tb_Loan].[AmortizationSchedName]," + "[tb_Loan].[AmountLoaned]," + "[tb_Loan].[ClientFK]," + "[tb_Loan].[ConcurrencyId]," + "[tb_Loan].[DateEntered]," + "[tb_Loan].[DateModified]," + "[tb_Loan].[DueDate]," + "[tb_Loan].[EnteredBy]," + "[tb_Loan].[InterestAmount]," + "[tb_Loan].[IsActive]," + "[tb_Loan].[LoanDate]," + "[tb_Loan].[LoanInterest]," + "[tb_Loan].[LoanInterestTermName]," + "[tb_Loan].[LoanNo]," + "[tb_Loan].[LoanStatus]," + "[tb_Loan].[LoanTerms]," + "[tb_Loan].[LoanTermsDays]," + "[tb_Loan].[LoanTermsName]," + "[tb_Loan].[LoanType]," + "[tb_Loan].[ModifiedBy]," + "[tb_Loan].[NoOfHolidays]," + "[tb_Loan].[Notes]," + "[tb_Loan].[OfflineAction]," + "[tb_Loan].[PK]," + "[tb_Loan].[ReferenceNo]" + " " + " FROM [tb_Loan] " + this._WhereClause, this._Connection);
            DataTable dt = null;
             
            try
            {
                dt = new DataTable();
                adap.Fill(dt);
                // The row buffer is replaced with an empty row that has this result's schema,
                // which is what NewRow hands out after a DataTable read.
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
        
            // WHERE 1=0 matches no rows, but Fill still creates the columns with their types,
            // which is all a blank row needs.
            OleDbDataAdapter adap = new OleDbDataAdapter("SELECT " + "[tb_Loan].[AmortizationAmount]," + "[tb_Loan].[AmortizationSchedDays]," + "[tb_Loan].[AmortizationSchedFK]," + "[tb_Loan].[AmortizationSchedName]," + "[tb_Loan].[AmountLoaned]," + "[tb_Loan].[ClientFK]," + "[tb_Loan].[ConcurrencyId]," + "[tb_Loan].[DateEntered]," + "[tb_Loan].[DateModified]," + "[tb_Loan].[DueDate]," + "[tb_Loan].[EnteredBy]," + "[tb_Loan].[InterestAmount]," + "[tb_Loan].[IsActive]," + "[tb_Loan].[LoanDate]," + "[tb_Loan].[LoanInterest]," + "[tb_Loan].[LoanInterestTermName]," + "[tb_Loan].[LoanNo]," + "[tb_Loan].[LoanStatus]," + "[tb_Loan].[LoanTerms]," + "[tb_Loan].[LoanTermsDays]," + "[tb_Loan].[LoanTermsName]," + "[tb_Loan].[LoanType]," + "[tb_Loan].[ModifiedBy]," + "[tb_Loan].[NoOfHolidays]," + "[tb_Loan].[Notes]," + "[tb_Loan].[OfflineAction]," + "[tb_Loan].[PK]," + "[tb_Loan].[ReferenceNo]" + " " + " FROM [tb_Loan] WHERE 1=0", this._Connection);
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
            // This returns a second blank row, not the one stored above. NewRow then caches this
            // returned row in place of that one.
            return dt.NewRow();
        }
    
        /// <summary>
        /// Opens the connection of this instance.
        /// </summary>
        public void OpenConnection()
        {
            // An empty connection string means external-connection mode. In that mode _Connection
            // must already be set, because nothing here creates one.
            if (_ConnectionString != "")
            {
    
                if (_Connection == null)
                    _Connection = new OleDbConnection();
    
                // The string is assigned again on every call. In owned mode CloseConnection has
                // set _Connection to null, so this always works on a new, closed object.
                _Connection.ConnectionString = _ConnectionString;
                _Connection.Open();
            }
            else
            {
                // An external connection that is already open is left as it is, and the flag is
                // not raised, so that connection stays open after the call.
                if (_Connection.State == ConnectionState.Closed)
                {
                    _Connection.Open();
                    // The flag records that this instance opened the connection, so
                    // CloseConnection will close it again.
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
                    // The owned connection is disposed and set to null, so the next OpenConnection
                    // builds a new object instead of reusing this one.
                    _Connection.Dispose();
                    _Connection = null; 
                }
            }
            else
            {
               
                // The external connection is only closed, not disposed, so the caller can still
                // reopen it.
                if (_CloseExternalConnectionAfterUse==true)
                    _Connection.Close();
            }
           
        }
    
        /// <summary>
        /// Fills a new row buffer for insertion.
        /// </summary>
        public DataRow NewRow()
        {
            // Every call returns the same DataRow instance, so values written by an earlier caller
            // are still in it. After a DataTable read, this returns the row built from that read,
            // and no extra query runs.
            if(_NewRow == null)
                _NewRow = GetNewRowFormat();
            return _NewRow;
        }
        #endregion
    }
}
