/*
 * Reads, deletes and saves tb_Area records, and each call opens its own OleDb connection from the
 * application settings. Reads go through QuickDataAccess and come back as a one-table DataSet.
 * Delete and save run inside one transaction on a tb_Area helper bound to that connection, and
 * they commit only when the helper reports at least one affected row. Saving stamps key, audit and
 * concurrency columns onto the caller's DataRow before writing. In offline mode it also sets an
 * OfflineAction value on the row, or passes the delete statement to WriteSqlTask.
 */
#region Using directives

using System;
using System.Data;
using System.Data.OleDb;

using Common.Utils;

using static Common.SharedVariables;
using DataAccess;
using DataAccess.Generic;

using Utils = Common.Utils;
using SharedVariables = Common.SharedVariables;

#endregion

namespace BusinessLogic
{
    public class Area
    {
        /// <summary>
        /// Parsing the key as a long and converting it back rewrites it as plain digits before it
        /// is concatenated into the query. For example, " 042" becomes "42", while text such as
        /// "abc" throws and surfaces to the caller as a MyException.
        /// </summary>
        public static DataSet GetDataset(string PK)
        {
            DataSet MyDataSet = null;

            try
            {
                MyDataSet = new DataSet();

                PK = long.Parse(PK).ToString();

                MyDataSet.Tables.Add(QuickDataAccess.GetDataTable("SELECT * FROM tb_Area WHERE ([PK]=" + PK + ") ORDER BY [AreaName] ASC"));
            }
            catch (Exception ex)
            {
                throw new MyException(ex);
            }

            return MyDataSet;
        }


        /// <summary>
        /// Any failure inside the try, including an unparseable key, is reported to the user with
        /// the same in-use message and RecordHasReferenceException type.
        /// </summary>
        public static void DeleteRecord(string PK)
        {
            tb_Area m = null;
            OleDbConnection cnDefault = null;
            OleDbTransaction dbsTrans = null;
            int iRetVal;

            try
            {
                PK = long.Parse(PK).ToString();

                cnDefault = new OleDbConnection(Common.SharedVariables.AppSettings.DBConnectionString);
                cnDefault.Open();

                m = new tb_Area(cnDefault);
                // The transaction is begun after the helper exists and is handed to it, so the
                // concurrency update, the offline task and the delete all run inside that one
                // transaction.
                dbsTrans = cnDefault.BeginTransaction();
                m.Transaction = dbsTrans;

                // lock the record first by updating its concurrencyid
                QuickDataAccess.GenerateConcurrency("tb_Area", ref cnDefault, ref dbsTrans, "");
                if (AppSettings.IsWorkOffline) QuickDataAccess.WriteSqlTask("DELETE * FROM tb_Area WHERE [PK]=" + PK, ref cnDefault, ref dbsTrans, "");

                // DeleteByKey returns the affected-row count. The commit happens only when the
                // count is above zero. With zero, the connection is disposed without a commit and
                // the check after the finally block throws.
                iRetVal = m.DeleteByKey(PK);

                if (iRetVal > 0)
                {
                    dbsTrans.Commit();
                }
            }
            catch (Exception)
            {
                //translate error above into something readable by the user
                throw new MyException("Cannot delete the selected record because other record is using it.", MyExceptionType.RecordHasReferenceException);
            }
            finally
            {
                //cleanup
                if (m != null)
                {
                    m = null;
                }

                if (cnDefault != null)
                {
                    cnDefault.Dispose();
                    cnDefault = null;
                }
            }

            if (iRetVal == 0)
            {
                throw new MyException("Unable to delete the selected record", MyExceptionType.Only1RecordIsChangedByCUDException);
            }
        }


        /// <summary>
        /// The caller's own row is stamped and written, so after the call it holds the generated
        /// PK, the audit fields and the new ConcurrencyId.
        /// </summary>
        public static void SaveRecord(DataRow drRecord, bool isAddNewMode)
        {
            OleDbConnection cnDefault = null;
            tb_Area m = null;
            DataRow row = null;
            int iRetVal = 0;
            OleDbTransaction dbsTrans = null;

            try
            {
                cnDefault = new OleDbConnection(Common.SharedVariables.AppSettings.DBConnectionString);
                cnDefault.Open();

                m = new tb_Area(cnDefault);
                dbsTrans = cnDefault.BeginTransaction();
                m.Transaction = dbsTrans;

                // Add mode generates a fresh PK and entered-by stamps. Update mode keeps the
                // existing PK and sets modified-by stamps instead. Both paths take a new
                // ConcurrencyId for the table.
                if (isAddNewMode)
                {
                    // generate our values for new record
                    drRecord["PK"] = QuickDataAccess.GeneratePK("tb_Area");
                    drRecord["EnteredBy"] = SharedVariables.CurrentUserInfo.FullName;
                    drRecord["DateEntered"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                    drRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_Area");

                    // add new record
                    if (AppSettings.IsWorkOffline) drRecord["OfflineAction"] = (int)DBAction.Added;
                    iRetVal = m.Insert(drRecord);
                }
                else //if update mode
                {
                    // The update is scoped by the row's existing PK, so drRecord must already
                    // carry the key of a stored record.
                    m.WhereClause = "WHERE PK=" + drRecord["PK"];

                    drRecord["DateModified"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                    drRecord["ModifiedBy"] = SharedVariables.CurrentUserInfo.FullName;
                    drRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_Area");

                    // update the record
                    if (AppSettings.IsWorkOffline) drRecord["OfflineAction"] = (int)DBAction.Modified;
                    iRetVal = m.Update(drRecord);
                }

                // commit update 
                if (iRetVal > 0)
                {
                    // When Insert or Update reports zero rows, the method returns without
                    // committing and without raising an error.
                    dbsTrans.Commit();
                }

            }
            catch (Exception ex)
            {
                //translate error above into something readable by the user
                throw new MyException(ex);
            }
            finally
            {
                //cleanup
                if (m != null)
                {
                    m = null;
                }

                if (cnDefault != null)
                {
                    cnDefault.Dispose();
                    cnDefault = null;
                }
            }
        }
        

        
    }
}
