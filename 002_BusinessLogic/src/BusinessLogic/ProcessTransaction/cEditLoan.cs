/*
 * Loads a loan with its other-fee rows and saves a loan with those rows to the database.
 * GetDataset returns a two-table DataSet: the loan view row first, then its fee rows. SaveRecord
 * writes the loan and its fee rows on one OleDb connection inside one transaction. In add mode it
 * stamps keys and audit fields before inserting. In update mode it applies each fee row's pending
 * RowState change. Every statement must affect at least one row, or the whole save is rolled back
 * and a MyException is thrown.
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
    /// <summary>
    /// Stateless helper: both methods are static and share nothing except the settings and
    /// current-user info in SharedVariables.
    /// </summary>
    public class EditLoan
    {
		/// <summary>
		/// PK must parse as a long, or long.Parse throws; that error, like any query failure,
		/// reaches the caller wrapped in MyException. Callers rely on the table order: index 0
		/// holds the loan, index 1 its fees.
		/// </summary>
		public static DataSet GetDataset(string PK)
        {
            DataSet dsResult = null;
            try
            {
                dsResult = new DataSet();
                dsResult.Tables.Add(
                    QuickDataAccess.GetDataTable("SELECT * FROM vw_Loan WHERE([PK]=" + long.Parse(PK) + ") ORDER BY [LoanDate] DESC"));
                // Fee rows are matched on LoanFK, so a loan without fees still gets an empty
                // second table.
                dsResult.Tables.Add(
                    QuickDataAccess.GetDataTable("SELECT * FROM tb_LoanDetailsOtherFee WHERE([LoanFK]=" + long.Parse(PK) + ") ORDER BY [PK] ASC"));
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
        /// <param name="dtLoanDetailsOtherFee">Other fee rows to be saved with the loan</param>
        /// <param name="isAddNewMode">Specify whether the data is AddNew or Update</param>
        public static void SaveRecord(DataRow drRecord, DataTable dtLoanDetailsOtherFee, bool isAddNewMode)
        {
            // The connection and transaction are declared outside the try so the catch can roll
            // back and the finally can dispose.
            OleDbConnection cnOleDS = null;
            
            tb_Loan tb_Loan = null;
            tb_LoanDetailsOtherFee tb_LoanDetailsOtherFee = null;

            DataRow dr = null;
            OleDbTransaction Trans = null;

            // result holds only the row count of the most recent statement. allSucceeded
            // accumulates every count, so a single zero-row statement anywhere fails the save.
            int result = 0;
            bool allSucceeded = true;
            
            DataRow[] drowAdd, drowChange, drowDelete;


            try
            {
                //INSERT INTO main table
                cnOleDS = new OleDbConnection(SharedVariables.AppSettings.DBConnectionString);
                cnOleDS.Open();

                tb_Loan = new tb_Loan(cnOleDS);

                // The transaction is begun before any insert, update or delete. Each table object
                // is given the same transaction so all writes commit or roll back together.
                Trans = cnOleDS.BeginTransaction();
                tb_Loan.Transaction = Trans;

                //if AddNewMode
                if (isAddNewMode == true)
                {
                    // The loan PK is generated before the fee loop, because each fee row copies it
                    // into LoanFK.
                    drRecord["PK"] = QuickDataAccess.GeneratePK("tb_Loan");
                    
                    // Offline saves get a loan number built from the TEMPLN prefix. Online saves
                    // use LN followed by the current year and month in yyyyMM form, for example LN
                    // plus 202403 for March 2024.
                    if (SharedVariables.AppSettings.IsWorkOffline)
                        drRecord["LoanNo"] = QuickDataAccess.GenerateId("tb_Loan", "TEMPLN"); 
                    else                        
                        drRecord["LoanNo"] = QuickDataAccess.GenerateId("tb_Loan", "LN" + DateTime.Now.ToString("yyyyMM"));
                    
                    drRecord["EnteredBy"] = SharedVariables.CurrentUserInfo.FullName;
                    drRecord["DateEntered"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                    drRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_Loan");
                    
                    // OfflineAction is written only when working offline; online rows leave it
                    // unchanged.
                    if (SharedVariables.AppSettings.IsWorkOffline)
                        drRecord["OfflineAction"] = (int)DataAccess.Generic.QuickDataAccess.OfflineAction.Insert;
                    
                    result = tb_Loan.Insert(drRecord);
                    allSucceeded = allSucceeded && result > 0;
                    
                    if (dtLoanDetailsOtherFee != null)
                    {
                        tb_LoanDetailsOtherFee = new tb_LoanDetailsOtherFee(cnOleDS);
                        tb_LoanDetailsOtherFee.Transaction = Trans;
                        
                        // Add mode inserts every row in the table whatever its RowState, giving
                        // each one its own new PK and the new loan's key.
                        foreach (DataRow record in dtLoanDetailsOtherFee.Rows)
                        {
                            dr = record;
                            dr["PK"] = QuickDataAccess.GeneratePK("tb_LoanDetailsOtherFee");
                            dr["LoanFK"] = drRecord["PK"];
                            dr["EnteredBy"] = SharedVariables.CurrentUserInfo.FullName;
                            dr["DateEntered"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                            dr["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_LoanDetailsOtherFee");
                            
                            if (SharedVariables.AppSettings.IsWorkOffline)
                                dr["OfflineAction"] = (int)DataAccess.Generic.QuickDataAccess.OfflineAction.Insert;
                            
                            result = tb_LoanDetailsOtherFee.Insert(dr);
                            allSucceeded = allSucceeded && result > 0;
                        }
                    }
                }
                //else update mode...
                else
                {
                    // The loan update targets its row by PK through WhereClause, which the table
                    // object uses for Update.
                    tb_Loan.WhereClause = "WHERE PK=" + drRecord["PK"];
                    drRecord["DateModified"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                    drRecord["ModifiedBy"] = SharedVariables.CurrentUserInfo.FullName;
                    drRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_Loan");
                    
                    if (SharedVariables.AppSettings.IsWorkOffline)
                        drRecord["OfflineAction"] = (int)DataAccess.Generic.QuickDataAccess.OfflineAction.Edit;
                    
                    result = tb_Loan.Update(drRecord);
                    allSucceeded = allSucceeded && result > 0;

                    drowAdd = null;
                    drowChange = null;
                    drowDelete = null;

                    
                    if (dtLoanDetailsOtherFee!= null)
                    {
                        // In update mode, each fee row is handled according to its RowState. Rows
                        // that are Added are inserted, rows that are Modified are updated, and
                        // rows that are Deleted are removed. Unchanged rows are skipped.
                        drowAdd = dtLoanDetailsOtherFee.Select("", "", DataViewRowState.Added);
                        drowChange = dtLoanDetailsOtherFee.Select("", "", DataViewRowState.ModifiedCurrent);
                        drowDelete = dtLoanDetailsOtherFee.Select("", "", DataViewRowState.Deleted);

                        tb_LoanDetailsOtherFee = new tb_LoanDetailsOtherFee(cnOleDS);
                        tb_LoanDetailsOtherFee.Transaction = Trans;

                        foreach (DataRow row in drowAdd)
                        {
                            dr = row;
                            dr["PK"] = QuickDataAccess.GeneratePK("tb_LoanDetailsOtherFee");
                            dr["LoanFK"] = drRecord["PK"];
                            dr["EnteredBy"] = SharedVariables.CurrentUserInfo.FullName;
                            dr["DateEntered"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                            dr["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_LoanDetailsOtherFee");
                            
                            if (SharedVariables.AppSettings.IsWorkOffline)
                                dr["OfflineAction"] = (int)DataAccess.Generic.QuickDataAccess.OfflineAction.Insert;
                            
                            result = tb_LoanDetailsOtherFee.Insert(dr);
                            allSucceeded = allSucceeded && result > 0;
                        }
                        // WhereClause is reset for each row before Update, so every update targets
                        // only that row's PK.
                        foreach (DataRow row in drowChange)
                        {
                            dr = row;
                            tb_LoanDetailsOtherFee.WhereClause = "WHERE PK=" + dr["PK"];
                            dr["DateModified"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                            dr["ModifiedBy"] = SharedVariables.CurrentUserInfo.FullName;
                            dr["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_LoanDetailsOtherFee");
                            
                            if (SharedVariables.AppSettings.IsWorkOffline)
                                dr["OfflineAction"] = (int)DataAccess.Generic.QuickDataAccess.OfflineAction.Edit;
                            
                            result = tb_LoanDetailsOtherFee.Update(dr);
                            allSucceeded = allSucceeded && result > 0;
                        }
                        // A deleted DataRow exposes no current values, so its key is read from the
                        // Original version.
                        foreach (DataRow row in drowDelete)
                        {
                            dr = row;
                            if (SharedVariables.AppSettings.IsWorkOffline)
                                QuickDataAccess.WriteSqlTask("DELETE * FROM tb_LoanDetailsOtherFee WHERE [PK]=" + dr["PK", DataRowVersion.Original], ref cnOleDS, ref Trans);

                            result = tb_LoanDetailsOtherFee.DeleteByKey(dr["PK", DataRowVersion.Original].ToString());
                            allSucceeded = allSucceeded && result > 0;
                        }
                    }
                }

                // With no fee changes in update mode, result is the loan update's count. Otherwise
                // it is the count of the last fee statement run. The exception thrown here passes
                // through the catch below, so the transaction is rolled back and the error is
                // rethrown wrapped.
                if (result > 0 && allSucceeded)
                    Trans.Commit();
                else
                    throw new MyException("Unable to save the record", MyExceptionType.Only1RecordIsChangedByCUDException);
            }
            catch (System.Exception Ex)
            {
                // Rollback runs only if a transaction was begun and still reports a connection. A
                // failure before BeginTransaction (for example, while opening the connection)
                // skips the rollback.
                if (Trans != null && Trans.Connection != null)
                    Trans.Rollback();
                throw new MyException(Ex);
            }
            finally
            {

                if (tb_Loan != null)
                {
                    tb_Loan = null;
                }
                if (tb_LoanDetailsOtherFee != null)
                {
                    tb_LoanDetailsOtherFee = null;
                }
                // The connection is disposed whether the save committed or threw, so it is never
                // left open after the call.
                if (cnOleDS != null)
                {
                    cnOleDS.Dispose();
                    cnOleDS = null;
                }

            } //------------------------------------------------------END OF Try-catch Block
        }//---------------------------------------------------- END OF FUNCTION SaveRecord

    }//-------------------------------------------------------------END OF CLASS EditLoan
}//-------------------------------------------------------------------END OF NAMESPACE
