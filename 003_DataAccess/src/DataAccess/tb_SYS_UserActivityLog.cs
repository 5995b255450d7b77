using System;
using System.Data;
using System.Data.OleDb;

using Common;

namespace DataAccess
{
	/// <summary>
	/// Table gateway for tb_SYS_UserActivityLog. An instance runs in one of two modes. With a
	/// non-empty connection string, it opens and disposes its own connection around every call.
	/// With an empty one, it uses the connection it was given.
	/// </summary>
	public class tb_SYS_UserActivityLog
	{	
		#region Data Access DML
		private OleDbTransaction _Transaction = null;
		private OleDbConnection _Connection = null;
		private string _ConnectionString = string.Empty;
		private string _WhereClause = string.Empty;
		private DataTable _DataTable = null;
		private DataRow _NewRow = null;
		private bool _CloseExternalConnectionAfterUse = false; 

		public tb_SYS_UserActivityLog()
		{
			_ConnectionString = Common.SharedVariables.AppSettings.DBConnectionString;
		}

		public tb_SYS_UserActivityLog(string ConnectionString)
		{
			_ConnectionString = ConnectionString;
		}

		public tb_SYS_UserActivityLog(string ConnectionString, string WhereClause)
		{
			_ConnectionString = ConnectionString;
			_WhereClause = WhereClause;
		}

		/// <summary>
		/// Leaves the connection string empty, so OpenConnection and CloseConnection treat this as
		/// an external connection.
		/// </summary>
		public tb_SYS_UserActivityLog(OleDbConnection cnExternalConnection)
		{
			_Connection = cnExternalConnection;
		}

		public tb_SYS_UserActivityLog(OleDbConnection cnExternalConnection,string WhereClause)
		{
			_Connection = cnExternalConnection;
			_WhereClause = WhereClause;
		}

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
			set { if (_WhereClause == value) return; _WhereClause = value;}
		}

		public DataTable DataTable
		{
			// Runs the SELECT again on every read, so keep the returned table rather than reading
			// this property repeatedly.
			get { _DataTable = GetDataTable(); return _DataTable; }
		}

		public bool CloseExternalConnectionAfterUse
		{
			get { return _CloseExternalConnectionAfterUse; }
			set { if (_CloseExternalConnectionAfterUse == value) return; _CloseExternalConnectionAfterUse = value; }
		}

		public int Insert(DataRow row)
		{
			OpenConnection(); 
			int intResult = 0;
			OleDbCommand cmd = new OleDbCommand();
			// OleDb binds parameters by position, so the Add calls below must stay in the same
			// order as the placeholders in this text.
			cmd.CommandText = "INSERT INTO [tb_SYS_UserActivityLog]([CompanyFK],[ComputerIP],[ComputerName],[IsDraftRecord],[IsOffileModified],[Login],[LoginNo],[Logout],[OfflineAction],[PK],[Usage],[UserFK])VALUES(@CompanyFK,@ComputerIP,@ComputerName,@IsDraftRecord,@IsOffileModified,@Login,@LoginNo,@Logout,@OfflineAction,@PK,@Usage,@UserFK)";
			cmd.Connection = _Connection;
			if (_Transaction != null) { cmd.Transaction = _Transaction; } 


			cmd.Parameters.Add("@CompanyFK", OleDbType.Integer).Value = row["CompanyFK"];
			cmd.Parameters.Add("@ComputerIP", OleDbType.VarChar).Value = row["ComputerIP"];
			cmd.Parameters.Add("@ComputerName", OleDbType.VarChar).Value = row["ComputerName"];
			cmd.Parameters.Add("@IsDraftRecord", OleDbType.Boolean).Value = row["IsDraftRecord"];
			cmd.Parameters.Add("@IsOffileModified", OleDbType.Boolean).Value = row["IsOffileModified"];
			cmd.Parameters.Add("@Login", OleDbType.Date).Value = row["Login"];
			cmd.Parameters.Add("@LoginNo", OleDbType.VarChar).Value = row["LoginNo"];
			cmd.Parameters.Add("@Logout", OleDbType.Date).Value = row["Logout"];
			cmd.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
			cmd.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
			cmd.Parameters.Add("@Usage", OleDbType.VarChar).Value = row["Usage"];
			cmd.Parameters.Add("@UserFK", OleDbType.Integer).Value = row["UserFK"];
			

			// Errors are rethrown as a plain Exception that carries the original text, so callers
			// can catch only Exception, not OleDbException.
			try 
			       { intResult = cmd.ExecuteNonQuery(); }
			catch (Exception exp)
				   {throw new System.Exception(exp.ToString()); }
			finally
				   {
						CloseConnection(); 
						if(cmd!=null)
						{
							cmd.Dispose();
							cmd = null;
						}

				   }

			return intResult;
		}

		public int Update(DataRow row)
		{
			OpenConnection();
			int intResult = 0;
			OleDbCommand cmd = new OleDbCommand();
			cmd.CommandText = "UPDATE [tb_SYS_UserActivityLog] SET [CompanyFK] = @CompanyFK,[ComputerIP] = @ComputerIP,[ComputerName] = @ComputerName,[IsDraftRecord] = @IsDraftRecord,[IsOffileModified] = @IsOffileModified,[Login] = @Login,[LoginNo] = @LoginNo,[Logout] = @Logout,[OfflineAction] = @OfflineAction,[PK] = @PK,[Usage] = @Usage,[UserFK] = @UserFK WHERE [PK] = @PK";
			cmd.Connection = _Connection;
			if (_Transaction != null) { cmd.Transaction = _Transaction; }




			cmd.Parameters.Add("@CompanyFK", OleDbType.Integer).Value = row["CompanyFK"];
			cmd.Parameters.Add("@ComputerIP", OleDbType.VarChar).Value = row["ComputerIP"];
			cmd.Parameters.Add("@ComputerName", OleDbType.VarChar).Value = row["ComputerName"];
			cmd.Parameters.Add("@IsDraftRecord", OleDbType.Boolean).Value = row["IsDraftRecord"];
			cmd.Parameters.Add("@IsOffileModified", OleDbType.Boolean).Value = row["IsOffileModified"];
			cmd.Parameters.Add("@Login", OleDbType.Date).Value = row["Login"];
			cmd.Parameters.Add("@LoginNo", OleDbType.VarChar).Value = row["LoginNo"];
			cmd.Parameters.Add("@Logout", OleDbType.Date).Value = row["Logout"];
			cmd.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
			cmd.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
			cmd.Parameters.Add("@Usage", OleDbType.VarChar).Value = row["Usage"];
			cmd.Parameters.Add("@UserFK", OleDbType.Integer).Value = row["UserFK"];
			

			try 
			       { intResult = cmd.ExecuteNonQuery(); }
			catch (Exception exp)
				   {throw new System.Exception(exp.ToString()); }
			finally
				   {
						CloseConnection(); 
						if(cmd!=null)
						{
							cmd.Dispose();
							cmd = null;
						}

				   }

			return intResult;
		}

		public int DeleteByKey(string strKey)
		{
			int intResult = 0;
			try
			{
				// Parsing first means only an integer reaches the SQL text; "42" gives "WHERE
				// tb_SYS_UserActivityLog.PK=42". Non-numeric or empty input throws before any
				// connection is opened.
				intResult = DeleteAll("WHERE tb_SYS_UserActivityLog.PK=" +int.Parse(strKey));
			}
  		    catch (Exception exp)
				{throw new System.Exception(exp.ToString()); }
			finally
			{
			}

			return intResult;
		}

		public int DeleteAll(string strWhereClause)
		{
			int intResult = 0;
			OpenConnection(); 
			OleDbCommand cmd = new OleDbCommand();
			// The clause is appended as is and must start with WHERE; an empty string deletes
			// every row.
			cmd.CommandText = "DELETE FROM tb_SYS_UserActivityLog " +strWhereClause;
			cmd.Connection =  _Connection;
			if (_Transaction != null) cmd.Transaction = _Transaction; 

			try 
			    { intResult = cmd.ExecuteNonQuery(); }
			catch (Exception exp)
				{throw new System.Exception(exp.ToString()); }
			finally
			{
				CloseConnection(); 
				if(cmd!=null)
				{
					cmd.Dispose();
					cmd = null;
				}

			}

			return intResult;
		}

		#endregion 

		#region Dataset Functions
		private DataTable GetDataTable()
		{
			
			OpenConnection(); 
			// An empty WhereClause returns every row.
			OleDbDataAdapter adptrTemp = new OleDbDataAdapter("SELECT [tb_SYS_UserActivityLog].[CompanyFK],[tb_SYS_UserActivityLog].[ComputerIP],[tb_SYS_UserActivityLog].[ComputerName],[tb_SYS_UserActivityLog].[IsDraftRecord],[tb_SYS_UserActivityLog].[IsOffileModified],[tb_SYS_UserActivityLog].[Login],[tb_SYS_UserActivityLog].[LoginNo],[tb_SYS_UserActivityLog].[Logout],[tb_SYS_UserActivityLog].[OfflineAction],[tb_SYS_UserActivityLog].[PK],[tb_SYS_UserActivityLog].[Usage],[tb_SYS_UserActivityLog].[UserFK]  FROM [tb_SYS_UserActivityLog] " +_WhereClause,_Connection);
			DataTable DT = null;
			try 
			{
				DT = new DataTable();
				adptrTemp.Fill(DT);
				// Caches a blank row with this table's schema, so a later NewRow call needs no
				// extra query.
				_NewRow = DT.NewRow();
			}
			catch (Exception exp)
			{throw new System.Exception(exp.ToString()); }
			finally
			{ CloseConnection(); 
				if(adptrTemp!=null)
				{
					adptrTemp.Dispose();
					adptrTemp = null;
				}
			}
			return DT;

     
		}

		private DataRow GetNewRowFormat()
		{
			OpenConnection();
			// WHERE 1=0 returns no rows, only the column schema used to build the blank row.
			OleDbDataAdapter da = new OleDbDataAdapter("SELECT [tb_SYS_UserActivityLog].[CompanyFK],[tb_SYS_UserActivityLog].[ComputerIP],[tb_SYS_UserActivityLog].[ComputerName],[tb_SYS_UserActivityLog].[IsDraftRecord],[tb_SYS_UserActivityLog].[IsOffileModified],[tb_SYS_UserActivityLog].[Login],[tb_SYS_UserActivityLog].[LoginNo],[tb_SYS_UserActivityLog].[Logout],[tb_SYS_UserActivityLog].[OfflineAction],[tb_SYS_UserActivityLog].[PK],[tb_SYS_UserActivityLog].[Usage],[tb_SYS_UserActivityLog].[UserFK]  FROM [tb_SYS_UserActivityLog] WHERE 1=0",_Connection);
			DataTable DT = null;
			try 
			{
				DT = new DataTable();
				da.Fill(DT);
				_NewRow = DT.NewRow();
			}
			catch (Exception exp)
			{throw new System.Exception(exp.ToString()); }
			finally
			{ CloseConnection(); 
				if(da!=null)
				{
					da.Dispose();
					da = null;
				}
			}
			return DT.NewRow();
		}

	
		#endregion
		#region Connection Managemnet

		public void OpenConnection()
		{
			if (_ConnectionString != "")
			{
				if (_Connection == null) _Connection = new OleDbConnection();
				_Connection.ConnectionString = _ConnectionString;
				// CloseConnection disposes the connection and sets it to null, so every call opens
				// a fresh one here.
				_Connection.Open();
			}
			else
			{
				// Requires a connection to have been supplied. The flag records that this class
				// opened it, so CloseConnection closes it again. A connection that was already
				// open is left open.
				if (_Connection.State == ConnectionState.Closed)
				{_Connection.Open(); _CloseExternalConnectionAfterUse = true;}
			}
		}

		public void CloseConnection()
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
				if (_CloseExternalConnectionAfterUse) _Connection.Close();
			}
		}
		#endregion

		/// <summary>
		/// Returns the same cached, detached DataRow on every call until GetDataTable replaces it,
		/// so all callers share one row instance.
		/// </summary>
		public DataRow NewRow()
		{
			if (_NewRow == null) _NewRow = GetNewRowFormat();
			return _NewRow;
		}

	}
}
