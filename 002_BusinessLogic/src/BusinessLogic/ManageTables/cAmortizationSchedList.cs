/*
 * Reads and saves the amortization schedule list. GetDataset returns every row of
 * tb_AmortizationSchedList in a new DataSet, sorted by schedule name. SaveRecord takes that table
 * back after editing and writes its pending inserts, edits and deletes on a new connection inside
 * one transaction. The save is driven by each row's RowState, so the table must still hold its
 * uncommitted changes when it is passed in. Both methods rethrow any failure wrapped in
 * MyException.
 */
using System;
using System.Data;
using System.Data.OleDb;

using DataAccess;
using DataAccess.Generic;
using Common.Utils;
using Common;
namespace BusinessLogic
{
    public class AmortizationSchedList
    {
		/// <summary>
		/// Builds a new DataSet on each call. A query failure surfaces as MyException rather than
		/// as a partly filled set.
		/// </summary>
		public static DataSet GetDataset()
        {
            DataSet dsResult = null;
            try
            {
                dsResult = new DataSet();
                dsResult.Tables.Add(
                    QuickDataAccess.GetDataTable("SELECT * FROM tb_AmortizationSchedList ORDER BY [SchedName] ASC"));
            }
            catch(Exception Ex)
            {
                throw new MyException(Ex);
            }
            return dsResult;
        }//--------------------------------------------------------END OF FUNCTION GetDataset

        /// <summary>
        /// Save the passed data into database
        /// </summary>
        /// <param name="drRecord">Data to be save in database</param>
        public static void SaveRecord(DataTable drRecord)
        {
            OleDbConnection cnOleDS = null;
            
            tb_AmortizationSchedList obtb_AmortizationSchedList = null;
            DataRow dr = null;
            OleDbTransaction Trans = null;

            // Running total of rows affected across all inserts, updates and deletes. The commit
            // at the end depends only on this total.
            int result = 0;
            
            DataRow[] drowAdd;
            DataRow[] drowChange;
            DataRow[] drowDelete;


            try
            {
                cnOleDS = new OleDbConnection(SharedVariables.AppSettings.DBConnectionString);
                cnOleDS.Open();

                Trans = cnOleDS.BeginTransaction();
                drowAdd = null;
                drowChange = null;
                drowDelete = null;

                
                // A null table skips all database work. result then stays 0, so nothing is
                // committed.
                if (drRecord != null)
                {
                    // Select with an empty filter and sort returns only the rows in the given
                    // state. If AcceptChanges ran before this call, all three arrays come back
                    // empty. ModifiedCurrent returns the current values of edited rows.
                    drowAdd = drRecord.Select("", "", DataViewRowState.Added);
                    drowChange = drRecord.Select("", "", DataViewRowState.ModifiedCurrent);
                    drowDelete = drRecord.Select("", "", DataViewRowState.Deleted);

                    obtb_AmortizationSchedList = new tb_AmortizationSchedList(cnOleDS);
                    obtb_AmortizationSchedList.Transaction = Trans;

                    foreach (DataRow row in drowAdd)
                    {
                        dr = row;
                        // Key, audit and concurrency values are written into the caller's own rows
                        // before each insert. After the call the caller's table therefore holds
                        // the new PKs.
                        dr["PK"] = QuickDataAccess.GeneratePK("tb_AmortizationSchedList");
                        dr["EnteredBy"] = SharedVariables.CurrentUserInfo.FullName;
                        dr["DateEntered"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                        dr["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_AmortizationSchedList");
                        // Offline, the row also carries the Insert action code in its
                        // OfflineAction column.
                        if (SharedVariables.AppSettings.IsWorkOffline)
                            dr["OfflineAction"] = (int)DataAccess.Generic.QuickDataAccess.OfflineAction.Insert;
                            
                        result += obtb_AmortizationSchedList.Insert(dr);
                    }
                    foreach (DataRow row in drowChange)
                    {
                        dr = row;
                        dr["DateModified"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                        dr["ModifiedBy"] = SharedVariables.CurrentUserInfo.FullName;
                        dr["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_AmortizationSchedList");
                        if (SharedVariables.AppSettings.IsWorkOffline)
                            dr["OfflineAction"] = (int)DataAccess.Generic.QuickDataAccess.OfflineAction.Edit;
                            
                        result += obtb_AmortizationSchedList.Update(dr);
                    }
                    foreach (DataRow row in drowDelete)
                    {
                        dr = row;

                        // A deleted row only keeps its Original version, so the key must be read
                        // with DataRowVersion.Original. Offline, the delete statement is also
                        // recorded through WriteSqlTask inside the same transaction.
                        if (SharedVariables.AppSettings.IsWorkOffline)
                            QuickDataAccess.WriteSqlTask("DELETE * FROM tb_AmortizationSchedList WHERE [PK]=" + dr["PK", DataRowVersion.Original], ref cnOleDS, ref Trans);

                        result += obtb_AmortizationSchedList.DeleteByKey(dr["PK", DataRowVersion.Original].ToString());
                    }
                }

                // Commits when at least one row was affected. For example, two inserts and one
                // edit that each return 1 give 3. A total of 0 leaves the transaction uncommitted
                // when the connection is disposed below.
                if (result > 0)
                    Trans.Commit();
            }
            catch (System.Exception Ex)
            {
                throw new MyException(Ex);
            }
            finally
            {

                if (obtb_AmortizationSchedList != null)
                {
                    obtb_AmortizationSchedList = null;
                }
                if (cnOleDS != null)
                {
                    // Runs whether the save succeeded or threw, so the connection is released on
                    // every path.
                    cnOleDS.Dispose();
                    cnOleDS = null;
                }

            } //------------------------------------------------------END OF Try-catch Block
        }//---------------------------------------------------- END OF FUNCTION SaveRecord
    }//-------------------------------------------------------------END OF CLASS AmortizationSchedList
}//-------------------------------------------------------------------END OF NAMESPACE
