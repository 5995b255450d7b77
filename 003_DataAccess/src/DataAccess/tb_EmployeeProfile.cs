using System;
using System.Data;
using System.Data.OleDb;

namespace DataAccess
{
	/// <summary>
	/// Table gateway for tb_EmployeeProfile, with rows keyed by PK. OpenConnection and
	/// CloseConnection are private, and there is no property to force closing. In external mode the
	/// connection is closed only if this class opened it.
	/// </summary>
	public class tb_EmployeeProfile
	{
		private OleDbTransaction _Transaction = null;
		private OleDbConnection _Connection = null;
		private string _ConnectionString = string.Empty;
		private string _WhereClause = string.Empty;

		private DataTable _DataTable = null;
		private DataRow _NewRow = null;

        private bool closeExternalConnectionAfterUse = false;


		public tb_EmployeeProfile()
		{
			_ConnectionString = DataAccess.Generic.Config.ConnectionString;
		}
		public tb_EmployeeProfile(string ConnectionString)
		{
			_ConnectionString = ConnectionString;
		}
		public tb_EmployeeProfile(string ConnectionString, string WhereClause)
		{
			_ConnectionString = ConnectionString;
			_WhereClause = WhereClause;
		}
		/// <summary>
		/// ConnectionString stays empty, so every call uses this connection, which must not be
		/// null.
		/// </summary>
		public tb_EmployeeProfile(OleDbConnection cnExternalConnection)
		{
			_Connection = cnExternalConnection;
		}
		public tb_EmployeeProfile(OleDbConnection cnExternalConnection, string WhereClause)
		{
			_Connection = cnExternalConnection;
			_WhereClause = WhereClause;
		}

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
			// ConnectionString is left as is. While it is non-empty, an assigned connection gets
			// that string, is opened, and is disposed after the call.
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
				if (_ConnectionString== value) return;
				_ConnectionString= value;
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
				if (_WhereClause== value) return;
				_WhereClause= value;
			}
		}

		public DataTable DataTable 
		{
			get 
			{
				// Each read runs the query again and replaces the cached NewRow template.
				_DataTable = GetDataTable();
				return _DataTable;
			}
		}

		public int Insert(DataRow row)
		{
			OpenConnection();

			int iResult = 0;
			OleDbCommand cmdInsert = new OleDbCommand();

			cmdInsert.CommandText = "INSERT INTO [tb_EmployeeProfile]([Address],[AreaFK],[ConcurrencyId],[ContactNo],[DateEntered],[DateModified],[EnteredBy],[IsActive],[ModifiedBy],[Name],[OfflineAction],[PK],[Position])VALUES(@Address,@AreaFK,@ConcurrencyId,@ContactNo,@DateEntered,@DateModified,@EnteredBy,@IsActive,@ModifiedBy,@Name,@OfflineAction,@PK,@Position)";
			cmdInsert.Connection = _Connection;

			// Owned connections are created fresh for each call, so a Transaction only works with
			// an external connection.
			if (_Transaction != null)
			{
				cmdInsert.Transaction = _Transaction;
			}
			
			// Parameters bind by position in OleDb, so this order must follow the placeholders in
			// CommandText. The row must contain all thirteen columns, and DBNull values are
			// written as NULL.
			cmdInsert.Parameters.Add("@Address", OleDbType.VarChar).Value = row["Address"];
			cmdInsert.Parameters.Add("@AreaFK", OleDbType.Integer).Value = row["AreaFK"];
			cmdInsert.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
			cmdInsert.Parameters.Add("@ContactNo", OleDbType.VarChar).Value = row["ContactNo"];
			cmdInsert.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
			cmdInsert.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
			cmdInsert.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
			cmdInsert.Parameters.Add("@IsActive", OleDbType.Boolean).Value = row["IsActive"];
			cmdInsert.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
			cmdInsert.Parameters.Add("@Name", OleDbType.VarChar).Value = row["Name"];
			cmdInsert.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
			cmdInsert.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
			cmdInsert.Parameters.Add("@Position", OleDbType.VarChar).Value = row["Position"];
			try
			{
				iResult = cmdInsert.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				// The cause is rethrown as a plain Exception carrying its full ToString text. Its
				// original type cannot be caught.
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();
				if (cmdInsert != null)
				{
					cmdInsert.Dispose();
					cmdInsert = null;
				}
			}

			return iResult;
		}

		/// <summary>
		/// Returns the number of rows changed. A result of 0 means no row had that PK, and nothing
		/// is inserted.
		/// </summary>
		public int Update(DataRow row)
		{
			OpenConnection();
			int iResult = 0;

			OleDbCommand cmdUpdate = new OleDbCommand();
			cmdUpdate.CommandText = "UPDATE [tb_EmployeeProfile] SET [Address] = @Address,[AreaFK] = @AreaFK,[ConcurrencyId] = @ConcurrencyId,[ContactNo] = @ContactNo,[DateEntered] = @DateEntered,[DateModified] = @DateModified,[EnteredBy] = @EnteredBy,[IsActive] = @IsActive,[ModifiedBy] = @ModifiedBy,[Name] = @Name,[OfflineAction] = @OfflineAction,[PK] = @PK,[Position] = @Position WHERE [PK] = @PK";

			cmdUpdate.Connection = _Connection;

			if (_Transaction != null)
			{
				cmdUpdate.Transaction = _Transaction;
			}

			cmdUpdate.Parameters.Add("@Address", OleDbType.VarChar).Value = row["Address"];
			cmdUpdate.Parameters.Add("@AreaFK", OleDbType.Integer).Value = row["AreaFK"];
			cmdUpdate.Parameters.Add("@ConcurrencyId", OleDbType.Integer).Value = row["ConcurrencyId"];
			cmdUpdate.Parameters.Add("@ContactNo", OleDbType.VarChar).Value = row["ContactNo"];
			cmdUpdate.Parameters.Add("@DateEntered", OleDbType.Date).Value = row["DateEntered"];
			cmdUpdate.Parameters.Add("@DateModified", OleDbType.Date).Value = row["DateModified"];
			cmdUpdate.Parameters.Add("@EnteredBy", OleDbType.VarChar).Value = row["EnteredBy"];
			cmdUpdate.Parameters.Add("@IsActive", OleDbType.Boolean).Value = row["IsActive"];
			cmdUpdate.Parameters.Add("@ModifiedBy", OleDbType.VarChar).Value = row["ModifiedBy"];
			cmdUpdate.Parameters.Add("@Name", OleDbType.VarChar).Value = row["Name"];
			cmdUpdate.Parameters.Add("@OfflineAction", OleDbType.Integer).Value = row["OfflineAction"];
			cmdUpdate.Parameters.Add("@PK", OleDbType.Integer).Value = row["PK"];
			cmdUpdate.Parameters.Add("@Position", OleDbType.VarChar).Value = row["Position"];
			try
			{
				iResult = cmdUpdate.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();
				if (cmdUpdate != null)
				{
					cmdUpdate.Dispose();
					cmdUpdate = null;
				}
			}

			return iResult;
		}

        
		public int DeleteByKey(string strKey)
		{
			int iResult = 0;
			OpenConnection();

			OleDbCommand cmdDelete = new OleDbCommand();
			cmdDelete.CommandText = "DELETE FROM tb_EmployeeProfile WHERE tb_EmployeeProfile.PK=@PK";
			cmdDelete.Connection = _Connection;

			if (_Transaction != null) cmdDelete.Transaction = _Transaction;
			// strKey must hold the text of an integer, because it is bound to an Integer
			// parameter.
			cmdDelete.Parameters.Add("@PK", OleDbType.Integer).Value = strKey;
			try
			{
				iResult = cmdDelete.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();
				if (cmdDelete != null)
				{
					cmdDelete.Dispose();
					cmdDelete = null;
				}
			}
			return iResult;
		}

		public int DeleteAll(string strWhereClause)
		{
			int iResult = 0;
			OpenConnection();

			OleDbCommand cmdDelete = new OleDbCommand();
			// strWhereClause is appended verbatim and must begin with WHERE. An empty string
			// removes every row.
			cmdDelete.CommandText = "DELETE FROM tb_EmployeeProfile " + strWhereClause;
			cmdDelete.Connection = _Connection;

			if (_Transaction != null) cmdDelete.Transaction = _Transaction;
			try
			{
				iResult = cmdDelete.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();
				if (cmdDelete != null)
				{
					cmdDelete.Dispose();
					cmdDelete = null;
				}
			}

			return iResult;
		}

		private DataTable GetDataTable()
		{
			OpenConnection();

			// _WhereClause is added after FROM as given, so it needs its own WHERE. An empty
			// clause returns all rows.
			OleDbDataAdapter daDataTable = new OleDbDataAdapter(@"SELECT 
tb_EmployeeProfile.Address,tb_EmployeeProfile.AreaFK,tb_EmployeeProfile.ConcurrencyId,tb_EmployeeProfile.ContactNo,tb_EmployeeProfile.DateEntered,tb_EmployeeProfile.DateModified,tb_EmployeeProfile.EnteredBy,tb_EmployeeProfile.IsActive,tb_EmployeeProfile.ModifiedBy,tb_EmployeeProfile.Name,tb_EmployeeProfile.OfflineAction,tb_EmployeeProfile.PK,tb_EmployeeProfile.Position  FROM tb_EmployeeProfile " + _WhereClause, _Connection);
			DataTable dtDataTable = null;
			try
			{
				dtDataTable = new DataTable();
				daDataTable.Fill(dtDataTable);
				_NewRow = dtDataTable.NewRow();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();
				daDataTable.Dispose();
				daDataTable = null;
			}
			return dtDataTable;
		}

		private DataRow GetNewRowFormat()
		{
			OpenConnection();

			// WHERE 1=0 returns no rows but keeps the column schema, which the template row needs.
			OleDbDataAdapter daDataTable = new OleDbDataAdapter(@"SELECT 
tb_EmployeeProfile.Address,tb_EmployeeProfile.AreaFK,tb_EmployeeProfile.ConcurrencyId,tb_EmployeeProfile.ContactNo,tb_EmployeeProfile.DateEntered,tb_EmployeeProfile.DateModified,tb_EmployeeProfile.EnteredBy,tb_EmployeeProfile.IsActive,tb_EmployeeProfile.ModifiedBy,tb_EmployeeProfile.Name,tb_EmployeeProfile.OfflineAction,tb_EmployeeProfile.PK,tb_EmployeeProfile.Position  FROM tb_EmployeeProfile WHERE 1=0", _Connection);
			DataTable dtDataTable = null;

			try
			{
				dtDataTable = new DataTable();
				daDataTable.Fill(dtDataTable);

				_NewRow = dtDataTable.NewRow();
			}
			catch (Exception ex)
			{
				throw new Exception(ex.ToString());
			}
			finally
			{
				CloseConnection();
				daDataTable.Dispose();
				daDataTable = null;
			}

			return dtDataTable.NewRow();
		}

		/// <summary>
		/// Owned mode always calls Open. In external mode a null Connection fails at the State
		/// check.
		/// </summary>
		private void OpenConnection()
		{
			if (_ConnectionString != "")
			{
				if (_Connection == null) _Connection = new OleDbConnection();
				_Connection.ConnectionString = _ConnectionString;
				_Connection.Open();
			}
			else
				if (_Connection.State== ConnectionState.Closed)
			{
				// Marks that this class opened the external connection, so CloseConnection closes
				// it again. An already open connection is left open.
				_Connection.Open();
                closeExternalConnectionAfterUse = true;
			}
		}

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
                if (closeExternalConnectionAfterUse)
                {
                    // Close without Dispose leaves the external connection reusable by its owner.
                    _Connection.Close();
                    closeExternalConnectionAfterUse = false;
                }
		}

		/// <summary>
		/// The same detached row is returned until DataTable is read again. It is never added to a
		/// table.
		/// </summary>
		public DataRow NewRow()
		{
			if (_NewRow == null) _NewRow = GetNewRowFormat();
			return _NewRow;
		}
	}
}
