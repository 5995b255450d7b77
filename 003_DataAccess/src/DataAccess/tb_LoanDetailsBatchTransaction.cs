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
    /// Data access for the tb_LoanDetailsBatchTransaction table. The mode depends on
    /// ConnectionString. When it is non-empty, each call opens and disposes its own connection.
    /// When it is empty, the supplied external connection is used and is closed again only if this
    /// class opened it.
    /// </summary>
    public class tb_LoanDetailsBatchTransaction
    {
        #region Private Variables

        private OleDbTransaction _Transaction = null;
        private OleDbConnection _Connection = null;
        private string _ConnectionString = string.Empty;
        private string _WhereClause = string.Empty;
        private DataTable _DataTable = null;
        private DataRow _NewRow = null;
        /// Keeps track of closing external connections
        private bool closeExternalConnectionAfterUse = false;
        #endregion
        
        #region Constructors

        public tb_LoanDetailsBatchTransaction()
        {
            _ConnectionString = Config.ConnectionString;
        }
        public tb_LoanDetailsBatchTransaction(string ConnectionString)
        {
            _ConnectionString = ConnectionString;
        }
        public tb_LoanDetailsBatchTransaction(string ConnectionString, string WhereClause)
        {
            _ConnectionString = ConnectionString;
            _WhereClause = WhereClause;
        }
        /// <summary>
        /// This constructor leaves the connection string empty, which sends OpenConnection and
        /// CloseConnection down the external-connection path. The connection passed in must not be
        /// null.
        /// </summary>
        public tb_LoanDetailsBatchTransaction(OleDbConnection cnExternalConnection)
        {
            _Connection = cnExternalConnection;
        }
        public tb_LoanDetailsBatchTransaction(OleDbConnection cnExternalConnection, string WhereClause)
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
                // Every read runs the SELECT again and returns a new table. It also replaces the
                // cached row template with one from that table.
                _DataTable = GetDataTable();
                return _DataTable; 
            }
        }

        #endregion

        #region Public Methods

        #region Insert

        /// <summary>
        /// Inserts one row. The row must contain all 15 columns named below, or the indexer throws.
        /// DBNull values are sent as NULL. Returns the count reported by the provider.
        /// </summary>
        public int Insert(DataRow row)
        {
            OpenConnection();
            int numAffected = 0;
            OleDbCommand cmd = new OleDbCommand();

            cmd.CommandText = "INSERT INTO [tb_LoanDetailsBatchTransaction]([AreaFK],[BatchTransactionNo],[Collector],[ConcurrencyId],[Date],[DateEntered],[DateModified],[EffectsOnBalance],[EnteredBy],[ModifiedBy],[Notes],[OfflineAction],[PK],[ReceivedBy],[TransactionType])VALUES(@AreaFK,@BatchTransactionNo,@Collector,@ConcurrencyId,@Date,@DateEntered,@DateModified,@EffectsOnBalance,@EnteredBy,@ModifiedBy,@Notes,@OfflineAction,@PK,@ReceivedBy,@TransactionType)";
            cmd.Connection = _Connection;

            if (_Transaction != null) { cmd.Transaction = _Transaction; }

            // OleDb binds parameters by position, so they are added in the same order as the
            // VALUES list. Keep both lists in step when a column is added.
            cmd.Parameters.Add("@AreaFK", OleDbType.Integer).Value = row["AreaFK"];
            cmd.Parameters.Add("@BatchTransactionNo", OleDbType.VarChar).Value = row["BatchTransactionNo"];
            cmd.Parameters.Add("@Collector", OleDbType.VarChar).Value = row["Collector"];
            cmd.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
            cmd.Parameters.Add("@Date", OleDbType.Date).Value = row["Date"];
            cmd.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
            cmd.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
            cmd.Parameters.Add("@EffectsOnBalance", OleDbType.VarChar).Value = row["EffectsOnBalance"];
            cmd.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
            cmd.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
            cmd.Parameters.Add("@Notes", OleDbType.VarChar).Value = row["Notes"];
            cmd.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
            cmd.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
            cmd.Parameters.Add("@ReceivedBy", OleDbType.VarChar).Value = row["ReceivedBy"];
            cmd.Parameters.Add("@TransactionType", OleDbType.VarChar).Value = row["TransactionType"];
            
                       
            try
            {                
                numAffected = cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                // Every failure is rethrown as a plain Exception whose message holds the
                // original's full text and stack. Callers cannot catch by the provider's exception
                // type.
                throw new Exception(e.ToString());
            }
            finally 
            { 
                // This runs on success and on failure. An internal connection is disposed, and an
                // external one opened by this call is closed again.
                CloseConnection();
				if (cmd != null) { cmd.Dispose(); cmd = null; }
            }
            return numAffected;            
        }

        #endregion

        #region Update
        /// <summary>
        /// Updates the row whose key matches row["PK"]. A key with no match changes nothing and
        /// returns 0.
        /// </summary>
        public int Update(DataRow row)
        {
            OpenConnection();
            int numAffected = 0;
            OleDbCommand cmd = new OleDbCommand();

            cmd.CommandText = "UPDATE [tb_LoanDetailsBatchTransaction] SET [AreaFK] = @AreaFK,[BatchTransactionNo] = @BatchTransactionNo,[Collector] = @Collector,[ConcurrencyId] = @ConcurrencyId,[Date] = @Date,[DateEntered] = @DateEntered,[DateModified] = @DateModified,[EffectsOnBalance] = @EffectsOnBalance,[EnteredBy] = @EnteredBy,[ModifiedBy] = @ModifiedBy,[Notes] = @Notes,[OfflineAction] = @OfflineAction,[PK] = @PK,[ReceivedBy] = @ReceivedBy,[TransactionType] = @TransactionType WHERE [PK] = @PK";
            cmd.Connection = _Connection;
            if (_Transaction != null)             
                cmd.Transaction = _Transaction;
            
            cmd.Parameters.Add("@AreaFK", OleDbType.Integer).Value = row["AreaFK"];
            cmd.Parameters.Add("@BatchTransactionNo", OleDbType.VarChar).Value = row["BatchTransactionNo"];
            cmd.Parameters.Add("@Collector", OleDbType.VarChar).Value = row["Collector"];
            cmd.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
            cmd.Parameters.Add("@Date", OleDbType.Date).Value = row["Date"];
            cmd.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
            cmd.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
            cmd.Parameters.Add("@EffectsOnBalance", OleDbType.VarChar).Value = row["EffectsOnBalance"];
            cmd.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
            cmd.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
            cmd.Parameters.Add("@Notes", OleDbType.VarChar).Value = row["Notes"];
            cmd.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
            cmd.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
            cmd.Parameters.Add("@ReceivedBy", OleDbType.VarChar).Value = row["ReceivedBy"];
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
        /// The key must parse as an int. For example, "42" gives "WHERE
        /// tb_LoanDetailsBatchTransaction.PK=42". Null or non-numeric text throws before any
        /// connection is opened.
        /// </summary>
        public int DeleteByKey(string strKey)
        {
            int numAffected = 0;
            try
            {
                numAffected = DeleteAll("WHERE tb_LoanDetailsBatchTransaction.PK=" + int.Parse(strKey));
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
        /// The clause is appended exactly as given, so it must start with WHERE or be empty. An
        /// empty string deletes every row in the table.
        /// </summary>
        public int DeleteAll(string strWhereClause)
        {
            int numAffected = 0;
            OpenConnection();

            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = "DELETE FROM tb_LoanDetailsBatchTransaction " + strWhereClause;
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

            // _WhereClause is appended as given. When it is empty, all rows are returned.
            OleDbDataAdapter da = new OleDbDataAdapter("SELECT tb_LoanDetailsBatchTransaction.AreaFK,tb_LoanDetailsBatchTransaction.BatchTransactionNo,tb_LoanDetailsBatchTransaction.Collector,tb_LoanDetailsBatchTransaction.ConcurrencyId,tb_LoanDetailsBatchTransaction.Date,tb_LoanDetailsBatchTransaction.DateEntered,tb_LoanDetailsBatchTransaction.DateModified,tb_LoanDetailsBatchTransaction.EffectsOnBalance,tb_LoanDetailsBatchTransaction.EnteredBy,tb_LoanDetailsBatchTransaction.ModifiedBy,tb_LoanDetailsBatchTransaction.Notes,tb_LoanDetailsBatchTransaction.OfflineAction,tb_LoanDetailsBatchTransaction.PK,tb_LoanDetailsBatchTransaction.ReceivedBy,tb_LoanDetailsBatchTransaction.TransactionType  FROM tb_LoanDetailsBatchTransaction " + _WhereClause, _Connection);
            DataTable newTable = null;
            try
            {
                newTable = new DataTable();
                da.Fill(newTable);
                // Refreshes the cached template so a later NewRow() uses this table's schema.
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
        /// WHERE 1=0 returns the column schema with no rows, so a blank row is shaped without
        /// reading any data.
        /// </summary>
        private DataRow GetNewRowFormat()
        {
            OpenConnection();

            OleDbDataAdapter da = new OleDbDataAdapter("SELECT tb_LoanDetailsBatchTransaction.AreaFK,tb_LoanDetailsBatchTransaction.BatchTransactionNo,tb_LoanDetailsBatchTransaction.Collector,tb_LoanDetailsBatchTransaction.ConcurrencyId,tb_LoanDetailsBatchTransaction.Date,tb_LoanDetailsBatchTransaction.DateEntered,tb_LoanDetailsBatchTransaction.DateModified,tb_LoanDetailsBatchTransaction.EffectsOnBalance,tb_LoanDetailsBatchTransaction.EnteredBy,tb_LoanDetailsBatchTransaction.ModifiedBy,tb_LoanDetailsBatchTransaction.Notes,tb_LoanDetailsBatchTransaction.OfflineAction,tb_LoanDetailsBatchTransaction.PK,tb_LoanDetailsBatchTransaction.ReceivedBy,tb_LoanDetailsBatchTransaction.TransactionType  FROM tb_LoanDetailsBatchTransaction WHERE 1=0", _Connection);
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
            // This is a second row from the same table, separate from the one stored in _NewRow.
            return newTable.NewRow();
        }
        #endregion
        #region Connection

        /// <summary>
        /// With an empty connection string, _Connection must already be set. An external connection
        /// that is already open is left open afterwards.
        /// </summary>
        private void OpenConnection()
        {
            //If there is no connection string specified, then use the external Connection object that was provided
            if (_ConnectionString != "")
            {
                if (_Connection == null)
                    _Connection = new OleDbConnection();

                // Setting ConnectionString needs a closed connection. That holds here because
                // CloseConnection disposes and nulls it after each call.
                _Connection.ConnectionString = _ConnectionString;
                _Connection.Open();
            }
            else
            {
                if (_Connection.State == ConnectionState.Closed)
                {
                    _Connection.Open();
                    // Records that this call did the opening, so CloseConnection closes only what
                    // was opened here.
                    closeExternalConnectionAfterUse = true;
                }

            }
        }
        /// <summary>
        /// Clearing the flag means a caller who later opens the external connection themselves
        /// keeps it open.
        /// </summary>
        private void CloseConnection()
        {
            //Just close internally created connections
            if (_ConnectionString != "")
            {
                if (_Connection != null)
                {
                    // Dispose also closes the connection. Nulling it makes OpenConnection build a
                    // fresh one next time.
                    _Connection.Dispose();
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


        #endregion

        #region New Row

        /// <summary>
        /// Creates a new row
        /// </summary>
        public DataRow NewRow()
        {
            // Every call returns the same cached DataRow until GetDataTable replaces it. The row
            // is detached, so it belongs to no table's rows until the caller adds it.
            if (_NewRow == null)
                _NewRow = GetNewRowFormat();

            return _NewRow;
        }
		
		
		#endregion
        #endregion
    }
}
