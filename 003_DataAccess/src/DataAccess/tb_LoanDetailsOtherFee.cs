namespace DataAccess
{	
using System;
using System.Data;
using System.Data.OleDb;

	/// <summary>
	/// Table gateway for tb_LoanDetailsOtherFee. A set connection string gives a new owned
	/// connection per call; an empty one uses the external connection.
	/// </summary>
	public class tb_LoanDetailsOtherFee
	{

		private OleDbTransaction	_Transaction	        =	null;
		private OleDbConnection		_Connection		        =	null;
		private string				_ConnectionString  	    =   string.Empty;
		private string				_WhereClause			=   string.Empty;
		private System.Data.DataTable		_DataTable 		=   null;
		private System.Data.DataRow		_NewRow			    =   null;


		public tb_LoanDetailsOtherFee()
		{
			_ConnectionString	=   DataAccess.Generic.Config.ConnectionString;
		}
		public tb_LoanDetailsOtherFee(string ConnectionString)
		{
			_ConnectionString	=   ConnectionString;
		}
		public tb_LoanDetailsOtherFee(string ConnectionString, string WhereClause)
		{
			_ConnectionString	=   ConnectionString;
			_WhereClause		=   WhereClause;
		}
		/// <summary>
		/// Leaves the connection string empty, so the given connection is used directly and must
		/// not be null.
		/// </summary>
		public tb_LoanDetailsOtherFee(System.Data.OleDb.OleDbConnection cnExternalConnection)
		{
			_Connection			=   cnExternalConnection;
		}
		public tb_LoanDetailsOtherFee(System.Data.OleDb.OleDbConnection cnExternalConnection, string WhereClause)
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
		/// Appended verbatim after FROM, so it must carry its own WHERE. An empty value returns
		/// every fee row.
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
		/// Re-queries on every get and resets the row cached for NewRow.
		/// </summary>
		public System.Data.DataTable DataTable
		{	get
			{
				_DataTable	=	GetDataTable();
				return _DataTable;
			}
		}
		
		/// <summary>
		/// Has no public accessor here. It becomes true only when OpenConnection opens a closed
		/// external connection, after which CloseConnection closes it.
		/// </summary>
		private bool	closeExternalConnectionAfterUse	= false;		

		public	int  Insert(System.Data.DataRow row)
		{
			OpenConnection();
			int intRetVal = 0;

			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			// Values bind by position, so the Add calls below must keep this column order.
			cmd.CommandText = @"INSERT INTO [tb_LoanDetailsOtherFee]([Amount],[ConcurrencyId],[DateEntered],[DateModified],[Description],[EnteredBy],[LoanFK],[ModifiedBy],[OfflineAction],[PK])VALUES(@Amount,@ConcurrencyId,@DateEntered,@DateModified,@Description,@EnteredBy,@LoanFK,@ModifiedBy,@OfflineAction,@PK)";
			cmd.Connection	=	_Connection;

			if (_Transaction != null)
			{
				cmd.Transaction	=	_Transaction;
			}
			// Amount is sent as Decimal, while the other numeric columns go as Integer.
			cmd.Parameters.Add("@Amount",System.Data.OleDb.OleDbType.Decimal).Value			= row["Amount"] ;
			cmd.Parameters.Add("@ConcurrencyId",System.Data.OleDb.OleDbType.Integer).Value				= row["ConcurrencyId"] ;
			cmd.Parameters.Add("@DateEntered",System.Data.OleDb.OleDbType.Date).Value			= row["DateEntered"] ;
			cmd.Parameters.Add("@DateModified",System.Data.OleDb.OleDbType.Date).Value			= row["DateModified"] ;
			cmd.Parameters.Add("@Description",System.Data.OleDb.OleDbType.VarChar).Value			= row["Description"] ;
			cmd.Parameters.Add("@EnteredBy",System.Data.OleDb.OleDbType.VarChar).Value			= row["EnteredBy"] ;
			cmd.Parameters.Add("@LoanFK",System.Data.OleDb.OleDbType.Integer).Value				= row["LoanFK"] ;
			cmd.Parameters.Add("@ModifiedBy",System.Data.OleDb.OleDbType.VarChar).Value			= row["ModifiedBy"] ;
			cmd.Parameters.Add("@OfflineAction",System.Data.OleDb.OleDbType.Integer).Value				= row["OfflineAction"] ;
			cmd.Parameters.Add("@PK",System.Data.OleDb.OleDbType.Integer).Value						= row["PK"] ;
			try
			{
				intRetVal	=	cmd.ExecuteNonQuery();
			}
			catch(System.Exception ex)
			{
				// The original exception survives only as message text inside a plain
				// System.Exception.
				throw new System.Exception(ex.ToString()); 
			}
			finally
			{
				// Runs on failure too, so an owned connection is disposed after each call.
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
			// The parameters below follow the order of this SET list. Zero rows affected means no
			// row had this PK.
			cmd.CommandText = @"UPDATE [tb_LoanDetailsOtherFee] SET [Amount] = @Amount,[ConcurrencyId] = @ConcurrencyId,[DateEntered] = @DateEntered,[DateModified] = @DateModified,[Description] = @Description,[EnteredBy] = @EnteredBy,[LoanFK] = @LoanFK,[ModifiedBy] = @ModifiedBy,[OfflineAction] = @OfflineAction,[PK] = @PK WHERE [PK] = @PK";
			cmd.Connection	=	_Connection;

			if (_Transaction != null)
			{
				cmd.Transaction	=	_Transaction;
			}
			cmd.Parameters.Add("@Amount",System.Data.OleDb.OleDbType.Decimal).Value			= row["Amount"] ;
			cmd.Parameters.Add("@ConcurrencyId",System.Data.OleDb.OleDbType.Integer).Value				= row["ConcurrencyId"] ;
			cmd.Parameters.Add("@DateEntered",System.Data.OleDb.OleDbType.Date).Value			= row["DateEntered"] ;
			cmd.Parameters.Add("@DateModified",System.Data.OleDb.OleDbType.Date).Value			= row["DateModified"] ;
			cmd.Parameters.Add("@Description",System.Data.OleDb.OleDbType.VarChar).Value			= row["Description"] ;
			cmd.Parameters.Add("@EnteredBy",System.Data.OleDb.OleDbType.VarChar).Value			= row["EnteredBy"] ;
			cmd.Parameters.Add("@LoanFK",System.Data.OleDb.OleDbType.Integer).Value				= row["LoanFK"] ;
			cmd.Parameters.Add("@ModifiedBy",System.Data.OleDb.OleDbType.VarChar).Value			= row["ModifiedBy"] ;
			cmd.Parameters.Add("@OfflineAction",System.Data.OleDb.OleDbType.Integer).Value				= row["OfflineAction"] ;
			cmd.Parameters.Add("@PK",System.Data.OleDb.OleDbType.Integer).Value						= row["PK"] ;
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

		
		public	int	DeleteByKey(string strKey)
		{
			int	intRetVal = 0;
			try
			{
				// Only a parsed integer reaches the SQL text, e.g. "+007" becomes "WHERE
				// tb_LoanDetailsOtherFee.PK=7". A bad key throws before any connection is opened.
				intRetVal	=	DeleteAll("WHERE tb_LoanDetailsOtherFee.PK=" + int.Parse(strKey, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture));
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
			// Appended verbatim, so an empty clause removes every fee row for every loan.
			cmd.CommandText = "DELETE FROM tb_LoanDetailsOtherFee " + strWhereClause;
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
			System.Data.OleDb.OleDbDataAdapter DataAdapter = new System.Data.OleDb.OleDbDataAdapter("SELECT tb_LoanDetailsOtherFee.Amount,tb_LoanDetailsOtherFee.ConcurrencyId,tb_LoanDetailsOtherFee.DateEntered,tb_LoanDetailsOtherFee.DateModified,tb_LoanDetailsOtherFee.Description,tb_LoanDetailsOtherFee.EnteredBy,tb_LoanDetailsOtherFee.LoanFK,tb_LoanDetailsOtherFee.ModifiedBy,tb_LoanDetailsOtherFee.OfflineAction,tb_LoanDetailsOtherFee.PK  FROM tb_LoanDetailsOtherFee " + _WhereClause, _Connection);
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
			return myDataTable;
		}

		private System.Data.DataRow GetNewRowFormat()
		{
			OpenConnection();
			// WHERE 1=0 yields the column schema with no data rows.
			System.Data.OleDb.OleDbDataAdapter DataAdapter = new System.Data.OleDb.OleDbDataAdapter("SELECT tb_LoanDetailsOtherFee.Amount,tb_LoanDetailsOtherFee.ConcurrencyId,tb_LoanDetailsOtherFee.DateEntered,tb_LoanDetailsOtherFee.DateModified,tb_LoanDetailsOtherFee.Description,tb_LoanDetailsOtherFee.EnteredBy,tb_LoanDetailsOtherFee.LoanFK,tb_LoanDetailsOtherFee.ModifiedBy,tb_LoanDetailsOtherFee.OfflineAction,tb_LoanDetailsOtherFee.PK  FROM tb_LoanDetailsOtherFee WHERE 1=0", _Connection);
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
		
		private void OpenConnection()
		{
			// With a connection string, the connection object is reused, given that string and
			// opened on each call.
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
					closeExternalConnectionAfterUse = true;
				}
			}
		}

		private void CloseConnection()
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
				if (closeExternalConnectionAfterUse)
					_Connection.Close();
			}
		}
		/// <summary>
		/// Returns the same row instance on each call until the DataTable getter replaces it. It is
		/// never added to a table here.
		/// </summary>
		public System.Data.DataRow NewRow()
		{
			if (_NewRow == null)
				_NewRow = GetNewRowFormat();
			return _NewRow;
		}
	}
}
