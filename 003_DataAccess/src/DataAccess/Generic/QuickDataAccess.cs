using System;
using System.Data.OleDb;
using System.Data;

namespace DataAccess.Generic
{
    public class QuickDataAccess
    {
        /// <summary>
        /// The values are explicit, so any integer already stored for an action keeps its meaning.
        /// Do not renumber them.
        /// </summary>
        public enum OfflineAction
        {
            Insert = 1,
            Edit = 2
        }

        public static DataSet GetDataSet(string selectSQL)
        {
            return GetDataSet(selectSQL, Common.SharedVariables.AppSettings.DBConnectionString);
        }
        public static DataSet GetDataSet(string selectSQL, string connectionString)
        {
            DataSet ds = new DataSet();
            OleDbDataAdapter dataAdapter = null;

            // The adapter gets a connection string, not a connection, so Fill opens and closes its
            // own connection.
            dataAdapter = new OleDbDataAdapter(selectSQL, connectionString);

            try
            {
                dataAdapter.Fill(ds);// sets schema and data
            }
            finally
            {
                if (dataAdapter != null)
                {
                    dataAdapter.Dispose();
                    dataAdapter = null;
                }
            }

            return ds;
        }

        public static DataTable GetDataTable(string selectSQL)
        {
            return GetDataTable(selectSQL, Common.SharedVariables.AppSettings.DBConnectionString);
        }
        public static DataTable GetDataTable(string selectSQL, string connectionString)
        {
            DataTable dt = null;
            OleDbDataAdapter dataAdapter = null;

            dataAdapter = new OleDbDataAdapter(selectSQL, connectionString);

            try
            {
                dt = new DataTable();
                dataAdapter.Fill(dt);
            }
            finally
            {
                if (dataAdapter != null)
                {
                    dataAdapter.Dispose();
                    dataAdapter = null;
                }
            }

            return dt;

        }

        public static string GetValueAt(string strSQL, string strWhichField)
        {
            return GetValueAt(strSQL, strWhichField, Common.SharedVariables.AppSettings.DBConnectionString);
        }
        public static string GetValueAt(string strSQL, string strWhichField, string connectionString)
        {
            string returnResult = string.Empty;

            OleDbConnection connection = new OleDbConnection(connectionString);
            OleDbCommand command = new OleDbCommand(strSQL, connection);
            OleDbDataReader reader = null;

            try
            {
                connection.Open();
                reader = command.ExecuteReader();
                // Only the first row is read. No rows gives string.Empty, and DBNull converts to
                // string.Empty too. An unknown field name throws.
                if (reader.Read())
                    returnResult = Convert.ToString(reader[strWhichField]);

                reader.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (connection != null)
                {
                    connection.Dispose();
                    connection = null;
                }

                if (command != null)
                {
                    command.Dispose();
                    command = null;
                }

                if (reader != null)
                {
                    reader.Dispose();
                    reader = null;
                }
            }

            return returnResult;
        }

        public static int DoSQL(string strSQL)
        {
            OleDbConnection connection = null;

            return DoSQL(strSQL, ref connection, Common.SharedVariables.AppSettings.DBConnectionString);
        }
        public static int DoSQL(string strSQL, ref OleDbConnection connection)
        {
            return DoSQL(strSQL, ref connection, Common.SharedVariables.AppSettings.DBConnectionString);
        }
        public static int DoSQL(string strSQL, ref OleDbConnection connection, string connectionString)
        {
            OleDbTransaction trans = null;

            return DoSQL(strSQL, ref connection, ref trans, connectionString);
        }
        /// <summary>
        /// When connection is null, a private connection is created and disposed here. A supplied
        /// connection is opened only if Closed and is never closed or disposed here, so it stays
        /// open after this call.
        /// </summary>
        public static int DoSQL(string strSQL, ref OleDbConnection connection, ref OleDbTransaction trans, string connectionString)
        {
            int returnResult = 0;

            OleDbConnection cnDoSQL = null;

            if (connection == null)
            {
                cnDoSQL = new OleDbConnection(connectionString);
            }
            else
            {
                cnDoSQL = connection;
            }

            OleDbCommand commandDoSQL = new OleDbCommand(strSQL, cnDoSQL);
            // A transaction works only on the connection it was begun on, so pass trans together
            // with that connection.
            if (trans != null)
                commandDoSQL.Transaction = trans;

            try
            {
                if (cnDoSQL.State == ConnectionState.Closed)
                    cnDoSQL.Open();
                // This returns the number of rows affected, or -1 for statements that are not
                // INSERT, UPDATE or DELETE.
                returnResult = commandDoSQL.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Only a connection created by this method is disposed. Because the ref argument
                // is never reassigned, a null passed in is still null on return.
                if (connection == null)
                {
                    if (cnDoSQL != null)
                    {
                        cnDoSQL.Dispose();
                        cnDoSQL = null;
                    }
                }

                if (commandDoSQL != null)
                {
                    commandDoSQL.Dispose();
                    commandDoSQL = null;
                }
            }

            return returnResult;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' literal, e.g. O'Neil becomes
        /// O''Neil. Null stays null, and null concatenated into a string adds nothing, giving
        /// TableName=''.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public static int GeneratePK(string tableName)
        {
            OleDbConnection connection = null;

            return GeneratePK(tableName, ref connection, Common.SharedVariables.AppSettings.DBConnectionString);
        }
        public static int GeneratePK(string tableName, ref OleDbConnection connection, string connectionString)
        {
            OleDbTransaction trans = null;

            return GeneratePK(tableName, ref connection, ref trans, connectionString);
        }
        /// <summary>
        /// Each table name has its own counter row. NextIndex is returned, then stored plus one.
        /// Example: NextIndex 7 returns 7 and stores 8.
        /// </summary>
        public static int GeneratePK(string tableName, ref OleDbConnection connection, ref OleDbTransaction trans, string connectionString)
        {
            int returnResult = 0;
  
            DataRow tbDBPKGEN = null;
            OleDbConnection cnGenerator = null;
            tb_DB_PRIMARY_KEY_GENERATOR dbPKGEN = null;

            if (connection == null)
            {
                cnGenerator = new OleDbConnection(connectionString);
            }
            else
            {
                cnGenerator = connection;
            }

            // The generator is built from the connection string, so the read below runs on a
            // connection of its own and not inside trans. Only the Insert or Update further down
            // uses cnGenerator and trans.
            dbPKGEN = new tb_DB_PRIMARY_KEY_GENERATOR(cnGenerator.ConnectionString);
            dbPKGEN.WhereClause = "WHERE ((TableName='" + EscapeLiteral(tableName) + "'))";

            try
            {
                if (dbPKGEN.DataTable.Rows.Count == 0)
                {
                    //New
                    tbDBPKGEN = dbPKGEN.NewRow();
                    tbDBPKGEN["TableName"] = tableName;
                    // A new counter row stores 2 and the call returns 1, so the next call for that
                    // table returns 2.
                    tbDBPKGEN["NextIndex"] = 2;

                    dbPKGEN.ConnectionString = ""; //empty it so that it will use the external connection
                    dbPKGEN.CloseConnection();
                    dbPKGEN.Connection = cnGenerator;
                    if (trans != null)
                        dbPKGEN.Transaction = trans;
                    dbPKGEN.Insert(tbDBPKGEN);

                    returnResult = 1;
                }
                else
                {
                    //Update
                    tbDBPKGEN = dbPKGEN.DataTable.Rows[0];
                    // Unboxing with (int) requires the column to be Int32. Any other numeric type,
                    // or DBNull, throws InvalidCastException.
                    returnResult = (int)tbDBPKGEN["NextIndex"];
                    tbDBPKGEN["NextIndex"] = returnResult + 1;

                    dbPKGEN.ConnectionString = ""; //empty it so that it will use the external connection
                    dbPKGEN.CloseConnection();
                    dbPKGEN.Connection = cnGenerator;
                    if (trans != null)
                        dbPKGEN.Transaction = trans;
                    dbPKGEN.Update(tbDBPKGEN);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (connection == null)
                {
                    if (cnGenerator != null)
                    {
                        cnGenerator.Dispose();
                        cnGenerator = null;
                    }
                }

                if (tbDBPKGEN != null)
                {
                    tbDBPKGEN = null;
                }

                if (dbPKGEN != null)
                {
                    dbPKGEN = null;
                }
            }

            return returnResult;
        }

        public static string GenerateId(string tableName, string strInitial)
        {
            OleDbConnection connection = null;

            return GenerateId(tableName, ref connection, Common.SharedVariables.AppSettings.DBConnectionString, strInitial);
        }
        public static string GenerateId(string tableName, ref OleDbConnection connection, string connectionString, string strInitial)
        {
            OleDbTransaction trans = null;

            return GenerateId(tableName, ref connection, ref trans, connectionString, strInitial);
        }
        /// <summary>
        /// This uses the same counter scheme as GeneratePK, on tb_DB_ID_GENERATOR. The number,
        /// strInitial and the row's Cover value go to Common.Utils.Function.GenerateId, which
        /// builds the returned string.
        /// </summary>
        public static string GenerateId(string tableName, ref OleDbConnection connection, ref OleDbTransaction trans, string connectionString, string strInitial)
        {
            string returnResult = string.Empty;
            int numberPortion = 0;

            OleDbConnection cnGenerator = null;
            tb_DB_ID_GENERATOR dbIDGEN = null;
            DataRow tbDBIDGEN = null;

            if (connection == null)
            {
                cnGenerator = new OleDbConnection(connectionString);
            }
            else
            {
                cnGenerator = connection;
            }

            dbIDGEN = new tb_DB_ID_GENERATOR(cnGenerator.ConnectionString);
            dbIDGEN.WhereClause = "WHERE ((TableName='" + EscapeLiteral(tableName) + "'))";

            try
            {
                if (dbIDGEN.DataTable.Rows.Count == 0)
                {
                    //New
                    tbDBIDGEN = dbIDGEN.NewRow();
                    tbDBIDGEN["TableName"] = tableName;
                    // New counter rows start with Cover "00000", and that is the value read back
                    // below for a table's first id.
                    tbDBIDGEN["Cover"] = "00000";
                    tbDBIDGEN["NextIndex"] = 2;

                    dbIDGEN.ConnectionString = ""; //empty it so that it will use the external connection
                    dbIDGEN.CloseConnection();
                    dbIDGEN.Connection = cnGenerator;
                    if (trans != null)
                        dbIDGEN.Transaction = trans;
                    dbIDGEN.Insert(tbDBIDGEN);

                    numberPortion = 1;

                }
                else
                {
                    //Update
                    tbDBIDGEN = dbIDGEN.DataTable.Rows[0];
                    numberPortion = (int)tbDBIDGEN["NextIndex"];
                    tbDBIDGEN["NextIndex"] = numberPortion + 1;


                    dbIDGEN.ConnectionString = ""; //empty it so that it will use the external connection
                    dbIDGEN.CloseConnection();
                    dbIDGEN.Connection = cnGenerator;
                    if (trans != null)
                        dbIDGEN.Transaction = trans;
                    dbIDGEN.Update(tbDBIDGEN);
                }

                // Cover is read after the insert or update, so it is the value stored in the
                // counter row.
                returnResult = tbDBIDGEN["Cover"].ToString();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (connection == null)
                {
                    if (cnGenerator != null)
                    {
                        cnGenerator.Dispose();
                        cnGenerator = null;
                    }
                }

                if (tbDBIDGEN != null)
                {
                    tbDBIDGEN = null;
                }

                if (dbIDGEN != null)
                {
                    dbIDGEN = null;
                }
            }

            return Common.Utils.Function.GenerateId(numberPortion.ToString(), strInitial, returnResult);
        }

        public static int GenerateConcurrency(string tableName)
        {
            OleDbConnection connection = null;

            return GenerateConcurrency(tableName, ref connection, Common.SharedVariables.AppSettings.DBConnectionString);
        }
        public static int GenerateConcurrency(string tableName, ref OleDbConnection connection, ref OleDbTransaction trans)
        {
            return GenerateConcurrency(tableName, ref connection, ref trans, Common.SharedVariables.AppSettings.DBConnectionString);
        }
        public static int GenerateConcurrency(string tableName, ref OleDbConnection connection, string connectionString)
        {
            OleDbTransaction trans = null;

            return GenerateConcurrency(tableName, ref connection, ref trans, connectionString);
        }
        /// <summary>
        /// This uses the same counter scheme as GeneratePK, kept per table name in
        /// tb_DB_CURRENCY_GENERATOR. The first call returns 1.
        /// </summary>
        public static int GenerateConcurrency(string tableName, ref OleDbConnection connection, ref OleDbTransaction trans, string connectionString)
        {
            int returnResult = 0;

            DataRow tbDBConGEN = null;
            OleDbConnection cnGenerator = null;
            tb_DB_CURRENCY_GENERATOR dbConGEN = null;

            if (connection == null)
            {
                cnGenerator = new OleDbConnection(connectionString);
            }
            else
            {
                cnGenerator = connection;
            }

            dbConGEN = new tb_DB_CURRENCY_GENERATOR(cnGenerator.ConnectionString);
            dbConGEN.WhereClause = "WHERE ((TableName='" + EscapeLiteral(tableName) + "'))";

            try
            {
                if (dbConGEN.DataTable.Rows.Count == 0)
                {
                    //New
                    tbDBConGEN = dbConGEN.NewRow();
                    tbDBConGEN["TableName"] = tableName;
                    tbDBConGEN["NextIndex"] = 2;

                    dbConGEN.ConnectionString = ""; //empty it so that it will use the external connection
                    dbConGEN.CloseConnection();
                    dbConGEN.Connection = cnGenerator;
                    if (trans != null)
                        dbConGEN.Transaction = trans;
                    dbConGEN.Insert(tbDBConGEN);

                    returnResult = 1;
                }
                else
                {
                    //Update
                    tbDBConGEN = dbConGEN.DataTable.Rows[0];
                    returnResult = (int)tbDBConGEN["NextIndex"];
                    tbDBConGEN["NextIndex"] = returnResult + 1;

                    dbConGEN.ConnectionString = ""; //empty it so that it will use the external connection
                    dbConGEN.CloseConnection();
                    dbConGEN.Connection = cnGenerator;
                    if (trans != null)
                        dbConGEN.Transaction = trans;
                    dbConGEN.Update(tbDBConGEN);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (connection == null)
                {
                    if (cnGenerator != null)
                    {
                        cnGenerator.Dispose();
                        cnGenerator = null;
                    }
                }

                if (tbDBConGEN != null)
                {
                    tbDBConGEN = null;
                }

                if (dbConGEN != null)
                {
                    dbConGEN = null;
                }
            }

            return returnResult;
        }

        public static void WriteUserActivityLog(string tableName, int tablePK, int activityLogFK, string documentType, string documentNo, string area, string action, string reason, int companyPK)
        {
            OleDbConnection connection = null;
            WriteUserActivityLog(tableName, tablePK, activityLogFK, documentType, documentNo, area, action, reason, companyPK, ref connection, Common.SharedVariables.AppSettings.DBConnectionString);
        }
        public static void WriteUserActivityLog(string tableName, int tablePK, int activityLogFK, string documentType, string documentNo, string area, string action, string reason, int companyPK, ref OleDbConnection connection, string connectionString)
        {
            OleDbTransaction trans = null;

            WriteUserActivityLog(tableName, tablePK, activityLogFK, documentType, documentNo, area, action, reason, companyPK, ref connection, ref trans, connectionString);
        }
        public static void WriteUserActivityLog(string tableName, int tablePK, int activityLogFK, string documentType, string documentNo, string area, string action, string reason, int companyPK, ref OleDbConnection connection, ref OleDbTransaction trans, string connectionString)
        {
            int result = 0;

            DataRow row = null;
            OleDbConnection cnSQL = null;
            tb_SYS_UserActivityLogDetails db = null;

            if (connection == null)
            {
                cnSQL = new OleDbConnection(connectionString);
            }
            else
            {
                cnSQL = connection;
            }

            db = new tb_SYS_UserActivityLogDetails(cnSQL.ConnectionString);
            db.WhereClause = "WHERE ((UserActivityLogFK=" + activityLogFK.ToString() + "))";

            try
            {
                //New
                row = db.NewRow();
                // The key comes from GeneratePK on the default connection string, not on cnSQL or
                // trans. A rollback of trans therefore does not return the number to the counter.
                row["PK"] = QuickDataAccess.GeneratePK("tb_SYS_UserActivityLogDetails");
                row["UserActivityLogFK"] = activityLogFK;
                row["Time"] = System.DateTime.Now.ToLocalTime();
                row["Document"] = documentType;
                row["DocumentNo"] = documentNo;
                row["Area"] = area;
                row["Action"] = action;
                row["Reason"] = reason;
                row["RefTable"] = tableName;
                row["RefTableFK"] = tablePK;
                row["CompanyFK"] = companyPK;

                db.ConnectionString = ""; //empty it so that it will use the external connection
                db.CloseConnection();
                db.Connection = cnSQL;
                if (trans != null)
                    db.Transaction = trans;
                result = db.Insert(row);

                // An insert reporting zero affected rows is turned into an exception, so callers
                // can rely on the row existing when this returns.
                if (result == 0)
                {
                    throw new Exception("Unable to write user activity log.");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (connection == null)
                {
                    if (cnSQL != null)
                    {
                        cnSQL.Dispose();
                        cnSQL = null;
                    }
                }

                if (row != null)
                {
                    row = null;
                }

                if (db != null)
                {
                    db = null;
                }
            }
        }

        public static int GetRecordCount(string strTableName, string strWhereClause)
        {
            OleDbConnection connection = null;

            return GetRecordCount(strTableName, strWhereClause, ref connection, Common.SharedVariables.AppSettings.DBConnectionString);
        }
        public static int GetRecordCount(string strTableName, string strWhereClause, ref OleDbConnection connection)
        {
            return GetRecordCount(strTableName, strWhereClause, ref connection, Common.SharedVariables.AppSettings.DBConnectionString);
        }
        public static int GetRecordCount(string strTableName, string strWhereClause, ref OleDbConnection connection, string connectionString)
        {
            OleDbTransaction trans = null;

            return GetRecordCount(strTableName, strWhereClause, ref connection, ref trans, connectionString, "*");
        }
        public static int GetRecordCount(string strTableName, string strWhereClause, string strFieldName)
        {
            OleDbConnection connection = null;

            return GetRecordCount(strTableName, strWhereClause, ref connection, Common.SharedVariables.AppSettings.DBConnectionString, strFieldName);
        }
        public static int GetRecordCount(string strTableName, string strWhereClause, ref OleDbConnection connection, string connectionString, string strFieldName)
        {
            OleDbTransaction trans = null;

            return GetRecordCount(strTableName, strWhereClause, ref connection, ref trans, connectionString, strFieldName);
        }
        /// <summary>
        /// strWhereClause is appended directly after the table name with no space. It must start
        /// with one, e.g. " WHERE IsActive=1", and an empty string counts every row. COUNT(field)
        /// skips nulls, while "*" counts all rows.
        /// </summary>
        public static int GetRecordCount(string strTableName, string strWhereClause, ref OleDbConnection connection, ref OleDbTransaction trans, string connectionString, string strFieldName)
        {
            int returnResult = 0;

            OleDbConnection cnRecCount = null;

            if (connection == null)
            {
                cnRecCount = new OleDbConnection(connectionString);
            }
            else
            {
                cnRecCount = connection;
            }

            OleDbCommand commandDoSQL = new OleDbCommand("SELECT COUNT(" + strFieldName + ") FROM " + strTableName + strWhereClause, cnRecCount);
            if (trans != null)
                commandDoSQL.Transaction = trans;

            try
            {
                if (cnRecCount.State == ConnectionState.Closed)
                    cnRecCount.Open();
                // The cast needs the provider to return the count boxed as Int32, otherwise it
                // throws InvalidCastException.
                returnResult = (int)commandDoSQL.ExecuteScalar();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (connection == null)
                {
                    if (cnRecCount != null)
                    {
                        cnRecCount.Dispose();
                        cnRecCount = null;
                    }
                }

                if (commandDoSQL != null)
                {
                    commandDoSQL.Dispose();
                    commandDoSQL = null;

                }
            }

            return returnResult;
        }

        public static void WriteSqlTask(string sqlCommandTask)
        {
            OleDbConnection connection = null;

            WriteSqlTask(sqlCommandTask, ref connection, Common.SharedVariables.AppSettings.DBConnectionString);
        }
        public static void WriteSqlTask(string sqlCommandTask, ref OleDbConnection connection, ref OleDbTransaction trans)
        {
            WriteSqlTask(sqlCommandTask, ref connection, ref trans, Common.SharedVariables.AppSettings.DBConnectionString);
        }
        public static void WriteSqlTask(string sqlCommandTask, ref OleDbConnection connection, string connectionString)
        {
            OleDbTransaction trans = null;

            WriteSqlTask(sqlCommandTask, ref connection, ref trans, connectionString);
        }
        /// <summary>
        /// Only stores the SQL text as a row in tb_ToDoSQL and does not run it. The PK is drawn on
        /// the default connection string, outside trans.
        /// </summary>
        public static void WriteSqlTask(string sqlCommandTask, ref OleDbConnection connection, ref OleDbTransaction trans, string connectionString)
        {
            int result = 0;

            DataRow row = null;
            OleDbConnection cnSQL = null;
            tb_ToDoSQL dbSQL = null;

            if (connection == null)
            {
                cnSQL = new OleDbConnection(connectionString);
            }
            else
            {
                cnSQL = connection;
            }

            dbSQL = new tb_ToDoSQL(cnSQL.ConnectionString);

            try
            {
                //New
                row = dbSQL.NewRow();
                row["PK"] = QuickDataAccess.GeneratePK("tb_ToDoSQL");
                row["SQL"] = sqlCommandTask;

                dbSQL.ConnectionString = ""; //empty it so that it will use the external connection
                dbSQL.CloseConnection();
                dbSQL.Connection = cnSQL;
                if (trans != null)
                    dbSQL.Transaction = trans;
                result = dbSQL.Insert(row);

                if (result == 0)
                {
                    throw new Exception("Unable to write sql task.");
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (connection == null)
                {
                    if (cnSQL != null)
                    {
                        cnSQL.Dispose();
                        cnSQL = null;
                    }
                }

                if (row != null)
                {
                    row = null;
                }

                if (dbSQL != null)
                {
                    dbSQL = null;
                }
            }
        }
    }

}
