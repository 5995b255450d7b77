using System;
using Common;
using DataAccess.Generic;
using System.Data;

namespace BusinessLogic
{
	/// <summary>
	/// Summary description for Connection.
	/// </summary>
	public class Connection
    {
        /// <summary>
        /// This method returns true if the connection string is properly set.
        /// </summary>
        /// <returns></returns>
        public static bool CanConnect ()
        {
            try
            {
                DataTable tmp = null;
                // Returns true only when the identity row exists and false when the table is empty
                // of it; any query failure is rethrown as this generic error instead of returning
                // false.
                tmp = QuickDataAccess.GetDataTable ("SELECT * FROM tb_DB_IDENTITY WHERE IdentityName='893JKL3N469VELSABEX87465321A1S4665'");
                
                if (tmp.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception )
            {
                throw new Exception("Invalid database connection for this application.");
            }    
        }
        
        /// <summary>
        /// This method checks if the login session is valid. Please peek at the Security Class.
        /// </summary>
        /// <returns></returns>
        public static bool IsSessionValid()
        {
            return IsSessionValid(SharedVariables.CurrentUserInfo.SessionId);
        }

        public static bool IsSessionValid(string sessionId)
        {
            // In offline mode Security is not consulted, and every session counts as valid.
            if (SharedVariables.AppSettings.IsWorkOffline)
                return true;
            else
                return Security.IsSessionValid(sessionId);  
        }
	}
}
