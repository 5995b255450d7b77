using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using BusinessLogic;
using Common.Utils;
using CrystalDecisions.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Velsabex.Controls;
using Velsabex.Forms;
using Xunit;
using static Velsabex.Tests.TestDatabase;

namespace Velsabex.Tests
{
    /// <summary>
    /// A loan's collaterals, its ledger viewer and its printouts, worked through the forms as the program opens them.
    /// </summary>
    public class CollateralAndViewersTests : IDisposable
    {
        private readonly frmMain main;
        private readonly int loanPK;

        /// <summary>
        /// Each test gets a fresh database, one loan and the main window. Nothing is pressed before
        /// the menu child exists.
        /// </summary>
        public CollateralAndViewersTests()
        {
            Reset();
            loanPK = NewLoan();
            main = new frmMain();
            main.Show();
            TestUI.Until(() => main.MdiChildren.OfType<frmMenu>().Any());
        }

        /// <summary>
        /// Closing the main window closes its MDI children, so no window carries into the next
        /// test.
        /// </summary>
        public void Dispose()
        {
            main.Close();
            main.Dispose();
        }

        #region Helpers

        private static int NewLoan()
        {
            DataRow area = AddRow(Area.GetDataset("-1").Tables[0], "AreaName", "North");
            Area.SaveRecord(area, true);
            DataSet ds = ClientProfile.GetDataset("-1");
            DataRow client = AddRow(ds.Tables[0], "Name", "Rosa", "AreaFK", area["PK"], "IsActive", true);
            ClientProfile.SaveRecord(client, ds.Tables[1], ds.Tables[2], ds.Tables[3], ds.Tables[4], true);
            ds = BusinessLogic.NewLoan.GetDataset();
            // 1000 + 100 = 1100. Payments of 300 and a penalty of 20 then give balances of 800 and
            // 820.
            DataRow loan = AddRow(ds.Tables[0], "ClientFK", client["PK"], "LoanType", "Regular", "LoanDate", new DateTime(2026, 1, 2),
                "DueDate", new DateTime(2026, 3, 3), "AmountLoaned", 1000m, "LoanInterest", 5m, "InterestAmount", 100m, "LoanTerms", 2, "LoanTermsDays", 30,
                "AmortizationSchedFK", 1, "AmortizationSchedDays", 1, "AmortizationAmount", 100m, "IsActive", true);
            BusinessLogic.NewLoan.SaveRecord(loan, ds.Tables[1], true);
            return (int)loan["PK"];
        }

        private void Pay(string type, string effect, decimal amount)
        {
            DataRow tr = AddRow(Transaction.GetDataset("-1").Tables[0], "LoanFK", loanPK, "Date", new DateTime(2026, 1, 10),
                "TransactionType", type, "EffectsOnBalance", effect, "Amount", amount, "PaymentType", "Cash");
            Transaction.SaveRecord(tr, true);
        }

        /// <summary>
        /// The menu action tag opens the list as an MDI child. Single() requires exactly one to be
        /// open.
        /// </summary>
        private frmLoan OpenLoans()
        {
            TestUI.Field<frmMenu>(main, "menu").SendActionPerformed("load_frmLoan");
            frmLoan loans = main.MdiChildren.OfType<frmLoan>().Single();
            Loaded(loans);
            return loans;
        }

        /// <summary>Opens the loan in its edit window and works its Collateral tab.</summary>
        private void OnCollaterals(Action<CollateralControl, GridView> use)
        {
            frmLoan loans = OpenLoans();
            Dialog<frmEditLoan>(() => Press(loans, "btnEdit"), edit =>
            {
                Loaded(edit);
                // Index 2 is the Collateral tab.
                TestUI.Find<TabControl>(edit, "tabLoanInfo").SelectedIndex = 2;
                CollateralControl collaterals = TestUI.Find<CollateralControl>(edit, "collateralControl");
                Loaded(collaterals);
                use(collaterals, TestUI.Field<GridView>(collaterals, "gvList"));
            });
        }

        /// <summary>
        /// A form is ready once its loading display is hidden.
        /// </summary>
        private static void Loaded(Control form)
        {
            TestUI.Until(() => !TestUI.Field<Components.LoadingDisplay>(form, "ldDownload").Visible);
        }

        /// <summary>Runs open, which shows a T with ShowDialog, and works the dialog inside its own message loop.</summary>
        private static void Dialog<T>(Action open, Action<T> use) where T : Form
        {
            // ShowDialog blocks open() until the dialog closes. The timer ticks inside the
            // dialog's own message loop, on the UI thread.
            ExceptionDispatchInfo failure = null;
            bool opened = false;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                T form = TestUI.OpenForm<T>();
                // Keeps polling until the dialog is up and visible.
                if (form == null || !form.Visible) return;
                timer.Stop();
                opened = true;
                try { use(form); }
                catch (Exception ex) { failure = ExceptionDispatchInfo.Capture(ex); }
                // Closing ends ShowDialog so open() can return. The dialog may already be closed
                // by a successful save.
                if (form.Visible) form.Close();
            };
            timer.Start();
            open();
            timer.Dispose();
            if (failure != null) failure.Throw();
            // Fails when open() returned without ever showing a T.
            Assert.True(opened, typeof(T).Name + " did not open.");
        }

        private static void Press(object form, string button)
        {
            object item = TestUI.Field<object>(form, button);
            // Buttons are either toolstrip items or plain Buttons. A plain Button takes focus
            // first, so the field being edited is left and validated, as with a mouse click.
            if (item is ToolStripItem) ((ToolStripItem)item).PerformClick();
            else
            {
                ((Button)item).Focus();
                ((Button)item).PerformClick();
            }
        }

        /// <summary>
        /// Focus first, so leaving the box later runs its validation as for a user.
        /// </summary>
        private static void Type(Control box, string text)
        {
            box.Focus();
            box.Text = text;
        }

        private static void Choose(LookUpEdit box, object value)
        {
            box.Focus();
            box.EditValue = value;
        }

        /// <summary>
        /// Opens the cell for editing and types into its editing control, as a user does.
        /// </summary>
        private static void TypeCell(GridControl grid, int row, string column, string text)
        {
            DataGridView cells = grid.Controls.OfType<DataGridView>().Single();
            cells.Focus();
            cells.CurrentCell = cells.Rows[row].Cells[column];
            cells.BeginEdit(true);
            cells.EditingControl.Text = text;
        }

        /// <summary>
        /// Sorted top to bottom, so index 0 is the report title.
        /// </summary>
        private static Control[] ReportParts(frmReportViewer report)
        {
            return TestUI.Find<CrystalReportViewer>(report, "crvReport").Controls.Cast<Control>().OrderBy(part => part.Top).ToArray();
        }

        #endregion

        [Fact]
        public void Collateral_StartsFromItsTypesTitles_AndIsListedAndEdited()
        {
            DataSet type = CollateralType.GetDataset("-1");
            DataRow vehicle = AddRow(type.Tables[0], "CollateralTypeName", "Vehicle");
            // "Make" is added first with SortNo 2. The form must list "Plate No" first.
            AddRow(type.Tables[1], "SortNo", 2, "Title", "Make");
            AddRow(type.Tables[1], "SortNo", 1, "Title", "Plate No");
            CollateralType.SaveRecord(vehicle, type.Tables[1], true);

            OnCollaterals((collaterals, list) =>
            {
                Dialog<frmLoanDetailsCollateralAE>(() => Press(collaterals, "btnNew"), form =>
                {
                    Loaded(form);
                    Type(TestUI.Find<TextBox>(form, "txtCollateralName"), "Motorcycle");
                    Choose(TestUI.Find<LookUpEdit>(form, "lkpCollateralType"), vehicle["PK"]);
                    GridView details = TestUI.Field<GridView>(form, "gvList");
                    Assert.Equal(new[] { "Plate No", "Make" }, Enumerable.Range(0, details.RowCount).Select(i => details.GetDataRow(i)["Title"]));
                    TypeCell(TestUI.Find<GridControl>(form, "gcList"), 0, "colValue", "ABC 123");
                    Press(form, "btnSave");
                    // The list reloads after the save; wait for the new row.
                    TestUI.Until(() => list.RowCount == 1);
                });
                Dialog<frmLoanDetailsCollateralAE>(() => Press(collaterals, "btnEdit"), form =>
                {
                    Loaded(form);
                    Type(TestUI.Find<TextBox>(form, "txtCollateralName"), "Motorcycle XRM");
                    Press(form, "btnSave");
                    TestUI.Until(() => "Motorcycle XRM".Equals(list.GetDataRow(0)["CollateralName"]));
                });
            });

            DataRow saved = DataAccess.Generic.QuickDataAccess.GetDataTable("SELECT * FROM tb_LoanDetailsCollateral").Rows.Cast<DataRow>().Single();
            // The type's name is stored next to its key.
            Assert.Equal(new object[] { loanPK, vehicle["PK"], "Vehicle" }, new[] { saved["LoanFK"], saved["CollateralTypeFK"], saved["CollateralType"] });
            Assert.Equal("ABC 123", Scalar("SELECT [Value] FROM tb_LoanDetailsCollateralDetails WHERE [Title]='Plate No'"));
        }

        [Fact]
        public void Collateral_NeedsAName_AndMayHaveNoType()
        {
            OnCollaterals((collaterals, list) =>
            {
                Dialog<frmLoanDetailsCollateralAE>(() => Press(collaterals, "btnNew"), form =>
                {
                    Loaded(form);
                    Press(form, "btnSave");
                    Assert.Equal("Please enter collateral name.", TestUI.Find<Label>(form, "lblErrorInfo").Text);
                    Type(TestUI.Find<TextBox>(form, "txtCollateralName"), "Land title");
                    Press(form, "btnSave");
                    TestUI.Until(() => list.RowCount == 1);
                });
            });

            Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM tb_LoanDetailsCollateral"));
            // With no type chosen, CollateralTypeFK stays null.
            Assert.Equal(DBNull.Value, Scalar("SELECT [CollateralTypeFK] FROM tb_LoanDetailsCollateral"));
        }

        [Fact]
        public void AUserRuleLogin_GetsTheLedgerViewer_WithTheRunningBalance()
        {
            Pay("Payment", "-", 300m);
            Pay("Penalty", "+", 20m);
            DataRow user = AddRow(UserProfile.GetDataset("-1").Tables[0], "UserName", Encryption.Encode("clerk"),
                "Password", Encryption.Encode("secret", 256), "FullName", "Clerk One", "Rule", "User", "IsActive", true);
            UserProfile.SaveRecord(user, true);
            // Logs in with the "User" rule before the loan list opens.
            UserLogin.GetLoginInfo("clerk", "secret");

            GridControl grid = TestUI.Find<GridControl>(OpenLoans(), "gcList");
            // OnDoubleClick is protected, so it is called by reflection to raise the grid's
            // double-click.
            MethodInfo doubleClick = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
            Dialog<frmLedgerViewer>(() => doubleClick.Invoke(grid, new object[] { EventArgs.Empty }), ledger =>
            {
                Loaded(ledger);
                Assert.Contains("Rosa", TestUI.Find<Label>(ledger, "lblLoanInfo").Text);
                GridView rows = TestUI.Field<GridView>(ledger, "gvList");
                // 1100 - 300 = 800, + 20 = 820.
                Assert.Equal(new[] { 800m, 820m }, Enumerable.Range(0, rows.RowCount).Select(i => (decimal)rows.GetDataRow(i)["Balance"]));
            });
        }

        [Fact]
        public void Print_ShowsTheDueLoans_AndTheLoansLedger()
        {
            Pay("Payment", "-", 300m);
            frmLoan loans = OpenLoans();

            Dialog<frmReportViewer>(() => Press(loans, "btnPrint"), report =>
            {
                Control[] parts = ReportParts(report);
                Assert.Equal("All Due Loans", parts[0].Text);
                Assert.Equal("Rosa", ((DataGridView)parts[1]).Rows[0].Cells["ClientName"].Value);
            });
            Dialog<frmEditLoan>(() => Press(loans, "btnEdit"), edit =>
            {
                Loaded(edit);
                Dialog<frmReportViewer>(() => Press(edit, "btnPrint"), report =>
                {
                    Control[] parts = ReportParts(report);
                    Assert.Equal("Loan Ledger", parts[0].Text);
                    // The ledger grid is the third part from the top. Its balance shows two
                    // decimals.
                    Assert.Equal("800.00", ((DataGridView)parts[2]).Rows[0].Cells["Balance"].FormattedValue);
                });
            });
        }
    }
}
