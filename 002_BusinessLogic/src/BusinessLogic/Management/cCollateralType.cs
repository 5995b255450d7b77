/*
 * Loads, deletes and saves a collateral type together with its ordered detail rows. GetDataset
 * returns two tables: the master row from tb_CollateralType and its detail rows from
 * tb_CollateralTypeDetails, linked through CollateralTypeFK. SaveRecord writes the master row and
 * then its details inside one transaction on its own connection. It takes one of two paths:
 * inserting everything in add mode, or updating the master and reconciling details by RowState in
 * edit mode. DeleteRecord removes a single master row in its own transaction. Every failure leaves
 * as MyException.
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
    public class CollateralType
    {

        /// <summary>
        /// Table 0 is the master row and table 1 its details sorted by SortNo. PK is parsed to long
        /// before being placed in the SQL, so a null or non-numeric key throws and is rethrown as
        /// MyException.
        /// </summary>
        public static DataSet GetDataset(string PK)
        {
            DataSet dsResult = null;
            try
            {
                dsResult = new DataSet();
                dsResult.Tables.Add(
                    QuickDataAccess.GetDataTable("SELECT * FROM tb_CollateralType WHERE ([PK]=" + long.Parse(PK) + ") ORDER BY [CollateralTypeName] ASC"));
                dsResult.Tables.Add(
                    QuickDataAccess.GetDataTable("SELECT * FROM tb_CollateralTypeDetails WHERE ([CollateralTypeFK]=" + long.Parse(PK) + ") ORDER BY [SortNo] ASC"));
            }
            catch(Exception Ex)
            {
                throw new MyException(Ex);
            }
            return dsResult;
        }//--------------------------------------------------------END OF FUNCTION GetDataset

        /// <summary>
        /// Delete the record with the passed key from database
        /// </summary>
        /// <param name="PK">Key of the record to be deleted</param>
        public static void DeleteRecord(string PK)
        {
            // Opens its own connection and transaction for a single delete.
            tb_CollateralType obtb_CollateralType = null;
            OleDbConnection cnOleDS = null;
            OleDbTransaction Trans = null;

            int result;

            try
            {
                cnOleDS = new OleDbConnection(SharedVariables.AppSettings.DBConnectionString);
                cnOleDS.Open();

                obtb_CollateralType = new tb_CollateralType(cnOleDS);

                // The transaction starts after the table object is built, so it is assigned here
                // before any command runs.
                Trans = cnOleDS.BeginTransaction();
                obtb_CollateralType.Transaction = Trans;

                // Runs inside the same transaction. Its return value is not used here.
                QuickDataAccess.GenerateConcurrency("tb_CollateralType", ref cnOleDS, ref Trans);
                //Write SQL Task
                if (SharedVariables.AppSettings.IsWorkOffline)
                    QuickDataAccess.WriteSqlTask("DELETE * FROM tb_CollateralType WHERE [PK]=" + long.Parse(PK), ref cnOleDS, ref Trans);

                // DeleteByKey gets the key as text, while the offline statement above uses the
                // parsed long.
                result = obtb_CollateralType.DeleteByKey(PK);

                if (result > 0)
                    Trans.Commit();
            }
            catch (System.Exception)
            {
                // Every failure, including a PK that long.Parse rejects, is reported as a record
                // still in use. The original exception is not kept.
                throw new MyException("Cannot delete the selected record because other record is using it.", MyExceptionType.RecordHasReferenceException);
            }
            finally
            {

                if (obtb_CollateralType != null)
                {
                    obtb_CollateralType = null;
                }
                if (cnOleDS != null)
                {
                    cnOleDS.Dispose();
                    cnOleDS = null;
                }

            } //------------------------------------------------------END OF Try-catch Block

            // Reached only without an exception. A delete that matched no row was never committed
            // and is reported here as a failed change.
            if (result == 0)
                throw new MyException("Unable to delete the selected record", MyExceptionType.Only1RecordIsChangedByCUDException);
        }//---------------------------------------------------- END OF FUNCTION DeleteRecord

        /// <summary>
        /// Save the passed data into database
        /// </summary>
        /// <param name="drRecord">Data to be save in database</param>
        /// <param name="dtCollateralTypeDetails">Detail rows to be saved with the record</param>
        /// <param name="isAddNewMode">Specify whether the data is AddNew or Update</param>
        public static void SaveRecord(DataRow drRecord, DataTable dtCollateralTypeDetails, bool isAddNewMode)
        {
            OleDbConnection cnOleDS = null;
            
            tb_CollateralType obtb_CollateralType = null;
            tb_CollateralTypeDetails obtb_CollateralTypeDetails= null;
            DataRow dr = null;
            OleDbTransaction Trans = null;

            int result = 0;
            // result holds only the count from the latest call. allSucceeded turns false once any
            // single insert, update or delete affects no row.
            bool allSucceeded = true;
            
            DataRow[] drowAdd;
            DataRow[] drowChange;
            DataRow[] drowDelete;


            try
            {
                //INSERT INTO main table
                cnOleDS = new OleDbConnection(SharedVariables.AppSettings.DBConnectionString);
                cnOleDS.Open();

                obtb_CollateralType = new tb_CollateralType(cnOleDS);

                Trans = cnOleDS.BeginTransaction();
                obtb_CollateralType.Transaction = Trans;

                //if AddNewMode
                if (isAddNewMode == true)
                {
                    drRecord["PK"] = QuickDataAccess.GeneratePK("tb_CollateralType");
                    drRecord["EnteredBy"] = SharedVariables.CurrentUserInfo.FullName;
                    drRecord["DateEntered"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                    drRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_CollateralType");
                    if (SharedVariables.AppSettings.IsWorkOffline)
                        drRecord["OfflineAction"] = (int)DataAccess.Generic.QuickDataAccess.OfflineAction.Insert;
                    
                    result = obtb_CollateralType.Insert(drRecord);
                    allSucceeded = allSucceeded && result > 0;
                    
                    if (dtCollateralTypeDetails != null)
                    {
                        obtb_CollateralTypeDetails = new tb_CollateralTypeDetails(cnOleDS);
                        obtb_CollateralTypeDetails.Transaction = Trans;
                        
                        // In add mode every row in the detail table is inserted regardless of its
                        // RowState, and each gets a new PK and the master's key.
                        foreach (DataRow record in dtCollateralTypeDetails.Rows)
                        {
                            dr = record;
                            dr["PK"] = QuickDataAccess.GeneratePK("tb_CollateralTypeDetails");
                            dr["CollateralTypeFK"] = drRecord["PK"];
                            dr["EnteredBy"] = SharedVariables.CurrentUserInfo.FullName;
                            dr["DateEntered"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                            dr["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_CollateralTypeDetails");
                            if (SharedVariables.AppSettings.IsWorkOffline)
                                dr["OfflineAction"] = (int)DataAccess.Generic.QuickDataAccess.OfflineAction.Insert;
                            
                            result = obtb_CollateralTypeDetails.Insert(dr);
                            allSucceeded = allSucceeded && result > 0;
                        }
                    }
                }
                //else update mode...
                else
                {
                    // Edit mode updates the master by its existing PK. It then applies only the
                    // added, changed and deleted detail rows, picked by RowState.
                    obtb_CollateralType.WhereClause = "WHERE PK=" + drRecord["PK"];
                    drRecord["DateModified"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                    drRecord["ModifiedBy"] = SharedVariables.CurrentUserInfo.FullName;
                    drRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_CollateralType");
                    if (SharedVariables.AppSettings.IsWorkOffline)
                        drRecord["OfflineAction"] = (int)DataAccess.Generic.QuickDataAccess.OfflineAction.Edit;
                    
                    result = obtb_CollateralType.Update(drRecord);
                    allSucceeded = allSucceeded && result > 0;

                    drowAdd = null;
                    drowChange = null;
                    drowDelete = null;

                    
                    if (dtCollateralTypeDetails != null)
                    {
                        // These Selects rely on the detail table still holding its pending
                        // changes. After AcceptChanges they would return nothing.
                        drowAdd = dtCollateralTypeDetails.Select("", "", DataViewRowState.Added);
                        drowChange = dtCollateralTypeDetails.Select("", "", DataViewRowState.ModifiedCurrent);
                        drowDelete = dtCollateralTypeDetails.Select("", "", DataViewRowState.Deleted);

                        obtb_CollateralTypeDetails  = new tb_CollateralTypeDetails(cnOleDS);
                        obtb_CollateralTypeDetails.Transaction = Trans;

                        // Detail rows added while editing are linked to the existing master PK,
                        // the same way as in add mode.
                        foreach (DataRow row in drowAdd)
                        {
                            dr = row;
                            dr["PK"] = QuickDataAccess.GeneratePK("tb_CollateralTypeDetails");
                            dr["CollateralTypeFK"] = drRecord["PK"];
                            dr["EnteredBy"] = SharedVariables.CurrentUserInfo.FullName;
                            dr["DateEntered"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                            dr["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_CollateralTypeDetails");
                            if (SharedVariables.AppSettings.IsWorkOffline)
                                dr["OfflineAction"] = (int)DataAccess.Generic.QuickDataAccess.OfflineAction.Insert;
                            
                            result = obtb_CollateralTypeDetails.Insert(dr);
                            allSucceeded = allSucceeded && result > 0;
                        }
                        foreach (DataRow row in drowChange)
                        {
                            dr = row;
                            obtb_CollateralType.WhereClause = "WHERE PK=" + dr["PK"];
                            dr["DateModified"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                            dr["ModifiedBy"] = SharedVariables.CurrentUserInfo.FullName;
                            dr["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_CollateralTypeDetails");
                            if (SharedVariables.AppSettings.IsWorkOffline)
                                dr["OfflineAction"] = (int)DataAccess.Generic.QuickDataAccess.OfflineAction.Edit;
                            
                            result = obtb_CollateralTypeDetails.Update(dr);
                            allSucceeded = allSucceeded && result > 0;
                        }
                        // Deleted detail rows only keep their Original version, so their key is
                        // read from it. Offline, the delete statement is also written through
                        // WriteSqlTask in the same transaction.
                        foreach (DataRow row in drowDelete)
                        {
                            dr = row;
                            if (SharedVariables.AppSettings.IsWorkOffline)
                                QuickDataAccess.WriteSqlTask("DELETE * FROM tb_CollateralTypeDetails WHERE [PK]=" + dr["PK", DataRowVersion.Original], ref cnOleDS, ref Trans);

                            result = obtb_CollateralTypeDetails.DeleteByKey(dr["PK", DataRowVersion.Original].ToString());
                            allSucceeded = allSucceeded && result > 0;
                        }
                    }
                }

                // Commits only when the last call affected rows and no earlier call affected none.
                // For example, a master update returning 1 followed by detail inserts returning 1
                // and 0 sets allSucceeded to false, so the save fails. The exception thrown here
                // is caught just below and wrapped again.
                if (result > 0 && allSucceeded)
                    Trans.Commit();
                else
                    throw new MyException("Unable to save the record", MyExceptionType.Only1RecordIsChangedByCUDException);
            }
            catch (System.Exception Ex)
            {
                // Database errors and the failure thrown above both end here. The transaction
                // stays uncommitted when the connection is disposed.
                throw new MyException(Ex);
            }
            finally
            {

                if (obtb_CollateralType != null)
                {
                    obtb_CollateralType = null;
                }
                if (obtb_CollateralTypeDetails != null)
                {
                    obtb_CollateralTypeDetails = null;
                }
                if (cnOleDS != null)
                {
                    // The connection is disposed on every path, after the table objects are
                    // released.
                    cnOleDS.Dispose();
                    cnOleDS = null;
                }

            } //------------------------------------------------------END OF Try-catch Block
        }//---------------------------------------------------- END OF FUNCTION SaveRecord
    }//-------------------------------------------------------------END OF CLASS CollateralType
}//-------------------------------------------------------------------END OF NAMESPACE
