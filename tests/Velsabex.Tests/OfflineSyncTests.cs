extern alias app;

using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BusinessLogic;
using Common;
using Velsabex.Forms;
using Xunit;
using static Velsabex.Tests.TestDatabase;
using static Velsabex.Tests.TestUI;
using OleDbConnection = app::System.Data.OleDb.OleDbConnection;

namespace Velsabex.Tests
{
    /// <summary>
    /// Working offline on a copy of the live database, and the main window's command that synchronizes the work.
    /// </summary>
    public class OfflineSyncTests : IDisposable
    {
        /// <summary>
        /// The live database file; the cache is copied from it, and one test moves it away for a
        /// while.
        /// </summary>
        private static readonly string Live = Path.Combine(Folder, "Velsabex.mdb");
        private frmMain main;

        /// <summary>A live database with a loan type, copied to the cache; the program then starts offline and logs in.</summary>
        public OfflineSyncTests()
        {
            // Every test starts from the same live database, with no messages and with message
            // boxes answered OK.
            Reset();
            Messages.Clear();
            Answer = DialogResult.OK;
            // The "-1" key is used throughout these tests for a record not yet saved; the fee goes
            // in before the type is saved, so the type is saved with it.
            DataSet type = LoanType.GetDataset("-1");
            AddRow(type.Tables[1], "SortNo", 1, "Description", "Service Fee", "Amount", 50m);
            // This is saved while the program is still on the live database, so both databases
            // have the loan type and renaming it offline is an edit rather than an addition.
            LoanType.SaveRecord(AddRow(type.Tables[0], "LoanType", "Regular", "LoanInterest", 5m, "LoanInterestTermFK", 1), type.Tables[1], true);

            // Pooled connections are released first so that none still holds the live file while
            // it is copied.
            OleDbConnection.ReleaseObjectPool();
            // Overwrites the cache left by an earlier test.
            File.Copy(Live, Path.Combine(Folder, "Velsabex_Cache.mdb"), true);
            // From here on every save goes to the cache, because both the settings and the data
            // access layer point at it; the login also runs against the cache.
            SharedVariables.AppSettings.IsWorkOffline = true;
            SharedVariables.AppSettings.DBConnectionString = SharedVariables.AppSettings.CacheConnectionString;
            DataAccess.Generic.Config.ConnectionString = SharedVariables.AppSettings.DBConnectionString;
            UserLogin.GetLoginInfo("admin", "admin");
        }

        public void Dispose()
        {
            // Only some tests show the main window.
            if (main != null) main.Dispose();
        }

        #region Helpers

        /// <summary>Adds an area, a customer with a dependent, renames the loan type and deletes a bank, as the forms save them.</summary>
        private static void WorkOffline()
        {
            DataRow area = AddRow(Area.GetDataset("-1").Tables[0], "AreaName", "Riverside");
            Area.SaveRecord(area, true);

            DataSet client = ClientProfile.GetDataset("-1");
            AddRow(client.Tables[1], "Name", "Ana Cruz");
            ClientProfile.SaveRecord(AddRow(client.Tables[0], "Name", "Juan Cruz", "AreaFK", area["PK"], "IsActive", true),
                client.Tables[1], client.Tables[2], client.Tables[3], client.Tables[4], true);

            // The cache has only the loan type made in the constructor, so this query finds it.
            DataSet type = LoanType.GetDataset(Scalar("SELECT PK FROM tb_LoanType").ToString());
            type.Tables[0].Rows[0]["LoanType"] = "Salary Loan";
            LoanType.SaveRecord(type.Tables[0].Rows[0], type.Tables[1], false);

            DataTable banks = PopupList.GetDataset("Bank").Tables[0];
            // The test database has the banks BDO, BPI and Metrobank; only BDO and Metrobank are
            // expected to be left.
            banks.Select("[Value]='BPI'")[0].Delete();
            PopupList.SaveRecord(banks, "Bank");
        }

        private static string[] Values(string sql)
        {
            // Each row becomes its columns joined with ':', and the rows are sorted, so row order
            // does not matter and a null column shows as empty.
            return DataAccess.Generic.QuickDataAccess.GetDataTable(sql).Rows.Cast<DataRow>()
                .Select(r => string.Join(":", r.ItemArray)).OrderBy(v => v).ToArray();
        }

        private static void AssertTheWorkIsLiveOnce()
        {
            // Each query must give exactly these rows, so work copied twice or lost fails.
            Assert.Equal(new[] { "Riverside" }, Values("SELECT AreaName FROM tb_Area"));
            Assert.Equal(new[] { "Juan Cruz:Riverside:Ana Cruz" }, Values("SELECT c.Name, a.AreaName, d.Name FROM tb_ClientProfile c " +
                "JOIN tb_Area a ON a.PK = c.AreaFK JOIN tb_ClientProfileDependents d ON d.ClientFK = c.PK"));
            // The LEFT JOIN keeps the type even without fees; the single expected row shows the
            // rename kept the fee and did not copy it twice.
            Assert.Equal(new[] { "Salary Loan:Service Fee" }, Values("SELECT t.LoanType, f.Description FROM tb_LoanType t LEFT JOIN tb_LoanTypeOtherFee f ON f.LoanTypeFK = t.PK"));
            Assert.Equal(new[] { "BDO", "Metrobank" }, Values("SELECT [Value] FROM tb_PopupList WHERE [RecordType]='Bank'"));
        }

        /// <summary>Synchronizes with the live database, after which the cache has no work left.</summary>
        private static void SynchronizeFromTheCache()
        {
            // Synchronizing runs with the program on the live database; the cache is read through
            // its own connection string.
            SharedVariables.AppSettings.DBConnectionString = SharedVariables.AppSettings.LiveConnectionString;
            Assert.True(Syncronizer.SyncronizeOfflineData());
            // The cache's tb_ToDoSQL table must be empty afterwards.
            Assert.Equal(0, DataAccess.Generic.QuickDataAccess.GetDataTable("SELECT * FROM tb_ToDoSQL", SharedVariables.AppSettings.CacheConnectionString).Rows.Count);
        }

        #endregion

        [Fact]
        public void Synchronize_PutsTheOfflineWorkInTheLiveDatabase_AndTheProgramWorksOnline()
        {
            WorkOffline();
            main = StartTests.ShowMain();
            Assert.True(Field<MenuStrip>(main, "mnuMain").Visible);

            // The click is a step rather than a direct call, so that the next step can fill in the
            // login window that opens during it.
            Then(() => true, () => Click(main, "mnuSynchronize"));
            Then(() => OpenForm<frmLogin>() != null && OpenForm<frmLogin>().Visible, () =>
            {
                frmLogin login = OpenForm<frmLogin>();
                Find<TextBox>(login, "txtUserName").Text = "admin";
                Find<TextBox>(login, "txtPassword").Text = "admin";
                Click(login, "btnOK");
            });
            RunSteps();

            Assert.Contains(Messages, m => m.StartsWith("The work done offline is now in the live database"));
            Assert.False(SharedVariables.AppSettings.IsWorkOffline);
            Assert.Equal(SharedVariables.AppSettings.LiveConnectionString, SharedVariables.AppSettings.DBConnectionString);
            // After synchronizing, the main menu is hidden and the program needs a login again,
            // which the step above gave.
            Assert.False(Field<MenuStrip>(main, "mnuMain").Visible);
            Assert.True(Connection.IsSessionValid());
            AssertTheWorkIsLiveOnce();
        }

        [Fact]
        public void Synchronizing_AgainFromTheSameCache_CopiesTheWorkOnlyOnce()
        {
            WorkOffline();
            // Synchronizing expects the program to be on the live database.
            SharedVariables.AppSettings.DBConnectionString = SharedVariables.AppSettings.LiveConnectionString;

            Assert.True(Syncronizer.SyncronizeOfflineData());
            // The second run must find nothing left to copy; the assertions then catch any row
            // copied twice.
            Assert.True(Syncronizer.SyncronizeOfflineData());

            AssertTheWorkIsLiveOnce();
        }

        [Fact]
        public void Synchronizing_Deletes_ReachesTheLiveDatabase_AlsoWhenTheyAreAllTheWork_AndSparesTheRecordsAddedAfter()
        {
            // This time the deletion is all the offline work.
            DataTable banks = PopupList.GetDataset("Bank").Tables[0];
            banks.Select("[Value]='BPI'")[0].Delete();
            PopupList.SaveRecord(banks, "Bank");
            SynchronizeFromTheCache();
            Assert.Equal(new[] { "BDO", "Metrobank" }, Values("SELECT [Value] FROM tb_PopupList WHERE [RecordType]='Bank'"));

            // The helper above switched to the live database; this switches back to the cache for
            // a second round of offline work.
            SharedVariables.AppSettings.DBConnectionString = SharedVariables.AppSettings.CacheConnectionString;
            DataRow harbor = AddRow(Area.GetDataset("-1").Tables[0], "AreaName", "Harbor");
            Area.SaveRecord(harbor, true);
            // Harbor is added and deleted before Harbor Two is added; the deletion must not reach
            // Harbor Two on the live database.
            Area.DeleteRecord(harbor["PK"].ToString());
            Area.SaveRecord(AddRow(Area.GetDataset("-1").Tables[0], "AreaName", "Harbor Two"), true);
            SynchronizeFromTheCache();
            Assert.Equal(new[] { "Harbor Two" }, Values("SELECT AreaName FROM tb_Area"));
        }

        [Fact]
        public void Synchronize_WithoutTheLiveDatabase_SaysWhy_AndKeepsWorkingOffline()
        {
            WorkOffline();
            main = StartTests.ShowMain();
            // Pooled connections are released so that the live file is not held open and can be
            // moved.
            OleDbConnection.ReleaseObjectPool();
            // With the live file gone, synchronizing fails; the finally block puts the file back
            // even if the click throws, so later tests still find it.
            File.Move(Live, Live + ".away");
            try
            {
                Click(main, "mnuSynchronize");
            }
            finally
            {
                File.Move(Live + ".away", Live);
            }

            // There must be exactly one message, and it must give the file error as the reason.
            Assert.Equal("The work done offline was not synchronized; the program keeps working offline.\r\n\r\n" +
                "Reason: Could not find file '" + Live + "'.", Messages.Single());
            Assert.True(SharedVariables.AppSettings.IsWorkOffline);
            Assert.Equal(SharedVariables.AppSettings.CacheConnectionString, SharedVariables.AppSettings.DBConnectionString);
            Assert.True(Field<MenuStrip>(main, "mnuMain").Visible);
            // The cached area keeps its OfflineAction value, so the work is still there for a
            // later synchronization.
            Assert.Equal(new[] { "Riverside:1" }, Values("SELECT AreaName, OfflineAction FROM tb_Area"));
        }
    }
}
