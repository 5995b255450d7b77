using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Velsabex.Forms;
using Xunit;
using static Velsabex.Tests.TestUI;

namespace Velsabex.Tests
{
    /// <summary>
    /// The program's start, its main window and menu, and the loan types and amortization schedules opened from the menu.
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts from fresh databases and
        /// an admin login.
        /// </summary>
        public StartTests()
        {
            TestDatabase.Reset();
        }

        #region Helpers

        /// <summary>The main window with its menu, as the start shows them after the login.</summary>
        internal static frmMain ShowMain()
        {
            frmMain main = new frmMain();
            main.Show();
            // Menu returns null until the menu window exists, so the wait checks for it before
            // asking whether it is shown.
            Until(() => Menu(main) != null && Menu(main).Visible);
            return main;
        }

        internal static frmMenu Menu(frmMain main)
        {
            // This is null while no menu is open, and it throws if two menus are open.
            return main.MdiChildren.OfType<frmMenu>().SingleOrDefault();
        }

        /// <summary>Opens a menu item as the menu does, and waits until its window has downloaded its records.</summary>
        internal static T Open<T>(frmMain main, string tag) where T : Form
        {
            // Single throws unless exactly one window of the type is open, so opening an item
            // twice must reuse the first window.
            Menu(main).SendActionPerformed(tag);
            T form = main.MdiChildren.OfType<T>().Single();
            Until(() => Ready(form));
            return form;
        }

        internal static DataTable Rows(Form form, string grid = "gcList")
        {
            // The grid's DataSource must be a DataTable, or the cast throws.
            return (DataTable)Field<GridControl>(form, grid).DataSource;
        }

        #endregion

        [Fact]
        public void Start_LogsInAfterAWrongPassword_AndShowsTheMenu()
        {
            // A new UserInfo replaces the admin login that Reset made.
            SharedVariables.CurrentUserInfo = new Common.VariableType.UserInfo();
            string[] items = null;
            frmMain main = null;
            // The steps are queued before Main is called because they run from the message loop
            // while Main holds the thread. The last step closes the main window, which lets the
            // call return.
            Then(() => OpenForm<frmLogin>() != null && OpenForm<frmLogin>().Visible, () => LogIn("admin", "wrong"));
            // The second login is typed only after the wrong password's message box has been
            // answered and recorded.
            Then(() => Messages.Contains("Invalid username/password."), () => LogIn("admin", "admin"));
            Then(() => (main = OpenForm<frmMain>()) != null && Menu(main) != null && Menu(main).Visible, () =>
            {
                // The menu texts are read before the main window closes and takes the menu with
                // it.
                items = Find<ListView>(Menu(main), "lvMenu").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                main.Close();
            });

            typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);

            // No RunSteps is needed, since Main pumped the steps; this only reports a step that
            // failed.
            CheckSteps();
            Assert.Equal(new[] { "Customer Profile", "Area List", "Employee Profile" }, items);
            Assert.Equal("Velsabex Lending System - Administrator", main.Text);
            // This checks the settings that the start loaded.
            Assert.Equal("Sunday", SharedVariables.AppSettings.CompanyOffDay1);
        }

        private static void LogIn(string user, string password)
        {
            frmLogin login = OpenForm<frmLogin>();
            Find<TextBox>(login, "txtUserName").Text = user;
            Find<TextBox>(login, "txtPassword").Text = password;
            Click(login, "btnOK");
        }

        [Fact]
        public void LoanTypes_AddedWithFees_EditedAndDeleted_FromTheirList()
        {
            frmMain main = ShowMain();
            frmLoanType list = Open<frmLoanType>(main, "load_frmLoanType");
            // The second Open must return the same window, because Single would fail on a second
            // one.
            Assert.Same(list, Open<frmLoanType>(main, "load_frmLoanType"));

            frmLoanTypeAddEdit edit = null;
            // New is clicked from a step because the dialog it opens holds the thread until it
            // closes. The next step fills the dialog in from that dialog's loop.
            Then(() => true, () => Click(list, "btnNew"));
            Then(() => Ready(edit = OpenForm<frmLoanTypeAddEdit>()), () =>
            {
                // Saving with no name must keep the dialog open and show the error, so the rest of
                // the step can go on to fill it.
                Click(edit, "btnSave");
                Assert.Equal("Please enter loan type name.", Find<Label>(edit, "lblErrorInfo").Text);
                Find<TextBox>(edit, "txtLoanType").Text = "Regular";
                Find<CalcEdit>(edit, "calcInterest").EditValue = 5m;
                Find<LookUpEdit>(edit, "lkpInterestTerm").EditValue = 1;
                // The fees go straight into the dialog's bound table, as the grid would add them.
                DataTable fees = Rows(edit);
                TestDatabase.AddRow(fees, "SortNo", 1, "Description", "Service Fee", "Amount", 50m);
                TestDatabase.AddRow(fees, "SortNo", 2, "Description", "Notarial Fee", "Amount", 100m);
                Click(edit, "btnSave");
            });
            RunSteps();
            // The save hides the dialog and reloads the list with its single row.
            Until(() => !edit.Visible && Rows(list).Rows.Count == 1);
            DataRow saved = Rows(list).Rows[0];
            Assert.Equal("Regular", saved["LoanType"]);
            Assert.Equal(5m, saved["LoanInterest"]);
            // Tables[1] holds the loan type's fee rows, so the two fees must be saved.
            Assert.Equal(2, BusinessLogic.LoanType.GetDataset(saved["PK"].ToString()).Tables[1].Rows.Count);

            Then(() => true, () => Click(list, "btnEdit"));
            Then(() => Ready(edit = OpenForm<frmLoanTypeAddEdit>()) && Find<TextBox>(edit, "txtLoanType").Text == "Regular", () =>
            {
                Find<TextBox>(edit, "txtLoanType").Text = "Salary Loan";
                Click(edit, "btnSave");
            });
            RunSteps();
            Until(() => !edit.Visible);
            Assert.Equal("Salary Loan", Rows(list).Rows[0]["LoanType"]);

            // Yes answers the delete question.
            Answer = DialogResult.Yes;
            Click(list, "btnDelete");
            Until(() => Ready(list) && Rows(list).Rows.Count == 0);
            // Deleting the loan type must also remove its fees.
            Assert.Equal(0, (int)TestDatabase.Scalar("SELECT COUNT(*) FROM tb_LoanTypeOtherFee"));
            main.Close();
        }

        [Fact]
        public void LoanTypes_AUserRuleLoginThatAddsOne_StillCannotOpenOrDeleteOne()
        {
            // The name and password are stored encoded, as the login looks them up, and the "User"
            // rule makes this login a non-admin.
            DataRow user = TestDatabase.AddRow(BusinessLogic.UserProfile.GetDataset("-1").Tables[0], "UserName", Common.Utils.Encryption.Encode("clerk"),
                "Password", Common.Utils.Encryption.Encode("secret", 256), "FullName", "Carla Clerk", "Rule", "User", "IsActive", true);
            BusinessLogic.UserProfile.SaveRecord(user, true);
            // This replaces the admin login made by Reset.
            BusinessLogic.UserLogin.GetLoginInfo("clerk", "secret");
            frmMain main = ShowMain();
            frmLoanType list = Open<frmLoanType>(main, "load_frmLoanType");

            frmLoanTypeAddEdit edit = null;
            Then(() => true, () => Click(list, "btnNew"));
            Then(() => Ready(edit = OpenForm<frmLoanTypeAddEdit>()), () =>
            {
                Find<TextBox>(edit, "txtLoanType").Text = "Regular";
                Find<LookUpEdit>(edit, "lkpInterestTerm").EditValue = 1;
                Click(edit, "btnSave");
            });
            RunSteps();
            Until(() => !edit.Visible && Rows(list).Rows.Count == 1);

            // After the add, both Edit and Delete must stay disabled for this rule.
            Assert.False(Field<ToolStripButton>(list, "btnEdit").Enabled || Field<ToolStripButton>(list, "btnDelete").Enabled);
            main.Close();
        }

        /// <summary>
        /// Three New Loan Type dialogs in a row, opened as the list's New opens them, each of which has its download done
        /// before it has finished loading (as with a quick database): the fees typed into their new item rows are saved.
        /// </summary>
        [Fact]
        public void LoanTypes_FeesTypedIntoTheNewItemRow_OfThreeDialogsInARow_AreSaved()
        {
            foreach (string name in new[] { "Regular", "Weekly", "Monthly" })
            {
                frmLoanTypeAddEdit edit = null;
                Then(() => true, () =>
                {
                    // The dialog is made directly, not through the list, and shown modally from a
                    // step.
                    edit = new frmLoanTypeAddEdit();
                    // The pause in Load lets the download finish before loading ends.
                    edit.Load += delegate { Thread.Sleep(1000); };
                    edit.ShowDialog();
                });
                Then(() => Ready(edit), () =>
                {
                    Find<TextBox>(edit, "txtLoanType").Text = name;
                    Find<CalcEdit>(edit, "calcInterest").EditValue = 5m;
                    Find<LookUpEdit>(edit, "lkpInterestTerm").EditValue = 1;
                    // NewItemRow fails if the row belongs to another thread, which would leave the
                    // typed fees unsaved.
                    TypeRow(NewItemRow(edit), "1", "Service Fee", "50");
                    TypeRow(NewItemRow(edit), "2", "Notarial Fee", "100");
                    Click(edit, "btnSave");
                });
                RunSteps();
                // Each dialog must close before the next one is opened.
                Until(() => !edit.Visible);
            }

            // The rows are ordered by name, and each type must have exactly its own two fees.
            Assert.Equal(new[] { "Monthly:2", "Regular:2", "Weekly:2" }, DataAccess.Generic.QuickDataAccess.GetDataTable(
                "SELECT t.LoanType, COUNT(*) AS Fees FROM tb_LoanType t INNER JOIN tb_LoanTypeOtherFee f ON f.LoanTypeFK = t.PK GROUP BY t.LoanType ORDER BY t.LoanType")
                .Rows.Cast<DataRow>().Select(r => r["LoanType"] + ":" + r["Fees"]));
        }

        [Fact]
        public void LoanType_TermChosenWithTheArrowKeys_IsSaved()
        {
            frmLoanTypeAddEdit edit = null;
            Then(() => true, () => (edit = new frmLoanTypeAddEdit()).ShowDialog());
            Then(() => Ready(edit), () =>
            {
                Find<TextBox>(edit, "txtLoanType").Text = "Regular";
                // The lookup's inner ComboBox takes the keys. Two Down presses pick the term that
                // is checked below as "Months".
                ComboBox term = Find<LookUpEdit>(edit, "lkpInterestTerm").Controls.OfType<ComboBox>().Single();
                Press(term, Keys.Down);
                Press(term, Keys.Down);
                Click(edit, "btnSave");
            });
            RunSteps();
            Until(() => !edit.Visible);
            Assert.Equal("Months", TestDatabase.Scalar("SELECT m.TermName FROM tb_LoanType t INNER JOIN tb_Terms m ON m.PK = t.LoanInterestTermFK"));
        }

        [Fact]
        public void AmortizationSchedules_AddedChangedAndRemoved()
        {
            frmMain main = ShowMain();
            frmAmortizationSchedList list = Open<frmAmortizationSchedList>(main, "load_frmAmortizationSchedList");
            DataTable rows = Rows(list);
            // The rows are edited in the bound table: Bi-Weekly is added and Daily is changed to 2
            // days.
            TestDatabase.AddRow(rows, "SchedName", "Bi-Weekly", "Days", 14);
            rows.Select("SchedName='Daily'")[0]["Days"] = 2;
            GridView view = Field<GridView>(list, "gvList");
            // The row handle comes from Weekly's table index, so Remove acts on Weekly.
            view.FocusedRowHandle = view.GetRowHandle(rows.Rows.IndexOf(rows.Select("SchedName='Weekly'")[0]));
            Click(list, "btnRemove");
            Click(list, "btnSave");
            // Saving may close the list or leave it open with its saving display hidden; either
            // one ends the wait.
            Until(() => !list.Visible || Ready(list) && !Field<Components.LoadingDisplay>(list, "ldSave").Visible);

            // Weekly is gone, Bi-Weekly is added and Daily has 2 days. The strings are sorted, so
            // row order does not matter.
            Assert.Equal(new[] { "Bi-Weekly:14", "Daily:2", "Monthly:30", "Semi-Monthly:15" },
                BusinessLogic.AmortizationSchedList.GetDataset().Tables[0].Rows.Cast<DataRow>()
                    .Select(r => r["SchedName"] + ":" + r["Days"]).OrderBy(s => s));
            main.Close();
        }
    }
}
