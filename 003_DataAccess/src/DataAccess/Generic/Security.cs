namespace DataAccess.Generic
{
	
	using System;
	using System.Data;
	using System.Data.OleDb;
	using System.Security.Cryptography;
	using Common;
	using Common.VariableType;
	using Common.Utils;

	/// <summary>
	/// Login and session checks against tb_Users, using the shared connection string unless one is
	/// passed in.
	/// </summary>
	public class Security
	{
		public static bool IsSessionValid(string sessionId)
		{
			bool retVal = false;

			OleDbConnection conn = null;
			OleDbCommand cmd = null;
			OleDbDataReader recod = null;

			string sql;
			try
			{
				conn = new OleDbConnection(Common.SharedVariables.AppSettings.DBConnectionString);
				conn.Open();
				sql = "SELECT PK FROM tb_Users WHERE SessionId=?";
				cmd = new OleDbCommand(sql,conn);
				// A null id is sent as an empty string.
				cmd.Parameters.AddWithValue("@SessionId", sessionId ?? string.Empty);
				recod = cmd.ExecuteReader();
				// True when at least one user row holds this session id; any failure above leaves
				// the result false.
				retVal = recod.HasRows;
			}
			catch(Exception) {}
			finally
			{
				if (conn != null)
				{
					conn.Dispose();conn = null;
				}
				if (cmd != null)
				{
					cmd.Dispose();cmd = null;
				}
				if (recod != null)
				{
					recod.Dispose();recod = null;
				}
			}
			return retVal;

		}

		/// <summary>
		/// Returns a UserInfo with default values when no active user matches.
		/// </summary>
		public static UserInfo GetUserInfo(string userName, string password)
		{
			return GetUserInfo(userName, password, Common.SharedVariables.AppSettings.DBConnectionString);
		}
		public static UserInfo GetUserInfo(string userName, string password, string connectionString)
		{
			UserInfo info;
			info = new UserInfo();

			OleDbConnection conn = null;
			OleDbTransaction tran = null;
			OleDbCommand cmd = null;
			OleDbDataReader recod = null;
			

			try
			{
				conn = new OleDbConnection(connectionString);
				conn.Open();
				string sql;
				sql = "SELECT PK,UserName,FullName,Rule,SessionId FROM tb_Users "
                    + "WHERE " +
					"((UserName=?) AND " +
					"(Password=?) AND " +
					"(IsActive=TRUE))";
				cmd = new OleDbCommand(sql,conn);
				// OleDb binds by position, so these must follow the order of the ? placeholders.
				cmd.Parameters.AddWithValue("@UserName", Encryption.Encode(userName));
				cmd.Parameters.AddWithValue("@Password", Encryption.Encode(password,256));
				recod = cmd.ExecuteReader();
 
				if (recod.HasRows)
				{
					recod.Read();
					info.UserPK = Int32.Parse(recod["PK"].ToString());
					info.FullName = recod["FullName"].ToString();
					info.UserName = userName;
					// The session id is an encoded random token with the user's PK appended.
					info.SessionId = Encryption.Encode(CreateRandomToken() + recod["PK"].ToString(),256);
					info.EncodedUsername = recod["UserName"].ToString();
					info.EncodedPassword = Encryption.Encode(password,256);
					info.Rule = recod["Rule"].ToString();
					// The reader must be closed before the same connection can start a transaction
					// and run the update.
					recod.Close();
					tran = conn.BeginTransaction();
					cmd.Transaction = tran;
					cmd.CommandText = "UPDATE tb_Users SET SessionId=? WHERE " + 
                                          "UserName=? AND " +
                                          "Password=?"; 
					// The command is reused, so the old parameters are removed before the new ones
					// are bound in placeholder order.
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@SessionId", info.SessionId);
					cmd.Parameters.AddWithValue("@UserName", Encryption.Encode(userName));
					cmd.Parameters.AddWithValue("@Password", Encryption.Encode(password,256));
					cmd.ExecuteNonQuery();
					tran.Commit();
				}
			}


			catch(Exception exception)
			{
				throw(exception); 
			}
			finally
			{
				if (conn != null) 
				{
					conn.Dispose();conn = null;
				}
				if (cmd != null) 
				{
					cmd.Dispose();cmd = null;
				}
				if (recod != null) 
				{
					recod.Dispose();recod = null;
				}
			}
			return info;
		}

		private static string CreateRandomToken()
		{
			byte[] bytes = new byte[16];
			using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
			{
				rng.GetBytes(bytes);
			}
			// Example: bytes 0A FF give "0A-FF" and then "0AFF", so 16 bytes make 32 hex
			// characters.
			return BitConverter.ToString(bytes).Replace("-", string.Empty);
		}
	}
}
