/*
 * Reads, deletes and saves a single loan-details transaction record, using static methods that
 * each open their own OleDb connection. GetDataset reads from the view vw_LoanDetailsTransaction.
 * DeleteRecord and SaveRecord write to the table tb_LoanDetailsTransaction inside one transaction,
 * which is committed only when a row was affected. New records get a generated PK and a
 * TransactionNo whose prefix depends on offline mode.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Common.Utils;
using static Common.SharedVariables;
using DataAccess;
using DataAccess.Generic;


namespace BusinessLogic
{
	#region Loan Details Transaction
	//************************************************************************************
	/// <summary>
	/// Summary description for clsTransaction.
	/// </summary>
	public  class Transaction
	{
		//----------------------------------------------------------------------
		public static DataSet GetDataset(string PK)
		{
			DataSet ds = null;	
			
			try
			{
				ds = new DataSet();
				
				long nPK;
				// A non-numeric key becomes "-1". A numeric key such as "7" is placed in the
				// filter as given, producing WHERE ([PK]=7).
				if (!long.TryParse(PK, out nPK))
					PK = "-1";

				// Only one table is returned, and it is read from the view rather than from the
				// table that SaveRecord writes.
				ds.Tables.Add(QuickDataAccess.GetDataTable("SELECT * FROM vw_LoanDetailsTransaction WHERE ([PK]=" + PK + ")"));
			}
			catch(Exception ex)
			{
				throw new MyException(ex);
			}
			
			return ds;
		
		
		}


		//----------------------------------------------------------------------
		public static void DeleteRecord(string PK)
		{
			tb_LoanDetailsTransaction dac = null; OleDbConnection conn = null; OleDbTransaction trans = null;
			int nRecordsAffected = 0;
			
			try
			{
				//Open db connection
				conn = new OleDbConnection(AppSettings.DBConnectionString);
				conn.Open();

				//Update record
				dac = new tb_LoanDetailsTransaction(conn);
				
				//Begin a new transaction
				trans = conn.BeginTransaction();
				dac.Transaction = trans;
				// This runs inside the same transaction as the delete, so its effect is committed
				// only together with the delete.
				QuickDataAccess.GenerateConcurrency("tb_LoanDetailsTransaction", ref conn, ref trans);

				long nPK;
				if (!long.TryParse(PK, out nPK))
					PK = "-1";

				// Offline, the DELETE text is recorded in the same transaction, so it is kept only
				// if the delete commits.
				if (AppSettings.IsWorkOffline)
					QuickDataAccess.WriteSqlTask("DELETE * FROM tb_LoanDetailsTransaction WHERE [PK]=" + PK, ref conn, ref trans);

				nRecordsAffected = dac.DeleteByKey(PK);

				if (nRecordsAffected > 0)
				{
					trans.Commit();
				}
		
			}
			catch(Exception)
			{
				// Every failure inside the try, not only a reference conflict, is reported with
				// this record-in-use message, and the original exception is not passed on.
				throw new MyException("Cannot delete the selected record because other record is using it.", MyExceptionType.RecordHasReferenceException);
			}
			finally
			{
				if (dac != null)
				{
					dac = null;
				}

				if (conn != null)
				{
					conn.Close();
					conn = null;
				}
			}
			// This check runs after finally and outside the try, so a zero-row delete raises this
			// exception rather than the record-in-use message above.
			if (nRecordsAffected == 0)
			{
				throw new MyException("Unable to delete the selected record", MyExceptionType.Only1RecordIsChangedByCUDException);
			}
		}

		//----------------------------------------------------------------------
		public static void SaveRecord(DataRow drRecord
			, bool isAddNewMode)
		{
			OleDbConnection conn = null;
			tb_LoanDetailsTransaction dac = null;
			DataRow dr = null;
			OleDbTransaction trans = null;

			
			int nRecordsAffected = 0;
			
			try
			{
				//Open db connection
				conn = new OleDbConnection(AppSettings.DBConnectionString);
				conn.Open();

				//Update record
				dac = new tb_LoanDetailsTransaction(conn);

				//Begin a new transaction
				trans = conn.BeginTransaction();
				dac.Transaction = trans;
				
				if (isAddNewMode)
				{
					
					//get new Primary-key and other default values
					drRecord["PK"] = QuickDataAccess.GeneratePK("tb_LoanDetailsTransaction");
					// Offline numbers use the fixed prefix TEMPTRN. Online numbers use TRN
					// followed by the current four-digit year and two-digit month.
					if (AppSettings.IsWorkOffline)
						drRecord["TransactionNo"] = QuickDataAccess.GenerateId("tb_LoanDetailsTransaction", "TEMPTRN");
					else
						drRecord["TransactionNo"] = QuickDataAccess.GenerateId("tb_LoanDetailsTransaction", "TRN" + System.DateTime.Now.ToString("yyyyMM"));
					//Generate concurrency
					drRecord["EnteredBy"] = Common.SharedVariables.CurrentUserInfo.FullName;
					drRecord["DateEntered"] = RecordsetHelper.SaveDateToDB(System.DateTime.Now);
					drRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_LoanDetailsTransaction");

					if (AppSettings.IsWorkOffline)
						drRecord["OfflineAction"] = (int)DBAction.Added;//insert
				
					nRecordsAffected = dac.Insert(drRecord);
					
					
				}
				else
				{
					// The existing record is matched by its key, for example WHERE PK=7.
					dac.WhereClause = "WHERE PK=" + drRecord["PK"];

					//Generate concurrency
					drRecord["DateModified"] = RecordsetHelper.SaveDateToDB(System.DateTime.Now);
					drRecord["ModifiedBy"] = Common.SharedVariables.CurrentUserInfo.FullName;
					drRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_LoanDetailsTransaction");
					
					if (AppSettings.IsWorkOffline)
						drRecord["OfflineAction"] = (int)DBAction.Modified;//update

					nRecordsAffected = dac.Update(drRecord);
				}
				// With zero rows the method returns normally without committing, and unlike
				// DeleteRecord it raises no error.
				if (nRecordsAffected > 0)
				{
					trans.Commit();
				}
		
			}
			catch(Exception ex)
			{
				throw new MyException(ex);
			}
			finally
			{
				if (dac != null)
				{
					dac = null;
				}
				if (conn != null)
				{
					conn.Close();
					conn = null;
				}
			}
		}

		#region Section of private methods
		//********************************************************************		

		#endregion Section of private methods

}
	//************************************************************************************
	#endregion Loan Details Transaction
}
