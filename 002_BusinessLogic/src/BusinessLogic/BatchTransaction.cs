using System;
using System.Data;
using System.Data.OleDb;
using Common;
using Common.Utils;
using DataAccess;
using DataAccess.Generic;

namespace BusinessLogic
{
	/// <summary>
	/// This class contains methods for manipulating data from the tb_LoanDetailsBatchTransaction table.
	/// </summary>
	public class BatchTransaction
	{
		// Return a Strongly Typed Dataset
		// NEW: Add more datatable inside the dataset
		// The 1st datatable contains the batchtransaction record with PK that is supplied.
		// The 2nd datatable contains the list of transaction that belong to the batchtransaction with PK that is supplied.
		// You can use this Dataset as DataSource on any DataBound Control
		// Use this method to get a Dataset 
		public static DataSet GetDataset( string PK )
		{
			DataSet objDS = null;
			try
			{
				objDS = new DataSet();

				// Only a numeric key may be used in the statement.
				string key = long.Parse( PK ).ToString();
				
				objDS.Tables.Add( QuickDataAccess.GetDataTable("SELECT * FROM vw_LoanDetailsBatchTransaction WHERE ([PK]=" + key + ") ORDER BY [PK] DESC") );				
				
                if(PK == "-1")
                    objDS.Tables.Add( QuickDataAccess.GetDataTable("SELECT * FROM vw_LoanDetailsTransaction WHERE ([LoanBatchTransactionFK]=" + key + ") ORDER BY [PK] DESC") );
                else
                    objDS.Tables.Add( QuickDataAccess.GetDataTable("SELECT * FROM vw_LoanDetailsTransactionWithBalance WHERE ([LoanBatchTransactionFK]=" + key + ") ORDER BY [AreaName],[ClientName] ASC") );
			}
			catch( Exception ex )
			{	
				throw new MyException( ex );
			}

			return objDS; 
		
		} // end of function GetDataset()


		public static void DeleteRecord( string PK )
		{
			// Delete the record with primary key PK.
			tb_LoanDetailsBatchTransaction objTB = null;
			OleDbConnection objOleDBConn = null;
			OleDbTransaction objOleDBTran = null;
			int iRet;
			
			try
			{
				// Only a numeric key may be used in the statement.
				PK = long.Parse( PK ).ToString();

				objOleDBConn = new OleDbConnection( SharedVariables.AppSettings.DBConnectionString );
				objOleDBConn.Open();
				
				objTB = new tb_LoanDetailsBatchTransaction( objOleDBConn );
				objOleDBTran = objOleDBConn.BeginTransaction();
				objTB.Transaction = objOleDBTran;

                //Insert Concurrency
                QuickDataAccess.GenerateConcurrency("tb_LoanDetailsBatchTransaction");

                //Write the sql statement as a task.
                if (SharedVariables.AppSettings.IsWorkOffline) QuickDataAccess.WriteSqlTask("DELETE * FROM tb_LoanDetailsBatchTransaction WHERE [PK]=" + PK);

				iRet = objTB.DeleteByKey(PK);

				if( iRet > 0 )
				{
					objOleDBTran.Commit();
				}	
			}
			catch( Exception ex )
			{
                throw new MyException("Cannot delete the selected record because other record is using it.", MyExceptionType.RecordHasReferenceException);
			}
			finally
			{
				if( objTB != null )
				{
					objTB = null;
				}

				if( objOleDBConn != null )
				{
					objOleDBConn.Dispose();
					objOleDBConn = null;
				}

			}

			
			if( iRet == 0 )
			{
				throw new MyException("Unable to delete the selected record", MyExceptionType.Only1RecordIsChangedByCUDException); 
			}
	

		}// end of function DeleteRecord()

		public static void SaveRecord( DataRow drRecord, DataTable dtRecordDetails, bool isAddNewMode   )
		{
			/* Save Record in Typed Dataset to database. 
			 * 
			 * Parameters:
			 *    drRecord    = The row in the dataset to save
			 *    isAddNewMode = Set to true if the record is to be saved as a new record.
			 *	
			 */

			OleDbConnection objOleDbConn = null;
			tb_LoanDetailsBatchTransaction objTB = null;
			tb_LoanDetailsTransaction objTB2 = null;
			DataRow drNewRecord = null;

			OleDbTransaction objOleDBTran = null;
			int iRet=0;	
			bool allSucceeded = true;

			try
			{	
				objOleDbConn = new OleDbConnection( SharedVariables.AppSettings.DBConnectionString );
				objOleDbConn.Open();
				
				// Create new 
				objTB = new tb_LoanDetailsBatchTransaction( objOleDbConn );

				objOleDBTran = objOleDbConn.BeginTransaction();
				objTB.Transaction = objOleDBTran;

                #region 1 Batch Transaction
                if ( isAddNewMode )
				{
					/* ADD a new record.
					*/

					//Get a new ID from the database.
					drRecord["PK"] = QuickDataAccess.GeneratePK("tb_LoanDetailsBatchTransaction");

                    //
                    // si nka currect badk data: ma-gawas like mao ning batch no
                    // Temp-seq_no
                    // 
                    if (SharedVariables.AppSettings.IsWorkOffline) drRecord["BatchTransactionNo"] = QuickDataAccess.GenerateId("tb_LoanDetailsBatchTransaction", "TEMPBTRN");
                    else drRecord["BatchTransactionNo"] = QuickDataAccess.GenerateId("tb_LoanDetailsBatchTransaction", "BTRN" + System.DateTime.Now.ToString("yyyyMM"));

                    // if the database has a column called EnteredBy; Enterby's value will be the current user logged in.
					drRecord["EnteredBy"]= SharedVariables.CurrentUserInfo.FullName; 

					// if the column DateEntered exist; we will save the current date 
					drRecord["DateEntered"] = RecordsetHelper.SaveDateToDB( System.DateTime.Now );

					//
					// Concurrency 
					//
					drRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_LoanDetailsBatchTransaction");

					//
					// If the application is running on offline mode; the datarecord is flagged as added
					//
                    if (SharedVariables.AppSettings.IsWorkOffline) drRecord["OfflineAction"] = (int)DBAction.Added;

                    //Save the new record.
					iRet = objTB.Insert( drRecord );
					allSucceeded = allSucceeded && iRet > 0;

                    //
                    // 2 Batch Transaction Detail
                    // 
                    if (dtRecordDetails != null)
                    {
                        objTB2 = new tb_LoanDetailsTransaction(objOleDbConn);
                        objTB2.Transaction = objOleDBTran;

                        // Checking of rows in records
                        foreach (DataRow drRecordDetails in dtRecordDetails.Rows)
                        {
                            drNewRecord = drRecordDetails;

                            // Generate primary key
                            drNewRecord["PK"] = QuickDataAccess.GeneratePK("tb_LoanDetailsTransaction");

                            //
                            // si nka currect badk data: ma-gawas like mao ning transaction no
                            // Temp-seq_no
                            // 
                            if (SharedVariables.AppSettings.IsWorkOffline) drNewRecord["TransactionNo"] = QuickDataAccess.GenerateId("tb_LoanDetailsTransaction", "TEMPTRN");
                            else drNewRecord["TransactionNo"] = QuickDataAccess.GenerateId("tb_LoanDetailsTransaction", "TRN" + System.DateTime.Now.ToString("yyyyMM"));

                            //
                            // Nextdate nga blockhead ca motubo ug saturday
                            //
                            drNewRecord["Date"] = drRecord["Date"];
                            if (DateTimeHelper.GetDayName(DateTime.Parse(drRecord["Date"].ToString()).AddDays(Number.GetInt(drNewRecord["AmortizationSchedDays"] ))).ToLower() == SharedVariables.AppSettings.CompanyOffDay1.ToLower())
                                drNewRecord["NextAmortizationDate"] = DateTime.Parse(drRecord["Date"].ToString()).AddDays(Number.GetInt(drNewRecord["AmortizationSchedDays"])).AddDays(1);
                            else
                                drNewRecord["NextAmortizationDate"] = DateTime.Parse(drRecord["Date"].ToString()).AddDays(Number.GetInt(drNewRecord["AmortizationSchedDays"]));

                            if (DateTimeHelper.GetDayName( DateTime.Parse(drNewRecord["NextAmortizationDate"].ToString())).ToLower() == SharedVariables.AppSettings.CompanyOffDay2.ToLower())
                                drNewRecord["NextAmortizationDate"] = DateTime.Parse(drNewRecord["NextAmortizationDate"].ToString()).AddDays(1);

                            //
                            // Hardcoded pud ang payment type ug checktype
                            // 
                            drNewRecord["LoanBatchTransactionFK"] = drRecord["PK"];
                            drNewRecord["TransactionType"] = drRecord["TransactionType"];
                            drNewRecord["PaymentType"] = "Cash";
                            drNewRecord["CheckType"] = "N/A";
                            drNewRecord["Collector"] = drRecord["Collector"];
                            drNewRecord["EffectsOnBalance"] = drRecord["EffectsOnBalance"];
                            
                            // if the database has a column called EnteredBy; Enterby's value will be the current user logged in.
                            drNewRecord["EnteredBy"] = SharedVariables.CurrentUserInfo.FullName;

                            // if the column DateEntered exist; we will save the current date 
                            drNewRecord["DateEntered"] = RecordsetHelper.SaveDateToDB(System.DateTime.Now);

                            //
                            // Concurrency 
                            //
                            drNewRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_LoanDetailsTransaction");

                            //
                            // If the application is running on offline mode; the datarecord is flagged as added
                            //
                            if (SharedVariables.AppSettings.IsWorkOffline) drNewRecord["OfflineAction"] = (int)DBAction.Added;

                            //Save the changes
                            iRet = objTB2.Insert(drNewRecord);
                            allSucceeded = allSucceeded && iRet > 0;

                        } // end foreach

                    } // end if 
                }
                else  //EDIT
				{
					/*  Edit Record
					 */
					objTB.WhereClause = "WHERE PK=" + drRecord["PK"];

					// if the column DateModified exist; we will save the current date 
					drRecord["DateModified"] = RecordsetHelper.SaveDateToDB( System.DateTime.Now );

					// Get the current user login to be saved as the user who modified the record.
					drRecord["ModifiedBy"]= SharedVariables.CurrentUserInfo.FullName; 

					//
					// Concurrency 
					//
					drRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_LoanDetailsBatchTransaction");

					//
					// If the application is running on offline mode; the datarecord is flagged as modified
					//
                    if (SharedVariables.AppSettings.IsWorkOffline) drRecord["OfflineAction"] = (int)DBAction.Modified;

                    //Save the changes
					iRet = objTB.Update( drRecord );	
					allSucceeded = allSucceeded && iRet > 0;

					#region Table-1 New Data
					
					DataRow[] Added = null;
					DataRow[] Modi = null;
					DataRow[] Deleted  = null;
					DataRow drDataRecord=null;

					if( dtRecordDetails != null )
					{
						Added   = dtRecordDetails.Select( "", "", DataViewRowState.Added       );
						Modi    = dtRecordDetails.Select( "", "", DataViewRowState.ModifiedCurrent);
						Deleted = dtRecordDetails.Select( "", "", DataViewRowState.Deleted     );

                        objTB2 = new tb_LoanDetailsTransaction(objOleDbConn);
                        objTB2.Transaction = objOleDBTran;

                        // Checking of rows in records
                        foreach (DataRow drNewData in Added)
                        {
                            drDataRecord = drNewData;
                            drNewRecord = drNewData;

                            // Generate primary key
                            drNewRecord["PK"] = QuickDataAccess.GeneratePK("tb_LoanDetailsTransaction");

                            //
                            // si nka currect badk data: ma-gawas like mao ning transaction no
                            // Temp-seq_no
                            // 
                            if (SharedVariables.AppSettings.IsWorkOffline) drNewRecord["TransactionNo"] = QuickDataAccess.GenerateId("tb_LoanDetailsTransaction", "TEMPTRN");
                            else drNewRecord["TransactionNo"] = QuickDataAccess.GenerateId("tb_LoanDetailsTransaction", "TRN" + System.DateTime.Now.ToString("yyyyMM"));

                            //
                            // Nextdate nga blockhead ca motubo ug saturday
                            //
                            drNewRecord["Date"] = drRecord["Date"];
                            if (DateTimeHelper.GetDayName(DateTime.Parse(drRecord["Date"].ToString()).AddDays(Number.GetInt(drNewRecord["AmortizationSchedDays"]))).ToLower() == SharedVariables.AppSettings.CompanyOffDay1.ToLower())
                                drNewRecord["NextAmortizationDate"] = DateTime.Parse(drRecord["Date"].ToString()).AddDays(Number.GetInt(drNewRecord["AmortizationSchedDays"])).AddDays(1);
                            else
                                drNewRecord["NextAmortizationDate"] = DateTime.Parse(drRecord["Date"].ToString()).AddDays(Number.GetInt(drNewRecord["AmortizationSchedDays"]));

                            if (DateTimeHelper.GetDayName(DateTime.Parse(drNewRecord["NextAmortizationDate"].ToString())).ToLower() == SharedVariables.AppSettings.CompanyOffDay2.ToLower())
                                drNewRecord["NextAmortizationDate"] = DateTime.Parse(drNewRecord["NextAmortizationDate"].ToString()).AddDays(1);

                            //
                            // Hardcoded pud ang payment type ug checktype
                            // 
                            drNewRecord["LoanBatchTransactionFK"] = drRecord["PK"];
                            drNewRecord["TransactionType"] = drRecord["TransactionType"];
                            drNewRecord["PaymentType"] = "Cash";
                            drNewRecord["CheckType"] = "N/A";
                            drNewRecord["Collector"] = drRecord["Collector"];
                            drNewRecord["EffectsOnBalance"] = drRecord["EffectsOnBalance"];
                            
                            // if the database has a column called EnteredBy; Enterby's value will be the current user logged in.
                            drNewRecord["EnteredBy"] = SharedVariables.CurrentUserInfo.FullName;

                            // if the column DateEntered exist; we will save the current date 
                            drNewRecord["DateEntered"] = RecordsetHelper.SaveDateToDB(System.DateTime.Now);

                            //
                            // Concurrency 
                            //
                            drNewRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_LoanDetailsTransaction");

                            //
                            // If the application is running on offline mode; the datarecord is flagged as added
                            //
                            if (SharedVariables.AppSettings.IsWorkOffline) drNewRecord["OfflineAction"] = (int)DBAction.Added;

                            //Save the changes
                            iRet = objTB2.Insert(drNewRecord);
                            allSucceeded = allSucceeded && iRet > 0;
                        }


						#endregion
						
						#region Table-2 Modified Data

						foreach( DataRow drModiData in Modi )
						{
							drDataRecord = drModiData; 
							drNewRecord  = drModiData; 

							objTB2.WhereClause = "WHERE PK=" + drDataRecord["PK"];

                            //
                            // Nextdate nga blockhead ca motubo ug saturday
                            //
                            drNewRecord["Date"] = drRecord["Date"];
                            if (DateTimeHelper.GetDayName(DateTime.Parse(drRecord["Date"].ToString()).AddDays(Number.GetInt(drNewRecord["AmortizationSchedDays"]))).ToLower() == SharedVariables.AppSettings.CompanyOffDay1.ToLower())
                                drNewRecord["NextAmortizationDate"] = DateTime.Parse(drRecord["Date"].ToString()).AddDays(Number.GetInt(drNewRecord["AmortizationSchedDays"])).AddDays(1);
                            else
                                drNewRecord["NextAmortizationDate"] = DateTime.Parse(drRecord["Date"].ToString()).AddDays(Number.GetInt(drNewRecord["AmortizationSchedDays"]));

                            if (DateTimeHelper.GetDayName(DateTime.Parse(drNewRecord["NextAmortizationDate"].ToString())).ToLower() == SharedVariables.AppSettings.CompanyOffDay2.ToLower())
                                drNewRecord["NextAmortizationDate"] = DateTime.Parse(drNewRecord["NextAmortizationDate"].ToString()).AddDays(1);

                            //
                            // Hardcoded pud ang payment type ug checktype
                            // 
                            drNewRecord["TransactionType"] = drRecord["TransactionType"];
                            drNewRecord["PaymentType"] = "Cash";
                            drNewRecord["CheckType"] = "N/A";
                            drNewRecord["Collector"] = drRecord["Collector"];
                            drNewRecord["EffectsOnBalance"] = drRecord["EffectsOnBalance"];

                            // if the column DateModified exist; we will save the current date 
                            drNewRecord["DateModified"] = RecordsetHelper.SaveDateToDB(System.DateTime.Now);

                            // Get the current user login to be saved as the user who modified the record.
                            drNewRecord["ModifiedBy"] = SharedVariables.CurrentUserInfo.FullName;

                            //
                            // Concurrency 
                            //
                            drNewRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_LoanDetailsTransaction");

                            //
                            // If the application is running on offline mode; the datarecord is flagged as modified
                            //
                            if (SharedVariables.AppSettings.IsWorkOffline) drNewRecord["OfflineAction"] = (int)DBAction.Modified;

                            //Save the changes
                            iRet = objTB2.Update( drNewRecord );
                            allSucceeded = allSucceeded && iRet > 0;


						}
						#endregion

						#region Table-3 Deleted Data


                        foreach (DataRow drDeletedData in Deleted)
                        {
                            drDataRecord = drDeletedData;

                            //Write the sql statement as a task.
                            if (SharedVariables.AppSettings.IsWorkOffline) QuickDataAccess.WriteSqlTask("DELETE * FROM tb_LoanDetailsTransaction WHERE [PK]=" + drDataRecord["PK", DataRowVersion.Original].ToString());

                            // Delete old data based on key value of Details that is Deleted
                            iRet = objTB2.DeleteByKey(drDataRecord["PK", DataRowVersion.Original].ToString());
                            allSucceeded = allSucceeded && iRet > 0;
                        }


						#endregion
						
					} // end if




				} // end of EDIT Section

				// Commit the Transation and Close the connections

				if( iRet > 0 && allSucceeded )
				{
					objOleDBTran.Commit();
				
				}
				else
					throw new MyException("Unable to save the record", MyExceptionType.Only1RecordIsChangedByCUDException);

                #endregion
            }
			catch( Exception ex )
			{
				throw new MyException( ex );
			}
			finally
			{

				if( objTB != null )
				{
					objTB = null;
				}
				
				if( objTB2 != null )
				{
					objTB2 = null;
				}

				if( objOleDbConn != null )
				{
					objOleDbConn.Dispose();
					objOleDbConn = null;
				}
			}
						
			
		} // end of function SaveRecord()
 
	} // end of class


} //namespace end 
