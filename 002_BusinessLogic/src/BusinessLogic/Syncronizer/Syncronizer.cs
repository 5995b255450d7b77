/*
 * Copies work recorded in the offline cache database into the live database in one transaction on
 * the live connection. The tables to copy are the rows of the cache's tb_DB_PRIMARY_KEY_GENERATOR
 * other than tb_ToDoSQL. The saved statements in tb_ToDoSQL run first; then each table's cache
 * rows with OfflineAction 1 or 2 are written as updates or inserts. After a commit, the cache is
 * marked done on its own connection, outside that transaction.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Common;
using Common.Utils;
using DataAccess.Generic;

namespace BusinessLogic
{
	/// <summary>
	/// Summary description for Syncronizer.
	/// </summary>
	public class Syncronizer
	{
		public static bool SyncronizeOfflineData()
		{
            // success starts true and is never set false, so the method returns true whenever no
            // exception escapes.
            bool success                       = true;
            string tableName                    = string.Empty;
			
			OleDbConnection dataConn			= null;
			OleDbConnection cacheConn			= null;
			OleDbTransaction transaction		= null;
			OleDbCommand cmdInsert				= null;
			OleDbCommand cmdToDoSQL			= null;
			DataTable tableList					= null;
			int ret								= 0;
			DataTable tmp						= null;
			string paramName					= string.Empty;

			try
			{
				dataConn	= new OleDbConnection(SharedVariables.AppSettings.DBConnectionString);
				dataConn.Open();

				cacheConn	= new OleDbConnection(SharedVariables.AppSettings.CacheConnectionString);
				cacheConn.Open();

				// The table list is read from the cache, so only tables the cache lists there are
				// copied.
				tableList   = QuickDataAccess.GetDataTable("SELECT * FROM tb_DB_PRIMARY_KEY_GENERATOR WHERE ([TableName] <> 'tb_ToDoSQL') ORDER BY [TableName] ASC" , SharedVariables.AppSettings.CacheConnectionString);

                if (tableList != null)
				{
					ret 				= 0;
					cmdInsert			= null;
					paramName   		= String.Empty;
                  
                    transaction			= dataConn.BeginTransaction();
			
					// The saved deletes name rows of the live database: they go before the inserts, whose new keys they could name.
					tmp = QuickDataAccess.GetDataTable("SELECT * FROM tb_ToDoSQL ORDER BY [SQL] ASC" , SharedVariables.AppSettings.CacheConnectionString);

					if (tmp != null)
					{
						cmdToDoSQL = new OleDbCommand();
						cmdToDoSQL.Connection  = dataConn;
						cmdToDoSQL.Transaction = transaction;
						foreach (DataRow drSQL in tmp.Rows)
						{
							// Each row's SQL text is executed as-is on the live connection, in the
							// order the query sorted them, and ret counts how many ran.
							cmdToDoSQL.CommandText	= drSQL["SQL"].ToString();
							cmdToDoSQL.ExecuteNonQuery();
							ret++;
						}
					}

					foreach(DataRow drTableName in tableList.Rows)
					{
						tableName    = drTableName["TableName"].ToString();

						tmp			 = QuickDataAccess.GetDataTable("SELECT * FROM [" + tableName + "] WHERE([OfflineAction]=1 OR [OfflineAction]=2) ORDER BY [PK] ASC" , SharedVariables.AppSettings.CacheConnectionString);

						if (tmp != null)
						{
                            // One command is built per table, with parameters created from the
                            // cache table's columns. Its text is switched between the insert and
                            // the update SQL for each row.
                            cmdInsert       = RecordsetHelper.CreateInsertCommand(ref tmp, tableName);
							cmdInsert.Connection  = dataConn;
							cmdInsert.Transaction = transaction;
							string insertSQL = cmdInsert.CommandText;
							string updateSQL = RecordsetHelper.CreateUpdateCommand(ref tmp, tableName, "WHERE [PK]=@PK").CommandText;
                            
                            foreach (DataRow drValue in tmp.Rows) // loop into each table record
							{
                                // A live row changed offline (OfflineAction 2) is updated there, keeping its keys.
                                bool isEdit = Convert.ToInt32(drValue["OfflineAction"]) == (int)DBAction.Modified
                                    && QuickDataAccess.GetRecordCount(tableName, " WHERE [PK]=" + drValue["PK"]) > 0;
                                // Rows that are not edits are inserted as new records. This
                                // includes modified rows whose PK no longer exists live.
                                cmdInsert.CommandText = isEdit ? updateSQL : insertSQL;

                                // Each column fills the parameter named @ plus that column's name.
                                for (int i = 0; i < tmp.Columns.Count; ++i) // loop into each table field
                                {

                                    paramName = tmp.Columns[i].ColumnName;

                                    // For an edit, every column keeps its cache value, including
                                    // PK and numbers such as LoanNo. Only ConcurrencyId and
                                    // OfflineAction fall through to receive a new value and 0.
                                    if (isEdit && paramName != "ConcurrencyId" && paramName != "OfflineAction")
                                    {
                                        cmdInsert.Parameters["@" + paramName].Value = drValue[paramName];
                                    }
                                    // If right now, the declared parameter is PK, we have to generate a new PK to place in
                                    // our command so that different system can have the same syncronizefeature.
                                    else if (paramName == "PK")
                                    {
                                        cmdInsert.Parameters["@" + paramName].Value = QuickDataAccess.GeneratePK(tableName);
                                    }
                                    else if (paramName == "ConcurrencyId")
                                    {
                                        cmdInsert.Parameters["@" + paramName].Value = QuickDataAccess.GenerateConcurrency(tableName);
                                    }
                                    else if (paramName == "OfflineAction")
                                    {
                                        // The live copy gets OfflineAction 0, whatever the cache
                                        // row held.
                                        cmdInsert.Parameters["@" + paramName].Value = 0;
                                    }
                                    else if (paramName == "AccountNo")
                                    {
                                        // Inserted rows get newly generated numbers, passing
                                        // GenerateId a code followed by the current year and month
                                        // in yyyyMM form. For example, ACCT is followed by six
                                        // digits.
                                        cmdInsert.Parameters["@" + paramName].Value = QuickDataAccess.GenerateId(tableName, "ACCT" + DateTime.Now.ToString("yyyyMM"));
                                    }
                                    else if (paramName == "LoanNo")
                                    {
                                        cmdInsert.Parameters["@" + paramName].Value = QuickDataAccess.GenerateId(tableName, "LN" + DateTime.Now.ToString("yyyyMM"));
                                    }
                                    else if (paramName == "TransactionNo")
                                    {
                                        cmdInsert.Parameters["@" + paramName].Value = QuickDataAccess.GenerateId(tableName, "TRN" + DateTime.Now.ToString("yyyyMM"));
                                    }
                                    else if (paramName == "BatchTransactionNo")
                                    {
                                        cmdInsert.Parameters["@" + paramName].Value = QuickDataAccess.GenerateId(tableName, "BTRN" + DateTime.Now.ToString("yyyyMM"));
                                    }
                                    else
                                    {
                                        // A DBNull field is not null, so it is copied as well;
                                        // this check skips only a C# null.
                                        if (drValue[paramName] != null)
                                            cmdInsert.Parameters["@" + paramName].Value = drValue[paramName];
                                    }

                                    // Traces each parameter's cache value and the value set on the
                                    // command to the console.
                                    Console.WriteLine("PARAM: cmdInsert.Parameters[@" + paramName + "].Value  = " + drValue[paramName].ToString());
                                    Console.WriteLine("PARAM-VAL: cmdInsert.Parameters[" + cmdInsert.Parameters["@" + paramName].ParameterName + "].Value  = " + cmdInsert.Parameters["@" + paramName].Value.ToString());    
                                    Console.WriteLine("\n");
                                }

                                // Prints the command text about to run for this row.
                                Console.WriteLine("\n");
                                Console.WriteLine("" + cmdInsert.CommandText);
                                Console.WriteLine("\n");
                                // Insert mode

                                ret = cmdInsert.ExecuteNonQuery();
								
							} // foreach()
						} // if (tmp!= null)
					} // foreach(DataRow drTableName in tableList.Rows)
					
					// ret first counts the replayed statements and is then overwritten by each
					// row's result. The commit therefore rests on the last statement run, or on
					// the replay count when no cache row needed copying.
					if (ret > 0)
					{
						transaction.Commit();

						// The cache's work is live now: mark it done, so that a next run does not repeat it.
						OleDbCommand cmdCacheDone = new OleDbCommand("DELETE * FROM tb_ToDoSQL", cacheConn);
						cmdCacheDone.ExecuteNonQuery();
						foreach (DataRow drTableName in tableList.Rows)
						{
							// Every listed table has its OfflineAction 1 and 2 rows reset to 0.
							// These statements run on the cache connection, without a transaction,
							// after the live commit.
							cmdCacheDone.CommandText = "UPDATE [" + drTableName["TableName"] + "] SET [OfflineAction]=0 WHERE [OfflineAction] IN (1,2)";
							cmdCacheDone.ExecuteNonQuery();
						}
					}
					
					if (tmp != null)
					{
						tmp.Dispose();
						tmp = null;
					}
					
					if (cmdInsert != null)
					{
						cmdInsert.Dispose();
						cmdInsert= null;
					}

					success = true;
				}
				
			}
			catch(Exception ex)
			{
				throw new MyException(ex);
			}
			finally
			{
				if (tableList != null)
				{
					tableList.Dispose();
					tableList = null;
				}

				// Both connections are disposed here, whether or not the copy succeeded.
				if (dataConn != null)
				{
					dataConn.Dispose();
					dataConn = null;
				}
				
				if (cacheConn != null)
				{
					cacheConn.Dispose();
					cacheConn = null;
				}
			}
			return success;
		}
	}
}
