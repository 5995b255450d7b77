/*
 * Reads and writes the pick-list entries of one record type kept in tb_PopupList. GetDataset
 * returns the entries of a type sorted by Value. SaveRecord takes the edited table back and
 * replays its row states as inserts, updates and deletes in one transaction, rolling back when
 * anything fails. The record type is stored and queried with its spaces removed, so "Loan Type"
 * and "LoanType" name the same list.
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
    /// Summary description for PopupList
	/// </summary>
	public class PopupList
	{
		#region "Methods"

        /// <summary>
        /// Spaces are removed and each apostrophe is doubled before the type is put in quotes. For
        /// example, Owner's Type becomes 'Owner''sType'. A null recordType throws inside the try
        /// and surfaces as MyException.
        /// </summary>
        public static DataSet GetDataset (string recordType)
        {
            DataSet ds = null;

            try
            {
                ds   = new DataSet();

                ds.Tables.Add(QuickDataAccess.GetDataTable("SELECT * FROM tb_PopupList WHERE ([RecordType]='" + recordType.Replace (" ","").Replace ("'","''") + "') ORDER BY [Value] ASC" ));

            }
            catch (Exception err)
            {
                throw new MyException(err);
            }

            return ds;

        }


        /// <summary>
        /// This function saves changes to the the database.
        /// 
        /// </summary>
        /// <param name="drRecord"></param>
        public static void SaveRecord (DataTable drRecord, string recordType)
        {
            // The table passed in is the whole edited list. Only rows in the Added,
            // ModifiedCurrent and Deleted states are written, and each statement's count is added
            // to ret.
            OleDbConnection conn            = null;
            tb_PopupList tb_PopupList    = null;
            DataRow drTargetRecord          = null;
            OleDbTransaction transaction    = null;
            int ret                         = 0;
            
            try
           
            {
                conn = new OleDbConnection(SharedVariables.AppSettings.DBConnectionString);
                conn.Open();

                transaction         = conn.BeginTransaction();
                
                DataRow[] ModifiedRows  = null;
                DataRow[] NewlyAddedRow = null;
                DataRow[] DeletedRow    = null;
                DataRow dr				= null;

                // With a null table nothing is written, ret stays 0 and the transaction is never
                // committed.
                if ( drRecord != null )
                {
                    NewlyAddedRow   = drRecord.Select( "", "",  DataViewRowState.Added);
                    ModifiedRows    = drRecord.Select("", "", DataViewRowState.ModifiedCurrent);
                    DeletedRow      = drRecord.Select("", "", DataViewRowState.Deleted);
                    tb_PopupList    = new tb_PopupList(conn);
                    tb_PopupList.Transaction    = transaction;

                    foreach (DataRow _dr in NewlyAddedRow)
                    {
                        drTargetRecord                  = _dr;
                        drTargetRecord ["PK"]           = QuickDataAccess.GeneratePK("tb_PopupList");
                        // New entries take the record type passed in, not any value the caller put
                        // in the row, with spaces removed as in GetDataset.
                        drTargetRecord ["RecordType"]   = recordType.Replace ( " ","");
                        drTargetRecord ["EnteredBy"]    = SharedVariables.CurrentUserInfo.FullName;
                        drTargetRecord ["DateEntered"]  = RecordsetHelper.SaveDateToDB (DateTime.Now);
                        drTargetRecord ["ConcurrencyId"]= QuickDataAccess.GenerateConcurrency ("tb_PopupList" );

                        if (SharedVariables.AppSettings.IsWorkOffline)
                            drTargetRecord ["OfflineAction"] = (int)DBAction.Added;

                        ret     += tb_PopupList.Insert(drTargetRecord);
                    }
                    
                    foreach (DataRow _dr in ModifiedRows)
                    {
                        drTargetRecord                  = _dr;
                        drTargetRecord ["DateModified"]   = RecordsetHelper.SaveDateToDB (DateTime.Now);
                        drTargetRecord ["ModifiedBy"]     = SharedVariables.CurrentUserInfo.FullName;
                        drTargetRecord ["ConcurrencyId"]  = QuickDataAccess.GenerateConcurrency("tb_PopupList" );
                        
                        if (SharedVariables.AppSettings.IsWorkOffline)
                            drTargetRecord ["OfflineAction"] = (int)DBAction.Modified;

                        ret     += tb_PopupList.Update(drTargetRecord);
                    }
                    
                    foreach (DataRow _dr in DeletedRow)
                    {
                        dr                              = _dr;

                        if (SharedVariables.AppSettings.IsWorkOffline)
                            QuickDataAccess.WriteSqlTask ("DELETE * FROM tb_PopupList WHERE [PK]=" + dr ["PK", DataRowVersion.Original].ToString(), ref conn, ref transaction);

                        // Deleted rows expose only their Original values, so the key is read from
                        // that version.
                        ret     += tb_PopupList.DeleteByKey(dr ["PK",DataRowVersion.Original].ToString());
                    }
                }
                
                // ret sums every statement's count. For example, two inserts and one delete that
                // each touch one row give 3, and the whole batch commits.
                if (ret >0 )
                {
                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                // Rollback errors are swallowed so that the original exception is the one wrapped
                // and thrown.
                if (transaction != null)
                {
                    try { transaction.Rollback(); }
                    catch { }
                }
                throw new MyException (ex);
            }
            finally
            {
                if (tb_PopupList != null)
                {
                    tb_PopupList = null;
                }

                if (conn!= null)
                {
                    conn.Dispose();
                    conn = null;
                }
            }
        }
		#endregion
	}
}
