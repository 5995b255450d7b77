extern alias app;

using System;
using System.Data;
using Common;
using DataAccess;
using DataAccess.Generic;
using Xunit;
using static Velsabex.Tests.TestDatabase;
using OleDbConnection = app::System.Data.OleDb.OleDbConnection;
using OleDbTransaction = app::System.Data.OleDb.OleDbTransaction;

namespace Velsabex.Tests
{
    /// <summary>
    /// The rules the business layer rests on: key numbering, the Access SQL it writes, and its transactions.
    /// </summary>
    public class DataAccessRulesTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the database is reset before each test
        /// and no counter or row carries over from another test.
        /// </summary>
        public DataAccessRulesTests()
        {
            Reset();
        }

        [Fact]
        public void Generators_NumberEachTableOnItsOwn()
        {
            // A table with no numbering yet starts at 1, and each call takes the next number.
            Assert.Equal(new[] { 1, 2 }, new[] { QuickDataAccess.GeneratePK("tb_New"), QuickDataAccess.GeneratePK("tb_New") });
            // This is 2, not 3, so the two tb_New calls above did not advance the tb_Users
            // numbering.
            Assert.Equal(2, QuickDataAccess.GeneratePK("tb_Users"));
            // Concurrency numbers are counted apart from keys: the first for tb_New is 1 even
            // after two keys were taken there.
            Assert.Equal(1, QuickDataAccess.GenerateConcurrency("tb_New"));
            // The number is padded to five digits after the prefix, so "TRN" and 1 give
            // "TRN00001".
            Assert.Equal("TRN00001", QuickDataAccess.GenerateId("tb_New", "TRN"));
            Assert.Equal("TRN00002", QuickDataAccess.GenerateId("tb_New", "TRN"));
        }

        [Fact]
        public void AccessSql_DateLiteralsYesNoAndDeleteStar()
        {
            // Access takes dates as #yyyy/mm/dd# literals, not quoted strings.
            QuickDataAccess.DoSQL("INSERT INTO [tb_Area] ([PK],[AreaName],[DateEntered]) VALUES (90,'Hill',#2026/01/03#)");
            // 'HILL' finds the row saved as 'Hill' because Access compares text without regard to
            // case.
            DataTable found = QuickDataAccess.GetDataTable("SELECT * FROM [tb_Area] WHERE [DateEntered]=#2026/01/03# AND [AreaName]='HILL'");
            Assert.Equal(new DateTime(2026, 1, 3), found.Rows[0]["DateEntered"]);
            Assert.Equal(1, QuickDataAccess.GetRecordCount("tb_Users", " WHERE [IsActive]=TRUE"));
            // DoSQL returns the number of rows affected; "DELETE *" is the Access form of DELETE.
            Assert.Equal(1, QuickDataAccess.DoSQL("DELETE * FROM [tb_Area] WHERE [PK]=90"));
        }

        [Fact]
        public void EmptyResults_KeepTheColumnTypes()
        {
            // No row has key -1, yet the columns still carry their schema types, so callers can
            // build new rows from an empty result.
            DataTable loan = QuickDataAccess.GetDataTable("SELECT * FROM tb_Loan WHERE ([PK]=-1)");
            Assert.Equal(typeof(int), loan.Columns["ClientFK"].DataType);
            Assert.Equal(typeof(decimal), loan.Columns["AmountLoaned"].DataType);
            Assert.Equal(typeof(DateTime), loan.Columns["LoanDate"].DataType);
            Assert.Equal(typeof(bool), loan.Columns["IsActive"].DataType);
            Assert.Equal(typeof(string), loan.Columns["LoanNo"].DataType);
        }

        [Fact]
        public void AKeyMadeInsideAnOpenSave_IsKept_AndADroppedSaveBlocksNothing()
        {
            OleDbConnection conn = new OleDbConnection(SharedVariables.AppSettings.DBConnectionString);
            conn.Open();
            tb_Area area = new tb_Area(conn);
            area.Transaction = conn.BeginTransaction();
            // WHERE 1=0 returns no rows, only the typed columns that NewRow needs.
            DataTable template = QuickDataAccess.GetDataTable("SELECT * FROM tb_Area WHERE 1=0");
            DataRow row = template.NewRow();
            // This key is taken outside the transaction, so it is used up even though its row is
            // never committed.
            row["PK"] = QuickDataAccess.GeneratePK("tb_Area");
            row["AreaName"] = "Left open";
            area.Insert(row);
            // The connection is neither committed nor disposed, so its insert stays pending while
            // the second connection works on the same table.
            conn = null;   // dropped without commit, as a failed save leaves it

            conn = new OleDbConnection(SharedVariables.AppSettings.DBConnectionString);
            conn.Open();
            area = new tb_Area(conn);
            OleDbTransaction trans = conn.BeginTransaction();
            area.Transaction = trans;
            row = template.NewRow();
            row["PK"] = QuickDataAccess.GeneratePK("tb_Area");
            row["AreaName"] = "Committed";
            // The concurrency number is taken on the same connection and transaction as the
            // insert.
            row["ConcurrencyId"] = QuickDataAccess.GenerateConcurrency("tb_Area", ref conn, ref trans);
            area.Insert(row);
            trans.Commit();

            DataTable areas = QuickDataAccess.GetDataTable("SELECT * FROM tb_Area");
            // Only the committed row is read back; the pending insert is not visible here.
            Assert.Equal("Committed", areas.Rows[0]["AreaName"]);
            Assert.Equal(1, areas.Rows.Count);
            // The counter is one past the committed key, so the key taken for the dropped save is
            // never handed out again.
            Assert.Equal((int)row["PK"] + 1, QuickDataAccess.GeneratePK("tb_Area"));
        }
    }
}
