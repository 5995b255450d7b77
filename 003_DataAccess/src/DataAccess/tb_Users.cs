using System;
using DataAccess.Generic;
using System.Data;
using System.Data.OleDb;



namespace DataAccess
{
	/// <summary>
	/// Gateway to the tb_Users table over OleDb. It uses a connection string when one is set, and
	/// otherwise the external connection passed in.
	/// </summary>
	public class tb_Users
	{
        private System.Data.OleDb.OleDbTransaction _Transaction = null;
        private OleDbConnection _Connection = null;
        private string _ConnectionString = string.Empty;
        private string _WhereClause = string.Empty;

        private DataTable _DataTable = null;
        private DataRow _NewRow = null;

        private bool closeExternalConnectionAfterUse = false;


        /// <summary>
        /// Connection-string mode, taking the string from Config.ConnectionString.
        /// </summary>
        public tb_Users()
        {
            _ConnectionString = DataAccess.Generic.Config.ConnectionString;
        }

        public tb_Users(string ConnectionString)
        {
            _ConnectionString = ConnectionString;
        }

        public tb_Users(string ConnectionString, string WhereClause)
        {
            _ConnectionString = ConnectionString;
            _WhereClause = WhereClause;
        }

        /// <summary>
        /// External-connection mode. The connection string stays empty, so OpenConnection and
        /// CloseConnection use the external branch, and the connection must not be null.
        /// </summary>
        public tb_Users(OleDbConnection cnExternalConnection)
        {
            _Connection = cnExternalConnection;
        }

        public tb_Users(OleDbConnection cnExternalConnection, string WhereClause)
        {
            _Connection = cnExternalConnection;
            _WhereClause = WhereClause;
        }

        /// <summary>
        /// Commands enlist only when this is set. Use it with an open external connection, because
        /// in connection-string mode each call opens and disposes its own connection.
        /// </summary>
        public OleDbTransaction Transaction
        {
            set
            {
                if (_Transaction == value)
                    return;
                _Transaction = value;
            }
            get
            {
                return _Transaction;

            }
        }

        public OleDbConnection Connection
        {
            set
            {
                if (_Connection == value)
                    return;
                _Connection = value;
            }
            get
            {
                return _Connection;
            }
        }

        public string ConnectionString
        {
            set
            {
                if (_ConnectionString == value)
                    return;
                _ConnectionString = value;
            }
            get
            {
                return _ConnectionString;

            }
        }

        public string WhereClause
        {
            set
            {
                if (_WhereClause == value)
                    return;

                _WhereClause = value;
            }
            get
            {
                return _WhereClause;
            }
        }

        /// <summary>
        /// Every read queries the database again and also replaces the row cached for NewRow.
        /// </summary>
        public DataTable DataTable
        {
            get
            {
                _DataTable = GetDataTable();
                return _DataTable;
            }
        }

        public int Insert(DataRow row)
        {
            OpenConnection();

            int result = 0;

            OleDbCommand command = new OleDbCommand();
            command.CommandText = @"INSERT INTO [tb_Users]([Address],[ConcurrencyId],[ContactNo],[DateEntered],[DateModified],[EnteredBy],[FullName],[IsActive],[JobTitle],[ModifiedBy],[OfflineAction],[Password],[PK],[Rule],[SessionId],[UserName])VALUES(@Address,@ConcurrencyId,@ContactNo,@DateEntered,@DateModified,@EnteredBy,@FullName,@IsActive,@JobTitle,@ModifiedBy,@OfflineAction,@Password,@PK,@Rule,@SessionId,@UserName)";
            command.Connection = _Connection;
            if (_Transaction != null)
            {
                command.Transaction = _Transaction;

            }
            // OleDb binds parameters by position, not by name, so these Add calls must stay in the
            // same order as the placeholders in the VALUES list.
            command.Parameters.Add("@Address", OleDbType.VarChar).Value = row["Address"];
            command.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
            command.Parameters.Add("@ContactNo", OleDbType.VarChar).Value = row["ContactNo"];
            command.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
            command.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
            command.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
            command.Parameters.Add("@FullName", OleDbType.VarChar).Value = row["FullName"];
            command.Parameters.Add("@IsActive", OleDbType.Boolean).Value = row["IsActive"];
            command.Parameters.Add("@JobTitle", OleDbType.VarChar).Value = row["JobTitle"];
            command.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
            command.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
            command.Parameters.Add("@Password", OleDbType.VarChar).Value = row["Password"];
            command.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
            command.Parameters.Add("@Rule", OleDbType.VarChar).Value = row["Rule"];
            command.Parameters.Add("@SessionId", OleDbType.VarChar).Value = row["SessionId"];
            command.Parameters.Add("@UserName", OleDbType.VarChar).Value = row["UserName"];

			try
			{
			    result = command.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				// The original exception becomes the message text, so callers see only
				// System.Exception and cannot catch OleDbException by type.
				throw new Exception(ex.ToString());
			}
			finally
			{
                // Runs on failure too, so a connection opened from the connection string is always
                // disposed.
                CloseConnection();

                if (command != null)
                {
                    command.Dispose();
                    command = null;
                }
			}

			return result;
        }

        public int Update(DataRow row)
        {
            OpenConnection();
            
            int result = 0;

            OleDbCommand command = new OleDbCommand();
            command.CommandText = @"UPDATE [tb_Users] SET [Address] = @Address,[ConcurrencyId] = @ConcurrencyId,[ContactNo] = @ContactNo,[DateEntered] = @DateEntered,[DateModified] = @DateModified,[EnteredBy] = @EnteredBy,[FullName] = @FullName,[IsActive] = @IsActive,[JobTitle] = @JobTitle,[ModifiedBy] = @ModifiedBy,[OfflineAction] = @OfflineAction,[Password] = @Password,[PK] = @PK,[Rule] = @Rule,[SessionId] = @SessionId,[UserName] = @UserName WHERE [PK] = @PK";
            command.Connection = _Connection;
            if (_Transaction != null)
            {
                command.Transaction = _Transaction;
            }
            command.Parameters.Add("@Address", OleDbType.VarChar).Value = row["Address"];
            command.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
            command.Parameters.Add("@ContactNo", OleDbType.VarChar).Value = row["ContactNo"];
            command.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
            command.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
            command.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
            command.Parameters.Add("@FullName", OleDbType.VarChar).Value = row["FullName"];
            command.Parameters.Add("@IsActive", OleDbType.Boolean).Value = row["IsActive"];
            command.Parameters.Add("@JobTitle", OleDbType.VarChar).Value = row["JobTitle"];
            command.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
            command.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
            command.Parameters.Add("@Password", OleDbType.VarChar).Value = row["Password"];
            command.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
            command.Parameters.Add("@Rule", OleDbType.VarChar).Value = row["Rule"];
            command.Parameters.Add("@SessionId", OleDbType.VarChar).Value = row["SessionId"];
            command.Parameters.Add("@UserName", OleDbType.VarChar).Value = row["UserName"];

			try
			{
				result = command.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
                CloseConnection();

                if (command != null)
                {
                    command.Dispose();
                    command = null;
                }
			}

			return result;
        }
        /// <summary>
        /// Deletes by primary key. The key is parsed to an int, so only a number reaches the SQL.
        /// For example, "42" becomes "WHERE tb_Users.PK=42".
        /// </summary>
        public int DeleteByKey(string strKey)
		{
			int result = 0;

			try
			{
                int key;
                // Null, empty or non-numeric input fails here. The ArgumentException is then
                // rewrapped by the catch below.
                if (!int.TryParse(strKey, out key))
                    throw new ArgumentException("Invalid key.", "strKey");

                result = DeleteAll("WHERE tb_Users.PK=" + key.ToString());
			}
			catch(Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
			}

			return result;
        }
        /// <summary>
        /// The clause is appended verbatim and must include the WHERE keyword. An empty clause
        /// deletes every row.
        /// </summary>
        public int DeleteAll(string strWhereClause)
		{
            OpenConnection();

			int result = 0;

            OleDbCommand command = new OleDbCommand();
            command.CommandText = "DELETE FROM tb_Users " + strWhereClause;
            command.Connection = _Connection;
            if (_Transaction != null)
                command.Transaction = _Transaction;

			try
			{
				result = command.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
                CloseConnection();

                if (command != null)
                {
                    command.Dispose();
                    command = null;
                }
			}

			return result;
        }

        private DataTable GetDataTable()
        {
            OpenConnection();

            // _WhereClause is appended verbatim, so it must start with WHERE or be empty. Empty
            // returns all rows. This adapter is not given the Transaction.
            OleDbDataAdapter dataAdapter = new OleDbDataAdapter("SELECT tb_Users.Address,tb_Users.ConcurrencyId,tb_Users.ContactNo,tb_Users.DateEntered,tb_Users.DateModified,tb_Users.EnteredBy,tb_Users.FullName,tb_Users.IsActive,tb_Users.JobTitle,tb_Users.ModifiedBy,tb_Users.OfflineAction,tb_Users.Password,tb_Users.PK,tb_Users.Rule,tb_Users.SessionId,tb_Users.UserName  FROM tb_Users " + _WhereClause, _Connection);

            DataTable dt = null;
            try
            {
                dt = new DataTable();
                dataAdapter.Fill(dt);
                // The cached new row takes this table's schema, and NewRow returns it from then
                // on.
                _NewRow = dt.NewRow();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                CloseConnection();
                dataAdapter.Dispose();
                dataAdapter = null;
            }

            return dt;
        }

        /// <summary>
        /// WHERE 1=0 returns the column schema with no rows, so the new row gets typed columns
        /// without reading data.
        /// </summary>
        private DataRow GetNewRowFormat()
        {
            OpenConnection();

            // Column list must match GetDataTable so both produce rows of the same shape.
            OleDbDataAdapter dataAdapter = new OleDbDataAdapter("SELECT tb_Users.Address,tb_Users.ConcurrencyId,tb_Users.ContactNo,tb_Users.DateEntered,tb_Users.DateModified,tb_Users.EnteredBy,tb_Users.FullName,tb_Users.IsActive,tb_Users.JobTitle,tb_Users.ModifiedBy,tb_Users.OfflineAction,tb_Users.Password,tb_Users.PK,tb_Users.Rule,tb_Users.SessionId,tb_Users.UserName  FROM tb_Users WHERE 1=0", _Connection);

            DataTable dt = null;
            try
            {
                dt = new DataTable();
                dataAdapter.Fill(dt);
                _NewRow = dt.NewRow();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                CloseConnection();
                dataAdapter.Dispose();
                dataAdapter = null;
            }

            return dt.NewRow();
        }

        /// <summary>
        /// A non-empty connection string takes priority over any connection already assigned. Each
        /// call sets the string and opens the connection.
        /// </summary>
        private void OpenConnection()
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
                // An external connection is opened only if it is closed, and is then marked to be
                // closed after use.
                if (_Connection.State == ConnectionState.Closed)
                {
                    _Connection.Open();
                    closeExternalConnectionAfterUse = true;
                }
            }
        }

        /// <summary>
        /// Owned connections are disposed and nulled, so the next OpenConnection creates a new one.
        /// </summary>
        private void CloseConnection()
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
                if (closeExternalConnectionAfterUse)
                    _Connection.Close();
            }
        }

        /// <summary>
        /// Returns the same detached row instance on every call until DataTable is read again.
        /// Callers must add it to a table themselves or pass it to Insert.
        /// </summary>
        public DataRow NewRow()
        {
            if (_NewRow == null)
                _NewRow = GetNewRowFormat();

            return _NewRow;
        }

    }



}
