/*
 * Loads, deletes and saves loan collateral records together with their detail rows in the OleDb
 * database, through the tb_LoanDetailsCollateral and tb_LoanDetailsCollateralDetails table
 * wrappers. GetDataset returns one parent record and its detail rows as two tables of a DataSet,
 * and SaveRecord writes that same shape back. Each write opens its own connection from
 * SharedVariables.AppSettings.DBConnectionString and runs all its statements under one
 * transaction. It commits only when the returned row counts show success, and it disposes the
 * connection on every path. In offline mode, writes also stamp OfflineAction on rows or record
 * delete statements through QuickDataAccess.WriteSqlTask for later synchronization.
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
    /// Summary description for Collateral
    /// </summary>
    public class Collateral
    {
        #region "Methods"

        /// <summary>
        /// Returns a DataSet whose first table holds the collateral row with the given key and
        /// whose second holds its detail rows, sorted by CollateralName and Title. PK must parse as
        /// a long. For example, "abc" makes long.Parse throw, and that error, like any query error,
        /// reaches the caller wrapped in MyException.
        /// </summary>
        public static DataSet GetDataset(string PK)
        {
            DataSet ds  = null;

            try
            {
                ds      = new DataSet();

                // Parent table goes in first and children second, so callers can read them as
                // Tables[0] and Tables[1].
                ds.Tables.Add(QuickDataAccess.GetDataTable("SELECT * FROM tb_LoanDetailsCollateral WHERE ([PK]=" + long.Parse(PK) + ") ORDER BY [CollateralName] ASC"));
                ds.Tables.Add(QuickDataAccess.GetDataTable("SELECT * FROM tb_LoanDetailsCollateralDetails WHERE ([LoanDetailsCollateralFK]=" + long.Parse(PK) + ") ORDER BY [Title] ASC"));

            }
            catch (Exception err)
            {
                throw new MyException(err);
            }

            return ds;
        }

        /// <summary>
        /// Deletes the collateral row whose key is PK inside a transaction and commits only if at
        /// least one row was removed.
        /// </summary>
        public static void DeleteRecord(string PK)
        {
            tb_LoanDetailsCollateral tb_LoanDetailsCollateral   = null;
            OleDbConnection conn                    = null;
            OleDbTransaction transaction            = null;
            int ret                                 = 0;

            try
            {
                conn        = new OleDbConnection(SharedVariables.AppSettings.DBConnectionString);
                conn.Open();

                tb_LoanDetailsCollateral    = new tb_LoanDetailsCollateral(conn);

                // The transaction is started before the table wrapper uses it, so the concurrency
                // step, the offline task and the delete all run under it.
                transaction                             = conn.BeginTransaction();
                tb_LoanDetailsCollateral.Transaction    = transaction;

                // Runs under the same connection and transaction as the delete, before it; its
                // return value is not kept here.
                QuickDataAccess.GenerateConcurrency("tb_LoanDetailsCollateral", ref conn, ref transaction);

                //Store record to synronize with other user/s via data syncronization
                if (SharedVariables.AppSettings.IsWorkOffline)
                    QuickDataAccess.WriteSqlTask("DELETE * FROM tb_LoanDetailsCollateral WHERE [PK]=" + long.Parse(PK), ref conn, ref transaction);

                // ret holds the number of rows deleted, and the later checks decide between commit
                // and error from it alone.
                ret                                     =  tb_LoanDetailsCollateral.DeleteByKey(PK);

                // When no row matched, the transaction is left uncommitted and the connection is
                // disposed in finally.
                if (ret > 0)
                {
                    transaction.Commit();
                }
            }
            catch (Exception)
            {
                // Any exception in the try block, including a failure to open the connection,
                // reaches the caller as this reference message with RecordHasReferenceException.
                throw new MyException("Cannot delete the selected record because other record is using it.", MyExceptionType.RecordHasReferenceException);
            }
            finally
            {
                if (tb_LoanDetailsCollateral != null)
                {
                    tb_LoanDetailsCollateral = null;
                }
                
                // Disposing here runs after success, after an exception and after a zero count
                // alike.
                if (conn != null)
                {
                    conn.Dispose();
                    conn= null;
                }
            }

            // Reached only when no exception was thrown. A count of 0 means the key matched no
            // row, so the caller gets Only1RecordIsChangedByCUDException.
            if (ret == 0)
            {
                throw new MyException("Unable to delete the selected record", MyExceptionType.Only1RecordIsChangedByCUDException);
            }            
        }

        /// <summary>
        /// This function saves changes to the the database.
        /// 
        /// </summary>
        /// <param name="drRecord"></param>
        /// <param name="isAddNewMode"></param>
        public static void SaveRecord(DataRow drRecord, DataTable tb_LoanDetailsCollateralDetails, bool isAddNewMode)
        {
            // Inserts or updates drRecord and applies its detail rows in one transaction. The
            // child table may be null, in which case only the parent is written.
            OleDbConnection conn                    = null;
            tb_LoanDetailsCollateral tb_LoanDetailsCollateral   = null;
            tb_LoanDetailsCollateralDetails tbCollateralDetails         = null;
            DataRow drTargetRecord                  = null;
            OleDbTransaction transaction            = null;
            int ret                                 = 0;
            // ret keeps only the most recent statement's count, so allSucceeded collects every
            // count across parent and children.
            bool allSucceeded                       = true;
            
            try
            {
                conn        = new OleDbConnection(SharedVariables.AppSettings.DBConnectionString);
                conn.Open();

                tb_LoanDetailsCollateral    = new tb_LoanDetailsCollateral(conn);

                transaction                             = conn.BeginTransaction();
                tb_LoanDetailsCollateral.Transaction    = transaction;
                
                // In add mode the parent gets a new PK and entry audit fields before insert,
                // because each child's LoanDetailsCollateralFK is copied from that PK.
                if (isAddNewMode)
                {
                    drRecord ["PK"]                     = QuickDataAccess.GeneratePK("tb_LoanDetailsCollateral");
                    drRecord ["EnteredBy"]              = SharedVariables.CurrentUserInfo.FullName;
                    drRecord ["DateEntered"]            = RecordsetHelper.SaveDateToDB(DateTime.Now);
                    drRecord ["ConcurrencyId"]          = QuickDataAccess.GenerateConcurrency("tb_LoanDetailsCollateral");

                    if (SharedVariables.AppSettings.IsWorkOffline)
                        drRecord ["OfflineAction"]      = (int)DBAction.Added;

                    ret                                     = tb_LoanDetailsCollateral.Insert(drRecord);
                    allSucceeded = allSucceeded && ret > 0;

                    #region LoanDetailsCollateralDetails

                    if (tb_LoanDetailsCollateralDetails != null)
                    {
                        tbCollateralDetails = new tb_LoanDetailsCollateralDetails(conn);
                        tbCollateralDetails.Transaction = transaction;

                        // Every row in Rows is treated as new, whatever its RowState, and each
                        // gets its own generated PK and the parent's key. For example, a parent
                        // insert returning 1 with two children returning 1 and 0 leaves
                        // allSucceeded false, and nothing is committed.
                        foreach (DataRow _drChild in tb_LoanDetailsCollateralDetails.Rows)
                        {
                            drTargetRecord                                  = _drChild;
                            drTargetRecord ["PK"]                           = QuickDataAccess.GeneratePK("tb_LoanDetailsCollateralDetails");
                            drTargetRecord ["LoanDetailsCollateralFK"]      = drRecord["PK"];
                            drTargetRecord ["EnteredBy"]          = SharedVariables.CurrentUserInfo.FullName;
                            drTargetRecord ["DateEntered"]        = RecordsetHelper.SaveDateToDB(DateTime.Now);
                            drTargetRecord ["ConcurrencyId"]      = QuickDataAccess.GenerateConcurrency("tb_LoanDetailsCollateralDetails");

                            if (SharedVariables.AppSettings.IsWorkOffline)
                                drTargetRecord ["OfflineAction"]  = (int)DBAction.Added;

                            ret                                             = tbCollateralDetails.Insert(drTargetRecord);
                            allSucceeded = allSucceeded && ret > 0;
                        }
                    }
                    #endregion
                }
                else
                {
                    // The WHERE clause is built from the row's PK before Update, so the update
                    // targets only that record.
                    tb_LoanDetailsCollateral.WhereClause        = "WHERE PK=" + drRecord ["PK"];

                    drRecord ["DateModified"]        = RecordsetHelper.SaveDateToDB(DateTime.Now);
                    drRecord ["ModifiedBy"]          = SharedVariables.CurrentUserInfo.FullName;
                    drRecord ["ConcurrencyId"]       = QuickDataAccess.GenerateConcurrency("tb_LoanDetailsCollateral");

                    if (SharedVariables.AppSettings.IsWorkOffline)
                        drRecord ["OfflineAction"]   = (int)DBAction.Modified;

                    ret                                     = tb_LoanDetailsCollateral.Update(drRecord);
                    allSucceeded = allSucceeded && ret > 0;

                    #region LoanDetailsCollateralDetails
                    if (tb_LoanDetailsCollateralDetails != null)
                    {
                        DataRow[] NewlyAddedRowLoanDetailsCollateralDetails ;
                        DataRow[] ModifiedRowsLoanDetailsCollateralDetails  ;
                        DataRow[] DeletedRowLoanDetailsCollateralDetails;
                        DataRow dr                                          = null;

                        // With no filter or sort, each Select picks rows only by state, splitting
                        // the child table into inserts, updates and deletes.
                        NewlyAddedRowLoanDetailsCollateralDetails = tb_LoanDetailsCollateralDetails.Select("", "", DataViewRowState.Added);
                        ModifiedRowsLoanDetailsCollateralDetails = tb_LoanDetailsCollateralDetails.Select("", "", DataViewRowState.ModifiedCurrent);
                        DeletedRowLoanDetailsCollateralDetails = tb_LoanDetailsCollateralDetails.Select("", "", DataViewRowState.Deleted);

                        tbCollateralDetails = new tb_LoanDetailsCollateralDetails(conn);
                        tbCollateralDetails.Transaction = transaction;

                        // Added children are stamped the same way as in add mode and linked to the
                        // existing parent PK.
                        foreach (DataRow _drChild in NewlyAddedRowLoanDetailsCollateralDetails)
                        {
                            drTargetRecord                           = _drChild;
                            drTargetRecord ["PK"]                    = QuickDataAccess.GeneratePK("tb_LoanDetailsCollateralDetails");
                            drTargetRecord ["LoanDetailsCollateralFK"] =  drRecord["PK"];
                            drTargetRecord ["EnteredBy"]       = SharedVariables.CurrentUserInfo.FullName;
                            drTargetRecord ["DateEntered"]     = RecordsetHelper.SaveDateToDB(DateTime.Now);
                            drTargetRecord ["ConcurrencyId"]   = QuickDataAccess.GenerateConcurrency("tb_LoanDetailsCollateralDetails");

                            if (SharedVariables.AppSettings.IsWorkOffline)
                                drTargetRecord ["OfflineAction"] = (int)DBAction.Added;

                            ret                                         = tbCollateralDetails.Insert(drTargetRecord);
                            allSucceeded = allSucceeded && ret > 0;
                        }

                        foreach (DataRow _drChild in ModifiedRowsLoanDetailsCollateralDetails)
                        {
                            drTargetRecord                               = _drChild;

                            // The wrapper's WhereClause is reset for each modified child, so each
                            // update targets that child's own PK.
                            tbCollateralDetails.WhereClause         = "WHERE PK=" +  drTargetRecord ["PK"];
                            drTargetRecord ["DateModified"]   = RecordsetHelper.SaveDateToDB(DateTime.Now);
                            drTargetRecord ["ModifiedBy"]     = SharedVariables.CurrentUserInfo.FullName;
                            drTargetRecord ["ConcurrencyId"]  = QuickDataAccess.GenerateConcurrency("tb_LoanDetailsCollateralDetails");

                            if (SharedVariables.AppSettings.IsWorkOffline)
                                drTargetRecord ["OfflineAction"] = (int)DBAction.Modified;

                            ret                                          = tbCollateralDetails.Update(drTargetRecord);
                            allSucceeded = allSucceeded && ret > 0;
                        }

                        // Deleted rows only expose Original values, so the key is read with
                        // DataRowVersion.Original; reading the current version of a deleted row
                        // throws.
                        foreach (DataRow _drChild in DeletedRowLoanDetailsCollateralDetails)
                        {
                            dr                                           = _drChild;

                            // In offline mode the delete statement is written as a task through
                            // the same connection and transaction before the row is removed.
                            if (SharedVariables.AppSettings.IsWorkOffline)
                                QuickDataAccess.WriteSqlTask ("DELETE * FROM tb_LoanDetailsCollateralDetails WHERE [PK]=" + dr ["PK",DataRowVersion.Original].ToString(), ref conn, ref transaction);

                            ret                                          = tbCollateralDetails.DeleteByKey(dr ["PK",DataRowVersion.Original].ToString());
                            allSucceeded = allSucceeded && ret > 0;
                        }
                    }
                    #endregion
                }
                
                // Both checks are needed. ret covers the last statement, and allSucceeded covers
                // every earlier one, so one zero count anywhere blocks the commit.
                if (ret >0 && allSucceeded)
                {
                    transaction.Commit();
                }
                else
                {
                    // This throw lands in the catch below and reaches the caller wrapped in
                    // MyException, and the transaction stays uncommitted.
                    throw new Exception("Unable to save the record");
                }
            }
            catch (Exception ex)
            {
                throw new MyException(ex);
            }
            finally
            {
                if (tb_LoanDetailsCollateral != null)
                {
                    tb_LoanDetailsCollateral = null;
                }

                if (tbCollateralDetails != null)
                {
                    tbCollateralDetails = null;
                }

                // The connection is disposed whether the save committed or failed.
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
