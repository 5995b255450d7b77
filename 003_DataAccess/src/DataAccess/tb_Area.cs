namespace DataAccess 
{
	using System.Data;
	using System.Data.OleDb;
	using Common;
	
	/// <summary>
	/// Datalaget til tabellen tb_Area
	/// </summary>
	public class tb_Area 
	{
		#region Class Members

		/// <summary>
		/// Data layer for tb_Area. With a connection string, each call opens and disposes its own
		/// connection; with an external connection, the connection string stays empty and that
		/// connection is reused.
		/// </summary>
		private OleDbTransaction _Transaction = null;
		private OleDbConnection _Connection = null;
		private string _ConnectionString = string.Empty;
		private string _WhereClause = string.Empty;
		
		private DataTable _DataTable = null;
		private DataRow _NewRow = null;
		/// <summary>
		/// When true, CloseConnection closes the external connection after each call.
		/// </summary>
		bool _CloseExternalConnectionAfterUse = false;

		#endregion

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public tb_Area()
		{
			// Reads the connection string from the shared application settings.
			_ConnectionString = SharedVariables.AppSettings.DBConnectionString;
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="ConnectionString">Connection til databasen</param>
		public tb_Area(string ConnectionString) 
		{
			_ConnectionString = ConnectionString;
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="ConnectionString">Connection til databasen</param>
		/// <param name="WhereClause">Where clause</param>
		public tb_Area(string ConnectionString,string WhereClause) 
		{
			_ConnectionString = ConnectionString;
			_WhereClause = WhereClause;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="cnExternalConnection">Ekstern Connection objekt til databasen</param>
		public tb_Area(OleDbConnection cnExternalConnection)
		{
			// Sæt forbindelsen til databasen
			_Connection = cnExternalConnection;

		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="cnExternalConnection">Ekstern Connection objekt til databasen</param>
		/// <param name="WhereClause">Where clause</param>
		public tb_Area(OleDbConnection cnExternalConnection, string WhereClause)
		{
			// Sæt forbindelsen til databasen
			_Connection = cnExternalConnection;
			// The connection string stays empty, which makes OpenConnection and CloseConnection
			// use external mode.
			_WhereClause = WhereClause;
		}

		#endregion

		#region Public Properties
		
		/// <summary>
		/// Transaction objekt som skal benyttes i alle transaktioner 
		/// </summary>
		public OleDbTransaction Transaction 
		{
			get 
			{
				return _Transaction;
			}
			set 
			{
				if (_Transaction == value) 
				{
					return;
				}
				_Transaction = value;
			}
		}

		/// <summary>
		/// Connection til databasen
		/// </summary>
		public OleDbConnection Connection 
		{
			get 
			{
				return _Connection;
			}
			set 
			{
				if ( _Connection == value) 
				{
					return;
				}
				_Connection = value;
			}
		}

		/// <summary>
		/// Connection til databasen
		/// </summary>
		public string ConnectionString 
		{
			get 
			{
				return _ConnectionString;
			}
			set 
			{
				if ( _ConnectionString == value) 
				{
					return;
				}
				_ConnectionString = value;
			}
		}

		/// <summary>
		/// Where clause til SQL sætningen 
		/// </summary>
		public string WhereClause 
		{
			get 
			{
				return _WhereClause;
			}
			set 
			{
				if ( _WhereClause == value) 
				{
					return;
				}
				_WhereClause = value;
			}
		}

		/// <summary>
		/// DataTable med data fra tabellen tb_Area
		/// </summary>
		public DataTable DataTable 
		{
			get 
			{
				// Queries the database again on every read of this property.
				_DataTable = GetDataTable ();
				return _DataTable;
			}
		}
		/// <summary>
		/// OpenConnection also sets this to true when it has to open a closed external connection.
		/// </summary>
		public bool CloseExternalConnectionAfterUse
		{
			get
			{
				return _CloseExternalConnectionAfterUse;
			}
			set
			{
				if (_CloseExternalConnectionAfterUse == value)
					return;
				_CloseExternalConnectionAfterUse = value;
			}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Udføre en insert SQL sætning
		/// </summary>
		/// <param name="row">Datarow med fra/til data</param>
		/// <returns>Antal berørte poster</returns>
		public int Insert (DataRow row) 
		{
			OpenConnection();

			int retVal = 0;
			OleDbCommand command = new OleDbCommand ();
			// OleDb binds parameters by position, so the Add calls below must follow the order of
			// the placeholders in this text.
			command.CommandText = "INSERT INTO [tb_Area]([AreaName],[MainAreaFK],[ConcurrencyId],[DateEntered],[DateModified],[Encharge],[EnteredBy],[ModifiedBy],[OfflineAction],[PK])VALUES(@AreaName,@MainAreaFK,@ConcurrencyId,@DateEntered,@DateModified,@Encharge,@EnteredBy,@ModifiedBy,@OfflineAction,@PK)";
			command.Connection = _Connection;
			// When set, the command enlists in this transaction, which must belong to the
			// connection the command uses.
			if (_Transaction != null) 
			{
				command.Transaction = _Transaction;
			}

			// The row must contain every column named here, and DBNull values are passed on as
			// they are.
			command.Parameters.Add ("@AreaName",OleDbType.VarChar).Value = row["AreaName"];
			command.Parameters.Add ("@MainAreaFK",OleDbType.Integer).Value = row["MainAreaFK"];
			command.Parameters.Add ("@ConcurrencyId",OleDbType.Integer).Value = row["ConcurrencyId"];
			command.Parameters.Add ("@DateEntered",OleDbType.Date).Value = row["DateEntered"];
			command.Parameters.Add ("@DateModified",OleDbType.Date).Value = row["DateModified"];
			command.Parameters.Add ("@Encharge",OleDbType.VarChar).Value = row["Encharge"];
			command.Parameters.Add ("@EnteredBy",OleDbType.VarChar).Value = row["EnteredBy"];
			command.Parameters.Add ("@ModifiedBy",OleDbType.VarChar).Value = row["ModifiedBy"];
			command.Parameters.Add ("@OfflineAction",OleDbType.Integer).Value = row["OfflineAction"];
			command.Parameters.Add ("@PK",OleDbType.Integer).Value = row["PK"];

			try 
			{
				retVal = command.ExecuteNonQuery ();
			}
			catch (System.Exception ex) 
			{
				// Every failure is thrown again as a plain System.Exception that carries the full
				// text of the original.
				throw new System.Exception(ex.ToString ());
			}
			finally 
			{
				// In connection string mode this disposes the connection, so the next call opens a
				// new one.
				CloseConnection ();
				if (command != null) 
				{
					command.Dispose();command = null;
				}
			}
			return retVal;

		}

		/// <summary>
		/// Udføre en update SQL sætning
		/// </summary>
		/// <param name="row">Datarow med fra/til data</param>
		/// <returns>Antal berørte poster</returns>
		public int Update (DataRow row) 
		{
			OpenConnection();
			int retVal = 0;
			OleDbCommand command = new OleDbCommand ();
			// The row is found by its PK.
			command.CommandText = "UPDATE [tb_Area] SET [AreaName] = @AreaName,[MainAreaFK] = @MainAreaFK,[ConcurrencyId] = @ConcurrencyId,[DateEntered] = @DateEntered,[DateModified] = @DateModified,[Encharge] = @Encharge,[EnteredBy] = @EnteredBy,[ModifiedBy] = @ModifiedBy,[OfflineAction] = @OfflineAction,[PK] = @PK WHERE [PK] = @PK";
			command.Connection = _Connection;
			if (_Transaction != null) 
			{
				command.Transaction = _Transaction;
			}

			// Added in the order of the SET list.
			command.Parameters.Add ("@AreaName",OleDbType.VarChar).Value = row["AreaName"];
			command.Parameters.Add ("@MainAreaFK",OleDbType.Integer).Value = row["MainAreaFK"];
			command.Parameters.Add ("@ConcurrencyId",OleDbType.Integer).Value = row["ConcurrencyId"];
			command.Parameters.Add ("@DateEntered",OleDbType.Date).Value = row["DateEntered"];
			command.Parameters.Add ("@DateModified",OleDbType.Date).Value = row["DateModified"];
			command.Parameters.Add ("@Encharge",OleDbType.VarChar).Value = row["Encharge"];
			command.Parameters.Add ("@EnteredBy",OleDbType.VarChar).Value = row["EnteredBy"];
			command.Parameters.Add ("@ModifiedBy",OleDbType.VarChar).Value = row["ModifiedBy"];
			command.Parameters.Add ("@OfflineAction",OleDbType.Integer).Value = row["OfflineAction"];
			command.Parameters.Add ("@PK",OleDbType.Integer).Value = row["PK"];

			try 
			{
				retVal = command.ExecuteNonQuery ();
			}
			catch (System.Exception ex) 
			{
				throw new System.Exception(ex.ToString());
			}
			finally 
			{
				CloseConnection ();
				if (command != null) 
				{
					command.Dispose();command = null;
				}
			}
			return retVal;

		}

		/// <summary>
		/// Slet en post i under anvendelse af dens primary nøgle
		/// </summary>
		/// <param name="strKey">Primary nøglen</param>
		/// <returns>Antal berørte poster</returns>
		public int DeleteByKey (string strKey) 
		{
			int retVal = 0;
			try 
			{
				// int.Parse turns the key into an integer before it is appended; a null, empty or
				// non-numeric key throws.
				retVal = DeleteAll ("WHERE tb_Area.PK=" + int.Parse(strKey));
			}
			catch (System.Exception ex) 
			{
				throw new System.Exception(ex.ToString());
			}
			finally 
			{
			}
			return retVal;
		}

		/// <summary>
		/// Slet poster i tabellen i under anvendelse af en vilkårlig Where Clause
		/// </summary>
		/// <param name="strWhereClause">Where clause'n som afgøre hvilke poster der skal slettes</param>
		/// <returns>Antal berørte poster</returns>
		public int DeleteAll (string strWhereClause) 
		{
			int retVal = 0;
			OpenConnection ();
			OleDbCommand command = new OleDbCommand ();
			// The clause is appended exactly as given and must start with WHERE; an empty clause
			// deletes every row.
			command.CommandText = "DELETE FROM tb_Area " + strWhereClause;
			command.Connection = _Connection;
			if (_Transaction != null) command.Transaction = _Transaction;
			try 
			{
				retVal = command.ExecuteNonQuery ();
			}
			catch (System.Exception ex) 
			{
				throw new System.Exception(ex.ToString());
			}
			finally 
			{
				CloseConnection ();
				if (command != null) 
				{
					command.Dispose();command = null;
				}
			}
			return retVal;
		}

		/// <summary>
		/// Udfylde DataTable med data fra databasen
		/// </summary>
		/// <returns>DataTable</returns>
		private DataTable GetDataTable () 
		{
			OpenConnection ();

			// _WhereClause is appended after FROM, so it must be empty or start with WHERE.
			OleDbDataAdapter adapter = new OleDbDataAdapter  ("SELECT [tb_Area].[AreaName],[tb_Area].[MainAreaFK],[tb_Area].[ConcurrencyId],[tb_Area].[DateEntered],[tb_Area].[DateModified],[tb_Area].[Encharge],[tb_Area].[EnteredBy],[tb_Area].[ModifiedBy],[tb_Area].[OfflineAction],[tb_Area].[PK]  FROM [tb_Area] " + _WhereClause , _Connection);
			DataTable table = null;
			try 
			{
				table = new DataTable ();
				adapter.Fill (table);
				// This also replaces the cached row that NewRow returns.
				_NewRow = table.NewRow ();
			}
			catch (System.Exception ex) 
			{
				throw new System.Exception(ex.ToString());
			}
			finally 
			{
				CloseConnection ();
				adapter.Dispose();adapter = null;
			}
			return table;
		}

		/// <summary>
		/// Giver et nyt Datarow objekt som struktur ens med tabellen i databasen
		/// </summary>
		/// <returns>Datarow</returns>
		private DataRow GetNewRowFormat () 
		{
			OpenConnection ();
			// WHERE 1=0 returns no rows but still fills the table with the column schema.
			OleDbDataAdapter adapter = new OleDbDataAdapter ("SELECT [tb_Area].[AreaName],[tb_Area].[MainAreaFK],[tb_Area].[ConcurrencyId],[tb_Area].[DateEntered],[tb_Area].[DateModified],[tb_Area].[Encharge],[tb_Area].[EnteredBy],[tb_Area].[ModifiedBy],[tb_Area].[OfflineAction],[tb_Area].[PK]  FROM [tb_Area] WHERE 1=0", _Connection);
			DataTable table = null;

			try 
			{
				table = new DataTable ();
				adapter.Fill (table);
				_NewRow = table.NewRow ();
			}
			catch (System.Exception ex) 
			{
				throw new System.Exception(ex.ToString ());
			}
			finally 
			{
				CloseConnection ();
				adapter.Dispose();adapter = null;
			}
			// This is a second row from the same table, and NewRow stores it over the one cached
			// above.
			return table.NewRow ();
		}

		
		/// <summary>
		///  Åbne forbindelse til databasen
		/// </summary>
		public void OpenConnection () 
		{
			// Hvis der er angivet to forbindelse til databasen, skal der benyttes denne 
			// Ellers oprettes en connection ud fra en ConnectionString
			if (_ConnectionString != "") 
			{
				// ConnectionString can only be assigned while the connection is closed, so this
				// relies on CloseConnection having run after the previous call.
				if (_Connection == null) _Connection = new OleDbConnection();
				_Connection.ConnectionString = _ConnectionString;
				_Connection.Open ();
			}
			else 
			{
				// An external connection that is already open is used as it is and left open
				// afterwards.
				if (_Connection.State == ConnectionState.Closed) 
				{
					_Connection.Open ();
					// OpenConnection never resets this flag, so from now on every CloseConnection
					// also closes the external connection.
					_CloseExternalConnectionAfterUse = true;
				}
			}

		}

		/// <summary>
		/// Lukke forbindelsen til database, hvis en ConnectionString er benyttet
		/// </summary>
		public void CloseConnection () 
		{
			// Hvis der er angivet to forbindelse til databasen, skal der ikke 
			// lukkes, men ved angivelse af et ConnectionString å skal den lukkes
			if (_ConnectionString != "") 
			{
				if (_Connection != null) 
				{
					// The connection is set to null so the next OpenConnection creates a new one.
					_Connection.Dispose();_Connection = null;
				}
			}
			else 
			{
				// Without the flag, the external connection stays open for its owner.
				if (_CloseExternalConnectionAfterUse) 
					_Connection.Close ();
			}
		}

		/// <summary>
		/// Giver et nyt Datarow objekt som struktur ens med tabellen i databasen
		/// </summary>
		/// <returns>Datarow</returns>
		public DataRow NewRow () 
		{
			// Hvis der ikke allerede er oprettet et Datarow med formatet fra tabellen
			// bliver der det via metoden GetNewRowFormat.
			if (_NewRow == null) _NewRow = GetNewRowFormat ();
			// Every call returns the same detached row until the next table fill replaces it, so
			// callers share one instance.
			return _NewRow;		
		}
		#endregion
	}
}
