/*
 * Loads, deletes and saves a single company profile row, each write on its own OleDb connection
 * and transaction. GetDataset wraps the row in a one-table DataSet. DeleteRecord and SaveRecord
 * follow the same connection, transaction and audit-stamping steps as the collateral logic, but
 * with no child table. SaveRecord writes no OfflineAction value and queues nothing for offline
 * use.
 */
using System;
using System.Data;
using Common;
using Common.Utils;
using DataAccess;
using DataAccess.Generic;
using System.Data.OleDb;

namespace BusinessLogic
{
    /// <summary>
    /// Summary description for CompanyProfile
    /// </summary>
    public class CompanyProfile
    {
        #region "Methods"

        /// <summary>
        /// The key is parsed as a long before being put into the SQL, so "7" filters on [PK]=7.
        /// Non-numeric text ends as a MyException.
        /// </summary>
        public static DataSet GetDataset(string PK)
        {
            DataSet ds = null;
            
            try
            {
                ds      = new DataSet();               
                ds.Tables.Add (QuickDataAccess.GetDataTable("SELECT * FROM tb_CompanyProfile WHERE ([PK]=" + long.Parse(PK) + ") ORDER BY [CompanyName] ASC" ));

            }
            catch(Exception err)
            {
                throw new MyException (err);
            }

            return ds; 
        }

        /// <summary>
        /// Commits only when DeleteByKey reports a positive count. Every exception in the try
        /// becomes the same RecordHasReferenceException. A zero count raises the single-record
        /// error after the finally block has disposed the connection.
        /// </summary>
        public static void DeleteRecord (string PK)
        {
            tb_CompanyProfile tb_CompanyProfile   = null;
            OleDbConnection conn    = null;
            OleDbTransaction   transaction  = null;
            int ret                         = 0;

            try
            {
                conn            = new OleDbConnection(SharedVariables.AppSettings.DBConnectionString);
                conn.Open();

                tb_CompanyProfile  = new tb_CompanyProfile(conn);

                transaction                     = conn.BeginTransaction();
                tb_CompanyProfile.Transaction   = transaction;
                
                //Generate new cncurrencyId id for other user via data synrcronization.
                QuickDataAccess.GenerateConcurrency ("tb_CompanyProfile", ref conn, ref transaction);

                //Store record to synronize with other user/s via data syncronization
                if (SharedVariables.AppSettings.IsWorkOffline)
                    QuickDataAccess.WriteSqlTask("DELETE * FROM tb_CompanyProfile WHERE [PK]=" + long.Parse(PK), ref conn, ref transaction);

                // DeleteByKey receives the original string, while the queued offline SQL uses the
                // parsed number.
                ret         = tb_CompanyProfile.DeleteByKey (PK);

                if (ret > 0) 
                {
                    transaction.Commit();
                }
            }
            catch (Exception )
            {
                throw new MyException ("Cannot delete the selected record because other record is using it.",MyExceptionType.RecordHasReferenceException);
            }
            finally
            {
                if (tb_CompanyProfile!= null)
                {
                    tb_CompanyProfile  = null;
                }

                if (conn!= null )
                {
                    conn.Dispose();
                    conn = null;
                }
            }

            if (ret == 0)
            {
                throw new MyException ("Unable to delete the selected record",MyExceptionType.Only1RecordIsChangedByCUDException);
            }
        }

        /// <summary>
        /// This function saves changes to the the database.
        /// 
        /// </summary>
        /// <param name="drRecord"></param>
        /// <param name="isAddNewMode"></param>
        public static void SaveRecord (DataRow drRecord, bool isAddNewMode)
        {
            // Inserts or updates the caller's row in one transaction, stamping audit fields and a
            // new ConcurrencyId onto that DataRow. When Insert or Update returns 0, the
            // transaction is not committed and the method returns without raising an error.
            OleDbConnection conn    = null; 
            tb_CompanyProfile  tb_CompanyProfile   = null;
            DataRow drTargetRecord          = null;
            OleDbTransaction	transaction	= null;
            int ret                         = 0;

            try
            {
                conn        = new OleDbConnection(SharedVariables.AppSettings.DBConnectionString);
                conn.Open();
                
                tb_CompanyProfile  = new tb_CompanyProfile (conn);

                transaction			    = conn.BeginTransaction();
                tb_CompanyProfile.Transaction= transaction;
                
                if (isAddNewMode)
                {
                    // A fresh PK is written into the caller's row, so after an add the caller
                    // holds the key of the new record.
                    drRecord ["PK"]                 = QuickDataAccess.GeneratePK ("tb_CompanyProfile");
                    drRecord ["EnteredBy"]          = SharedVariables.CurrentUserInfo.FullName;
                    drRecord ["DateEntered"]        = RecordsetHelper.SaveDateToDB (DateTime.Now);
                    drRecord ["ConcurrencyId"]      = QuickDataAccess.GenerateConcurrency ("tb_CompanyProfile");
                    ret                                 = tb_CompanyProfile.Insert (drRecord);    
                }
                else
                {
                    // The update is limited to the row's own PK; for example, PK 7 gives WHERE
                    // PK=7.
                    tb_CompanyProfile.WhereClause   = "WHERE PK=" + drRecord ["PK"];

                    drRecord ["DateModified"]   = RecordsetHelper.SaveDateToDB (DateTime.Now);
                    drRecord ["ModifiedBy"]     = SharedVariables.CurrentUserInfo.FullName;
                    drRecord ["ConcurrencyId"]  = QuickDataAccess.GenerateConcurrency("tb_CompanyProfile" );
                    ret                             = tb_CompanyProfile.Update (drRecord);
                }
                
                if (ret > 0)
                {
                    transaction.Commit();
                } 
            }
            catch (Exception ex)
            {
                throw new MyException (ex);
            }
            finally
            {
                if (tb_CompanyProfile != null)
                {
                    tb_CompanyProfile = null;
                }

                if (conn != null)
                {
                    conn.Dispose();
                    conn= null;
                }
            }
        }
        #endregion

    }
}
