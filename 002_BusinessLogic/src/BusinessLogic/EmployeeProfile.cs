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
	/// This class contains methods for manipulating data from the tb_EmployeeProfile table.
	/// </summary>
	public class EmployeeProfile
	{
		// Return a Strongly Typed Dataset
		// You can use this Dataset as DataSource on any DataBound Control
		// Use this method to get a Dataset 
		public static DataSet GetDataset( string PK )
		{
			// Returns one table holding the profile with the given PK. A key that does not parse
			// as a long throws and reaches the caller as MyException.
			DataSet objDS = null;
			try
			{
				objDS = new DataSet();

				// Only a numeric key may be used in the statement.
				PK = long.Parse( PK ).ToString();
				
				objDS.Tables.Add( QuickDataAccess.GetDataTable("SELECT * FROM vw_EmployeeProfile WHERE ([PK]=" + PK + ") ORDER BY [Name] ASC") );				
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
			tb_EmployeeProfile objTB = null;
			OleDbConnection objOleDBConn = null;
			OleDbTransaction objOleDBTran = null;
			int iRet;
			
			try
			{
				// Only a numeric key may be used in the statement.
				PK = long.Parse( PK ).ToString();

				objOleDBConn = new OleDbConnection( SharedVariables.AppSettings.DBConnectionString );
				objOleDBConn.Open();
				
				objTB = new tb_EmployeeProfile( objOleDBConn );
				objOleDBTran = objOleDBConn.BeginTransaction();
				objTB.Transaction = objOleDBTran;

                //Insert Concurrency
                QuickDataAccess.GenerateConcurrency("tb_EmployeeProfile");

                //Write the sql statement as a task.
                if (SharedVariables.AppSettings.IsWorkOffline) QuickDataAccess.WriteSqlTask("DELETE * FROM tb_EmployeeProfile WHERE [PK]=" + PK);

				iRet = objTB.DeleteByKey(PK);

				// An explicit rollback when no row was removed; with the check below, exactly one
				// of Rollback or Commit runs.
				if( iRet <= 0 )
				{
					objOleDBTran.Rollback();
				}

				if( iRet > 0 )
				{
					objOleDBTran.Commit();
				}	
			}
			catch( Exception ex )
			{
                // Any failure, including a key that does not parse, is reported as a reference
                // conflict.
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
					objOleDBConn.Close();
					objOleDBConn = null;
				}

			}

			
			// Zero rows raises here after the connection is closed; a negative count was rolled
			// back without raising.
			if( iRet == 0 )
			{
				throw new MyException("Unable to delete the selected record", MyExceptionType.Only1RecordIsChangedByCUDException); 
			}
	

		}// end of function DeleteRecord()

		/// <summary>
		/// Adds or updates one profile row inside a transaction. It commits only when the insert or
		/// update reports a row; otherwise nothing is saved and no exception is raised, yet the new
		/// PK, user and date values stay on drRecord.
		/// </summary>
		public static void SaveRecord( DataRow drRecord, bool isAddNewMode   )
		{
			/* Save Record in Typed Dataset to database. 
			 * 
			 * Parameters:
			 *    drRecord    = The row in the dataset to save
			 *    isAddNewMode = Set to true if the record is to be saved as a new record.
			 *	
			 */

			OleDbConnection objOleDbConn = null;
			tb_EmployeeProfile objTB = null;
			DataRow drNewRecord = null;

			OleDbTransaction objOleDBTran = null;
			int iRet=0;	

			try
			{	
				objOleDbConn = new OleDbConnection( SharedVariables.AppSettings.DBConnectionString );
				objOleDbConn.Open();
				
				// Create new 
				objTB = new tb_EmployeeProfile( objOleDbConn );

				objOleDBTran = objOleDbConn.BeginTransaction();
				objTB.Transaction = objOleDBTran;

				if( isAddNewMode )
				{
					/* ADD a new record.
					*/

					//Get a new ID from the database.
					drRecord["PK"] = QuickDataAccess.GeneratePK("tb_EmployeeProfile");

					// if the database has a column called EnteredBy; Enterby's value will be the current user logged in.
					drRecord["EnteredBy"]= SharedVariables.CurrentUserInfo.FullName; 

					// if the column DateEntered exist; we will save the current date 
					drRecord["DateEntered"] = RecordsetHelper.SaveDateToDB( System.DateTime.Now );

                    //
                    // Concurrency 
                    //
                    drRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_EmployeeProfile");

                    //
                    // If the application is running on offline mode; the datarecord is flagged as added
                    //
                    if (SharedVariables.AppSettings.IsWorkOffline) drRecord["OfflineAction"] = (int)DBAction.Added;

                    //Save the new record.
					iRet = objTB.Insert( drRecord );	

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
					drRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_EmployeeProfile");

                    //
                    // If the application is running on offline mode; the datarecord is flagged as modified
                    //
                    if (SharedVariables.AppSettings.IsWorkOffline) drRecord["OfflineAction"] = (int)DBAction.Modified;

                    //Save the changes
					iRet = objTB.Update( drRecord );	

				} //end if 


				// Commit the Transation and Close the connections

                if( iRet > 0 )
				{
					objOleDBTran.Commit();
				
				}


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

				if( objOleDbConn != null )
				{
					// Closing with an uncommitted transaction discards it, which is how a failed
					// or zero-row save is undone.
					objOleDbConn.Close();
					objOleDbConn = null;
				}
			}
						
			
		} // end of function SaveRecord()


 
	} // end of class


} //namespace end 
