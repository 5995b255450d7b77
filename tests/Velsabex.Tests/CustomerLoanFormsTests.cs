using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLogic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Velsabex.Forms;
using Xunit;
using static Velsabex.Tests.TestDatabase;
using static Velsabex.Tests.TestUI;

namespace Velsabex.Tests
{
    /// <summary>
    /// The customer list and its add/edit form, and the new loan window, opened from the menu of the main window.
    /// </summary>
    public class CustomerLoanFormsTests : IDisposable
    {
        private frmMain main;

        /// <summary>
        /// Messages collects the texts shown to the user. Answer is reset to Yes so every test
        /// starts with the same reply.
        /// </summary>
        public CustomerLoanFormsTests()
        {
            Reset();
            Messages.Clear();
            Answer = DialogResult.Yes;
        }

        /// <summary>
        /// main exists only once a test has opened a window.
        /// </summary>
        public void Dispose()
        {
            if (main != null) main.Dispose();
        }

        #region Helpers

        /// <summary>Opens a window from the menu of the main window, as the user does, and waits until it is ready.</summary>
        private T Open<T>(string tag, Func<T, bool> ready) where T : Form
        {
            // The main window is made on first use, so data added earlier in the test is there
            // when it loads.
            if (main == null)
            {
                main = new frmMain();
                main.Show();
            }
            Field<frmMenu>(main, "menu").SendActionPerformed(tag);
            T form = main.MdiChildren.OfType<T>().Single();
            Until(() => ready(form));
            return form;
        }

        private frmCustomerProfile OpenCustomers()
        {
            // The list is loaded once its Refresh button is enabled again.
            return Open<frmCustomerProfile>("load_frmCustomerProfile", list => Field<ToolStripButton>(list, "btnRefresh").Enabled);
        }

        private frmNewLoan OpenNewLoan()
        {
            return Open<frmNewLoan>("load_frmNewLoan", Ready);
        }

        /// <summary>
        /// Ready means the record table is loaded and Save is enabled, so no load or save is
        /// running.
        /// </summary>
        private static bool Ready(Form form)
        {
            return Field<DataTable>(form, "dtRecord") != null && Find<Button>(form, "btnSave").Enabled;
        }

        /// <summary>Presses a toolbar button of the list that opens the customer dialog, and works the dialog once it has its record.</summary>
        private static void Dialog(Form list, string button, Action<frmCustomerProfileAddEdit> work)
        {
            // work must save or close the dialog. Until it does, PerformClick below does not
            // return.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                frmCustomerProfileAddEdit dialog = OpenForm<frmCustomerProfileAddEdit>();
                if (dialog == null || !Ready(dialog)) return;
                timer.Stop();
                work(dialog);
            };
            timer.Start();
            Field<ToolStripButton>(list, button).PerformClick();
            timer.Dispose();
        }

        /// <summary>Shows a tab of the window, as a click on it does.</summary>
        private static void Tab(Form form, string page)
        {
            TabControl tabs = Find<TabControl>(form, "tabRecord");
            tabs.SelectedTab = tabs.TabPages[page];
            // Gives the page time to show before its fields are used.
            Wait(100);
        }

        /// <summary>Leaves the fields typed in (as a click on Save does) and saves; false when a required field is reported.</summary>
        private static bool Save(Form form)
        {
            form.ValidateChildren();
            Find<Button>(form, "btnSave").PerformClick();
            // A successful save closes the dialog. A refused one leaves it open and ready, with
            // the error shown.
            Until(() => !form.Visible || Ready(form));
            return Find<Label>(form, "lblErrorInfo").Text == "";
        }

        private static DataTable Grid(Form form, string name)
        {
            return (DataTable)Find<GridControl>(form, name).DataSource;
        }

        private static void Select(Form list, string name)
        {
            GridView view = Field<GridView>(list, "gvList");
            // Single() requires the name to appear once in the list.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(h => (string)view.GetDataRow(h)["Name"] == name);
        }

        private static int NewArea(string name)
        {
            DataRow area = AddRow(Area.GetDataset("-1").Tables[0], "AreaName", name);
            Area.SaveRecord(area, true);
            return (int)area["PK"];
        }

        private static int NewCustomer(string name, params string[] dependents)
        {
            DataSet ds = ClientProfile.GetDataset("-1");
            // The incomes agree: 10000 - 4000 = 6000.
            DataRow client = AddRow(ds.Tables[0], "Name", name, "IsActive", true, "RegularIncome", 10000m, "OtherIncome", 0m,
                "TotalIncome", 10000m, "TotalExpenses", 4000m, "NetIncome", 6000m);
            foreach (string dependent in dependents) AddRow(ds.Tables[1], "Name", dependent);
            ClientProfile.SaveRecord(client, ds.Tables[1], ds.Tables[2], ds.Tables[3], ds.Tables[4], true);
            return (int)client["PK"];
        }

        private static int NewLoanType(string name, decimal interest, int termFK, params object[] fees)
        {
            DataSet ds = LoanType.GetDataset("-1");
            DataRow type = AddRow(ds.Tables[0], "LoanType", name, "LoanInterest", interest, "LoanInterestTermFK", termFK);
            // Fees come in pairs of description and amount. SortNo is the pair's even index (0, 2,
            // …), which keeps their order.
            for (int i = 0; i < fees.Length; i += 2) AddRow(ds.Tables[1], "SortNo", i, "Description", fees[i], "Amount", fees[i + 1]);
            LoanType.SaveRecord(type, ds.Tables[1], true);
            return (int)type["PK"];
        }

        #endregion

        [Fact]
        public void CustomerList_AddsACustomerWithDependentCoMakerReferenceAndProperty()
        {
            int area = NewArea("Riverside");
            frmCustomerProfile list = OpenCustomers();

            Dialog(list, "btnNew", d =>
            {
                Find<TextBox>(d, "txtName").Text = "Juan Cruz";
                Find<LookUpEdit>(d, "lkpArea").EditValue = area;
                AddRow(Grid(d, "gcDependents"), "Name", "Ana Cruz", "Age", 7, "School", "Central", "Year", "2");
                AddRow(Grid(d, "gcCoMakers"), "Name", "Pedro Reyes", "Salary", 15000m);
                AddRow(Grid(d, "gcReferences"), "Name", "Rosa Lim", "Address", "Bay St");
                AddRow(Grid(d, "gcProperties"), "PropertyName", "House", "Description", "Two floors");
                Tab(d, "tpIncome");
                Find<CalcEdit>(d, "calcRegularIncome").EditValue = 20000m;
                Find<CalcEdit>(d, "calcTotalExpenses").EditValue = 5000m;
                // Net income is worked out on entry: 20000 - 5000 = 15000.
                Assert.Equal(15000m, Find<CalcEdit>(d, "calcNetIncome").EditValue);
                Assert.True(Save(d));
            });

            DataRow row = ((DataTable)Find<GridControl>(list, "gcList").DataSource).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "Juan Cruz", "Riverside", true }, new[] { row["Name"], row["AreaName"], row["IsActive"] });
            // New accounts are numbered with the prefix "ACT".
            Assert.StartsWith("ACT", (string)row["AccountNo"]);
            DataSet saved = ClientProfile.GetDataset(row["PK"].ToString());
            Assert.Equal(new object[] { 20000m, 20000m, 15000m }, new[] { "RegularIncome", "TotalIncome", "NetIncome" }.Select(c => saved.Tables[0].Rows[0][c]));
            Assert.Equal(new object[] { "Ana Cruz", "Pedro Reyes", "Rosa Lim", "House" },
                new[] { saved.Tables[1].Rows[0]["Name"], saved.Tables[2].Rows[0]["Name"], saved.Tables[3].Rows[0]["Name"], saved.Tables[4].Rows[0]["PropertyName"] });
        }

        [Fact]
        public void CustomerAddEdit_ChangesAnIncome_AndRemovesADependent()
        {
            int pk = NewCustomer("Juan Cruz", "Ana", "Ben");
            frmCustomerProfile list = OpenCustomers();

            Select(list, "Juan Cruz");
            Dialog(list, "btnEdit", d =>
            {
                Tab(d, "tpDependents");
                Field<GridView>(d, "gvDependents").FocusedRowHandle = 0;
                // Row 0 is "Ana", the first dependent added, so only "Ben" remains.
                Find<Button>(d, "btnRemoveDependent").PerformClick();
                Tab(d, "tpIncome");
                // The 4000 comes from NewCustomer. After the change, 12000 - 4000 = 8000.
                Assert.Equal(4000m, Find<CalcEdit>(d, "calcTotalExpenses").EditValue);
                Find<CalcEdit>(d, "calcRegularIncome").EditValue = 12000m;
                Assert.True(Save(d));
            });

            DataSet saved = ClientProfile.GetDataset(pk.ToString());
            Assert.Equal(new object[] { 12000m, 12000m, 8000m }, new[] { "RegularIncome", "TotalIncome", "NetIncome" }.Select(c => saved.Tables[0].Rows[0][c]));
            Assert.Equal(new[] { "Ben" }, saved.Tables[1].Rows.Cast<DataRow>().Select(r => (string)r["Name"]));
        }

        [Fact]
        public void CustomerAddEdit_WithoutAName_SavesNothing()
        {
            frmCustomerProfile list = OpenCustomers();

            Dialog(list, "btnNew", d =>
            {
                Find<TextBox>(d, "txtSpouseName").Text = "Maria";
                Assert.False(Save(d));
                Assert.Equal("Please enter customer name.", Find<Label>(d, "lblErrorInfo").Text);
                d.Close();
            });

            // Nothing reached tb_ClientProfile.
            Assert.Equal(0, Instant.GetRecordCount("tb_ClientProfile", ""));
        }

        [Fact]
        public void CustomerList_DeletesACustomerWithoutALoan_AndKeepsOneWithALoan()
        {
            int borrower = NewCustomer("Juan Cruz", "Ana");
            NewCustomer("Rosa Lim");
            DataSet loan = BusinessLogic.NewLoan.GetDataset();
            // A bare loan is enough to put Juan Cruz in use.
            BusinessLogic.NewLoan.SaveRecord(AddRow(loan.Tables[0], "ClientFK", borrower, "LoanDate", DateTime.Today, "IsActive", true), loan.Tables[1], true);
            frmCustomerProfile list = OpenCustomers();

            // Juan Cruz is refused with a message and Rosa Lim is deleted.
            foreach (string name in new[] { "Juan Cruz", "Rosa Lim" })
            {
                Select(list, name);
                Field<ToolStripButton>(list, "btnDelete").PerformClick();
                Until(() => Field<ToolStripButton>(list, "btnRefresh").Enabled);
            }

            Assert.Contains("Cannot delete the selected record because other record is using it.", Messages);
            Assert.Equal(new[] { "Juan Cruz" }, ((DataTable)Find<GridControl>(list, "gcList").DataSource).Rows.Cast<DataRow>().Select(r => (string)r["Name"]));
            // Ana, the refused customer's dependent, is kept.
            Assert.Equal(1, Instant.GetRecordCount("tb_ClientProfileDependents", ""));
        }

        [Fact]
        public void NewLoan_ComputesInterestAmortizationAndDueDate_AndSavesTheTypesFees_ThenTakesTheNextLoan()
        {
            int customer = NewCustomer("Juan Cruz");
            int monthly = NewLoanType("Regular", 5m, 1, "Service Fee", 100m, "Notarial Fee", 50m);
            int weekly = NewLoanType("Weekly", 2m, 2, "Processing Fee", 30m);
            frmNewLoan form = OpenNewLoan();

            // 10,000 for 3 months at 5% a month, paid daily, from Monday 2026-01-05; Sunday is the company's off day.
            Find<LookUpEdit>(form, "lkpCustomer").EditValue = customer;
            Find<LookUpEdit>(form, "lkpLoanType").EditValue = monthly;
            Find<DateTimePicker>(form, "dtpLoanDate").Value = new DateTime(2026, 1, 5);
            Find<SpinEdit>(form, "spinTerms").EditValue = 3m;
            Find<CalcEdit>(form, "calcAmountLoan").EditValue = 10000m;
            Find<LookUpEdit>(form, "lkpAmortSched").EditValue = 1;
            // 10000 × 5% × 3 months = 1500.
            Assert.Equal(1500m, Find<CalcEdit>(form, "calcInterestAmount").EditValue);
            // (10000 + 1500) / 90 paying days (3 terms × 30) = 127.777…, shown as 127.78.
            Assert.Equal(127.78m, Find<CalcEdit>(form, "calcAmortAmount").EditValue);
            // 90 paying days plus the 15 Sundays they span make 105 days after 2026-01-05, which
            // is 2026-04-20.
            Assert.Equal(new DateTime(2026, 4, 20), Find<DateTimePicker>(form, "dtpDueDate").Value.Date);
            Tab(form, "tpOtherFee");
            // The grid starts from the type's fees. Only the first one is changed, to 80.
            Field<GridView>(form, "gvOtherFee").GetDataRow(0)["Amount"] = 80m;
            Assert.True(Save(form));

            DataRow loan = Instant.GetDataTable("tb_Loan").Rows.Cast<DataRow>().Single();
            // The saved message ends with the new loan number.
            Assert.Contains(Messages, m => m.EndsWith("Loan No.: " + loan["LoanNo"]));
            Assert.Equal(new object[] { customer, "Regular", 10000m, 1500m, 1, 127.78m, new DateTime(2026, 4, 20), 30 },
                new[] { "ClientFK", "LoanType", "AmountLoaned", "InterestAmount", "AmortizationSchedFK", "AmortizationAmount", "DueDate", "LoanTermsDays" }.Select(c => loan[c]));
            Assert.Equal(new[] { "Service Fee:80.00", "Notarial Fee:50.00" },
                Instant.GetDataTable("tb_LoanDetailsOtherFee ORDER BY [PK]").Rows.Cast<DataRow>().Select(r => r["Description"] + ":" + ((decimal)r["Amount"]).ToString("0.00")));

            // The window is empty again; 5,000 for 10 weeks at 2% a week, paid weekly, 2 holidays.
            Assert.Equal(0, Grid(form, "gcOtherFee").Rows.Count);
            // The save clears the window, so every field is set again.
            Find<LookUpEdit>(form, "lkpCustomer").EditValue = customer;
            Find<LookUpEdit>(form, "lkpLoanType").EditValue = weekly;
            Find<DateTimePicker>(form, "dtpLoanDate").Value = new DateTime(2026, 1, 5);
            Find<SpinEdit>(form, "spinTerms").EditValue = 10m;
            Find<SpinEdit>(form, "spinNoOfHolidays").EditValue = 2m;
            Find<CalcEdit>(form, "calcAmountLoan").EditValue = 5000m;
            Find<LookUpEdit>(form, "lkpAmortSched").EditValue = 2;
            // 5000 × 2% × 10 = 1000 interest and 6000 / 10 = 600 a week. Ten weeks from Jan 5 is
            // Mar 16, and two more weeks give Mar 30.
            Assert.True(Save(form));

            loan = Instant.GetDataTable("tb_Loan WHERE [LoanType]='Weekly'").Rows[0];
            Assert.Equal(new object[] { 1000m, 600m, new DateTime(2026, 3, 30), 2 },
                new[] { "InterestAmount", "AmortizationAmount", "DueDate", "NoOfHolidays" }.Select(c => loan[c]));
            Assert.Equal(2, Instant.GetRecordCount("tb_Loan", ""));
        }

        [Fact]
        public void NewLoan_WithoutACustomer_SavesNothing()
        {
            int type = NewLoanType("Regular", 5m, 1);
            frmNewLoan form = OpenNewLoan();

            Find<LookUpEdit>(form, "lkpLoanType").EditValue = type;
            Find<SpinEdit>(form, "spinTerms").EditValue = 3m;
            Find<CalcEdit>(form, "calcAmountLoan").EditValue = 10000m;
            Find<LookUpEdit>(form, "lkpAmortSched").EditValue = 1;
            Assert.False(Save(form));

            // The customer is required. The form reports it and saves no loan.
            Assert.Equal("Please select a customer.", Find<Label>(form, "lblErrorInfo").Text);
            Assert.Equal(0, Instant.GetRecordCount("tb_Loan", ""));
        }
    }
}
