/*
 * Checks a user name and password through Security and, on success, makes the returned UserInfo
 * the current user in SharedVariables.
 */
using System;
using DataAccess.Generic;
using Common;
using Common.Utils;
using Common.VariableType;

namespace BusinessLogic {
    /// <summary>
    /// Summary description for Login.
    /// </summary>
    public class UserLogin {

        #region Methods

        public static void GetLoginInfo(string userName , string password)
        {
            UserInfo userInfo   = new UserInfo();

            try
            {
                userInfo = Security.GetUserInfo(userName,password);
            }
            catch (Exception err)
            {
                throw new MyException (err);
            }

            // A UserPK of 0 counts as a failed login and raises error code 1000, leaving the
            // current user unchanged.
            if (userInfo.UserPK == 0)
            {
                throw new MyException ("Invalid username/password.",1000);
            }

            SharedVariables.CurrentUserInfo = userInfo;

        }

        #endregion
    }
}
