using System;
using System.Data;
using System.Data.OleDb;

namespace DataAccess
{
    /// <summary>
    /// Data access for the tb_PopupList table. An instance runs in one of two modes: with a
    /// non-empty connection string it opens and disposes its own connection on every call; with an
    /// empty one it uses the external connection it was given.
    /// </summary>
    public class tb_PopupList
    {
        private OleDbTransaction _Transaction = null;
        private OleDbConnection _Connection = null;
        private string _ConnectionString = string.Empty;
        private string _WhereClause = string.Empty;
        private DataTable _DataTable = null;
        private DataRow _NewRow = null;
        /// <summary>
        /// When true, CloseConnection closes the external connection after each call.
        /// OpenConnection also sets it when it had to open that connection itself.
        /// </summary>
        private bool _CloseExternalConnectionAfterUse = false;
        #region Object Initializer
        /// <summary>
        /// tb_PopupList
        /// </summary>
        public tb_PopupList()
        {
            // A non-empty string here selects owned-connection mode in OpenConnection and
            // CloseConnection.
            _ConnectionString = Common.SharedVariables.AppSettings.DBConnectionString;
        }
        /// <summary>
        /// tb_PopupList
        /// </summary>
        public tb_PopupList(string ConnectionString)
        {
            _ConnectionString = ConnectionString;
        }
        /// <summary>
        /// tb_PopupList
        /// </summary>
        public tb_PopupList(string ConnectionString, string WhereClause)
        {
            _ConnectionString = ConnectionString;
            _WhereClause = WhereClause;
        }
        /// <summary>
        /// tb_PopupList
        /// </summary>
        public tb_PopupList(OleDbConnection cnExternalConnection)
        {
            // The connection string stays empty, which selects external-connection mode, so this
            // connection is reused instead of a new one being created.
            _Connection = cnExternalConnection;
        }
        /// <summary>
        /// tb_PopupList
        /// </summary>
        public tb_PopupList(OleDbConnection cnExternalConnection, string WhereClause)
        {
            _Connection = cnExternalConnection;
            _WhereClause = WhereClause;
        }
        #endregion
        #region Object Properties
        /// <summary>
        /// Transaction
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
        /// Connection
        /// </summary>
        public OleDbConnection Connection
        {
            get { return _Connection; }
            set
            {
                if (_Connection == value) return;
                _Connection = value;
            }
        }
        /// <summary>
        /// ConnectionString
        /// </summary>
        public string ConnectionString
        {
            get { return _ConnectionString; }
            set
            {
                if (_ConnectionString == value) return;
                _ConnectionString = value;
            }
        }
        /// <summary>
        /// WhereClause
        /// </summary>
        public string WhereClause
        {
            get { return _WhereClause; }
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
            get
            {
                // Runs the query on every read, with no caching. It also replaces the row that
                // NewRow returns.
                _DataTable = GetDataTable();
                return _DataTable;
            }
        }
        /// <summary>
        /// Whether to close the external connection after databaok transaction!
        /// Default value is false!/// </summary>
        public bool CloseExternalConnectionAfterUse
        {
            get { return _CloseExternalConnectionAfterUse; }
            set
            {
                if (_CloseExternalConnectionAfterUse == value) return;
                _CloseExternalConnectionAfterUse = value;
            }
        }
        #endregion
        #region Insert Method
        /// <summary>
        /// tb_PopupList
        /// </summary>		
        public int Insert(DataRow row)
        {
            //Open Database
            OpenConnection();
            int intResult = 0;
            //Insert Command
            OleDbCommand cmdInsert = new OleDbCommand();
            // OleDb binds parameters by position, not by name, so the Add calls below must follow
            // the VALUES order.
            cmdInsert.CommandText = "INSERT INTO [tb_PopupList]([ConcurrencyId],[DateEntered],[DateModified],[EnteredBy],[ModifiedBy],[OfflineAction],[PK],[RecordType],[Value])VALUES(@ConcurrencyId,@DateEntered,@DateModified,@EnteredBy,@ModifiedBy,@OfflineAction,@PK,@RecordType,@Value)";

            cmdInsert.Connection = _Connection;
            if (_Transaction != null)
            {
                cmdInsert.Transaction = _Transaction;
            }

            // The row must have every column named below, or the DataRow indexer throws
            // ArgumentException. A DBNull value is sent as NULL.
            cmdInsert.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
            cmdInsert.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
            cmdInsert.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
            cmdInsert.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
            cmdInsert.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
            cmdInsert.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
            cmdInsert.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
            cmdInsert.Parameters.Add("@RecordType", OleDbType.VarChar).Value = row["RecordType"];
            cmdInsert.Parameters.Add("@Value", OleDbType.VarChar).Value = row["Value"];

            try
            {
                intResult = cmdInsert.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                // The original exception type is lost. Callers can only catch Exception, and its
                // message holds the full text and stack of the inner error.
                throw new Exception(Ex.ToString());
            }
            finally
            {
                //Close Database
                CloseConnection();
                if (cmdInsert != null)
                {
                    cmdInsert.Dispose();
                    cmdInsert = null;
                }
            }
            return intResult;
        }
        #endregion
        #region Update Method
        /// <summary>
        /// tb_PopupList
        /// </summary>		
        public int Update(DataRow row)
        {
            //Open Database
            OpenConnection();
            int intResult = 0;
            //Update Command
            OleDbCommand cmdUpdate = new OleDbCommand();
            cmdUpdate.CommandText = "UPDATE [tb_PopupList] SET [ConcurrencyId] = @ConcurrencyId,[DateEntered] = @DateEntered,[DateModified] = @DateModified,[EnteredBy] = @EnteredBy,[ModifiedBy] = @ModifiedBy,[OfflineAction] = @OfflineAction,[PK] = @PK,[RecordType] = @RecordType,[Value] = @Value WHERE [PK] = @PK";

            cmdUpdate.Connection = _Connection;
            if (_Transaction != null)
            {
                cmdUpdate.Transaction = _Transaction;
            }

            cmdUpdate.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
            cmdUpdate.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
            cmdUpdate.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
            cmdUpdate.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
            cmdUpdate.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
            cmdUpdate.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
            cmdUpdate.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
            cmdUpdate.Parameters.Add("@RecordType", OleDbType.VarChar).Value = row["RecordType"];
            cmdUpdate.Parameters.Add("@Value", OleDbType.VarChar).Value = row["Value"];

            try
            {
                intResult = cmdUpdate.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.ToString());
            }
            finally
            {
                //Close Database
                CloseConnection();
                if (cmdUpdate != null)
                {
                    cmdUpdate.Dispose();
                    cmdUpdate = null;
                }
            }
            return intResult;
        }
        #endregion
        #region Delete By Primary Key
        /// <summary>
        /// tb_PopupList
        /// </summary>		
        public int DeleteByKey(string strKey)
        {
            int intResult = 0;
            //Delete Command
            try
            {
                // The key must parse as an int. "42" gives "WHERE tb_PopupList.PK=42"; an empty,
                // non-numeric or out-of-range value throws before any SQL runs, and the error is
                // rewrapped below.
                intResult = DeleteAll("WHERE tb_PopupList.PK=" + int.Parse(strKey));

            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.ToString());
            }
            finally
            {
            }
            return intResult;
        }
        #endregion
        #region Delete By Where Clause
        /// <summary>
        /// tb_PopupList
        /// </summary>		
        public int DeleteAll(string strWhereClause)
        {
            int intResult = 0;
            //Open Database
            OpenConnection();
            //Delete Command
            OleDbCommand cmdDelete = new OleDbCommand();
            // The clause is appended verbatim after one space. A non-empty value must start with
            // WHERE, and an empty string deletes every row.
            cmdDelete.CommandText = "DELETE FROM tb_PopupList " + strWhereClause;
            cmdDelete.Connection = _Connection;
            if (_Transaction != null) cmdDelete.Transaction = _Transaction;
            try
            {
                intResult = cmdDelete.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.ToString());
            }
            finally
            {
                //Close Database
                CloseConnection();
                if (cmdDelete != null)
                {
                    cmdDelete.Dispose();
                    cmdDelete = null;
                }
            }
            return intResult;
        }
        #endregion
        #region GetDataTable Method
        /// <summary>
        /// tb_PopupList
        /// </summary>		
        private DataTable GetDataTable()
        {
            //Open Database
            OpenConnection();
            //Select Command
            OleDbDataAdapter daData = new OleDbDataAdapter("SELECT [tb_PopupList].[ConcurrencyId],[tb_PopupList].[DateEntered],[tb_PopupList].[DateModified],[tb_PopupList].[EnteredBy],[tb_PopupList].[ModifiedBy],[tb_PopupList].[OfflineAction],[tb_PopupList].[PK],[tb_PopupList].[RecordType],[tb_PopupList].[Value]  FROM [tb_PopupList] " + _WhereClause, _Connection);
            DataTable dtData = null;
            try
            {
                dtData = new DataTable();
                daData.Fill(dtData);
                // Gives NewRow a detached row with this result's schema. The row is never added to
                // dtData.
                _NewRow = dtData.NewRow();
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.ToString());
            }
            finally
            {
                //Close Database
                CloseConnection();
                daData.Dispose();
                daData = null;
            }
            return dtData;
        }
        #endregion
        #region NewRow Format
        /// <summary>
        /// Reads schema only: WHERE 1=0 makes Fill create the columns without fetching any rows.
        /// </summary>
        private DataRow GetNewRowFormat()
        {
            //Open Database
            OpenConnection();
            //Select Command
            OleDbDataAdapter daData = new OleDbDataAdapter("SELECT [tb_PopupList].[ConcurrencyId],[tb_PopupList].[DateEntered],[tb_PopupList].[DateModified],[tb_PopupList].[EnteredBy],[tb_PopupList].[ModifiedBy],[tb_PopupList].[OfflineAction],[tb_PopupList].[PK],[tb_PopupList].[RecordType],[tb_PopupList].[Value]  FROM [tb_PopupList] WHERE 1=0", _Connection);
            DataTable dtData = null;
            try
            {
                dtData = new DataTable();
                daData.Fill(dtData);
                _NewRow = dtData.NewRow();
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.ToString());
            }
            finally
            {
                //Close Database
                CloseConnection();
                daData.Dispose();
                daData = null;
            }
            // This is a second row, separate from the one stored just above. NewRow then stores
            // this one in its place.
            return dtData.NewRow();
        }
        #endregion
        #region Open Connection Method
        public void OpenConnection()
        {
            // Empty means external mode. An external connection is required then, because the else
            // branch reads its State.
            if (_ConnectionString != "")
            {
                if (_Connection == null) _Connection = new OleDbConnection();
                // ConnectionString can only be set on a closed connection. CloseConnection nulls
                // the field, so a fresh closed object is built each time.
                _Connection.ConnectionString = _ConnectionString;
                _Connection.Open();
            }
            else
            {
                // A connection the caller already opened is used as it is and left open.
                if (_Connection.State == System.Data.ConnectionState.Closed)
                {
                    _Connection.Open();
                    // This makes the matching CloseConnection close the connection it opened here.
                    // The flag is never reset afterwards.
                    _CloseExternalConnectionAfterUse = true;
                }
            }
        }
        #endregion
        #region Close Connection Method
        public void CloseConnection()
        {
            if (_ConnectionString != "")
            {
                if (_Connection != null)
                {
                    // Nulling forces a new object on the next OpenConnection. Between calls the
                    // Connection property returns null.
                    _Connection.Dispose();
                    _Connection = null;
                }
            }
            else
            {
                if (_CloseExternalConnectionAfterUse) _Connection.Close();
            }
        }
        #endregion
        #region NewRow Method
        /// <summary>
        /// Get newly created DataRow
        /// </summary>
        public DataRow NewRow()
        {
            // Cached: repeated calls return the same detached instance until DataTable is read
            // again. Fill it and pass it to Insert, not add it to a table.
            if (_NewRow == null) _NewRow = GetNewRowFormat();
            return _NewRow;
        }
        #endregion
    }
}
