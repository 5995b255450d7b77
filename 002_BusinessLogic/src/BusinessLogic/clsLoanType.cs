/*
 * Loads, deletes and saves a loan type record together with its child "other fee" rows in
 * tb_LoanTypeOtherFee. GetDataset reads both tables for one PK; DeleteRecord and SaveRecord each
 * open their own OleDb connection and run every write in one transaction, committing only when the
 * affected-row counts show success. In offline mode, saved rows are flagged through OfflineAction
 * and deletes are also logged as SQL text through WriteSqlTask. Any failure is rethrown as
 * MyException.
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
	#region Loan Type
	//************************************************************************************
	/// <summary>
	/// Summary description for clsLoanType.
	/// </summary>
	public  class LoanType
	{
		//----------------------------------------------------------------------
		public static DataSet GetDataset(string PK)
		{
			DataSet ds = null;	
			
			try
			{
				ds = new DataSet();
				
				long nPK;
				// A PK that does not parse as a long is replaced by "-1", so the text spliced into
				// both queries is always a number; for example "abc" becomes -1.
				if (!long.TryParse(PK, out nPK))
					PK = "-1";

				// The loan type table is added first and its fee rows second, so they sit at
				// Tables[0] and Tables[1], with fees ordered by SortNo.
				ds.Tables.Add(QuickDataAccess.GetDataTable("SELECT * FROM tb_LoanType WHERE ([PK]=" + PK + ") ORDER BY [LoanType] ASC"));
				ds.Tables.Add(QuickDataAccess.GetDataTable("SELECT * FROM tb_LoanTypeOtherFee WHERE ([LoanTypeFK]=" + PK + ") ORDER BY [SortNo] ASC"));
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
			tb_LoanType dac = null; OleDbConnection conn = null; OleDbTransaction trans = null;
			int nRecordsAffected = 0;
			
			try
			{
				//Open db connection
				conn = new OleDbConnection(AppSettings.DBConnectionString);
				conn.Open();

				//Update record
				dac = new tb_LoanType(conn);
				
				//Begin a new transaction
				trans = conn.BeginTransaction();
				dac.Transaction = trans;
				// Runs on the same connection and transaction as the delete, before it.
				QuickDataAccess.GenerateConcurrency("tb_LoanType", ref conn, ref trans);

				long nPK;
				if (!long.TryParse(PK, out nPK))
					PK = "-1";

				// The offline DELETE text is written inside the same transaction, so it is kept
				// only if the delete below commits.
				if (AppSettings.IsWorkOffline)
					QuickDataAccess.WriteSqlTask("DELETE * FROM tb_LoanType WHERE [PK]=" + PK, ref conn, ref trans);

				nRecordsAffected = dac.DeleteByKey(PK);

				// With no row deleted, the transaction is never committed and is rolled back when
				// the connection is disposed in the finally block.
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
					conn.Dispose();
					conn = null;
				}
			}
			// This check runs after the finally block, so the connection is already disposed, and
			// it sits outside the try, so this MyException is not wrapped again.
			if (nRecordsAffected == 0)
			{
				throw new MyException("Unable to delete the selected record", MyExceptionType.Only1RecordIsChangedByCUDException);
			}
		}


		//----------------------------------------------------------------------
		public static void SaveRecord(DataRow drRecord
			, DataTable tbLoanTypeOtherFee
			, bool isAddNewMode)
		{
			OleDbConnection conn = null;
			tb_LoanType dac = null;
			tb_LoanTypeOtherFee dacLoanTypeOtherFee = null;
			DataRow dr = null;
			OleDbTransaction trans = null;

			
			int nRecordsAffected = 0;
			bool allSucceeded = true;
			
			try
			{
				//Open db connection
				conn = new OleDbConnection(AppSettings.DBConnectionString);
				conn.Open();

				//Update record
				dac = new tb_LoanType(conn);

				//Begin a new transaction
				trans = conn.BeginTransaction();
				dac.Transaction = trans;
				
				// Add mode gives the header a new PK and entry audit fields, then gives each fee
				// row its own PK and points its LoanTypeFK at that new header PK.
				if (isAddNewMode)
				{
					
					//get new Primary-key and other default values
					drRecord["PK"] = QuickDataAccess.GeneratePK("tb_LoanType");
					//Generate concurrency
					drRecord["EnteredBy"] = Common.SharedVariables.CurrentUserInfo.FullName;
					drRecord["DateEntered"] = RecordsetHelper.SaveDateToDB(System.DateTime.Now);
					drRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_LoanType");

					if (AppSettings.IsWorkOffline)
						drRecord["OfflineAction"] = (int)DBAction.Added;//insert
				
					nRecordsAffected = dac.Insert(drRecord);
					// allSucceeded collects the result of every insert, update and delete in this
					// call, so a single operation that affects zero rows blocks the commit.
					allSucceeded = allSucceeded && nRecordsAffected > 0;
					if(tbLoanTypeOtherFee != null)
					{
						//For sub data u need to create object for each of the table
						dacLoanTypeOtherFee = new tb_LoanTypeOtherFee(conn);
						dacLoanTypeOtherFee.Transaction = trans;
						foreach(DataRow row in tbLoanTypeOtherFee.Rows)
						{
							dr = row; 
							dr["PK"] = QuickDataAccess.GeneratePK("tb_LoanTypeOtherFee");
							// This relies on drRecord["PK"] having been assigned above, before the
							// header insert.
							dr["LoanTypeFK"] = drRecord["PK"];

							//get new Primary-key and other default values
							//Generate concurrency
							dr["EnteredBy"] = Common.SharedVariables.CurrentUserInfo.FullName;
							dr["DateEntered"] = RecordsetHelper.SaveDateToDB(System.DateTime.Now);
							dr["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_LoanTypeOtherFee");

							if (AppSettings.IsWorkOffline)
								dr["OfflineAction"] = (int)DBAction.Added;//insert

							nRecordsAffected = dacLoanTypeOtherFee.Insert(dr);
							allSucceeded = allSucceeded && nRecordsAffected > 0;
							
						}
					}
				}
				else
				{
					// The update targets the header by its current PK.
					dac.WhereClause = "WHERE PK=" + drRecord["PK"];

					//Generate concurrency
					drRecord["DateModified"] = RecordsetHelper.SaveDateToDB(System.DateTime.Now);
					drRecord["ModifiedBy"] = Common.SharedVariables.CurrentUserInfo.FullName;
					drRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_LoanType");
					
					if (AppSettings.IsWorkOffline)
						drRecord["OfflineAction"] = (int)DBAction.Modified;//update

					nRecordsAffected = dac.Update(drRecord);
					allSucceeded = allSucceeded && nRecordsAffected > 0;
					DataRow[] arrAdded = null;
					DataRow[] arrModified = null;
					DataRow[] arrDeleted = null;
					if(tbLoanTypeOtherFee != null)
					{
						// Fee rows are split by RowState, and unchanged rows are skipped. Each fee
						// row in this loop, like in add mode, gets a fresh PK and this header's PK
						// as its LoanTypeFK.
						arrAdded = tbLoanTypeOtherFee.Select("","",DataViewRowState.Added);
						arrModified = tbLoanTypeOtherFee.Select("","",DataViewRowState.ModifiedCurrent);
						arrDeleted = tbLoanTypeOtherFee.Select("","",DataViewRowState.Deleted);
						dacLoanTypeOtherFee = new tb_LoanTypeOtherFee(conn);
						dacLoanTypeOtherFee.Transaction = trans;
						foreach(DataRow row in arrAdded)
						{
							dr = row; 
							dr["PK"] = QuickDataAccess.GeneratePK("tb_LoanTypeOtherFee");
							dr["LoanTypeFK"] = drRecord["PK"];

							//get new Primary-key and other default values
							//Generate concurrency
							dr["EnteredBy"] = Common.SharedVariables.CurrentUserInfo.FullName;
							dr["DateEntered"] = RecordsetHelper.SaveDateToDB(System.DateTime.Now);
							dr["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_LoanTypeOtherFee");

							if (AppSettings.IsWorkOffline)
								dr["OfflineAction"] = (int)DBAction.Added;//insert

							nRecordsAffected = dacLoanTypeOtherFee.Insert(dr);
							allSucceeded = allSucceeded && nRecordsAffected > 0;
						}
						foreach(DataRow row in arrModified)
						{
							dr = row; 
							// The WHERE clause is reset for every modified row, so each update
							// hits only its own PK.
							dacLoanTypeOtherFee.WhereClause = "WHERE PK=" + dr["PK"];

							//Generate concurrency
							dr["DateModified"] = RecordsetHelper.SaveDateToDB(System.DateTime.Now);
							dr["ModifiedBy"] = Common.SharedVariables.CurrentUserInfo.FullName;
							dr["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_LoanTypeOtherFee");
					
							if (AppSettings.IsWorkOffline)
								dr["OfflineAction"] = (int)DBAction.Modified;//update

							nRecordsAffected = dacLoanTypeOtherFee.Update(dr);
							allSucceeded = allSucceeded && nRecordsAffected > 0;
						}
						foreach(DataRow row in arrDeleted)
						{
							dr = row; 
							if (AppSettings.IsWorkOffline)
								QuickDataAccess.WriteSqlTask("DELETE * FROM tb_LoanTypeOtherFee WHERE [PK]=" + dr["PK", DataRowVersion.Original].ToString(), ref conn, ref trans);

							nRecordsAffected = dacLoanTypeOtherFee.DeleteByKey(dr["PK", DataRowVersion.Original].ToString());
							allSucceeded = allSucceeded && nRecordsAffected > 0;
						}
					}
				}
				// nRecordsAffected holds only the last operation's count, while allSucceeded
				// covers all of them. Example: header update 1, fee insert 1, fee delete 0 gives
				// allSucceeded false, so this throws and nothing is committed.
				if (nRecordsAffected > 0 && allSucceeded)
				{
					trans.Commit();
				}
				else
				{
					throw new MyException("Unable to save the record", MyExceptionType.Only1RecordIsChangedByCUDException);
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
				if(dacLoanTypeOtherFee != null)
				{
					dacLoanTypeOtherFee = null;
				}
				// Disposing the connection also ends any uncommitted transaction, which rolls back
				// all writes made in this call.
				if (conn != null)
				{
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
	#endregion Loan Type
}
