/*
 * Deletes loans and builds a loan ledger with a running balance. DeleteRecord removes one tb_Loan
 * row in its own connection and transaction, and maps any failure to a record-in-use error.
 * GetLedgerTable reads the loan's transactions from vw_LoanDetailsTransaction and the loan itself
 * from tb_Loan. It then adds a Balance column computed row by row from the loan amount plus
 * interest.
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
    public class Loan
    {
        /// <summary>
        /// Delete the loan with the passed key from database
        /// </summary>
        /// <param name="PK">Key of the loan to be deleted</param>
        public static void DeleteRecord(string PK)
        {
            // Single delete inside its own connection and transaction.
            tb_Loan obtb_Loan = null;
            OleDbConnection cnOleDS = null;
            OleDbTransaction Trans = null;

            int result;

            try
            {
                cnOleDS = new OleDbConnection(SharedVariables.AppSettings.DBConnectionString);
                cnOleDS.Open();

                obtb_Loan = new tb_Loan(cnOleDS);

                Trans = cnOleDS.BeginTransaction();
                obtb_Loan.Transaction = Trans;

                // Runs within the same transaction. Its result is not used here.
                QuickDataAccess.GenerateConcurrency("tb_Loan", ref cnOleDS, ref Trans);
                //Write SQL Task
                if (SharedVariables.AppSettings.IsWorkOffline)
                    QuickDataAccess.WriteSqlTask("DELETE * FROM tb_Loan WHERE [PK]=" + long.Parse(PK), ref cnOleDS, ref Trans);

                result = obtb_Loan.DeleteByKey(PK);

                if (result > 0)
                    Trans.Commit();
            }
            catch (System.Exception)
            {
                // Every exception, including a PK that long.Parse rejects, becomes a record-in-use
                // error without the original cause.
                throw new MyException("Cannot delete the selected record because other record is using it.", MyExceptionType.RecordHasReferenceException);
            }
            finally
            {

                if (obtb_Loan != null)
                {
                    obtb_Loan = null;
                }
                if (cnOleDS != null)
                {
                    cnOleDS.Dispose();
                    cnOleDS = null;
                }

            } //------------------------------------------------------END OF Try-catch Block

            // A delete that matched no row is left uncommitted and reported here.
            if (result == 0)
                throw new MyException("Unable to delete the selected record", MyExceptionType.Only1RecordIsChangedByCUDException);
        }//---------------------------------------------------- END OF FUNCTION DeleteRecord

        public static DataTable GetLedgerTable(string LoanPK)
        {
            DataTable dtResult = null;
            DataTable dtLoan = null;

            double totalAmount = 0;

            try
            {
                // Transactions come in PK order, which sets the order in which the running balance
                // accumulates.
                dtResult = Instant.GetDataTable("vw_LoanDetailsTransaction WHERE([LoanFK]=" + long.Parse(LoanPK) +
                    ") ORDER BY [PK] ASC");
                dtLoan = Instant.GetDataTable("tb_Loan WHERE([PK]=" + long.Parse(LoanPK) + ")");
                
                if (dtLoan != null && dtResult != null)
                {
                    // Balance takes the same data type as Amount.
                    dtResult.Columns.Add("Balance", dtResult.Columns["Amount"].DataType);

                    if (dtResult.Rows.Count != 0)
                    {
                        // The opening balance is AmountLoaned plus InterestAmount from the first
                        // loan row. For example, 1000 loaned with 100 interest starts at 1100.
                        totalAmount = Number.GetDouble(dtLoan.Rows[0]["AmountLoaned"])
                            + Number.GetDouble(dtLoan.Rows[0]["InterestAmount"]);

                        foreach (DataRow dr in dtResult.Rows)
                        {
                            // A "+" row adds its Amount and a "-" row subtracts it. Any other
                            // marker leaves the balance as it was. Continuing the example, a "-"
                            // payment of 200 gives 900 and a "+" charge of 50 then gives 950.
                            if (dr["EffectsOnBalance"].ToString() == "+")
                            {
                                totalAmount += Number.GetDouble(dr["Amount"]);
                            }
                            else if (dr["EffectsOnBalance"].ToString() == "-")
                            {
                                totalAmount -= Number.GetDouble(dr["Amount"]);
                            }

                            dr["Balance"] = totalAmount;
                        }
                    }
                }
            }
            catch
            {
            }

            // Any error above is swallowed, so the caller may get null or a table whose Balance is
            // filled only in part. The loan table is disposed either way.
            if (dtLoan != null)
            {
                dtLoan.Dispose();
                dtLoan = null;
            }

            return dtResult;
        }
    }//---------------------------------------------------- END OF CLASS Loan
}//-------------------------------------------------------------------END OF NAMESPACE
