using System;
using System.Data;
using System.Data.OleDb;

namespace DataAccess
{
	
	/// <summary>
	/// Reads and writes tb_LoanTypeOtherFee rows through OleDb. With a connection string it opens
	/// and disposes its own connection on every call. With an external connection it closes only
	/// what it opened itself.
	/// </summary>
	public class tb_LoanTypeOtherFee
	{
		#region Class-scope variables
		private			OleDbTransaction		_Transaction =			null;
		private			OleDbConnection			_Connection =			null;
		private			string 					_ConnectionString =		string.Empty;
		private			string					_WhereClause =			string.Empty;
		
		private			DataTable				_DataTable =			null;
		private			DataRow					_NewRow =				null;

		/// <summary>
		/// Set only when OpenConnection had to open a closed external connection. CloseConnection
		/// then closes it again and leaves a connection the caller opened untouched.
		/// </summary>
		private			bool					closeExternalConnectionAfterUse = false;
		#endregion

		#region public Overload Constructors
		public tb_LoanTypeOtherFee()
		{
			// Use Default Connection String
			_ConnectionString = DataAccess.Generic.Config.ConnectionString;
		}

		public tb_LoanTypeOtherFee(string ConnectionString)
		{
			_ConnectionString = ConnectionString;
		}

		public tb_LoanTypeOtherFee(string ConnectionString, string WhereClause)
		{
			_ConnectionString = ConnectionString;
			_WhereClause = WhereClause;
		}

		public tb_LoanTypeOtherFee(OleDbConnection cnExternalConnection)
		{
			_Connection = cnExternalConnection;
		}

		public tb_LoanTypeOtherFee(OleDbConnection cnExternalConnection, string WhereClause)
		{
			_Connection = cnExternalConnection;
			_WhereClause = WhereClause;
		}
		#endregion

		#region public properties
		/// <summary>
		/// Get/Set database transaction to be used. Transaction uses Connection unless null
		/// </summary>
		public OleDbTransaction Transaction
		{
			get{return _Transaction;} 
			set
			{ 
				if (_Transaction == value)
					return;
				_Transaction = value;
			}
		}

		/// <summary>
		/// Get/Set Connection to be used for database queries. If null and ConnectionString is specified, then new connection created.
		/// </summary>
		public OleDbConnection Connection
		{
			get{return _Connection;}
			set
			{
				if (_Connection == value)
					return;
				_Connection = value;
			}
		}
		
		/// <summary>
		/// Get/Set ConnectionString to use when querying database. Unused when Connection is specified.
		/// </summary>
		public string ConnectionString
		{
			get{return _ConnectionString;}
			set
			{ 
				if(_ConnectionString == value)
					return;
				_ConnectionString = value; 
			}
		}
		
		/// <summary>
		/// Get/Set WhereClause to be appended to SELECT FROM WhereClause for basic select query. Must contain WHERE for any where condition.
		/// </summary>
		public string WhereClause
		{
			get{return _WhereClause;}
			set
			{ 
				if (_WhereClause == value)
					return;
				_WhereClause = value; 
			}
		}
		
		/// <summary>
		/// Get basic selected DataTable. Object must exist. Calling this function does not override DataRow.
		/// </summary>
		public DataTable DataTable
		{
			get
			{
				// Every read runs the SELECT again and also replaces the row that NewRow hands
				// out.
				_DataTable = GetDataTable();
				return _DataTable;
			}
		}
		#endregion
		
		#region public methods
		public int Insert(DataRow row)
		{
			OpenConnection();
			int ret = 0;
			OleDbCommand cmd = new OleDbCommand();
			// OleDb binds parameters by position, not by name, so the Add calls below must stay in
			// the same order as the placeholders here.
			cmd.CommandText = "INSERT INTO [tb_LoanTypeOtherFee]([Amount],[ConcurrencyId],[DateEntered],[DateModified],[Description],[EnteredBy],[LoanTypeFK],[ModifiedBy],[OfflineAction],[PK],[SortNo])VALUES(@Amount,@ConcurrencyId,@DateEntered,@DateModified,@Description,@EnteredBy,@LoanTypeFK,@ModifiedBy,@OfflineAction,@PK,@SortNo)";
			cmd.Connection = _Connection;
			if(_Transaction!=null)
			{
				cmd.Transaction=_Transaction;
			}
			cmd.Parameters.Add("@Amount",OleDbType.Decimal).Value=row["Amount"];
			cmd.Parameters.Add("@ConcurrencyId",OleDbType.Integer).Value=row["ConcurrencyId"];
			cmd.Parameters.Add("@DateEntered",OleDbType.Date).Value=row["DateEntered"];
			cmd.Parameters.Add("@DateModified",OleDbType.Date).Value=row["DateModified"];
			cmd.Parameters.Add("@Description",OleDbType.VarChar).Value=row["Description"];
			cmd.Parameters.Add("@EnteredBy",OleDbType.VarChar).Value=row["EnteredBy"];
			cmd.Parameters.Add("@LoanTypeFK",OleDbType.Integer).Value=row["LoanTypeFK"];
			cmd.Parameters.Add("@ModifiedBy",OleDbType.VarChar).Value=row["ModifiedBy"];
			cmd.Parameters.Add("@OfflineAction",OleDbType.Integer).Value=row["OfflineAction"];
			cmd.Parameters.Add("@PK",OleDbType.Integer).Value=row["PK"];
			cmd.Parameters.Add("@SortNo",OleDbType.Integer).Value=row["SortNo"];
			try
			{
				ret = cmd.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				// Callers receive a plain Exception whose message holds the whole original text,
				// stack included. The original exception type is not kept.
				throw new Exception(e.ToString());
			}
			finally
			{
				// Runs on success and on failure, before the command is disposed, so a connection
				// this object opened never outlives the call.
				CloseConnection();
				if (cmd!=null)
				{
					cmd.Dispose();
					cmd=null;
				}
			}
			return ret;
		}
		
		public int Update(DataRow row)
		{
			OpenConnection();
			int ret = 0;
			OleDbCommand cmd = new OleDbCommand();
			cmd.CommandText = "UPDATE [tb_LoanTypeOtherFee] SET [Amount] = @Amount,[ConcurrencyId] = @ConcurrencyId,[DateEntered] = @DateEntered,[DateModified] = @DateModified,[Description] = @Description,[EnteredBy] = @EnteredBy,[LoanTypeFK] = @LoanTypeFK,[ModifiedBy] = @ModifiedBy,[OfflineAction] = @OfflineAction,[PK] = @PK,[SortNo] = @SortNo WHERE [PK] = @PK";
			cmd.Connection = _Connection;
			if(_Transaction!=null)
			{
				cmd.Transaction=_Transaction;
			}
			cmd.Parameters.Add("@Amount",OleDbType.Decimal).Value=row["Amount"];
			cmd.Parameters.Add("@ConcurrencyId",OleDbType.Integer).Value=row["ConcurrencyId"];
			cmd.Parameters.Add("@DateEntered",OleDbType.Date).Value=row["DateEntered"];
			cmd.Parameters.Add("@DateModified",OleDbType.Date).Value=row["DateModified"];
			cmd.Parameters.Add("@Description",OleDbType.VarChar).Value=row["Description"];
			cmd.Parameters.Add("@EnteredBy",OleDbType.VarChar).Value=row["EnteredBy"];
			cmd.Parameters.Add("@LoanTypeFK",OleDbType.Integer).Value=row["LoanTypeFK"];
			cmd.Parameters.Add("@ModifiedBy",OleDbType.VarChar).Value=row["ModifiedBy"];
			cmd.Parameters.Add("@OfflineAction",OleDbType.Integer).Value=row["OfflineAction"];
			cmd.Parameters.Add("@PK",OleDbType.Integer).Value=row["PK"];
			cmd.Parameters.Add("@SortNo",OleDbType.Integer).Value=row["SortNo"];
			try
			{
				ret = cmd.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				throw new Exception(e.ToString());
			}
			finally
			{
				CloseConnection();
				if (cmd!=null)
				{
					cmd.Dispose();
					cmd=null;
				}
			}
			return ret;
		}
		
		public int DeleteByKey(string strKey)
		{
			int ret = 0;
			try
			{
				// int.Parse rejects any key that is not a whole number before the SQL is built.
				// For "42" the clause becomes "WHERE tb_LoanTypeOtherFee.PK=42".
				ret = DeleteAll("WHERE tb_LoanTypeOtherFee.PK=" + int.Parse(strKey).ToString(System.Globalization.CultureInfo.InvariantCulture));
			}
			catch (Exception e)
			{
				throw new Exception(e.ToString());
			}
			return ret;
		}
		

		public int DeleteAll(string strWhereClause)
		{
			int ret = 0;
			OpenConnection();
			OleDbCommand cmd = new OleDbCommand();
			// The clause is appended as given, so an empty string deletes every row in the table.
			cmd.CommandText = "DELETE FROM tb_LoanTypeOtherFee " + strWhereClause;
			cmd.Connection = _Connection;
			if(_Transaction != null)
				cmd.Transaction=_Transaction;
			try
			{
				ret = cmd.ExecuteNonQuery();
			}
			catch(Exception e)
			{
				throw new Exception(e.ToString());
			}
			finally
			{
				CloseConnection();
				if (cmd!=null)
				{ 
					cmd.Dispose(); 
					cmd = null;
				}
			}
			return ret;
		}
		#endregion

		#region private Helper Functions
		/// <summary>
		/// Leaves _NewRow as a detached row of the filled table, so NewRow afterwards matches the
		/// last select's schema.
		/// </summary>
		private DataTable GetDataTable()
		{
			OpenConnection();
			OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT tb_LoanTypeOtherFee.Amount,tb_LoanTypeOtherFee.ConcurrencyId,tb_LoanTypeOtherFee.DateEntered,tb_LoanTypeOtherFee.DateModified,tb_LoanTypeOtherFee.Description,tb_LoanTypeOtherFee.EnteredBy,tb_LoanTypeOtherFee.LoanTypeFK,tb_LoanTypeOtherFee.ModifiedBy,tb_LoanTypeOtherFee.OfflineAction,tb_LoanTypeOtherFee.PK,tb_LoanTypeOtherFee.SortNo  FROM tb_LoanTypeOtherFee " + _WhereClause, _Connection);
			DataTable dt = null;
			try 
			{
				dt = new DataTable();
				adapter.Fill(dt);
				_NewRow = dt.NewRow();
			} 
			catch (Exception e) 
			{
				throw new Exception(e.ToString());
			}
			finally
			{
				CloseConnection();
				adapter.Dispose();
				adapter=null;
			}
			return dt;
		}
		
		private DataRow GetNewRowFormat()
		{
			OpenConnection();
			// WHERE 1=0 returns no rows, so Fill only builds the column schema.
			OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT tb_LoanTypeOtherFee.Amount,tb_LoanTypeOtherFee.ConcurrencyId,tb_LoanTypeOtherFee.DateEntered,tb_LoanTypeOtherFee.DateModified,tb_LoanTypeOtherFee.Description,tb_LoanTypeOtherFee.EnteredBy,tb_LoanTypeOtherFee.LoanTypeFK,tb_LoanTypeOtherFee.ModifiedBy,tb_LoanTypeOtherFee.OfflineAction,tb_LoanTypeOtherFee.PK,tb_LoanTypeOtherFee.SortNo  FROM tb_LoanTypeOtherFee WHERE 1=0", _Connection);
			DataTable dt = null;
			try 
			{
				dt = new DataTable();
				adapter.Fill(dt);
				_NewRow = dt.NewRow();
			} 
			catch (Exception e) 
			{
				throw new Exception(e.ToString());
			}
			finally
			{
				CloseConnection();
				adapter.Dispose();
				adapter=null;
			}
			// This is a second detached row from the same schema, and NewRow caches this one.
			return dt.NewRow();
		}
	
		/// <summary>
		/// A non-empty connection string wins over any Connection that was set: it is reassigned
		/// and opened each time. Otherwise _Connection must be non-null, and it is opened only when
		/// closed.
		/// </summary>
		private void OpenConnection()
		{
			if(_ConnectionString != "")
			{
				if ( _Connection == null )
					_Connection = new OleDbConnection();
				_Connection.ConnectionString = _ConnectionString;
				_Connection.Open();
			}
			else
			{
				if (_Connection.State == ConnectionState.Closed)
				{
					_Connection.Open();
					closeExternalConnectionAfterUse = true;
				}
			}
		}

		private void CloseConnection()
		{
			// Only a connection built from the connection string is disposed. An external
			// connection is closed only if OpenConnection opened it.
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
				{
					_Connection.Close();
					closeExternalConnectionAfterUse = false;
				}
			}
		}

		/// <summary>
		/// Returns the same cached, detached row on each call until a select replaces it.
		/// </summary>
		public DataRow NewRow()
		{
			if(_NewRow == null)
				_NewRow = GetNewRowFormat();
			return _NewRow;
		}



		#endregion
	}
}
