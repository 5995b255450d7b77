namespace DataAccess
{	
using System;
using System.Data;
using System.Data.OleDb;

	/// <summary>
	/// Table gateway for tb_CompanyProfile over OleDb. With a non-empty connection string, each
	/// call creates, opens and disposes its own connection. With an empty one, it works on the
	/// connection passed in and closes it only when CloseExternalConnectionAfterUse is true.
	/// </summary>
	public class tb_CompanyProfile
	{

		private OleDbTransaction	_Transaction	        =	null;
		private OleDbConnection		_Connection		        =	null;
		private string				_ConnectionString  	    =   string.Empty;
		private string				_WhereClause			=   string.Empty;
		private System.Data.DataTable		_DataTable 		=   null;
		private System.Data.DataRow		_NewRow			    =   null;


		public tb_CompanyProfile()
		{
			// Takes the configured connection string, so this instance owns its connections and
			// disposes them after every call.
			_ConnectionString	=   DataAccess.Generic.Config.ConnectionString;
		}
		public tb_CompanyProfile(string ConnectionString)
		{
			_ConnectionString	=   ConnectionString;
		}
		public tb_CompanyProfile(string ConnectionString, string WhereClause)
		{
			_ConnectionString	=   ConnectionString;
			_WhereClause		=   WhereClause;
		}
		/// <summary>
		/// Leaves the connection string empty, which puts OpenConnection and CloseConnection in
		/// external mode. The connection must not be null there.
		/// </summary>
		public tb_CompanyProfile(System.Data.OleDb.OleDbConnection cnExternalConnection)
		{
			_Connection			=   cnExternalConnection;
		}
		public tb_CompanyProfile(System.Data.OleDb.OleDbConnection cnExternalConnection, string WhereClause)
		{
			_Connection			=   cnExternalConnection;
			_WhereClause		=   WhereClause;
		}
		public System.Data.OleDb.OleDbTransaction Transaction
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
		public System.Data.OleDb.OleDbConnection Connection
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
			{	if (_ConnectionString == value)
					return;
				_ConnectionString =  value;
			}
			get
			{
				return _ConnectionString;
			}
		}

		/// <summary>
		/// Appended verbatim after the FROM clause, so it must carry its own keyword, e.g. "WHERE
		/// PK=3". An empty value selects every row.
		/// </summary>
		public string WhereClause
		{
			set
			{	if (_WhereClause == value)
					return;
				_WhereClause =  value;
			}
			get
			{
				return _WhereClause;
			}
		}

		/// <summary>
		/// Each get runs the query again and also replaces the cached row returned by NewRow.
		/// </summary>
		public System.Data.DataTable DataTable
		{	get
			{
				_DataTable	=	GetDataTable();
				return _DataTable;
			}
		}
		/// <summary>
		/// Only read in external mode. OpenConnection sets it to true when it had to open a closed
		/// external connection, so that connection is closed again after the call.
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
		
		private bool	_CloseExternalConnectionAfterUse	= false;		

		public	int  Insert(System.Data.DataRow row)
		{
			OpenConnection();
			int intRetVal = 0;

			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			// OleDb binds parameters by position, not by name, so the Parameters.Add calls below
			// must follow the column order of this VALUES list.
			cmd.CommandText = @"INSERT INTO [tb_CompanyProfile]([Address],[CompanyName],[ConcurrencyId],[DateEntered],[DateModified],[Email],[EnteredBy],[ModifiedBy],[OffDay1],[OffDay2],[OtherContact],[Phone1],[Phone2],[PK],[ReportDisplayAddress],[Website])VALUES(@Address,@CompanyName,@ConcurrencyId,@DateEntered,@DateModified,@Email,@EnteredBy,@ModifiedBy,@OffDay1,@OffDay2,@OtherContact,@Phone1,@Phone2,@PK,@ReportDisplayAddress,@Website)";
			cmd.Connection	=	_Connection;

			// The transaction must belong to the same connection the command runs on.
			if (_Transaction != null)
			{
				cmd.Transaction	=	_Transaction;
			}
			// Every column read below must exist in the row or the indexer throws. A DBNull value
			// is sent as NULL.
			cmd.Parameters.Add("@Address",System.Data.OleDb.OleDbType.VarChar).Value			= row["Address"] ;
			cmd.Parameters.Add("@CompanyName",System.Data.OleDb.OleDbType.VarChar).Value			= row["CompanyName"] ;
			cmd.Parameters.Add("@ConcurrencyId",System.Data.OleDb.OleDbType.Integer).Value				= row["ConcurrencyId"] ;
			cmd.Parameters.Add("@DateEntered",System.Data.OleDb.OleDbType.Date).Value			= row["DateEntered"] ;
			cmd.Parameters.Add("@DateModified",System.Data.OleDb.OleDbType.Date).Value			= row["DateModified"] ;
			cmd.Parameters.Add("@Email",System.Data.OleDb.OleDbType.VarChar).Value			= row["Email"] ;
			cmd.Parameters.Add("@EnteredBy",System.Data.OleDb.OleDbType.VarChar).Value			= row["EnteredBy"] ;
			cmd.Parameters.Add("@ModifiedBy",System.Data.OleDb.OleDbType.VarChar).Value			= row["ModifiedBy"] ;
			cmd.Parameters.Add("@OffDay1",System.Data.OleDb.OleDbType.VarChar).Value			= row["OffDay1"] ;
			cmd.Parameters.Add("@OffDay2",System.Data.OleDb.OleDbType.VarChar).Value			= row["OffDay2"] ;
			cmd.Parameters.Add("@OtherContact",System.Data.OleDb.OleDbType.VarChar).Value			= row["OtherContact"] ;
			cmd.Parameters.Add("@Phone1",System.Data.OleDb.OleDbType.VarChar).Value			= row["Phone1"] ;
			cmd.Parameters.Add("@Phone2",System.Data.OleDb.OleDbType.VarChar).Value			= row["Phone2"] ;
			cmd.Parameters.Add("@PK",System.Data.OleDb.OleDbType.Integer).Value						= row["PK"] ;
			cmd.Parameters.Add("@ReportDisplayAddress",System.Data.OleDb.OleDbType.VarChar).Value			= row["ReportDisplayAddress"] ;
			cmd.Parameters.Add("@Website",System.Data.OleDb.OleDbType.VarChar).Value			= row["Website"] ;
			try
			{
				intRetVal	=	cmd.ExecuteNonQuery();
			}
			catch(System.Exception ex)
			{
				// The rethrown exception keeps the original type, message and stack trace only as
				// text, so callers can catch only System.Exception.
				throw new System.Exception(ex.ToString()); 
			}
			finally
			{
				// Runs on failure too, so an owned connection is disposed after every call.
				CloseConnection();
				if (cmd != null)
				{
					cmd.Dispose();
					cmd = null;
				}
			}
			return intRetVal;
		}

		public	int  Update(System.Data.DataRow row)
		{
			OpenConnection();
			int intRetVal = 0;
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			// The SET list runs in the same order as the parameters below. Keep both in step when
			// adding a column.
			cmd.CommandText = @"UPDATE [tb_CompanyProfile] SET [Address] = @Address,[CompanyName] = @CompanyName,[ConcurrencyId] = @ConcurrencyId,[DateEntered] = @DateEntered,[DateModified] = @DateModified,[Email] = @Email,[EnteredBy] = @EnteredBy,[ModifiedBy] = @ModifiedBy,[OffDay1] = @OffDay1,[OffDay2] = @OffDay2,[OtherContact] = @OtherContact,[Phone1] = @Phone1,[Phone2] = @Phone2,[PK] = @PK,[ReportDisplayAddress] = @ReportDisplayAddress,[Website] = @Website WHERE [PK] = @PK";
			cmd.Connection	=	_Connection;

			if (_Transaction != null)
			{
				cmd.Transaction	=	_Transaction;
			}
			cmd.Parameters.Add("@Address",System.Data.OleDb.OleDbType.VarChar).Value			= row["Address"] ;
			cmd.Parameters.Add("@CompanyName",System.Data.OleDb.OleDbType.VarChar).Value			= row["CompanyName"] ;
			cmd.Parameters.Add("@ConcurrencyId",System.Data.OleDb.OleDbType.Integer).Value				= row["ConcurrencyId"] ;
			cmd.Parameters.Add("@DateEntered",System.Data.OleDb.OleDbType.Date).Value			= row["DateEntered"] ;
			cmd.Parameters.Add("@DateModified",System.Data.OleDb.OleDbType.Date).Value			= row["DateModified"] ;
			cmd.Parameters.Add("@Email",System.Data.OleDb.OleDbType.VarChar).Value			= row["Email"] ;
			cmd.Parameters.Add("@EnteredBy",System.Data.OleDb.OleDbType.VarChar).Value			= row["EnteredBy"] ;
			cmd.Parameters.Add("@ModifiedBy",System.Data.OleDb.OleDbType.VarChar).Value			= row["ModifiedBy"] ;
			cmd.Parameters.Add("@OffDay1",System.Data.OleDb.OleDbType.VarChar).Value			= row["OffDay1"] ;
			cmd.Parameters.Add("@OffDay2",System.Data.OleDb.OleDbType.VarChar).Value			= row["OffDay2"] ;
			cmd.Parameters.Add("@OtherContact",System.Data.OleDb.OleDbType.VarChar).Value			= row["OtherContact"] ;
			cmd.Parameters.Add("@Phone1",System.Data.OleDb.OleDbType.VarChar).Value			= row["Phone1"] ;
			cmd.Parameters.Add("@Phone2",System.Data.OleDb.OleDbType.VarChar).Value			= row["Phone2"] ;
			cmd.Parameters.Add("@PK",System.Data.OleDb.OleDbType.Integer).Value						= row["PK"] ;
			cmd.Parameters.Add("@ReportDisplayAddress",System.Data.OleDb.OleDbType.VarChar).Value			= row["ReportDisplayAddress"] ;
			cmd.Parameters.Add("@Website",System.Data.OleDb.OleDbType.VarChar).Value			= row["Website"] ;
			try
			{
				// Zero means no row had this PK.
				intRetVal	=	cmd.ExecuteNonQuery();
			}
			catch(System.Exception ex)
			{
				throw new System.Exception(ex.ToString()); 
			}
			finally
			{
				CloseConnection();
				if (cmd != null)
				{
					cmd.Dispose();
					cmd = null;
				}
			}
			return intRetVal;
		}

		
		public	int	DeleteByKey(string strKey)
		{
			int	intRetVal = 0;
			try
			{
				// Parsing and reformatting with the invariant culture lets only an integer reach
				// the SQL text, e.g. "0042" becomes "WHERE tb_CompanyProfile.PK=42". Non-numeric
				// or out-of-range keys throw before any connection is opened.
				intRetVal	=	DeleteAll("WHERE tb_CompanyProfile.PK=" + int.Parse(strKey, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture));
			}
			catch(System.Exception ex)
			{
				throw new System.Exception(ex.ToString()); 
			}
			finally
			{
			}

			return intRetVal;
		}

		public	int  DeleteAll(string strWhereClause)
		{
			int intRetVal = 0;
			OpenConnection();
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			// The clause is appended as given, so it must include WHERE. An empty string deletes
			// every row in the table.
			cmd.CommandText = "DELETE FROM tb_CompanyProfile " + strWhereClause;
			cmd.Connection	=	_Connection;
			if (_Transaction != null) cmd.Transaction = _Transaction;
			try
			{
				intRetVal	=	cmd.ExecuteNonQuery();
			}
			catch(System.Exception ex)
			{
				throw new System.Exception(ex.ToString()); 
			}
			finally
			{
				CloseConnection();
				if (cmd != null)
				{
					cmd.Dispose();
					cmd = null;
				}
			}
			return intRetVal;
		}


		private System.Data.DataTable GetDataTable()
		{
			OpenConnection();
			// Fill leaves an already open connection open, which is why CloseConnection runs in
			// finally.
			System.Data.OleDb.OleDbDataAdapter DataAdapter = new System.Data.OleDb.OleDbDataAdapter("SELECT [tb_CompanyProfile].[Address],[tb_CompanyProfile].[CompanyName],[tb_CompanyProfile].[ConcurrencyId],[tb_CompanyProfile].[DateEntered],[tb_CompanyProfile].[DateModified],[tb_CompanyProfile].[Email],[tb_CompanyProfile].[EnteredBy],[tb_CompanyProfile].[ModifiedBy],[tb_CompanyProfile].[OffDay1],[tb_CompanyProfile].[OffDay2],[tb_CompanyProfile].[OtherContact],[tb_CompanyProfile].[Phone1],[tb_CompanyProfile].[Phone2],[tb_CompanyProfile].[PK],[tb_CompanyProfile].[ReportDisplayAddress],[tb_CompanyProfile].[Website]  FROM [tb_CompanyProfile] " + _WhereClause, _Connection);
			System.Data.DataTable myDataTable = null;
			try
			{
				myDataTable = new System.Data.DataTable();
				DataAdapter.Fill(myDataTable);
				// The cached row takes this table's schema but is not added to it.
				_NewRow	=	myDataTable.NewRow();
			}
			catch(System.Exception ex)
			{
				throw new System.Exception(ex.ToString()); 
			}
			finally
			{
				CloseConnection();
				DataAdapter.Dispose();
				DataAdapter	=	null;
			}
			return myDataTable;
		}

		private System.Data.DataRow GetNewRowFormat()
		{
			OpenConnection();
			// WHERE 1=0 returns no rows but still gives the adapter the column schema, so the row
			// gets typed columns without reading data.
			System.Data.OleDb.OleDbDataAdapter DataAdapter = new System.Data.OleDb.OleDbDataAdapter("SELECT [tb_CompanyProfile].[Address],[tb_CompanyProfile].[CompanyName],[tb_CompanyProfile].[ConcurrencyId],[tb_CompanyProfile].[DateEntered],[tb_CompanyProfile].[DateModified],[tb_CompanyProfile].[Email],[tb_CompanyProfile].[EnteredBy],[tb_CompanyProfile].[ModifiedBy],[tb_CompanyProfile].[OffDay1],[tb_CompanyProfile].[OffDay2],[tb_CompanyProfile].[OtherContact],[tb_CompanyProfile].[Phone1],[tb_CompanyProfile].[Phone2],[tb_CompanyProfile].[PK],[tb_CompanyProfile].[ReportDisplayAddress],[tb_CompanyProfile].[Website]  FROM [tb_CompanyProfile] WHERE 1=0", _Connection);
			System.Data.DataTable myDataTable = null;
			try
			{
				myDataTable = new System.Data.DataTable();
				DataAdapter.Fill(myDataTable);
				_NewRow	=	myDataTable.NewRow();
			}
			catch(System.Exception ex)
			{
				throw new System.Exception(ex.ToString()); 
			}
			finally
			{
				CloseConnection();
				DataAdapter.Dispose();
				DataAdapter	=	null;
			}
			return myDataTable.NewRow();
		}
		
		public void OpenConnection()
		{
			// A non-empty connection string takes precedence. Any existing connection object is
			// reused with that string reassigned, and CloseConnection later disposes it.
			if (_ConnectionString != "")
			{
				if (_Connection == null)
					_Connection = new System.Data.OleDb.OleDbConnection();
				
				_Connection.ConnectionString = _ConnectionString;
				_Connection.Open();
			}
			else
			{
				// An already open external connection is not reopened, and the flag is left
				// unchanged.
				if (_Connection.State == ConnectionState.Closed)
				{
					_Connection.Open();
					_CloseExternalConnectionAfterUse = true;
				}
			}
		}

		public void CloseConnection()
		{
			if (_ConnectionString != "")
			{
				if (_Connection != null)
				{
					_Connection.Dispose();
					_Connection	=	null;
				}
			}
			else
			{
				if (_CloseExternalConnectionAfterUse)
					_Connection.Close();
			}
		}
		/// <summary>
		/// Returns the same detached row instance on every call until the DataTable getter replaces
		/// it. Callers that fill it for several inserts overwrite the previous values.
		/// </summary>
		public System.Data.DataRow NewRow()
		{
			if (_NewRow == null)
				_NewRow = GetNewRowFormat();
			return _NewRow;
		}
	}
}
