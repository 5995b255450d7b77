using System;
using System.Data;
using System.Data.OleDb;
using Common;
namespace DataAccess
{
	/// <summary>
	/// Reads and writes rows of tb_DB_IDENTITY, keyed by IdentityName. The constructor picks one of
	/// two modes. With a non-empty connection string, the instance builds, opens and disposes its
	/// own connection around every call. With an external connection, the string stays empty and
	/// the caller owns that connection.
	/// </summary>
	public class tb_DB_IDENTITY
	{
		private OleDbTransaction _Transaction = null;
		private OleDbConnection _Connection = null;
		private string _ConnectionString = string.Empty;
		private string _WhereClause = string.Empty;
		private DataTable _DataTable = null;
		private DataRow _NewRow = null;

		/// Flag to indicate if an external connection is closed after updating
		private bool _CloseExternalConnectionAfterUse = false;

		#region Initializers
		/// <summary>
		/// Call this constructor if common connection parameters have been set and will be shared 
		/// across all database access methods.
		/// </summary>
		public tb_DB_IDENTITY()
		{
			// Read once here, so later changes to the shared setting do not reach this instance.
			_ConnectionString = 
				SharedVariables.AppSettings.DBConnectionString;
		}
		/// <summary>
		/// Call this constructor to set specif connection parameters for accessing data 
		/// </summary>       
		/// <param name="ConnectionString"></param>
		public tb_DB_IDENTITY(string ConnectionString)
		{
			_ConnectionString = ConnectionString;
		}
		/// <summary>
		/// Call this contructor if common connection parameters have been set and
		/// a custom filter is to be used to constrain the result set.
		/// </summary>
		/// <param name="WhereClause"></param>
		public tb_DB_IDENTITY(string ConnectionString,string WhereClause)
		{
			_ConnectionString = ConnectionString;
			_WhereClause = WhereClause;
		}
        public tb_DB_IDENTITY(OleDbConnection cnExternalConnection)
        {
            // The connection string stays empty, which sends OpenConnection and CloseConnection
            // down the external-connection branch.
            _Connection = cnExternalConnection;
        }

        public tb_DB_IDENTITY(OleDbConnection cnExternalConnection, string WhereClause)
        {
            _Connection = cnExternalConnection;
            _WhereClause = WhereClause;
        }

		#endregion

		#region Properties

        public OleDbTransaction Transaction
        {
            get
            {
                return _Transaction;
            }
            set
            {
                if (_Transaction == value) return;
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
                if (_Connection == value) return;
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
				if (_ConnectionString == value) return;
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
                if (_WhereClause == value) return;
                _WhereClause = value;
            }
        }
        /// <summary>
        /// Each read runs the query again. It also replaces the row that NewRow returns with one
        /// built from the fresh table.
        /// </summary>
        public DataTable DataTable
        {
            get
            {
                _DataTable = GetDataTable();
                return _DataTable;
            }
        }

        public bool CloseExternalConnectionAfterUse
        {
            get
            {
                return _CloseExternalConnectionAfterUse;
            }
            set
            {
                if (_CloseExternalConnectionAfterUse == value) return;
                _CloseExternalConnectionAfterUse = value;
            }
        }


		#endregion

		public int Insert(DataRow row)
		{
			// Opened before the try block, so a failure to open is thrown as is, not wrapped.
			OpenConnection();

			int result = 0;
		
			OleDbCommand insertCommand = new OleDbCommand();

			// OleDb binds parameters by position, not by name, so the Parameters.Add calls below
			// must follow the order of the placeholders in this text.
			insertCommand.CommandText = "INSERT INTO [tb_DB_IDENTITY]([IdentityName])VALUES(@IdentityName)";
			insertCommand.Connection = _Connection;

            // OleDb rejects a command on a connection with a pending local transaction unless the
            // command is given that transaction. Commit and rollback are left to the caller.
            if (_Transaction != null)
            {
                insertCommand.Transaction = _Transaction;
            }

			insertCommand.Parameters.Add("@IdentityName", OleDbType.VarChar).Value = row["IdentityName"];
			
			try
			{
				result = insertCommand.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				// Rewrapping drops the original exception type. Callers see a plain Exception
				// whose message holds the full text, stack trace included.
				throw new Exception(ex.ToString());
			}
			finally
			{
                // In connection-string mode this disposes the connection, so the next call opens a
                // new one and Connection reads null in between.
                CloseConnection();

                if (insertCommand != null)
                {
                    insertCommand.Dispose();
                    insertCommand = null;
                }
			}

			return result;
		}

		public int Update(DataRow row)
		{
			OpenConnection();

			int result = 0;

			OleDbCommand updateCommand = new OleDbCommand();

			updateCommand.CommandText = "UPDATE [tb_DB_IDENTITY] SET [IdentityName] = @IdentityName WHERE [IdentityName] = @IdentityName";
			updateCommand.Connection = _Connection;

            if (_Transaction != null)
            {
                updateCommand.Transaction = _Transaction;
            }

			updateCommand.Parameters.Add("@IdentityName", OleDbType.VarChar).Value = row["IdentityName"];

			try
			{
				result = updateCommand.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
                CloseConnection();

                if (updateCommand != null)
                {
                    updateCommand.Dispose();
                    updateCommand = null;
                }
			}

			return result;
		}

		public int DeleteByKey(string strKey)
		{
			int result = 0;

			try
			{
				// Doubling each single quote keeps the key inside the string literal, so a'b
				// becomes 'a''b'. A null key throws here, and the exception comes out wrapped.
				result = DeleteAll("WHERE tb_DB_IDENTITY.IdentityName='" + strKey.Replace("'", "''") + "'");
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

		public int DeleteAll(string strWhereClause)
		{
			int result = 0;

			OpenConnection();

			OleDbCommand deleteCommand = new OleDbCommand();

			// The clause is appended verbatim and must include the WHERE keyword. An empty string
			// deletes every row.
			deleteCommand.CommandText = "DELETE FROM tb_DB_IDENTITY " + strWhereClause;
			deleteCommand.Connection = _Connection;
            if (_Transaction != null) deleteCommand.Transaction = _Transaction;

			try
			{
				result = deleteCommand.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
                CloseConnection();

                if (deleteCommand != null)
                {
					deleteCommand.Dispose();
					deleteCommand = null;
                }
			}

			return result;
		}

		#region Populators
		private DataTable GetDataTable()
		{
			OpenConnection();

			OleDbDataAdapter adapter = 
				new OleDbDataAdapter("SELECT [tb_DB_IDENTITY].[IdentityName]  FROM [tb_DB_IDENTITY] " + _WhereClause, _Connection);

			DataTable table = null;

			try
			{
				table = new DataTable();
			
				adapter.Fill(table);
			
				// Stored so that NewRow hands back a row with the columns of this result.
				_NewRow = table.NewRow();
			}
			catch(Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();

                adapter.Dispose();
				adapter = null;
			}

			return table;
		}

		private DataRow GetNewRowFormat()
		{
			OpenConnection();

			OleDbDataAdapter adapter = 
				new OleDbDataAdapter("SELECT [tb_DB_IDENTITY].[IdentityName]  FROM [tb_DB_IDENTITY] WHERE 1=0", _Connection);

			DataTable table = null;

			try
			{
				table = new DataTable();
			
				adapter.Fill(table);
			
				_NewRow = table.NewRow();
			}
			catch(Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();

                adapter.Dispose();
				adapter = null;
			}

			// This is a second row from the same table. NewRow caches this one, not the row stored
			// in the try block.
			return table.NewRow();
		}

		#endregion

    

        #region Auxillary Methods (Connection)
        /// <summary>
        /// opens connection
        /// </summary>
        public void OpenConnection()
        {
            // An empty connection string means external-connection mode. In that mode the
            // connection must not be null, because its State is read below.
            if (_ConnectionString != "")
            {
                //define connection only if the instance of this class has been declared for common use
                if (_Connection == null) _Connection = new OleDbConnection();

                //populate the connection with connection values
                _Connection.ConnectionString = _ConnectionString;
                // A connection assigned through Connection is reused here, but its
                // ConnectionString is overwritten first.
                _Connection.Open();
            }
            else
            {
                //check to see whether connection has been closed
                if (_Connection.State == System.Data.ConnectionState.Closed)
                {
                    // The flag records that this instance opened the caller's connection, so
                    // CloseConnection closes it again. It is never reset here, so once set it also
                    // closes the connection after later calls.
                    _Connection.Open(); //since this external connexion is closed,open it up                
                    _CloseExternalConnectionAfterUse = true;
                }
            }

        }

        /// <summary>
        /// closes connection
        /// </summary>
        public void CloseConnection()
        {
            // Only a connection this instance created is disposed. An external one is at most
            // closed, never disposed.
            if (_ConnectionString != "")
            {
                //terminate the connection object only if the instance of this class has been declared for common use
                if (_Connection != null)
                {
                    _Connection.Dispose();
                    _Connection = null;
                }
            }
            else
            {
                //close the connection if it had been externally initialised
                if (_CloseExternalConnectionAfterUse) _Connection.Close();
            }
        }

		#endregion

        /// <summary>
        /// Returns the same cached row on every call until DataTable is read again. The row is not
        /// added to any table, and every caller shares its values.
        /// </summary>
        public DataRow NewRow()
        {
            if (_NewRow == null) _NewRow = GetNewRowFormat();
            return _NewRow;
        }
	}
}
namespace DataAccess
{
	/// <summary>
	/// Works the same way as tb_DB_IDENTITY, for tb_ClientProfilePersonalReferences, keyed by the
	/// integer PK column.
	/// </summary>
	public class tb_ClientProfilePersonalReferences
	{
		private OleDbTransaction _Transaction = null;
		private OleDbConnection _Connection = null;
		private string _ConnectionString = string.Empty;
		private string _WhereClause = string.Empty;
		private DataTable _DataTable = null;
		private DataRow _NewRow = null;

		/// Flag to indicate if an external connection is closed after updating
		private bool _CloseExternalConnectionAfterUse = false;

		#region Initializers
		/// <summary>
		/// Call this constructor if common connection parameters have been set and will be shared 
		/// across all database access methods.
		/// </summary>
		public tb_ClientProfilePersonalReferences()
		{
			_ConnectionString = 
				SharedVariables.AppSettings.DBConnectionString;
		}
		/// <summary>
		/// Call this constructor to set specif connection parameters for accessing data 
		/// </summary>       
		/// <param name="ConnectionString"></param>
		public tb_ClientProfilePersonalReferences(string ConnectionString)
		{
			_ConnectionString = ConnectionString;
		}
		/// <summary>
		/// Call this contructor if common connection parameters have been set and
		/// a custom filter is to be used to constrain the result set.
		/// </summary>
		/// <param name="WhereClause"></param>
		public tb_ClientProfilePersonalReferences(string ConnectionString,string WhereClause)
		{
			_ConnectionString = ConnectionString;
			_WhereClause = WhereClause;
		}
        public tb_ClientProfilePersonalReferences(OleDbConnection cnExternalConnection)
        {
            // The connection string stays empty, so this instance never disposes the connection it
            // is given.
            _Connection = cnExternalConnection;
        }

        public tb_ClientProfilePersonalReferences(OleDbConnection cnExternalConnection, string WhereClause)
        {
            _Connection = cnExternalConnection;
            _WhereClause = WhereClause;
        }

		#endregion

		#region Properties

        public OleDbTransaction Transaction
        {
            get
            {
                return _Transaction;
            }
            set
            {
                if (_Transaction == value) return;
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
                if (_Connection == value) return;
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
				if (_ConnectionString == value) return;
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
                if (_WhereClause == value) return;
                _WhereClause = value;
            }
        }
        /// <summary>
        /// Each read queries the database again and replaces the row cached for NewRow.
        /// </summary>
        public DataTable DataTable
        {
            get
            {
                _DataTable = GetDataTable();
                return _DataTable;
            }
        }

        public bool CloseExternalConnectionAfterUse
        {
            get
            {
                return _CloseExternalConnectionAfterUse;
            }
            set
            {
                if (_CloseExternalConnectionAfterUse == value) return;
                _CloseExternalConnectionAfterUse = value;
            }
        }


		#endregion

		public int Insert(DataRow row)
		{
			OpenConnection();

			int result = 0;
		
			OleDbCommand insertCommand = new OleDbCommand();

			// Ten columns and ten placeholders. The Parameters.Add calls below follow the same
			// order because OleDb binds by position.
			insertCommand.CommandText = "INSERT INTO [tb_ClientProfilePersonalReferences]([Address],[ClientFK],[ConcurrencyId],[DateEntered],[DateModified],[EnteredBy],[ModifiedBy],[Name],[OfflineAction],[PK])VALUES(@Address,@ClientFK,@ConcurrencyId,@DateEntered,@DateModified,@EnteredBy,@ModifiedBy,@Name,@OfflineAction,@PK)";
			insertCommand.Connection = _Connection;

            if (_Transaction != null)
            {
                insertCommand.Transaction = _Transaction;
            }

			insertCommand.Parameters.Add("@Address", OleDbType.VarChar).Value = row["Address"];
			// A DBNull value in the row goes to the database as a null. A column missing from the
			// row throws before the command runs.
			insertCommand.Parameters.Add("@ClientFK", OleDbType.Integer).Value = row["ClientFK"];
			insertCommand.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
			insertCommand.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
			insertCommand.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
			insertCommand.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
			insertCommand.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
			insertCommand.Parameters.Add("@Name", OleDbType.VarChar).Value = row["Name"];
			insertCommand.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
			insertCommand.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
			
			try
			{
				result = insertCommand.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
                CloseConnection();

                if (insertCommand != null)
                {
                    insertCommand.Dispose();
                    insertCommand = null;
                }
			}

			return result;
		}

		public int Update(DataRow row)
		{
			OpenConnection();

			int result = 0;

			OleDbCommand updateCommand = new OleDbCommand();

			updateCommand.CommandText = "UPDATE [tb_ClientProfilePersonalReferences] SET [Address] = @Address,[ClientFK] = @ClientFK,[ConcurrencyId] = @ConcurrencyId,[DateEntered] = @DateEntered,[DateModified] = @DateModified,[EnteredBy] = @EnteredBy,[ModifiedBy] = @ModifiedBy,[Name] = @Name,[OfflineAction] = @OfflineAction,[PK] = @PK WHERE [PK] = @PK";
			updateCommand.Connection = _Connection;

            if (_Transaction != null)
            {
                updateCommand.Transaction = _Transaction;
            }

			updateCommand.Parameters.Add("@Address", OleDbType.VarChar).Value = row["Address"];
			updateCommand.Parameters.Add("@ClientFK", OleDbType.Integer).Value = row["ClientFK"];
			updateCommand.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
			updateCommand.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
			updateCommand.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
			updateCommand.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
			updateCommand.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
			updateCommand.Parameters.Add("@Name", OleDbType.VarChar).Value = row["Name"];
			updateCommand.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
			updateCommand.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];

			try
			{
				// Returns the number of rows changed. 0 means no row had the given PK.
				result = updateCommand.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
                CloseConnection();

                if (updateCommand != null)
                {
                    updateCommand.Dispose();
                    updateCommand = null;
                }
			}

			return result;
		}

		public int DeleteByKey(string strKey)
		{
			int result = 0;

			try
			{
				// Parsed with the invariant culture and written back from the int, so only a plain
				// number reaches the SQL. For example, " 42" gives WHERE
				// tb_ClientProfilePersonalReferences.PK=42. Non-numeric or out-of-range keys throw
				// FormatException or OverflowException, which come out wrapped.
				int key = int.Parse(strKey, System.Globalization.CultureInfo.InvariantCulture);
				result = DeleteAll("WHERE tb_ClientProfilePersonalReferences.PK=" + key.ToString(System.Globalization.CultureInfo.InvariantCulture));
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

		public int DeleteAll(string strWhereClause)
		{
			int result = 0;

			OpenConnection();

			OleDbCommand deleteCommand = new OleDbCommand();

			// Appended verbatim and must start with WHERE. An empty string deletes every row in
			// the table.
			deleteCommand.CommandText = "DELETE FROM tb_ClientProfilePersonalReferences " + strWhereClause;
			deleteCommand.Connection = _Connection;
            if (_Transaction != null) deleteCommand.Transaction = _Transaction;

			try
			{
				result = deleteCommand.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
                CloseConnection();

                if (deleteCommand != null)
                {
					deleteCommand.Dispose();
					deleteCommand = null;
                }
			}

			return result;
		}

		#region Populators
		private DataTable GetDataTable()
		{
			OpenConnection();

			OleDbDataAdapter adapter = 
				new OleDbDataAdapter("SELECT [tb_ClientProfilePersonalReferences].[Address],[tb_ClientProfilePersonalReferences].[ClientFK],[tb_ClientProfilePersonalReferences].[ConcurrencyId],[tb_ClientProfilePersonalReferences].[DateEntered],[tb_ClientProfilePersonalReferences].[DateModified],[tb_ClientProfilePersonalReferences].[EnteredBy],[tb_ClientProfilePersonalReferences].[ModifiedBy],[tb_ClientProfilePersonalReferences].[Name],[tb_ClientProfilePersonalReferences].[OfflineAction],[tb_ClientProfilePersonalReferences].[PK]  FROM [tb_ClientProfilePersonalReferences] " + _WhereClause, _Connection);

			DataTable table = null;

			try
			{
				table = new DataTable();
			
				adapter.Fill(table);
			
				_NewRow = table.NewRow();
			}
			catch(Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();

                adapter.Dispose();
				adapter = null;
			}

			return table;
		}

		private DataRow GetNewRowFormat()
		{
			OpenConnection();

			OleDbDataAdapter adapter = 
				new OleDbDataAdapter("SELECT [tb_ClientProfilePersonalReferences].[Address],[tb_ClientProfilePersonalReferences].[ClientFK],[tb_ClientProfilePersonalReferences].[ConcurrencyId],[tb_ClientProfilePersonalReferences].[DateEntered],[tb_ClientProfilePersonalReferences].[DateModified],[tb_ClientProfilePersonalReferences].[EnteredBy],[tb_ClientProfilePersonalReferences].[ModifiedBy],[tb_ClientProfilePersonalReferences].[Name],[tb_ClientProfilePersonalReferences].[OfflineAction],[tb_ClientProfilePersonalReferences].[PK]  FROM [tb_ClientProfilePersonalReferences] WHERE 1=0", _Connection);

			DataTable table = null;

			try
			{
				table = new DataTable();
			
				adapter.Fill(table);
			
				_NewRow = table.NewRow();
			}
			catch(Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();

                adapter.Dispose();
				adapter = null;
			}

			return table.NewRow();
		}

		#endregion

    

        #region Auxillary Methods (Connection)
        /// <summary>
        /// opens connection
        /// </summary>
        public void OpenConnection()
        {
            // An empty string selects external-connection mode, and that connection must not be
            // null.
            if (_ConnectionString != "")
            {
                //define connection only if the instance of this class has been declared for common use
                if (_Connection == null) _Connection = new OleDbConnection();

                //populate the connection with connection values
                _Connection.ConnectionString = _ConnectionString;
                _Connection.Open();
            }
            else
            {
                //check to see whether connection has been closed
                if (_Connection.State == System.Data.ConnectionState.Closed)
                {
                    // The flag records that this instance opened the caller's connection, so
                    // CloseConnection closes it again. Once set it stays set.
                    _Connection.Open(); //since this external connexion is closed,open it up                
                    _CloseExternalConnectionAfterUse = true;
                }
            }

        }

        /// <summary>
        /// closes connection
        /// </summary>
        public void CloseConnection()
        {
            if (_ConnectionString != "")
            {
                //terminate the connection object only if the instance of this class has been declared for common use
                if (_Connection != null)
                {
                    _Connection.Dispose();
                    _Connection = null;
                }
            }
            else
            {
                //close the connection if it had been externally initialised
                if (_CloseExternalConnectionAfterUse) _Connection.Close();
            }
        }

		#endregion

        /// <summary>
        /// Returns one shared, detached row until DataTable is read again, so values set by one
        /// caller are seen by the next.
        /// </summary>
        public DataRow NewRow()
        {
            if (_NewRow == null) _NewRow = GetNewRowFormat();
            return _NewRow;
        }
	}
}
namespace DataAccess
{
	/// <summary>
	/// Works the same way as the classes above, for tb_LoanDetailsCollateral, keyed by PK. Its
	/// connection helpers are private and it has no property for the close flag, so callers cannot
	/// set that flag.
	/// </summary>
	public class tb_LoanDetailsCollateral
	{
		private OleDbTransaction _Transaction = null;
		private OleDbConnection _Connection = null;
		private string _ConnectionString = string.Empty;
		private string _WhereClause = string.Empty;
		private DataTable _DataTable = null;
		private DataRow _NewRow = null;
		/// <summary>
		/// Set only by OpenConnection, when it opens an external connection that was closed.
		/// Nothing resets it.
		/// </summary>
		private bool closeExternalConnectionAfterUse = false;

		#region Initializers
		/// <summary>
		/// Class constructor if no ConnectionString is passed
		/// </summary>
		public tb_LoanDetailsCollateral()
		{
			_ConnectionString = DataAccess.Generic.Config.ConnectionString;
		}
		public tb_LoanDetailsCollateral(string ConnectionString)
		{
			_ConnectionString = ConnectionString;
		}
		public tb_LoanDetailsCollateral(string ConnectionString,string WhereClause)
		{
			_ConnectionString = ConnectionString;
			_WhereClause = WhereClause;
		}
        public tb_LoanDetailsCollateral(OleDbConnection cnExternalConnection)
        {
            _Connection = cnExternalConnection;
        }

        public tb_LoanDetailsCollateral(OleDbConnection cnExternalConnection, string WhereClause)
        {
            _Connection = cnExternalConnection;
            _WhereClause = WhereClause;
        }


		#endregion

		#region Properties

        public OleDbTransaction Transaction
        {
            get
            {
                return _Transaction;
            }
            set
            {
                if (_Transaction == value) return;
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
                if (_Connection == value) return;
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
				if (_ConnectionString == value) return;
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
				if (_WhereClause == value) return;
				_WhereClause = value; 
			}
		}
		/// <summary>
		/// Each read queries the database again and replaces the row cached for NewRow.
		/// </summary>
		public DataTable DataTable
		{
			get
			{
				_DataTable = GetDataTable();
				return _DataTable;
			}
		}

		#endregion

		public int Insert(DataRow row)
		{
			OpenConnection();

			int result = 0;
		
			OleDbCommand insertCommand = new OleDbCommand();

			// Eleven columns and eleven placeholders. The Parameters.Add calls below follow the
			// same order because OleDb binds by position.
			insertCommand.CommandText = "INSERT INTO [tb_LoanDetailsCollateral]([CollateralName],[CollateralType],[CollateralTypeFK],[ConcurrencyId],[DateEntered],[DateModified],[EnteredBy],[LoanFK],[ModifiedBy],[OfflineAction],[PK])VALUES(@CollateralName,@CollateralType,@CollateralTypeFK,@ConcurrencyId,@DateEntered,@DateModified,@EnteredBy,@LoanFK,@ModifiedBy,@OfflineAction,@PK)";
			insertCommand.Connection = _Connection;

            if (_Transaction != null)
            {
                insertCommand.Transaction = _Transaction;
            }

			insertCommand.Parameters.Add("@CollateralName", OleDbType.VarChar).Value = row["CollateralName"];
			insertCommand.Parameters.Add("@CollateralType", OleDbType.VarChar).Value = row["CollateralType"];
			insertCommand.Parameters.Add("@CollateralTypeFK", OleDbType.Integer).Value = row["CollateralTypeFK"];
			insertCommand.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
			insertCommand.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
			insertCommand.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
			insertCommand.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
			insertCommand.Parameters.Add("@LoanFK", OleDbType.Integer).Value = row["LoanFK"];
			insertCommand.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
			insertCommand.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
			insertCommand.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
		
			try
			{
				result = insertCommand.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
                CloseConnection();

                if (insertCommand != null)
                {
                    insertCommand.Dispose();
                    insertCommand = null;
                }
			}

			return result;
		}

		public int Update(DataRow row)
		{
			OpenConnection();

			int result = 0;

			OleDbCommand updateCommand = new OleDbCommand();

			updateCommand.CommandText = "UPDATE [tb_LoanDetailsCollateral] SET [CollateralName] = @CollateralName,[CollateralType] = @CollateralType,[CollateralTypeFK] = @CollateralTypeFK,[ConcurrencyId] = @ConcurrencyId,[DateEntered] = @DateEntered,[DateModified] = @DateModified,[EnteredBy] = @EnteredBy,[LoanFK] = @LoanFK,[ModifiedBy] = @ModifiedBy,[OfflineAction] = @OfflineAction,[PK] = @PK WHERE [PK] = @PK";
			updateCommand.Connection = _Connection;

            if (_Transaction != null)
            {
                updateCommand.Transaction = _Transaction;
            }

			updateCommand.Parameters.Add("@CollateralName", OleDbType.VarChar).Value = row["CollateralName"];
			updateCommand.Parameters.Add("@CollateralType", OleDbType.VarChar).Value = row["CollateralType"];
			updateCommand.Parameters.Add("@CollateralTypeFK", OleDbType.Integer).Value = row["CollateralTypeFK"];
			updateCommand.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
			updateCommand.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
			updateCommand.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
			updateCommand.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
			updateCommand.Parameters.Add("@LoanFK", OleDbType.Integer).Value = row["LoanFK"];
			updateCommand.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
			updateCommand.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
			updateCommand.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];

			try
			{
				result = updateCommand.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
                CloseConnection();

                if (updateCommand != null)
                {
                    updateCommand.Dispose();
                    updateCommand = null;
                }
			}

			return result;
		}

		public int DeleteByKey(string strKey)
		{
			int result = 0;

			try
			{
				// Parsed with the invariant culture and written back from the int, so only a plain
				// number reaches the SQL. For example, "7" gives WHERE
				// tb_LoanDetailsCollateral.PK=7. Bad or out-of-range keys throw and come out
				// wrapped.
				int key = int.Parse(strKey, System.Globalization.CultureInfo.InvariantCulture);
				result = DeleteAll("WHERE tb_LoanDetailsCollateral.PK=" + key.ToString(System.Globalization.CultureInfo.InvariantCulture));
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

		public int DeleteAll(string strWhereClause)
		{
			int result = 0;

			OpenConnection();

			OleDbCommand deleteCommand = new OleDbCommand();

			// Appended verbatim and must start with WHERE. An empty string deletes every row in
			// the table.
			deleteCommand.CommandText = "DELETE FROM tb_LoanDetailsCollateral " + strWhereClause;
			deleteCommand.Connection = _Connection;
            if (_Transaction != null) deleteCommand.Transaction = _Transaction;

			try
			{
				result = deleteCommand.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
                CloseConnection();

                if (deleteCommand != null)
                {
					deleteCommand.Dispose();
					deleteCommand = null;
                }
			}

			return result;
		}

		#region Populators
		private DataTable GetDataTable()
		{
			OpenConnection();

			OleDbDataAdapter adapter = 
				new OleDbDataAdapter("SELECT tb_LoanDetailsCollateral.CollateralName,tb_LoanDetailsCollateral.CollateralType,tb_LoanDetailsCollateral.CollateralTypeFK,tb_LoanDetailsCollateral.ConcurrencyId,tb_LoanDetailsCollateral.DateEntered,tb_LoanDetailsCollateral.DateModified,tb_LoanDetailsCollateral.EnteredBy,tb_LoanDetailsCollateral.LoanFK,tb_LoanDetailsCollateral.ModifiedBy,tb_LoanDetailsCollateral.OfflineAction,tb_LoanDetailsCollateral.PK  FROM tb_LoanDetailsCollateral " + _WhereClause, _Connection);

			DataTable table = null;

			try
			{
				table = new DataTable();
			
				adapter.Fill(table);
			
				_NewRow = table.NewRow();
			}
			catch(Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();

                adapter.Dispose();
				adapter = null;
			}

			return table;
		}

		private DataRow GetNewRowFormat()
		{
			OpenConnection();

			OleDbDataAdapter adapter = 
				new OleDbDataAdapter("SELECT tb_LoanDetailsCollateral.CollateralName,tb_LoanDetailsCollateral.CollateralType,tb_LoanDetailsCollateral.CollateralTypeFK,tb_LoanDetailsCollateral.ConcurrencyId,tb_LoanDetailsCollateral.DateEntered,tb_LoanDetailsCollateral.DateModified,tb_LoanDetailsCollateral.EnteredBy,tb_LoanDetailsCollateral.LoanFK,tb_LoanDetailsCollateral.ModifiedBy,tb_LoanDetailsCollateral.OfflineAction,tb_LoanDetailsCollateral.PK  FROM tb_LoanDetailsCollateral WHERE 1=0", _Connection);

			DataTable table = null;

			try
			{
				table = new DataTable();
			
				adapter.Fill(table);
			
				_NewRow = table.NewRow();
			}
			catch(Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();

                adapter.Dispose();
				adapter = null;
			}

			return table.NewRow();
		}

		#endregion

		#region Auxillary Methods (Connection)
		private void OpenConnection()
        {
            // An empty string selects external-connection mode, and that connection must not be
            // null.
            if (_ConnectionString != "")
            {
                //define connection only if the instance of this class has been declared for common use
                if (_Connection == null) _Connection = new OleDbConnection();

                //populate the connection with connection values
                _Connection.ConnectionString = _ConnectionString;
                _Connection.Open();
            }
            else
            {
                //check to see whether connection has been closed
                if (_Connection.State == System.Data.ConnectionState.Closed)
                {
                    _Connection.Open(); //since this external connexion is closed,open it up                
                    // The flag records that this instance opened the caller's connection, so
                    // CloseConnection closes it again. Once set it stays set.
                    closeExternalConnectionAfterUse = true;
                }
            }
        }

        private void CloseConnection()
        {
            if (_ConnectionString != "")
            {
                //terminate the connection object only if the instance of this class has been declared for common use
                if (_Connection != null)
                {
                    // Disposing here means each public call works on a fresh connection built from
                    // the stored string.
                    _Connection.Dispose();
                    _Connection = null;
                }
            }
            else
            {
                //close the connection if it had been externally initialised
                if (closeExternalConnectionAfterUse) _Connection.Close();
            }
        }

		#endregion

        /// <summary>
        /// Returns one shared, detached row until DataTable is read again, so values set by one
        /// caller are seen by the next.
        /// </summary>
        public DataRow NewRow()
        {
            if (_NewRow == null) _NewRow = GetNewRowFormat();
            return _NewRow;
        }
	}
}
