/*
 * Loads, deletes and saves a client profile together with four child tables: dependents,
 * co-makers, personal references and property owned. GetDataset returns the profile and its
 * children as five tables tied together by the client PK. SaveRecord takes the edited parent row
 * and those child tables back and writes them all inside one OleDb transaction, linking each child
 * to the parent through ClientFK. DeleteRecord removes only the parent row, also under a
 * transaction. When AppSettings.IsWorkOffline is set, each write also tags rows with an
 * OfflineAction value or queues matching SQL text through QuickDataAccess.WriteSqlTask.
 */
#region Using directives

using System;
using System.Data;
using System.Data.OleDb;

using Common.Utils;

using static Common.SharedVariables;
using DataAccess;
using DataAccess.Generic;

using Utils = Common.Utils;
using SharedVariables = Common.SharedVariables;

#endregion

namespace BusinessLogic
{
	/// <summary>
	/// Has only static methods and keeps no state between calls; each write method opens its own
	/// connection, runs everything under one transaction on it, and closes it in finally.
	/// </summary>
	public class ClientProfile
	{
		/// <summary>
		/// Builds one DataSet from five separate queries that all filter on the same key, so
		/// callers receive the profile and every child list in a single call; failures surface as
		/// MyException rather than a partial DataSet.
		/// </summary>
		public static DataSet GetDataset (string PK)
		{
			DataSet MyDataSet = null;
			
			try 
			{
				MyDataSet = new DataSet();

				// Reparsing through long rejects non-numeric text with an exception and normalises
				// the value before it is concatenated into the SQL, e.g. " 0042" becomes "42"; an
				// empty string or a value beyond the long range also throws here.
				PK = long.Parse(PK).ToString();

				// Tables are added in a fixed order, so position 0 is the profile view, then
				// dependents, co-makers, personal references and property owned at 1 to 4; code
				// that reads the tables by index depends on this order.
				MyDataSet.Tables.Add (QuickDataAccess.GetDataTable ("SELECT * FROM vw_ClientProfile WHERE ([PK]=" + PK + ") ORDER BY [Name] ASC"));

				MyDataSet.Tables.Add (QuickDataAccess.GetDataTable ("SELECT * FROM tb_ClientProfileDependents WHERE ([ClientFK]=" + PK + ") ORDER BY [Name] ASC"));

				MyDataSet.Tables.Add (QuickDataAccess.GetDataTable ("SELECT * FROM tb_ClientProfileCoMakersDate WHERE ([ClientFK]=" + PK + ") ORDER BY [Name] ASC"));

				MyDataSet.Tables.Add (QuickDataAccess.GetDataTable ("SELECT * FROM tb_ClientProfilePersonalReferences WHERE ([ClientFK]=" + PK + ") ORDER BY [Name] ASC"));

				// Property rows sort by PropertyName, unlike the other child tables, which sort by
				// Name.
				MyDataSet.Tables.Add (QuickDataAccess.GetDataTable ("SELECT * FROM tb_ClientProfilePropertyOwned WHERE ([ClientFK]=" + PK + ") ORDER BY [PropertyName] ASC"));
			}
			catch (Exception ex)
			{
				// The DataSet built so far is discarded; only the wrapped exception reaches the
				// caller.
				throw new MyException(ex);
			}			
	
			return MyDataSet;
		}


		/// <summary>
		/// Deletes one tb_ClientProfile row by key inside a transaction, committing only when the
		/// delete reports at least one affected row; child rows are not touched here.
		/// </summary>
		public static void DeleteRecord (string PK)
		{
			tb_ClientProfile m = null;
			OleDbConnection cnDefault = null;
			OleDbTransaction dbsTrans = null;
			int iRetVal;
			
			try 
			{
				// Every exception raised from here to the end of the try, a non-numeric PK or a
				// failed connection included, is replaced in the catch by the same
				// RecordHasReferenceException message.
				PK = long.Parse(PK).ToString();

				cnDefault = new OleDbConnection(Common.SharedVariables.AppSettings.DBConnectionString);
				cnDefault.Open();

				m = new tb_ClientProfile(cnDefault);
				// The transaction is started after the wrapper is built and then assigned to it,
				// so DeleteByKey runs inside the same transaction as the concurrency update before
				// it.
				dbsTrans = cnDefault.BeginTransaction();
				m.Transaction = dbsTrans;

				// lock the record first by updating its concurrencyid
				QuickDataAccess.GenerateConcurrency("tb_ClientProfile", ref cnDefault, ref dbsTrans, "");
				// In offline mode the delete is also recorded as SQL text, given the same
				// connection and transaction as the delete itself.
				if(AppSettings.IsWorkOffline) QuickDataAccess.WriteSqlTask("DELETE * FROM tb_ClientProfile WHERE [PK]=" + PK, ref cnDefault, ref dbsTrans, "");

				iRetVal = m.DeleteByKey(PK);

				// A positive count commits; any other count rolls back, leaving the row and its
				// concurrency update unchanged.
				if(iRetVal > 0)
				{
					dbsTrans.Commit();
				}
				else
				{
					dbsTrans.Rollback();
				}
			}
			catch (Exception)
			{
				//translate error above into something readable by the user
				throw new MyException("Cannot delete the selected record because other record is using it.", MyExceptionType.RecordHasReferenceException);
			}
			finally
			{
				//cleanup
				if(m != null)
				{
					// The wrapper is only dereferenced; the connection below is the one resource
					// that is explicitly closed.
					m = null;
				}

				if(cnDefault != null)
				{
					cnDefault.Close();
					cnDefault = null;
				}
			}		

			// iRetVal is always assigned by this point because the catch always throws; a count of
			// zero means no row matched the key, the transaction was already rolled back, and the
			// caller gets Only1RecordIsChangedByCUDException instead of a silent no-op.
			if(iRetVal == 0)
			{
				throw new MyException ("Unable to delete the selected record", MyExceptionType.Only1RecordIsChangedByCUDException);
			}
		}


        /// <summary>
        /// Writes a profile and its four child tables in one transaction: in add mode every child
        /// row is inserted under the new parent key, in update mode only the rows whose RowState is
        /// added, modified or deleted are written. Any child table may be null and is then skipped.
        /// </summary>
        public static void SaveRecord (DataRow drRecord, DataTable dtDependents, DataTable dtCoMakersData, DataTable dtPersonalReferences, DataTable dtPropertyOwned, bool isAddNewMode)
		{
			OleDbConnection cnDefault = null;
			tb_ClientProfile m = null;
            tb_ClientProfileDependents dependents = null;
            tb_ClientProfileCoMakersDate coMakersData = null;
            tb_ClientProfilePersonalReferences personalReference = null;
            tb_ClientProfilePropertyOwned propertyOwned = null;
            DataRow drTargetRecord = null;

			// Holds the affected-row count of the latest Insert, Update or DeleteByKey call.
			int iRetVal = 0;
			// Collects every call's result, so a single zero count anywhere among the parent and
			// child writes blocks the commit.
			bool allSucceeded = true;
			OleDbTransaction dbsTrans = null;

			try 
			{
				cnDefault = new OleDbConnection(Common.SharedVariables.AppSettings.DBConnectionString);
				cnDefault.Open();
                
				m = new tb_ClientProfile(cnDefault);
                dbsTrans = cnDefault.BeginTransaction();
				m.Transaction = dbsTrans;

				// New-record path: the parent row gets its generated key, account number and audit
				// fields before anything is inserted.
				if (isAddNewMode)
				{
					// generate our values for new record
					drRecord["PK"]			 = QuickDataAccess.GeneratePK("tb_ClientProfile");
					// The account number prefix differs by mode: offline uses "TEMPACT", online
					// uses "ACT" followed by the four-digit year and two-digit month of the
					// current time.
					if(AppSettings.IsWorkOffline) drRecord["AccountNo"] = QuickDataAccess.GenerateId("tb_ClientProfile", "TEMPACT");
					else drRecord["AccountNo"] = QuickDataAccess.GenerateId("tb_ClientProfile", "ACT" + DateTime.Now.ToString("yyyyMM"));
					drRecord["EnteredBy"]	 = SharedVariables.CurrentUserInfo.FullName;
                    drRecord["DateEntered"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                    // Called without a connection here, unlike the locking call in DeleteRecord,
                    // and only stored as a column value.
                    drRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_ClientProfile");

					// add new record
					if(AppSettings.IsWorkOffline) drRecord["OfflineAction"] = (int)DBAction.Added;
					// The parent is inserted before any child so that the PK just generated above
					// is in drRecord for the ClientFK of every child row.
					iRetVal = m.Insert(drRecord);		
					allSucceeded = allSucceeded && iRetVal > 0;
	
                    //////////////////////////////////////////////
                    //save dependents
                    if(dtDependents != null)
					{
                        // Each child wrapper is built on the same connection and given the same
                        // transaction, so a rollback undoes parent and children together.
                        dependents = new tb_ClientProfileDependents(cnDefault);
                        dependents.Transaction = dbsTrans;
                        // In add mode every row of the table is inserted whatever its RowState;
                        // the generated keys and audit values are written back into the caller's
                        // rows.
                        foreach(DataRow row in dtDependents.Rows)
						{
							drTargetRecord = row;
							drTargetRecord["PK"] = QuickDataAccess.GeneratePK("tb_ClientProfileDependents");
							// Links the child to the parent key generated above.
							drTargetRecord["ClientFK"] = drRecord["PK"];
							drTargetRecord["EnteredBy"] = SharedVariables.CurrentUserInfo.FullName;
                            drTargetRecord["DateEntered"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                            drTargetRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_ClientProfileDependents");
							if(AppSettings.IsWorkOffline) drTargetRecord["OfflineAction"] = (int)DBAction.Added;
                            iRetVal = dependents.Insert(drTargetRecord);
                            allSucceeded = allSucceeded && iRetVal > 0;
						}
                    }

                    //////////////////////////////////////////////
                    //save co-makers data
                    if (dtCoMakersData != null)
                    {
                        // Co-maker rows follow the same insert pattern as dependents, with keys
                        // from their own table.
                        coMakersData = new tb_ClientProfileCoMakersDate(cnDefault);
                        coMakersData.Transaction = dbsTrans;
                        foreach (DataRow row in dtCoMakersData.Rows)
                        {
                            drTargetRecord = row;
                            drTargetRecord["PK"] = QuickDataAccess.GeneratePK("tb_ClientProfileCoMakersDate");
                            drTargetRecord["ClientFK"] = drRecord["PK"];
                            drTargetRecord["EnteredBy"] = SharedVariables.CurrentUserInfo.FullName;
                            drTargetRecord["DateEntered"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                            drTargetRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_ClientProfileCoMakersDate");
                            if (AppSettings.IsWorkOffline) drTargetRecord["OfflineAction"] = (int)DBAction.Added;
                            iRetVal = coMakersData.Insert(drTargetRecord);
                            allSucceeded = allSucceeded && iRetVal > 0;
                        }
                    }

                    //////////////////////////////////////////////
                    //save personal references
                    if (dtPersonalReferences != null)
                    {
                        // Personal references follow the same insert pattern.
                        personalReference = new tb_ClientProfilePersonalReferences(cnDefault);
                        personalReference.Transaction = dbsTrans;
                        foreach (DataRow row in dtPersonalReferences.Rows)
                        {
                            drTargetRecord = row;
                            drTargetRecord["PK"] = QuickDataAccess.GeneratePK("tb_ClientProfilePersonalReferences");
                            drTargetRecord["ClientFK"] = drRecord["PK"];
                            drTargetRecord["EnteredBy"] = SharedVariables.CurrentUserInfo.FullName;
                            drTargetRecord["DateEntered"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                            drTargetRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_ClientProfilePersonalReferences");
                            if (AppSettings.IsWorkOffline) drTargetRecord["OfflineAction"] = (int)DBAction.Added;
                            iRetVal = personalReference.Insert(drTargetRecord);
                            allSucceeded = allSucceeded && iRetVal > 0;
                        }
                    }

                    //////////////////////////////////////////////
                    //save property owned
                    if (dtPropertyOwned != null)
                    {
                        // Property owned rows follow the same insert pattern.
                        propertyOwned = new tb_ClientProfilePropertyOwned(cnDefault);
                        propertyOwned.Transaction = dbsTrans;
                        foreach (DataRow row in dtPropertyOwned.Rows)
                        {
                            drTargetRecord = row;
                            drTargetRecord["PK"] = QuickDataAccess.GeneratePK("tb_ClientProfilePropertyOwned");
                            drTargetRecord["ClientFK"] = drRecord["PK"];
                            drTargetRecord["EnteredBy"] = SharedVariables.CurrentUserInfo.FullName;
                            drTargetRecord["DateEntered"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                            drTargetRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_ClientProfilePropertyOwned");
                            if (AppSettings.IsWorkOffline) drTargetRecord["OfflineAction"] = (int)DBAction.Added;
                            iRetVal = propertyOwned.Insert(drTargetRecord);
                            allSucceeded = allSucceeded && iRetVal > 0;
                        }
                    }

                }
                else //if update mode
				{
					// The parent keeps its existing PK in update mode; the where clause targets
					// that row.
					m.WhereClause = "WHERE PK=" + drRecord["PK"];

					drRecord["DateModified"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
					drRecord["ModifiedBy"] = SharedVariables.CurrentUserInfo.FullName;
					// A new ConcurrencyId is written on each update, in the same way inserts
					// receive one.
					drRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_ClientProfile");

					// update the record
					if(AppSettings.IsWorkOffline) drRecord["OfflineAction"] = (int)DBAction.Modified;
					// The parent update runs first; child changes below are written even if it
					// reports zero rows, but allSucceeded then blocks the commit.
					iRetVal = m.Update(drRecord);
					allSucceeded = allSucceeded && iRetVal > 0;

                    DataRow[] addedRows = null;
                    DataRow[] modifiedRows = null;
                    DataRow[] deletedRows = null;
                    DataRow drChild = null;

                    //dependents
                    if (dtDependents != null)
                    {
                        // Select returns arrays, so the three lists are fixed before any row is
                        // changed below; writing PK or audit columns into an added row does not
                        // move it into the modified list.
                        addedRows = dtDependents.Select("", "", DataViewRowState.Added);

                        modifiedRows = dtDependents.Select("", "", DataViewRowState.ModifiedCurrent);

                        deletedRows = dtDependents.Select("", "", DataViewRowState.Deleted);

                        // One wrapper handles inserts, updates and deletes for this table, in that
                        // order.
                        dependents = new tb_ClientProfileDependents(cnDefault);
                        dependents.Transaction = dbsTrans;

                        // Added rows get fresh keys and the existing parent PK, exactly like the
                        // add-mode inserts.
                        foreach (DataRow row in addedRows)
                        {
                            drTargetRecord = row;
                            drTargetRecord["PK"] = QuickDataAccess.GeneratePK("tb_ClientProfileDependents");
                            drTargetRecord["ClientFK"] = drRecord["PK"];
                            drTargetRecord["EnteredBy"] = SharedVariables.CurrentUserInfo.FullName;
                            drTargetRecord["DateEntered"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                            drTargetRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_ClientProfileDependents");
                            if (AppSettings.IsWorkOffline) drTargetRecord["OfflineAction"] = (int)DBAction.Added;
                            iRetVal = dependents.Insert(drTargetRecord);
                            allSucceeded = allSucceeded && iRetVal > 0;
                        }

                        foreach (DataRow row in modifiedRows)
                        {
                            drTargetRecord = row;
                            // The where clause is reset before each Update because the same
                            // wrapper is reused for every modified row.
                            dependents.WhereClause = "WHERE PK=" + drTargetRecord["PK"];
                            drTargetRecord["DateModified"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                            drTargetRecord["ModifiedBy"] = SharedVariables.CurrentUserInfo.FullName;
                            drTargetRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_ClientProfileDependents");
                            // Modified rows keep their EnteredBy and DateEntered; only the
                            // modification fields and ConcurrencyId change.
                            if (AppSettings.IsWorkOffline) drTargetRecord["OfflineAction"] = (int)DBAction.Modified;
                            iRetVal = dependents.Update(drTargetRecord);
                            allSucceeded = allSucceeded && iRetVal > 0;
                        }

                        foreach (DataRow row in deletedRows)
                        {
                            drChild = row;
                            // A deleted row has no current values to carry an OfflineAction flag,
                            // so in offline mode the delete is recorded as SQL text instead.
                            if (AppSettings.IsWorkOffline) QuickDataAccess.WriteSqlTask("DELETE * FROM tb_ClientProfileDependents WHERE [PK]=" + drChild["PK", DataRowVersion.Original].ToString(), ref cnDefault, ref dbsTrans, "");
                            // The key is read from the original version because a deleted row's
                            // current values cannot be read. Example: two added rows and one
                            // deleted row whose delete affects zero rows leave allSucceeded false,
                            // so none of the changes commit.
                            iRetVal = dependents.DeleteByKey(drChild["PK", DataRowVersion.Original].ToString());
                            allSucceeded = allSucceeded && iRetVal > 0;
                        }
                    }

                    //co-makers
                    if (dtCoMakersData != null)
                    {
                        // Co-makers repeat the dependents pattern: snapshot added, modified and
                        // deleted rows, then write them in that order.
                        addedRows = dtCoMakersData.Select("", "", DataViewRowState.Added);

                        modifiedRows = dtCoMakersData.Select("", "", DataViewRowState.ModifiedCurrent);

                        deletedRows = dtCoMakersData.Select("", "", DataViewRowState.Deleted);

                        coMakersData = new tb_ClientProfileCoMakersDate(cnDefault);
                        coMakersData.Transaction = dbsTrans;

                        foreach (DataRow row in addedRows)
                        {
                            drTargetRecord = row;
                            drTargetRecord["PK"] = QuickDataAccess.GeneratePK("tb_ClientProfileCoMakersDate");
                            drTargetRecord["ClientFK"] = drRecord["PK"];
                            drTargetRecord["EnteredBy"] = SharedVariables.CurrentUserInfo.FullName;
                            drTargetRecord["DateEntered"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                            drTargetRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_ClientProfileCoMakersDate");
                            if (AppSettings.IsWorkOffline) drTargetRecord["OfflineAction"] = (int)DBAction.Added;
                            iRetVal = coMakersData.Insert(drTargetRecord);
                            allSucceeded = allSucceeded && iRetVal > 0;
                        }

                        foreach (DataRow row in modifiedRows)
                        {
                            drTargetRecord = row;
                            // Reset per row, as for dependents.
                            coMakersData.WhereClause = "WHERE PK=" + drTargetRecord["PK"];
                            drTargetRecord["DateModified"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                            drTargetRecord["ModifiedBy"] = SharedVariables.CurrentUserInfo.FullName;
                            drTargetRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_ClientProfileCoMakersDate");
                            if (AppSettings.IsWorkOffline) drTargetRecord["OfflineAction"] = (int)DBAction.Modified;
                            iRetVal = coMakersData.Update(drTargetRecord);
                            allSucceeded = allSucceeded && iRetVal > 0;
                        }

                        foreach (DataRow row in deletedRows)
                        {
                            drChild = row;
                            if (AppSettings.IsWorkOffline) QuickDataAccess.WriteSqlTask("DELETE * FROM tb_ClientProfileCoMakersDate WHERE [PK]=" + drChild["PK", DataRowVersion.Original].ToString(), ref cnDefault, ref dbsTrans, "");
                            // Deletion uses the original PK, as for dependents.
                            iRetVal = coMakersData.DeleteByKey(drChild["PK", DataRowVersion.Original].ToString());
                            allSucceeded = allSucceeded && iRetVal > 0;
                        }
                    }

                    //personal references
                    if (dtPersonalReferences != null)
                    {
                        // Personal references repeat the same three-list pattern.
                        addedRows = dtPersonalReferences.Select("", "", DataViewRowState.Added);

                        modifiedRows = dtPersonalReferences.Select("", "", DataViewRowState.ModifiedCurrent);

                        deletedRows = dtPersonalReferences.Select("", "", DataViewRowState.Deleted);

                        personalReference = new tb_ClientProfilePersonalReferences(cnDefault);
                        personalReference.Transaction = dbsTrans;

                        foreach (DataRow row in addedRows)
                        {
                            drTargetRecord = row;
                            drTargetRecord["PK"] = QuickDataAccess.GeneratePK("tb_ClientProfilePersonalReferences");
                            drTargetRecord["ClientFK"] = drRecord["PK"];
                            drTargetRecord["EnteredBy"] = SharedVariables.CurrentUserInfo.FullName;
                            drTargetRecord["DateEntered"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                            drTargetRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_ClientProfilePersonalReferences");
                            if (AppSettings.IsWorkOffline) drTargetRecord["OfflineAction"] = (int)DBAction.Added;
                            iRetVal = personalReference.Insert(drTargetRecord);
                            allSucceeded = allSucceeded && iRetVal > 0;
                        }

                        foreach (DataRow row in modifiedRows)
                        {
                            drTargetRecord = row;
                            personalReference.WhereClause = "WHERE PK=" + drTargetRecord["PK"];
                            drTargetRecord["DateModified"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                            drTargetRecord["ModifiedBy"] = SharedVariables.CurrentUserInfo.FullName;
                            drTargetRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_ClientProfilePersonalReferences");
                            if (AppSettings.IsWorkOffline) drTargetRecord["OfflineAction"] = (int)DBAction.Modified;
                            iRetVal = personalReference.Update(drTargetRecord);
                            allSucceeded = allSucceeded && iRetVal > 0;
                        }

                        foreach (DataRow row in deletedRows)
                        {
                            drChild = row;
                            if (AppSettings.IsWorkOffline) QuickDataAccess.WriteSqlTask("DELETE * FROM tb_ClientProfilePersonalReferences WHERE [PK]=" + drChild["PK", DataRowVersion.Original].ToString(), ref cnDefault, ref dbsTrans, "");
                            // A zero count here also prevents the commit of the whole save.
                            iRetVal = personalReference.DeleteByKey(drChild["PK", DataRowVersion.Original].ToString());
                            allSucceeded = allSucceeded && iRetVal > 0;
                        }
                    }


                    //property owned
                    if (dtPropertyOwned != null)
                    {
                        // Property owned rows repeat the same three-list pattern.
                        addedRows = dtPropertyOwned.Select("", "", DataViewRowState.Added);

                        modifiedRows = dtPropertyOwned.Select("", "", DataViewRowState.ModifiedCurrent);

                        deletedRows = dtPropertyOwned.Select("", "", DataViewRowState.Deleted);

                        propertyOwned = new tb_ClientProfilePropertyOwned(cnDefault);
                        propertyOwned.Transaction = dbsTrans;

                        foreach (DataRow row in addedRows)
                        {
                            drTargetRecord = row;
                            drTargetRecord["PK"] = QuickDataAccess.GeneratePK("tb_ClientProfilePropertyOwned");
                            drTargetRecord["ClientFK"] = drRecord["PK"];
                            drTargetRecord["EnteredBy"] = SharedVariables.CurrentUserInfo.FullName;
                            drTargetRecord["DateEntered"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                            drTargetRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_ClientProfilePropertyOwned");
                            if (AppSettings.IsWorkOffline) drTargetRecord["OfflineAction"] = (int)DBAction.Added;
                            iRetVal = propertyOwned.Insert(drTargetRecord);
                            allSucceeded = allSucceeded && iRetVal > 0;
                        }

                        foreach (DataRow row in modifiedRows)
                        {
                            drTargetRecord = row;
                            propertyOwned.WhereClause = "WHERE PK=" + drTargetRecord["PK"];
                            drTargetRecord["DateModified"] = RecordsetHelper.SaveDateToDB(DateTime.Now);
                            drTargetRecord["ModifiedBy"] = SharedVariables.CurrentUserInfo.FullName;
                            drTargetRecord["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_ClientProfilePropertyOwned");
                            if (AppSettings.IsWorkOffline) drTargetRecord["OfflineAction"] = (int)DBAction.Modified;
                            iRetVal = propertyOwned.Update(drTargetRecord);
                            allSucceeded = allSucceeded && iRetVal > 0;
                        }

                        foreach (DataRow row in deletedRows)
                        {
                            drChild = row;
                            if (AppSettings.IsWorkOffline) QuickDataAccess.WriteSqlTask("DELETE * FROM tb_ClientProfilePropertyOwned WHERE [PK]=" + drChild["PK", DataRowVersion.Original].ToString(), ref cnDefault, ref dbsTrans, "");
                            // Last write of update mode; its count is what iRetVal holds when the
                            // commit check runs.
                            iRetVal = propertyOwned.DeleteByKey(drChild["PK", DataRowVersion.Original].ToString());
                            allSucceeded = allSucceeded && iRetVal > 0;
                        }
                    }

                    
					
                }

				// commit update 
				if(iRetVal > 0 && allSucceeded)
				{
					// Both the parent and all child writes succeeded, so everything becomes
					// visible at once.
					dbsTrans.Commit();
				}
				else
				{
					dbsTrans.Rollback();
					// Thrown inside the try, so the catch below wraps it in MyException like any
					// other failure.
					throw new Exception("Unable to save the record.");
				}
               
			}
			catch (Exception ex)
			{
				//translate error above into something readable by the user
				throw new MyException(ex);
			}
			finally
			{
				//cleanup
				if(m != null)
				{
					// Wrappers are only dereferenced; none of them is explicitly disposed here.
					m = null;
				}

                if (dependents != null)
                {
                    dependents = null;
                }

                if (coMakersData != null)
                {
                    coMakersData = null;
                }

                if (personalReference != null)
                {
                    personalReference = null;
                }

                if (propertyOwned != null)
                {
                    propertyOwned = null;
                }

                if (cnDefault != null)
				{
					// Closing the connection also ends a transaction that was never committed,
					// which is what happens when an insert or update throws before the commit
					// check.
					cnDefault.Close();
					cnDefault = null;
				}
			}	
		}
	}
}
