using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using static Common.SharedVariables;
namespace DataAccess
{
	/// <summary>
	/// Wraps the tb_ClientProfileCoMakersDate table. It runs in one of two modes: with a non-empty
	/// connection string it builds and disposes its own connection on every call, and with an empty
	/// one it uses a connection supplied from outside.
	/// </summary>
	public class tb_ClientProfileCoMakersDate
	{
		private OleDbTransaction	_Transaction = null;
		private OleDbConnection		_Connection = null;
		private string				_ConnectionString = String.Empty;
		private string				_WhereClause = String.Empty;
		private DataTable			_DataTable = null;
		private DataRow				_NewRow = null;
		private bool _CloseExternalConnectionAfterUse = false;

		#region Constructors and Destructors
		public tb_ClientProfileCoMakersDate()
		{
			this._ConnectionString = AppSettings.DBConnectionString;
		}

		public tb_ClientProfileCoMakersDate(string ConnectionString)
		{
			this._ConnectionString = ConnectionString;
		}

		public tb_ClientProfileCoMakersDate(string ConnectionString, string WhereClause)
		{
			this._ConnectionString = ConnectionString;
			this._WhereClause = WhereClause;
		}
		#endregion

		#region Properties

		public OleDbTransaction Transaction
		{
			get { return _Transaction;  }
			set 
			{
				if(_Transaction == value) return;
				this._Transaction = value;
			}
		}
		public OleDbConnection Connection
		{
			get { return _Connection;  }
			set 
			{
				if(_Connection == value) return;
				this._Connection = value;
			}
		}
		public string ConnectionString
		{
			get { return _ConnectionString;  }
			set 
			{
				if(_ConnectionString == value) return;
				this._ConnectionString = value;
			}
		}
		public string WhereClause
		{
			get { return _WhereClause;  }
			set 
			{
				if(_WhereClause == value) return;
				this._WhereClause = value;
			}
		}

		public DataTable DataTable
		{
			// Each read runs a new SELECT and replaces the cached row that NewRow returns, so
			// reading this twice queries the database twice.
			get { 
				// Refresh the GetDataTable when this property is called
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
				if (_CloseExternalConnectionAfterUse == value) 
					return;

				_CloseExternalConnectionAfterUse = value;
			}
		}

		/// <summary>
		/// _ConnectionString stays empty here, so OpenConnection and CloseConnection take the
		/// external-connection branch.
		/// </summary>
		public tb_ClientProfileCoMakersDate(OleDbConnection cnExternalConnection)
		{
			this._Connection = cnExternalConnection;
		}

		public tb_ClientProfileCoMakersDate(OleDbConnection cnExternalConnection, string WhereClause)
		{
			this._Connection = cnExternalConnection;
			this._WhereClause = WhereClause;
		}
		#endregion

		#region Public Methods

		public int Insert(DataRow row)
		{
			OpenConnection();
			int iRetVal = 0;
			OleDbCommand cmd = new OleDbCommand();
			cmd.CommandText =  "INSERT INTO [tb_ClientProfileCoMakersDate]([Address],[ClientFK],[ConcurrencyId],[DateEntered],[DateModified],[Employer],[EnteredBy],[ModifiedBy],[Name],[OfflineAction],[PK],[Position],[Salary],[YearsOfEmployement])VALUES(@Address,@ClientFK,@ConcurrencyId,@DateEntered,@DateModified,@Employer,@EnteredBy,@ModifiedBy,@Name,@OfflineAction,@PK,@Position,@Salary,@YearsOfEmployement)";
			cmd.Connection = _Connection;
			if(_Transaction != null)
			    cmd.Transaction = _Transaction;

			// OleDb binds parameters by position, not by name, so the Add order must match the
			// order of the placeholders in the statement.
			cmd.Parameters.Add("@Address", OleDbType.VarChar).Value = row["Address"];
			cmd.Parameters.Add("@ClientFK", OleDbType.Integer).Value = row["ClientFK"];
			cmd.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
			cmd.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
			cmd.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
			cmd.Parameters.Add("@Employer", OleDbType.VarChar).Value = row["Employer"];
			cmd.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
			cmd.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
			cmd.Parameters.Add("@Name", OleDbType.VarChar).Value = row["Name"];
			cmd.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
			cmd.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
			cmd.Parameters.Add("@Position", OleDbType.VarChar).Value = row["Position"];
			cmd.Parameters.Add("@Salary", OleDbType.Decimal).Value = row["Salary"];
			cmd.Parameters.Add("@YearsOfEmployement", OleDbType.VarChar).Value = row["YearsOfEmployement"];
			try
			{
				// Returns the number of rows affected.
				iRetVal = cmd.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				// Callers receive a plain Exception whose message holds the original exception
				// text, so they cannot catch OleDbException here.
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();
				if(cmd != null)
				{
					cmd.Dispose();
					cmd = null;
				}
			}
			return iRetVal;
		}

		public int Update(DataRow row)
		{
			OpenConnection();
			int iRetVal = 0;
			OleDbCommand cmd = new OleDbCommand();
			// Matches on PK only. ConcurrencyId is written from the row like any other column.
			cmd.CommandText =  "UPDATE [tb_ClientProfileCoMakersDate] SET [Address] = @Address,[ClientFK] = @ClientFK,[ConcurrencyId] = @ConcurrencyId,[DateEntered] = @DateEntered,[DateModified] = @DateModified,[Employer] = @Employer,[EnteredBy] = @EnteredBy,[ModifiedBy] = @ModifiedBy,[Name] = @Name,[OfflineAction] = @OfflineAction,[PK] = @PK,[Position] = @Position,[Salary] = @Salary,[YearsOfEmployement] = @YearsOfEmployement WHERE [PK] = @PK";
			cmd.Connection = _Connection;
			if(_Transaction != null)
			    cmd.Transaction = _Transaction;

			cmd.Parameters.Add("@Address", OleDbType.VarChar).Value = row["Address"];
			cmd.Parameters.Add("@ClientFK", OleDbType.Integer).Value = row["ClientFK"];
			cmd.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
			cmd.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
			cmd.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
			cmd.Parameters.Add("@Employer", OleDbType.VarChar).Value = row["Employer"];
			cmd.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
			cmd.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
			cmd.Parameters.Add("@Name", OleDbType.VarChar).Value = row["Name"];
			cmd.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
			cmd.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
			cmd.Parameters.Add("@Position", OleDbType.VarChar).Value = row["Position"];
			cmd.Parameters.Add("@Salary", OleDbType.Decimal).Value = row["Salary"];
			cmd.Parameters.Add("@YearsOfEmployement", OleDbType.VarChar).Value = row["YearsOfEmployement"];
			try
			{
				iRetVal = cmd.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();
				if(cmd != null)
				{
					cmd.Dispose();
					cmd = null;
				}
			}
			return iRetVal;
		}

		public int DeleteByKey(string strKey)
		{
			int iRetVal = 0;
			try
			{
				// Parsing first means only a formatted integer is appended to the SQL. For
				// example, " -7 " gives "WHERE tb_ClientProfileCoMakersDate.PK=-7". Input that is
				// not a number, or is outside the int range, throws.
				int iKey = int.Parse(strKey, NumberStyles.Integer, CultureInfo.InvariantCulture);
				iRetVal = DeleteAll("WHERE tb_ClientProfileCoMakersDate.PK=" + iKey.ToString(CultureInfo.InvariantCulture));
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
			}
			return iRetVal;
		}

		public int DeleteAll(string strWhereClause)
		{
			int iRetVal = 0;
			OpenConnection();
			OleDbCommand cmd = new OleDbCommand();
			// The clause follows the table name as it is, so it must begin with WHERE. An empty
			// clause deletes every row.
			cmd.CommandText = "DELETE FROM tb_ClientProfileCoMakersDate " + strWhereClause;
			cmd.Connection = _Connection;
			if(_Transaction != null)
				cmd.Transaction = _Transaction;
			try
			{
				iRetVal = cmd.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();
				if(cmd != null)
				{
					cmd.Dispose();
					cmd = null;
				}
			}
			return iRetVal;
		}

		#endregion

		#region Private Methods

		private DataTable GetDataTable()
		{
			OpenConnection();

			OleDbDataAdapter adp;
			// An empty _WhereClause returns all rows.
			adp = new OleDbDataAdapter("SELECT [tb_ClientProfileCoMakersDate].[Address],[tb_ClientProfileCoMakersDate].[ClientFK],[tb_ClientProfileCoMakersDate].[ConcurrencyId],[tb_ClientProfileCoMakersDate].[DateEntered],[tb_ClientProfileCoMakersDate].[DateModified],[tb_ClientProfileCoMakersDate].[Employer],[tb_ClientProfileCoMakersDate].[EnteredBy],[tb_ClientProfileCoMakersDate].[ModifiedBy],[tb_ClientProfileCoMakersDate].[Name],[tb_ClientProfileCoMakersDate].[OfflineAction],[tb_ClientProfileCoMakersDate].[PK],[tb_ClientProfileCoMakersDate].[Position],[tb_ClientProfileCoMakersDate].[Salary],[tb_ClientProfileCoMakersDate].[YearsOfEmployement]  FROM [tb_ClientProfileCoMakersDate] " + this._WhereClause, _Connection);
			DataTable dt = null;
			try
			{
				dt = new DataTable();
				adp.Fill(dt);
				// Refreshes the row template from the schema of the table just filled.
				_NewRow = dt.NewRow();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();
				adp.Dispose();
				adp = null;
			}

			return dt;
		}

		private DataRow GetNewRowFormat()
		{
			OpenConnection();

			OleDbDataAdapter adp;
			// WHERE 1=0 returns no rows but still gives the column schema, which NewRow needs.
			adp = new OleDbDataAdapter("SELECT [tb_ClientProfileCoMakersDate].[Address],[tb_ClientProfileCoMakersDate].[ClientFK],[tb_ClientProfileCoMakersDate].[ConcurrencyId],[tb_ClientProfileCoMakersDate].[DateEntered],[tb_ClientProfileCoMakersDate].[DateModified],[tb_ClientProfileCoMakersDate].[Employer],[tb_ClientProfileCoMakersDate].[EnteredBy],[tb_ClientProfileCoMakersDate].[ModifiedBy],[tb_ClientProfileCoMakersDate].[Name],[tb_ClientProfileCoMakersDate].[OfflineAction],[tb_ClientProfileCoMakersDate].[PK],[tb_ClientProfileCoMakersDate].[Position],[tb_ClientProfileCoMakersDate].[Salary],[tb_ClientProfileCoMakersDate].[YearsOfEmployement]  FROM [tb_ClientProfileCoMakersDate] WHERE 1=0", _Connection);
			DataTable dt = null;
			try
			{
				dt = new DataTable();
				adp.Fill(dt);
				_NewRow = dt.NewRow();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();
				adp.Dispose();
				adp = null;
			}

			return dt.NewRow();
		}
		#endregion

		public void OpenConnection()
		{
			// connection string exists but connection is not established BUILD
			if(this._ConnectionString != "")
			{
				// In this mode CloseConnection disposes the connection and sets it to null, so
				// each call builds a new connection object.
				if (_Connection == null) 
					_Connection = new System.Data.OleDb.OleDbConnection();

				_Connection.ConnectionString = _ConnectionString;
				_Connection.Open();
			}
				// connection string is empty but connection established DBLogin
			else if(this._Connection.State == ConnectionState.Closed)
			{
				// With an empty connection string, a connection must already be assigned, or
				// reading State throws.
				_Connection.Open();
				// The flag is not cleared here, so every later CloseConnection on this instance
				// closes the external connection until the property is set back to false.
				_CloseExternalConnectionAfterUse = true;
			}
		}

		public void CloseConnection()
		{
			// connection string exists but connection is not established BUILD
			if(this._ConnectionString != "")
			{
				if(_Connection != null)
				{
					_Connection.Dispose();
					_Connection = null;
				}
			}
				// connection string is empty but connection established DBLogin
			else if (_CloseExternalConnectionAfterUse)
				this._Connection.Close();
		}

		#region Methods

		/// <summary>
		/// Returns the same detached DataRow instance on each call until DataTable is read again.
		/// Values written to it persist between calls.
		/// </summary>
		public DataRow NewRow()
		{
			if (_NewRow == null)
				_NewRow = GetNewRowFormat();

			return _NewRow; 
		}

		#endregion
	}
}
