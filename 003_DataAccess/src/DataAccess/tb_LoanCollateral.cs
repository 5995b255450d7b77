using System;
using System.Data;
using System.Data.OleDb;

using Common;

namespace DataAccess
{
	/// <summary>
	/// Table gateway for tb_LoanCollateral, with rows keyed by PK. If ConnectionString is
	/// non-empty, each call uses its own connection. If it is empty, the caller's Connection is
	/// used.
	/// </summary>
	public class tb_LoanCollateral
	{	
		#region Data Access DML
		private OleDbTransaction _Transaction = null;
		private OleDbConnection _Connection = null;
		private string _ConnectionString = string.Empty;
		private string _WhereClause = string.Empty;
		private DataTable _DataTable = null;
		private DataRow _NewRow = null;
		private bool _CloseExternalConnectionAfterUse = false; 

		public tb_LoanCollateral()
		{
			_ConnectionString = Common.SharedVariables.AppSettings.DBConnectionString;
		}

		public tb_LoanCollateral(string ConnectionString)
		{
			_ConnectionString = ConnectionString;
		}

		public tb_LoanCollateral(string ConnectionString, string WhereClause)
		{
			_ConnectionString = ConnectionString;
			_WhereClause = WhereClause;
		}

		/// <summary>
		/// ConnectionString stays empty, so every call takes the external path, and the connection
		/// must not be null.
		/// </summary>
		public tb_LoanCollateral(OleDbConnection cnExternalConnection)
		{
			_Connection = cnExternalConnection;
		}

		public tb_LoanCollateral(OleDbConnection cnExternalConnection,string WhereClause)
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
			// ConnectionString is not cleared. While it is set, an assigned connection is
			// reconfigured with it and disposed after the call.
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
			// Every read queries again and also replaces the cached NewRow template.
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
			cmd.CommandText = "INSERT INTO [tb_LoanCollateral]([ConcurrencyId],[DateEntered],[DateModified],[EnteredBy],[LoanFK],[ModifiedBy],[OfflineAction],[PK],[Tile],[Value])VALUES(@ConcurrencyId,@DateEntered,@DateModified,@EnteredBy,@LoanFK,@ModifiedBy,@OfflineAction,@PK,@Tile,@Value)";
			cmd.Connection = _Connection;
			// An owned connection is new for every call, so a Transaction only applies to an
			// external connection.
			if (_Transaction != null) { cmd.Transaction = _Transaction; } 


			// OleDb binds by position, so these Add calls must keep the placeholder order of
			// CommandText. The row must contain every named column.
			cmd.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
			cmd.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
			cmd.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
			cmd.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
			cmd.Parameters.Add("@LoanFK", OleDbType.Integer).Value = row["LoanFK"];
			cmd.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
			cmd.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
			cmd.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
			cmd.Parameters.Add("@Tile", OleDbType.VarChar).Value = row["Tile"];
			cmd.Parameters.Add("@Value", OleDbType.VarChar).Value = row["Value"];
			

			// Failures come back as a plain Exception whose message is the cause's full ToString
			// text.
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

		/// <summary>
		/// Returns the number of rows changed. A result of 0 means no row had that PK, and none is
		/// created.
		/// </summary>
		public int Update(DataRow row)
		{
			OpenConnection();
			int intResult = 0;
			OleDbCommand cmd = new OleDbCommand();
			cmd.CommandText = "UPDATE [tb_LoanCollateral] SET [ConcurrencyId] = @ConcurrencyId,[DateEntered] = @DateEntered,[DateModified] = @DateModified,[EnteredBy] = @EnteredBy,[LoanFK] = @LoanFK,[ModifiedBy] = @ModifiedBy,[OfflineAction] = @OfflineAction,[PK] = @PK,[Tile] = @Tile,[Value] = @Value WHERE [PK] = @PK";
			cmd.Connection = _Connection;
			if (_Transaction != null) { cmd.Transaction = _Transaction; }




			cmd.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
			cmd.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
			cmd.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
			cmd.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
			cmd.Parameters.Add("@LoanFK", OleDbType.Integer).Value = row["LoanFK"];
			cmd.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
			cmd.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
			cmd.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
			cmd.Parameters.Add("@Tile", OleDbType.VarChar).Value = row["Tile"];
			cmd.Parameters.Add("@Value", OleDbType.VarChar).Value = row["Value"];
			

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
				// Only the parsed number reaches the SQL text, so " 42 " gives WHERE
				// tb_LoanCollateral.PK=42. A non-numeric or null key throws before any SQL runs,
				// and the error comes back wrapped.
				intResult = DeleteAll("WHERE tb_LoanCollateral.PK=" +int.Parse(strKey));
			}
  		    catch (Exception exp)
				{throw new System.Exception(exp.ToString()); }
			finally
			{
			}

			return intResult;
		}

		/// <summary>
		/// strWhereClause is appended as is and must begin with WHERE. An empty string deletes
		/// every row.
		/// </summary>
		public int DeleteAll(string strWhereClause)
		{
			int intResult = 0;
			OpenConnection(); 
			OleDbCommand cmd = new OleDbCommand();
			cmd.CommandText = "DELETE FROM tb_LoanCollateral " +strWhereClause;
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
			// _WhereClause must carry its own WHERE. When it is empty, every row is returned.
			OleDbDataAdapter adptrTemp = new OleDbDataAdapter("SELECT [tb_LoanCollateral].[ConcurrencyId],[tb_LoanCollateral].[DateEntered],[tb_LoanCollateral].[DateModified],[tb_LoanCollateral].[EnteredBy],[tb_LoanCollateral].[LoanFK],[tb_LoanCollateral].[ModifiedBy],[tb_LoanCollateral].[OfflineAction],[tb_LoanCollateral].[PK],[tb_LoanCollateral].[Tile],[tb_LoanCollateral].[Value]  FROM [tb_LoanCollateral] " +_WhereClause,_Connection);
			DataTable DT = null;
			try 
			{
				DT = new DataTable();
				adptrTemp.Fill(DT);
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
			// WHERE 1=0 yields the column schema without data, giving the template row its
			// columns.
			OleDbDataAdapter da = new OleDbDataAdapter("SELECT [tb_LoanCollateral].[ConcurrencyId],[tb_LoanCollateral].[DateEntered],[tb_LoanCollateral].[DateModified],[tb_LoanCollateral].[EnteredBy],[tb_LoanCollateral].[LoanFK],[tb_LoanCollateral].[ModifiedBy],[tb_LoanCollateral].[OfflineAction],[tb_LoanCollateral].[PK],[tb_LoanCollateral].[Tile],[tb_LoanCollateral].[Value]  FROM [tb_LoanCollateral] WHERE 1=0",_Connection);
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

		/// <summary>
		/// Owned mode opens unconditionally, so a second call without CloseConnection tries to open
		/// an already open connection.
		/// </summary>
		public void OpenConnection()
		{
			if (_ConnectionString != "")
			{
				if (_Connection == null) _Connection = new OleDbConnection();
				_Connection.ConnectionString = _ConnectionString;
				_Connection.Open();
			}
			else
			{
				// The external connection is opened only if it is closed. The flag makes
				// CloseConnection close it again, and a connection that was already open stays
				// open.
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
				// Close, not Dispose, keeps the caller's connection usable. Clearing the flag
				// stops later calls from closing a connection the caller opened.
				if (_CloseExternalConnectionAfterUse) { _Connection.Close(); _CloseExternalConnectionAfterUse = false; }
			}
		}
		#endregion

		/// <summary>
		/// All callers share one detached row until DataTable is read again.
		/// </summary>
		public DataRow NewRow()
		{
			if (_NewRow == null) _NewRow = GetNewRowFormat();
			return _NewRow;
		}

	}
}
