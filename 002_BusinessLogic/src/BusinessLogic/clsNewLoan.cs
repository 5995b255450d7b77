/*
 * Prepares and saves a new loan together with its other-fee detail rows, using static methods that
 * each open their own OleDb connection. GetDataset returns two tables filtered on the fixed key
 * -1. SaveRecord writes the loan row first and then its fee rows, which are linked through LoanFK,
 * all inside one transaction. Each row it writes is stamped with audit fields, a ConcurrencyId
 * and, when working offline, an OfflineAction. The transaction is committed once every write has
 * run without an exception, whatever the affected-row counts.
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
	#region New Loan
	//************************************************************************************
	/// <summary>
	/// Summary description for clsNewLoan.
	/// </summary>
	public  class NewLoan
	{
		//----------------------------------------------------------------------
		public static DataSet GetDataset()
		{
			DataSet ds = null;	
			
			try
			{
				ds = new DataSet();
				
				// Both queries filter on the fixed key -1 rather than on a key from the caller;
				// table 0 comes from tb_Loan and table 1 from tb_LoanDetailsOtherFee.
				ds.Tables.Add(QuickDataAccess.GetDataTable("SELECT * FROM tb_Loan WHERE([PK]=-1) ORDER BY [LoanDate] DESC"));
				ds.Tables.Add(QuickDataAccess.GetDataTable("SELECT * FROM tb_LoanDetailsOtherFee WHERE([PK]=-1) ORDER BY [PK] ASC"));
			}
			catch(Exception ex)
			{
				// Failures reach the caller wrapped in MyException, and no DataSet is returned.
				throw new MyException(ex);
			}
			
			return ds;
		
		
		}


		//----------------------------------------------------------------------
		public static void SaveRecord(DataRow drRecord
			, DataTable dtLoanDetailsOtherFee
			, bool isAddNewMode)
		{
			OleDbConnection conn = null;
			tb_Loan dac = null;
			tb_LoanDetailsOtherFee dacLoanDetailsOtherFee = null;
			DataRow dr = null;
			OleDbTransaction trans = null;

			
			int nRecordsAffected = 0;
			
			try
			{
				//Open db connection
				conn = new OleDbConnection(AppSettings.DBConnectionString);
				conn.Open();

				//Update record
				dac = new tb_Loan(conn);

				//Begin a new transaction
				trans = conn.BeginTransaction();
				// The data-access object shares the transaction, so the loan write and the fee
				// writes below are committed together.
				dac.Transaction = trans;
				
				if (isAddNewMode)
				{
					
					//get new Primary-key and other default values
					drRecord["PK"] = QuickDataAccess.GeneratePK("tb_Loan");
					// The loan number prefix depends on the mode. Offline it is the fixed prefix
					// TEMPLN. Online it is LN followed by the current four-digit year and
					// two-digit month, produced by the yyyyMM format. Either prefix is passed to
					// GenerateId together with tb_Loan.
					if (AppSettings.IsWorkOffline)
						drRecord["LoanNo"] = QuickDataAccess.GenerateId("tb_Loan", "TEMPLN");
					else
						drRecord["LoanNo"] = QuickDataAccess.GenerateId("tb_Loan", "LN" + System.DateTime.Now.ToString("yyyyMM"));
					//Generate concurrency
					drRecord["EnteredBy"] = Common.SharedVariables.CurrentUserInfo.FullName;
					drRecord["DateEntered"] = RecordsetHelper.SaveDateToDB(System.DateTime.Now);
					drRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_Loan");

					if (AppSettings.IsWorkOffline)
						drRecord["OfflineAction"] = (int)DBAction.Added;//insert
				
					nRecordsAffected = dac.Insert(drRecord);
					// Fee rows are inserted only after the loan row, since each one copies the
					// loan's new PK into LoanFK. In add mode every row in the table is inserted,
					// regardless of its RowState.
					if(dtLoanDetailsOtherFee != null)
					{
						//For sub data u need to create object for each of the table
						dacLoanDetailsOtherFee = new tb_LoanDetailsOtherFee(conn);
						dacLoanDetailsOtherFee.Transaction = trans;
						foreach(DataRow row in dtLoanDetailsOtherFee.Rows)
						{
							dr = row; 
							dr["PK"] = QuickDataAccess.GeneratePK("tb_LoanDetailsOtherFee");
							dr["LoanFK"] = drRecord["PK"];

							//get new Primary-key and other default values
							//Generate concurrency
							dr["EnteredBy"] = Common.SharedVariables.CurrentUserInfo.FullName;
							dr["DateEntered"] = RecordsetHelper.SaveDateToDB(System.DateTime.Now);
							dr["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_LoanDetailsOtherFee");

							if (AppSettings.IsWorkOffline)
								dr["OfflineAction"] = (int)DBAction.Added;//insert

							nRecordsAffected = dacLoanDetailsOtherFee.Insert(dr);
							
						}
					}
				}
				else
				{
					// Edit mode updates the loan by its key, for example WHERE PK=42, and then
					// applies the pending fee changes according to their RowState.
					dac.WhereClause = "WHERE PK=" + drRecord["PK"];

					//Generate concurrency
					drRecord["DateModified"] = RecordsetHelper.SaveDateToDB(System.DateTime.Now);
					drRecord["ModifiedBy"] = Common.SharedVariables.CurrentUserInfo.FullName;
					drRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_Loan");
					
					if (AppSettings.IsWorkOffline)
						drRecord["OfflineAction"] = (int)DBAction.Modified;//update

					nRecordsAffected = dac.Update(drRecord);
					DataRow[] arrAdded = null;
					DataRow[] arrModified = null;
					DataRow[] arrDeleted = null;
					if(dtLoanDetailsOtherFee != null)
					{
						// Rows are gathered by state before any of them is changed. Added rows get
						// new keys and are inserted, ModifiedCurrent rows are updated by key, and
						// Deleted rows are removed by key.
						arrAdded = dtLoanDetailsOtherFee.Select("","",DataViewRowState.Added);
						arrModified = dtLoanDetailsOtherFee.Select("","",DataViewRowState.ModifiedCurrent);
						arrDeleted = dtLoanDetailsOtherFee.Select("","",DataViewRowState.Deleted);
						dacLoanDetailsOtherFee = new tb_LoanDetailsOtherFee(conn);
						dacLoanDetailsOtherFee.Transaction = trans;
						foreach(DataRow row in arrAdded)
						{
							dr = row; 
							dr["PK"] = QuickDataAccess.GeneratePK("tb_LoanDetailsOtherFee");
							dr["LoanFK"] = drRecord["PK"];

							//get new Primary-key and other default values
							//Generate concurrency
							dr["EnteredBy"] = Common.SharedVariables.CurrentUserInfo.FullName;
							dr["DateEntered"] = RecordsetHelper.SaveDateToDB(System.DateTime.Now);
							dr["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_LoanDetailsOtherFee");

							if (AppSettings.IsWorkOffline)
								dr["OfflineAction"] = (int)DBAction.Added;//insert

							nRecordsAffected = dacLoanDetailsOtherFee.Insert(dr);
						}
						foreach(DataRow row in arrModified)
						{
							dr = row; 
							// The clause is reset for each modified row, so every Update targets
							// only that row's own PK.
							dacLoanDetailsOtherFee.WhereClause = "WHERE PK=" + dr["PK"];

							//Generate concurrency
							dr["DateModified"] = RecordsetHelper.SaveDateToDB(System.DateTime.Now);
							dr["ModifiedBy"] = Common.SharedVariables.CurrentUserInfo.FullName;
							dr["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_LoanDetailsOtherFee");
					
							if (AppSettings.IsWorkOffline)
								dr["OfflineAction"] = (int)DBAction.Modified;//update

							nRecordsAffected = dacLoanDetailsOtherFee.Update(dr);
						}
						foreach(DataRow row in arrDeleted)
						{
							dr = row; 
							if (AppSettings.IsWorkOffline)
								QuickDataAccess.WriteSqlTask("DELETE * FROM tb_LoanDetailsOtherFee WHERE [PK]=" + dr["PK", DataRowVersion.Original].ToString(), ref conn, ref trans);

							// The key of a deleted row is read from its Original version, because
							// its current values can no longer be read.
							nRecordsAffected = dacLoanDetailsOtherFee.DeleteByKey(dr["PK", DataRowVersion.Original].ToString());
						}
					}
				}
				// BeginTransaction set trans earlier in this try, so unless a call that takes it
				// by ref clears it, the commit runs whenever no write threw, even when no row was
				// affected.
				if (trans != null)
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
				if(dacLoanDetailsOtherFee != null)
				{
					dacLoanDetailsOtherFee = null;
				}
				if (conn != null)
				{
					// Disposing the connection here also ends any transaction that was not
					// committed.
					conn.Dispose();
					conn = null;
				}
			}
		}

		#region Section of private methods
		//********************************************************************		

		#endregion Section of private methods

}
	//************************************************************************************
	#endregion New Loan
}
