using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Utils;
using System.ComponentModel;
using System.IO;
using Microsoft.Win32;
using System.Security.AccessControl;
using System.Security.Permissions;

using BusinessLogic;
using Common;
using Common.Utils;

namespace Velsabex.Classes
{
    public class Functions
    {
        #region Connectivity
        /// <summary>
        /// Description: Function that determines whether the application is connected to Web Service or not.
        /// Arguments: null
        /// Return Type: bool. True if connected, else false
        /// </summary>
        /// <returns></returns>
        public static bool IsConnected()
        {
            bool blnReturn = false;
            try
            {
                if (!SharedVariables.AppSettings.IsWebSrvsConnected)
                {
                    blnReturn = Connection.CanConnect();
                }
                else
                {
                }
            }
            catch (Exception exc)
            {
                if (System.Windows.Forms.MessageBox.Show("The application failed to connect.\r\n\r\nReason: " + exc.Message,
                    "Connection Failed!",
                    System.Windows.Forms.MessageBoxButtons.RetryCancel,
                    System.Windows.Forms.MessageBoxIcon.Stop) == DialogResult.Retry)
                {
                    blnReturn = Functions.IsConnected(); //RETRY CONNECTION
                }
            }
            return blnReturn;
        }


        /// <summary>
        /// Description: Function that checks if the user is already logged in and has a valid session (NOT EXPIRED)
        /// Arguments: 
        /// Return Type: bool. True if user session is still valid, else false
        /// </summary>
        /// <returns></returns>
        public static bool IsSessionOK()
        {
            bool blnReturn = false;
            try
            {
                if (!SharedVariables.AppSettings.IsWebSrvsConnected)
                {
                    blnReturn = Connection.IsSessionValid();
                }
                else
                { 
                }
            }
            catch (Exception exc)
            {
            }

            if (!blnReturn)
            {
                System.Windows.Forms.MessageBox.Show("Your current session is already expired.\r\n\r\nSolution: Please login again to the system to have a new session.", "Session Expired!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return blnReturn;
        }
        #endregion

        #region Count Checking
        public static bool IsRecordExist(string strKey, string strKeyField, string strKeyTable)
        {
            bool blnReturn = false;
            try
            {
                if (!SharedVariables.AppSettings.IsWebSrvsConnected)
                {
                    int intCount = Instant.GetRecordCount(strKeyTable, " WHERE [" + strKeyField + "]=" + strKey);
                    if (intCount > 0)
                        blnReturn = true;
                    else
                        blnReturn = false;
                }
                else
                {
                }
            }
            catch (Exception exc)
            {
                throw new MyException(exc);
            }
            return blnReturn;
        }
        #endregion

        #region Execute SQL - NON-QUERY
        /// <summary>
        /// Description: Function that executes a Non-Query SQL command
        /// Arguments: strSQL
        /// Return Type: int
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public static int ExecuteSQL(string strSQL)
        {
            int intAffectedRows = 0;
            try
            {
                if (!SharedVariables.AppSettings.IsWebSrvsConnected)
                {
                    intAffectedRows=Instant.DoSQL(strSQL);;
                }
                else
                {
                }
            }
            catch (Exception exc)
            {
                throw new MyException(exc);
            }
            return intAffectedRows;        
        }
        #endregion

        
        #region Files Utilities
        /// <summary>
        /// Description: Function that gets the File Content-Type check the Registry
        /// Arguments: string filepath
        /// Return Type: string
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public static string GetMIMEType(string filepath)
        {
            RegistryPermission permReadReg = new RegistryPermission(RegistryPermissionAccess.Read, "\\\\HKEY_CLASSES_ROOT");
            RegistryKey reg = Registry.ClassesRoot;
            FileInfo fInfo = new FileInfo(filepath);
            string fileext = fInfo.Extension.ToLower();
            RegistryKey regmime = reg.OpenSubKey("MIME\\Database\\Content Type");
            string mimetype = string.Empty;
            foreach (string subKey in regmime.GetSubKeyNames())
            {
                RegistryKey regkey = reg.OpenSubKey("MIME\\Database\\Content Type\\" + subKey);
                object extension = regkey == null ? null : regkey.GetValue("Extension");
                if (extension != null && extension.ToString().ToLower() == fileext)
                {
                    mimetype = subKey;
                    break;
                }
            }
            return mimetype;
        }



        /// <summary>
        /// Description: Function that goes through OFFICE files()MS Word, Excel, etc...)
        /// Arguments: fileExt
        /// Return Type: bool
        /// </summary>
        /// <param name="fileExt"></param>
        /// <returns></returns>
        public static bool IsOfficeFile(string fileExt)
        {
            bool blnReturn = false;
            string[] arrOfficeExts = { ".ppt", ".xls", ".doc", ".pptx", ".xlsx", ".docx" };
            for (int i = 0; i <= arrOfficeExts.Length - 1; i++)
            {
                if (arrOfficeExts[i].ToLower() == fileExt.ToLower())
                {
                    blnReturn = true;
                    break;
                }
            }
            return blnReturn;
        }


        /// <summary>
        /// Description: Function that goes through IMAGE files
        /// Arguments: fileExt
        /// Return Type: bool
        /// </summary>
        /// <param name="fileExt"></param>
        /// <returns></returns>
        public static bool IsImageFile(string fileExt)
        {
            bool blnReturn = false;
            string[] arrImgExts = { ".gif", ".jpg", ".jpeg", ".bmp", ".wmf", ".png", ".jpe", ".jfif", ".ico", ".tif", ".tiff", ".pcx", ".tga", ".emf", ".psd", ".wbmp", ".tla" };
            for (int i = 0; i <= arrImgExts.Length - 1; i++)
            {
                if (arrImgExts[i].ToLower() == fileExt.ToLower())
                {
                    blnReturn = true;
                    break;
                }
            }
            return blnReturn;
        }
        #endregion

        /// <summary>
        /// Description: Function that populate DataTable with User Fields data based on Field Collection PK provided 
        /// Arguments: ufCollectionPK, dtUserFields
        /// Return Type: void
        /// </summary>
        /// <param name="ufCollectionPK"></param>
        /// <param name="dtUserFields"></param>
        public static void AutoFillUF(string ufCollectionPK, DataTable dtUserFields)
        {
            DataTable dtUFsDetail = new DataTable();
            System.Data.OleDb.OleDbDataAdapter daUFsDetail = new System.Data.OleDb.OleDbDataAdapter("SELECT [SortNo],[FieldName],[FieldValue] FROM tbl_UFC_FieldCollectionDetails " +
                "WHERE [FieldCollectionFK]=? " +
                "ORDER BY [SortNo],[FieldName] ASC", SharedVariables.AppSettings.DBConnectionString);
            daUFsDetail.SelectCommand.Parameters.AddWithValue("@FieldCollectionFK", ufCollectionPK);
            try
            {
                daUFsDetail.Fill(dtUFsDetail);
            }
            catch (Exception exc)
            {
                throw new MyException(exc);
            }
            finally
            {
                daUFsDetail.Dispose();
            }
            if (dtUFsDetail != null)
            {
                if (dtUFsDetail.Rows.Count > 0)
                {
                    //---Loop through the User Fields children
                    DataRow dr = null;
                    DataRow drUserFields = null;
                    foreach (DataRow row in dtUFsDetail.Rows)
                    {
                        dr = row;

                        //---Have a new User Fields record
                        try
                        {
                            //---Fill in here
                            drUserFields = dtUserFields.NewRow();
                            drUserFields["SortNo"] = dr["SortNo"];
                            drUserFields["FieldName"] = dr["FieldName"];
                            drUserFields["FieldValue"] = dr["FieldValue"];

                            //---Add User Fields record to dtUserFields
                            dtUserFields.Rows.Add(drUserFields);
                        }
                        catch (Exception)
                        {
                            //---Can skip while loading data
                        }
                    }
                    dr = null;
                    drUserFields = null;
                }
            }
            dtUFsDetail = null;
        }

        public static string UserGroupPKCondition(object groupFieldName)
        {
            return "([" + groupFieldName + "]=1)";
        }


        public static string GetDBPath(string ConnectionString)
        {
            string dbPath = string.Empty;
            System.Data.OleDb.OleDbConnection conn = null;

            try
            {
                conn = new System.Data.OleDb.OleDbConnection(ConnectionString);
                dbPath = conn.DataSource;
            }
            catch { }

            if (conn != null) { conn.Dispose(); conn = null; }

            return dbPath;
        }
    }
}
