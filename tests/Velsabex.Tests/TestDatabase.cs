extern alias app;

using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;
using OleDbConnection = app::System.Data.OleDb.OleDbConnection;

namespace Velsabex.Tests
{
    /// <summary>
    /// A fresh database made from the scripts beside the tests, and the settings and login that the program's start makes.
    /// </summary>
    internal static class TestDatabase
    {
        /// <summary>
        /// Both the scripts and the made database files live in the test output folder.
        /// </summary>
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>Makes the main and error-log databases anew and logs in as admin.</summary>
        public static void Reset()
        {
            // the windows of the test before are finalized now, while no window is drawing: Mono's libgdiplus
            // can crash when a font is freed on the finalizer thread while another is in use
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // No pooled connection is left holding the old files while they are deleted.
            OleDbConnection.ReleaseObjectPool();
            Create(Path.Combine(Folder, "Velsabex.mdb"), "Velsabex.sql");
            Directory.CreateDirectory(Path.Combine(Folder, "errlog"));
            Create(Path.Combine(Folder, "errlog", "errorlogs.mdb"), "ErrorLog.sql");

            // IsLogged is set only after the settings, the login and the company profile have
            // loaded.
            Program.LoadSettings();
            BusinessLogic.UserLogin.GetLoginInfo("admin", "admin");
            Program.LoadCompanyProfile();
            Common.SharedVariables.IsLogged = true;
        }

        public static void Create(string file, string script)
        {
            // Deleting first makes the script run on an empty file instead of adding to old
            // tables.
            if (File.Exists(file)) File.Delete(file);
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + file))
            {
                conn.Open();
                using (SqliteCommand cmd = conn.CreateCommand())
                {
                    // The whole script goes into one command.
                    cmd.CommandText = File.ReadAllText(Path.Combine(Folder, script));
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>Adds a row to the table with the given column/value pairs, as a form's fields would fill it.</summary>
        public static DataRow AddRow(DataTable table, params object[] columnValues)
        {
            DataRow row = table.NewRow();
            // The arguments are column and value pairs: AddRow(t, "Days", 14) sets one column. An
            // odd count throws on the last name.
            for (int i = 0; i < columnValues.Length; i += 2)
                row[(string)columnValues[i]] = columnValues[i + 1] ?? DBNull.Value;
            table.Rows.Add(row);
            return row;
        }

        /// <summary>Runs a query on the program's database and returns the first value.</summary>
        public static object Scalar(string sql)
        {
            // An empty result throws on Rows[0].
            return DataAccess.Generic.QuickDataAccess.GetDataTable(sql).Rows[0][0];
        }
    }
}
