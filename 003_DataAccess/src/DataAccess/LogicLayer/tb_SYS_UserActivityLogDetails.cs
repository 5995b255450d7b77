using System;
using System.Data;
using System.Data.OleDb;

namespace DataAccess
{
    /// <summary>
    /// Data access for the tb_SYS_UserActivityLogDetails table. A non-empty connection string means
    /// each call opens and disposes its own connection; an empty one means the given external
    /// connection is used.
    /// </summary>
    public class tb_SYS_UserActivityLogDetails
    {
        private OleDbTransaction _Transaction = null;
        private OleDbConnection _Connection = null;
        private string _ConnectionString = string.Empty;
        private string _WhereClause = string.Empty;
        private DataTable _DataTable = null;
        private DataRow _NewRow = null;
        /// <summary>
        /// Caller's choice to close the external connection after every call, even when the caller
        /// opened it.
        /// </summary>
        private bool _CloseExternalConnectionAfterUse = false;
        /// <summary>
        /// True only between an OpenConnection that opened a closed external connection and the
        /// next CloseConnection.
        /// </summary>
        private bool _OpenedExternalConnection = false;
        #region Object Initializer
        /// <summary>
        /// tb_SYS_UserActivityLogDetails
        /// </summary>
        public tb_SYS_UserActivityLogDetails()
        {
            // A non-empty string here selects owned-connection mode.
            _ConnectionString = Common.SharedVariables.AppSettings.DBConnectionString;
        }
        /// <summary>
        /// tb_SYS_UserActivityLogDetails
        /// </summary>
        public tb_SYS_UserActivityLogDetails(string ConnectionString)
        {
            _ConnectionString = ConnectionString;
        }
        /// <summary>
        /// tb_SYS_UserActivityLogDetails
        /// </summary>
        public tb_SYS_UserActivityLogDetails(string ConnectionString, string WhereClause)
        {
            _ConnectionString = ConnectionString;
            _WhereClause = WhereClause;
        }
        /// <summary>
        /// tb_SYS_UserActivityLogDetails
        /// </summary>
        public tb_SYS_UserActivityLogDetails(OleDbConnection cnExternalConnection)
        {
            // The connection string stays empty, which selects external mode for this connection.
            _Connection = cnExternalConnection;
        }
        /// <summary>
        /// tb_SYS_UserActivityLogDetails
        /// </summary>
        public tb_SYS_UserActivityLogDetails(OleDbConnection cnExternalConnection, string WhereClause)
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
                // Queries the database on every read, with no caching, and replaces the row that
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
        /// tb_SYS_UserActivityLogDetails
        /// </summary>		
        public int Insert(DataRow row)
        {
            //Open Database
            OpenConnection();
            int intResult = 0;
            //Insert Command
            OleDbCommand cmdInsert = new OleDbCommand();
            // OleDb binds parameters by position, so the fourteen Add calls below must keep the
            // order of this column list.
            cmdInsert.CommandText = "INSERT INTO [tb_SYS_UserActivityLogDetails]([Action],[Area],[CompanyFK],[Document],[DocumentNo],[IsDraftRecord],[IsOffileModified],[OfflineAction],[PK],[Reason],[RefTable],[RefTableFK],[Time],[UserActivityLogFK])VALUES(@Action,@Area,@CompanyFK,@Document,@DocumentNo,@IsDraftRecord,@IsOffileModified,@OfflineAction,@PK,@Reason,@RefTable,@RefTableFK,@Time,@UserActivityLogFK)";

            cmdInsert.Connection = _Connection;
            if (_Transaction != null)
            {
                cmdInsert.Transaction = _Transaction;
            }

            // The row must have all fourteen columns, or the indexer throws ArgumentException.
            // DBNull values are sent as NULL.
            cmdInsert.Parameters.Add("@Action", OleDbType.VarChar).Value = row["Action"];
            cmdInsert.Parameters.Add("@Area", OleDbType.VarChar).Value = row["Area"];
            cmdInsert.Parameters.Add("@CompanyFK", OleDbType.Integer).Value = row["CompanyFK"];
            cmdInsert.Parameters.Add("@Document", OleDbType.VarChar).Value = row["Document"];
            cmdInsert.Parameters.Add("@DocumentNo", OleDbType.VarChar).Value = row["DocumentNo"];
            cmdInsert.Parameters.Add("@IsDraftRecord", OleDbType.Boolean).Value = row["IsDraftRecord"];
            cmdInsert.Parameters.Add("@IsOffileModified", OleDbType.Boolean).Value = row["IsOffileModified"];
            cmdInsert.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
            cmdInsert.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
            cmdInsert.Parameters.Add("@Reason", OleDbType.VarChar).Value = row["Reason"];
            cmdInsert.Parameters.Add("@RefTable", OleDbType.VarChar).Value = row["RefTable"];
            cmdInsert.Parameters.Add("@RefTableFK", OleDbType.Integer).Value = row["RefTableFK"];
            cmdInsert.Parameters.Add("@Time", OleDbType.Date).Value = row["Time"];
            cmdInsert.Parameters.Add("@UserActivityLogFK", OleDbType.Integer).Value = row["UserActivityLogFK"];

            try
            {
                intResult = cmdInsert.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                // Rewrapping drops the original type. The inner error text and stack survive only
                // in the message.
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
        /// tb_SYS_UserActivityLogDetails
        /// </summary>		
        public int Update(DataRow row)
        {
            //Open Database
            OpenConnection();
            int intResult = 0;
            //Update Command
            OleDbCommand cmdUpdate = new OleDbCommand();
            cmdUpdate.CommandText = "UPDATE [tb_SYS_UserActivityLogDetails] SET [Action] = @Action,[Area] = @Area,[CompanyFK] = @CompanyFK,[Document] = @Document,[DocumentNo] = @DocumentNo,[IsDraftRecord] = @IsDraftRecord,[IsOffileModified] = @IsOffileModified,[OfflineAction] = @OfflineAction,[PK] = @PK,[Reason] = @Reason,[RefTable] = @RefTable,[RefTableFK] = @RefTableFK,[Time] = @Time,[UserActivityLogFK] = @UserActivityLogFK WHERE [PK] = @PK";

            cmdUpdate.Connection = _Connection;
            if (_Transaction != null)
            {
                cmdUpdate.Transaction = _Transaction;
            }

            cmdUpdate.Parameters.Add("@Action", OleDbType.VarChar).Value = row["Action"];
            cmdUpdate.Parameters.Add("@Area", OleDbType.VarChar).Value = row["Area"];
            cmdUpdate.Parameters.Add("@CompanyFK", OleDbType.Integer).Value = row["CompanyFK"];
            cmdUpdate.Parameters.Add("@Document", OleDbType.VarChar).Value = row["Document"];
            cmdUpdate.Parameters.Add("@DocumentNo", OleDbType.VarChar).Value = row["DocumentNo"];
            cmdUpdate.Parameters.Add("@IsDraftRecord", OleDbType.Boolean).Value = row["IsDraftRecord"];
            cmdUpdate.Parameters.Add("@IsOffileModified", OleDbType.Boolean).Value = row["IsOffileModified"];
            cmdUpdate.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
            cmdUpdate.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
            cmdUpdate.Parameters.Add("@Reason", OleDbType.VarChar).Value = row["Reason"];
            cmdUpdate.Parameters.Add("@RefTable", OleDbType.VarChar).Value = row["RefTable"];
            cmdUpdate.Parameters.Add("@RefTableFK", OleDbType.Integer).Value = row["RefTableFK"];
            cmdUpdate.Parameters.Add("@Time", OleDbType.Date).Value = row["Time"];
            cmdUpdate.Parameters.Add("@UserActivityLogFK", OleDbType.Integer).Value = row["UserActivityLogFK"];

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
        /// tb_SYS_UserActivityLogDetails
        /// </summary>		
        public int DeleteByKey(string strKey)
        {
            int intResult = 0;
            //Delete Command
            try
            {
                // Parsing limits the appended text to an integer. "7" gives "WHERE
                // tb_SYS_UserActivityLogDetails.PK=7"; an empty, non-numeric or out-of-range key
                // throws before the delete.
                intResult = DeleteAll("WHERE tb_SYS_UserActivityLogDetails.PK=" + int.Parse(strKey));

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
        /// tb_SYS_UserActivityLogDetails
        /// </summary>		
        public int DeleteAll(string strWhereClause)
        {
            int intResult = 0;
            //Open Database
            OpenConnection();
            //Delete Command
            OleDbCommand cmdDelete = new OleDbCommand();
            // Appended verbatim. A non-empty clause must begin with WHERE, and an empty string
            // removes every row in the table.
            cmdDelete.CommandText = "DELETE FROM tb_SYS_UserActivityLogDetails " + strWhereClause;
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
        /// tb_SYS_UserActivityLogDetails
        /// </summary>		
        private DataTable GetDataTable()
        {
            //Open Database
            OpenConnection();
            //Select Command
            OleDbDataAdapter daData = new OleDbDataAdapter("SELECT [tb_SYS_UserActivityLogDetails].[Action],[tb_SYS_UserActivityLogDetails].[Area],[tb_SYS_UserActivityLogDetails].[CompanyFK],[tb_SYS_UserActivityLogDetails].[Document],[tb_SYS_UserActivityLogDetails].[DocumentNo],[tb_SYS_UserActivityLogDetails].[IsDraftRecord],[tb_SYS_UserActivityLogDetails].[IsOffileModified],[tb_SYS_UserActivityLogDetails].[OfflineAction],[tb_SYS_UserActivityLogDetails].[PK],[tb_SYS_UserActivityLogDetails].[Reason],[tb_SYS_UserActivityLogDetails].[RefTable],[tb_SYS_UserActivityLogDetails].[RefTableFK],[tb_SYS_UserActivityLogDetails].[Time],[tb_SYS_UserActivityLogDetails].[UserActivityLogFK]  FROM [tb_SYS_UserActivityLogDetails] " + _WhereClause, _Connection);
            DataTable dtData = null;
            try
            {
                dtData = new DataTable();
                daData.Fill(dtData);
                // Gives NewRow a detached row with the schema of this result. The row is not part
                // of dtData.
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
        /// Fetches columns only: WHERE 1=0 returns no rows, so Fill just builds the schema.
        /// </summary>
        private DataRow GetNewRowFormat()
        {
            //Open Database
            OpenConnection();
            //Select Command
            OleDbDataAdapter daData = new OleDbDataAdapter("SELECT [tb_SYS_UserActivityLogDetails].[Action],[tb_SYS_UserActivityLogDetails].[Area],[tb_SYS_UserActivityLogDetails].[CompanyFK],[tb_SYS_UserActivityLogDetails].[Document],[tb_SYS_UserActivityLogDetails].[DocumentNo],[tb_SYS_UserActivityLogDetails].[IsDraftRecord],[tb_SYS_UserActivityLogDetails].[IsOffileModified],[tb_SYS_UserActivityLogDetails].[OfflineAction],[tb_SYS_UserActivityLogDetails].[PK],[tb_SYS_UserActivityLogDetails].[Reason],[tb_SYS_UserActivityLogDetails].[RefTable],[tb_SYS_UserActivityLogDetails].[RefTableFK],[tb_SYS_UserActivityLogDetails].[Time],[tb_SYS_UserActivityLogDetails].[UserActivityLogFK]  FROM [tb_SYS_UserActivityLogDetails] WHERE 1=0", _Connection);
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
            // A second row, separate from the one stored just above. NewRow keeps this one
            // instead.
            return dtData.NewRow();
        }
        #endregion
        #region Open Connection Method
        public void OpenConnection()
        {
            // Empty means external mode. An external connection must have been supplied then,
            // because its State is read.
            if (_ConnectionString != "")
            {
                if (_Connection == null) _Connection = new OleDbConnection();
                // Setting ConnectionString needs a closed connection. CloseConnection nulls the
                // field, so each call starts from a new object.
                _Connection.ConnectionString = _ConnectionString;
                _Connection.Open();
            }
            else
            {
                // A connection the caller already opened is used as it is and is not marked for
                // closing.
                if (_Connection.State == System.Data.ConnectionState.Closed)
                {
                    _Connection.Open();
                    // Records that this call opened the connection, so the paired CloseConnection
                    // closes it again.
                    _OpenedExternalConnection = true;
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
                    // Nulling forces a new object on the next OpenConnection. The Connection
                    // property is null between calls.
                    _Connection.Dispose();
                    _Connection = null;
                }
            }
            else
            {
                // The connection is closed if the caller asked for it, or if OpenConnection opened
                // it during this call.
                if (_CloseExternalConnectionAfterUse || _OpenedExternalConnection) _Connection.Close();
                // Resetting keeps a connection the caller opens later from being closed on their
                // behalf.
                _OpenedExternalConnection = false;
            }
        }
        #endregion
        #region NewRow Method
        /// <summary>
        /// Get newly created DataRow
        /// </summary>
        public DataRow NewRow()
        {
            // Cached: the same detached instance is returned until DataTable is read again, so all
            // callers share its values.
            if (_NewRow == null) _NewRow = GetNewRowFormat();
            return _NewRow;
        }
        #endregion
    }
}
