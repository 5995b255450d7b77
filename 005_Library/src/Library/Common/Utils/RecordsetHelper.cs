/*
 * Static helpers for ADO.NET DataTables: copying values between rows by column name, updating and
 * deleting rows in bulk, inserting rows from other tables, and building OleDb INSERT and UPDATE
 * commands from a table's columns. Row copying is the shared core. GetSyncronizeDataRowValues and
 * InsertRowToTable both make a fresh row and fill it through SyncronizeDataRowValues, which skips
 * any column whose copy throws.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Common.Utils
{
    public class RecordsetHelper
    {
        //Sync DataRow
        public static DataRow GetSyncronizeDataRowValues(DataRow rowSource, DataRow rowTarget)
        {
            //
            DataRow rowReturn = null;
            DataTable tableSource = null;
            DataTable tableTarget = null;
            bool isInSource = false;
            //
            tableSource = rowSource.Table.Clone();
            // Both clones copy only the schema, so removing columns below leaves the caller's
            // tables alone.
            tableTarget = rowTarget.Table.Clone();
            //
            for (int i = 0; i < tableTarget.Columns.Count; i++)
            {
                isInSource = false;
                for (int j = 0; j < tableSource.Columns.Count; j++)
                {
                    if (tableTarget.Columns[i].ColumnName == tableSource.Columns[j].ColumnName)
                    {
                        isInSource = true;
                    }
                }
                if(isInSource != true)
                {
                    // Stepping i back keeps the column that slid into slot i from being skipped.
                    // Example: target A,B,C and source A,C leave a clone with A,C, and the
                    // returned row carries the source's A and C values.
                    tableTarget.Columns.Remove(tableTarget.Columns[i]);
                    i--;
                }

            }
            //
            rowReturn = tableTarget.NewRow();

            // rowReturn is a new row of the trimmed clone and sits in no table's Rows until a
            // caller adds it.
            SyncronizeDataRowValues(rowSource,ref rowReturn);
            //
            return rowReturn;
        }

        /// <summary>
        /// Walks the target's columns; unmatched target columns keep their current values.
        /// </summary>
        public static void SyncronizeDataRowValues(DataRow rowSource, ref DataRow rowTarget)
        {
            int i;
            string strColumnName = string.Empty;
             for (i = 0; i <= (rowTarget.Table.Columns.Count - 1); i++)
             {
                 strColumnName = string.Empty;
                 strColumnName  = rowTarget.Table.Columns[i].ColumnName;
                 if (rowSource.Table.Columns.Contains(strColumnName) == true)
                 {
                     // A failed copy, such as a value of the wrong type, is dropped so the other
                     // columns still copy.
                     try
                     {
                         rowTarget[strColumnName] = rowSource[strColumnName];
                     }
                     catch { }
                 }
             }
       }

        /// <summary>
        /// Copies the same matched columns as SyncronizeDataRowValues but walks the source's
        /// columns, so assignments run in source column order.
        /// </summary>
        public static void SyncronizeDataRowFromSourceValues(DataRow rowSource, ref DataRow rowTarget)
        {
            int i;
            string strColumnName = string.Empty;
            for (i = 0; i <= (rowSource.Table.Columns.Count - 1); i++)
            {
                strColumnName = string.Empty;
                strColumnName = rowSource.Table.Columns[i].ColumnName;
                if (rowTarget.Table.Columns.Contains(strColumnName) == true)
                {
                    try
                    {
                        rowTarget[strColumnName] = rowSource[strColumnName];
                    }
                    catch { }
                }
            }
        }

        public static void UpdateTableRowValues(ref DataTable sourceTable, string strCondition, string strFieldToUpdate, object objNewValue)
        {
            DataRow rowTemp;

            // strCondition is a DataTable filter expression, not SQL; a row that rejects the new
            // value is left as it was.
            DataRow[] rows = sourceTable.Select(strCondition);
            for (int i = 0; i < rows.Length; i++)
            {
                rowTemp = rows[i];
                try
                {
                   rowTemp[strFieldToUpdate] = objNewValue;
                }
                catch { }
            }
        }

        public static void DeleteAllTableRows(ref DataTable sourceTable)
        {
            // Walks backward because deleting an Added row removes it from Rows at once and shifts
            // later indexes; older rows are only marked Deleted until AcceptChanges.
            for (int i = sourceTable.Rows.Count - 1; i >= 0; i--)
            {
                try
                {
                    sourceTable.Rows[i].Delete();
                }
                catch { }
            }
        }

        public static void DeleteTableRow(ref DataTable sourceTable, string keyValue, string keyField)
        {
            for (int i = 0; i < sourceTable.Rows.Count; i++)
            {
                try
                {
                    // Matches on the field's string form, so an integer 5 matches "5"; the loop
                    // goes on past the first match, and unreadable rows, such as ones already
                    // marked Deleted, fall into the catch.
                    if (sourceTable.Rows[i][keyField].ToString() == keyValue)
                        sourceTable.Rows[i].Delete();
                }
                catch { }
            }
        }


        public static void InsertRowsToTable(ref DataTable tableSource, DataRow[] rowsToInsert)
        {
            foreach (DataRow rowTemp in rowsToInsert)
            {
                InsertRowToTable(ref tableSource, rowTemp);
            }
        }

        public static void InsertRowsToTable(ref DataTable tableSource, DataRowCollection rowsToInsert)
        {
            foreach (DataRow rowTemp in rowsToInsert)
            {
                InsertRowToTable(ref tableSource, rowTemp);
            }
        }

        public static void InsertRowToTable(ref DataTable tableSource, DataRow rowToInsert)
        {
            // A row of another table can't be added directly, so a new row is made from this
            // schema, filled by name, then added; constraint errors from Add reach the caller.
            DataRow rowTemp = null;
            //
            rowTemp = tableSource.NewRow();
            //
            SyncronizeDataRowValues(rowToInsert, ref rowTemp);
            //
            tableSource.Rows.Add(rowTemp);
        }

        public static object SaveDateToDB(object sourceDate)
        {
            // The assignment can't throw, so the argument always comes back unchanged; null stays
            // null rather than becoming DBNull.
            object dtValue = System.DBNull.Value;
            try
            {
                dtValue = sourceDate;
            }
            catch (Exception)
            {

            }

            return dtValue;
        }
        #region "Helpers"

        /// <summary> 
        /// Copies the column structure (not the data) of a DataTable. 
        /// </summary> 
        /// <param name="tableSource">DataTable to copy table structure from.</param> 
        /// <returns>Structure-only copy of original DataTable.</returns> 
        public static DataTable CopyTableSchema(DataTable tableSource)
        {
            DataTable tableTemp = null;
            //
            try
            {
                // Only name, type, expression and mapping are copied per column, not keys,
                // constraints, defaults or nullability; if an add throws, the columns added so far
                // are returned.
                tableTemp = new DataTable(tableSource.TableName, tableSource.Namespace);
                foreach (DataColumn col in tableSource.Columns)
                {
                    tableTemp.Columns.Add(new DataColumn(col.ColumnName, col.DataType, col.Expression, col.ColumnMapping));
                }
            }
            catch { }
            //
            return tableTemp;
        }

        /// <summary> 
        /// Creates an Insert Command
        /// </summary> 
        /// <param name="tableStructure">Table source for the command.</param> 
        /// <param name="tableName">table name where the command will be applied.</param> 
        /// <returns>OleDbCommand</returns> 
        public static System.Data.OleDb.OleDbCommand CreateInsertCommand(ref DataTable tableStructure, string tableName)
        {
            // Each column gets a parameter with a null value, added in column order for OleDb's
            // positional binding; callers set the values and a connection.
            System.Data.OleDb.OleDbCommand cmdTemp = new System.Data.OleDb.OleDbCommand();
            string strSql = string.Empty;
            string strField = string.Empty;
            string strVal = string.Empty;
            //
            for (int i = 0; i < tableStructure.Columns.Count; i++)
            {
                //
                if ((i + 1) == (tableStructure.Columns.Count))
                {
                    // Only the last column omits the comma. Example: columns Id, Name and table T
                    // give INSERT INTO [T] ([Id], [Name]) VALUES (@Id, @Name), with line breaks.
                    strField += "[" + tableStructure.Columns[i].ColumnName + "]";
                    strVal += "@" + tableStructure.Columns[i].ColumnName;
                }
                else
                {
                    strField += "[" + tableStructure.Columns[i].ColumnName + "],\n";
                    strVal += "@" + tableStructure.Columns[i].ColumnName + ",\n";
                }
                //

                cmdTemp.Parameters.AddWithValue("@" + tableStructure.Columns[i].ColumnName, null).OleDbType = Common.Utils.Converter.GetOleDbType(tableStructure.Columns[i].DataType);

            }
            //
            strSql = string.Format("INSERT INTO [{0}]\n(\n{1}\n)VALUES(\n{2}\n)", tableName, strField, strVal);
            cmdTemp.CommandText = strSql;
            //
            return cmdTemp;
        }


        /// <summary> 
        /// Creates an Update Command
        /// </summary> 
        /// <param name="tableStructure">Table source for the command.</param> 
        /// <param name="tableName">table name where the command will be applied.</param> 
        /// <returns>OleDbCommand</returns> 
        public static System.Data.OleDb.OleDbCommand CreateUpdateCommand(ref DataTable tableStructure, string tableName, string whereClause)
        {
            // Parameters follow column order with no OleDbType set; placeholders in the where
            // clause need their parameters added after these.
            System.Data.OleDb.OleDbCommand cmdTemp = new System.Data.OleDb.OleDbCommand();
            string strSql = string.Empty;
            string strField = string.Empty;
            //
            for (int i = 0; i < tableStructure.Columns.Count; i++)
            {
                //
                if ((i + 1) == (tableStructure.Columns.Count))
                {
                    strField += "[" + tableStructure.Columns[i].ColumnName + "] = @" + tableStructure.Columns[i].ColumnName;
                }
                else
                {
                    strField += "[" + tableStructure.Columns[i].ColumnName + "] = @" + tableStructure.Columns[i].ColumnName + ",\n";
                }
                //
                cmdTemp.Parameters.AddWithValue("@" + tableStructure.Columns[i].ColumnName, null);
            }
            //
            strSql = string.Format("UPDATE  [{0}] SET \n{1} \n{2}", tableName, strField, whereClause);
            // whereClause is appended verbatim after a newline, so the caller includes the WHERE
            // keyword itself.
            cmdTemp.CommandText = strSql;
            //
            return cmdTemp;
        }
        #endregion
    }
}
