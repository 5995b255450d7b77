using System;
using System.Data;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BusinessLogic;
using Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Velsabex.Forms;
using Xunit;
using static Velsabex.Tests.BusinessLogicTests;
using static Velsabex.Tests.StartTests;
using static Velsabex.Tests.TestDatabase;
using static Velsabex.Tests.TestUI;

namespace Velsabex.Tests
{
    /// <summary>
    /// Loan Records, Transaction Records and Batch Transaction Records, opened from the menu of the main window, on loans
    /// made through the business classes.
    /// </summary>
    public class LoanTransactionBatchTests
    {
        private static readonly DateTime Saturday = new DateTime(2026, 1, 10);

        public LoanTransactionBatchTests()
        {
            Reset();
            Messages.Clear();
            Answer = DialogResult.Yes;
        }

        #region Helpers

        /// <summary>1,000 at 5% a month for 2 months (interest 100), paid daily or weekly; the amortization typed in as 20.</summary>
        private static int NewLoan(string client, int areaFK, DateTime loanDate, int schedDays = 1, bool active = true)
        {
            DataSet ds = BusinessLogic.NewLoan.GetDataset();
            DataRow loan = AddRow(ds.Tables[0], "ClientFK", NewClient(client, areaFK), "LoanType", "Regular", "LoanDate", loanDate,
                "DueDate", loanDate.AddDays(61), "AmountLoaned", 1000m, "LoanInterest", 5m, "LoanInterestTermName", "Month",
                "LoanTerms", 2, "LoanTermsDays", 30, "LoanTermsName", "Months", "InterestAmount", 100m, "NoOfHolidays", 0,
                "AmortizationSchedFK", schedDays == 7 ? 2 : 1, "AmortizationSchedDays", schedDays, "AmortizationAmount", 20m, "IsActive", active);
            BusinessLogic.NewLoan.SaveRecord(loan, ds.Tables[1], true);
            return (int)loan["PK"];
        }

        /// <summary>Saturday's batch of the area, by Carl, with a payment of the loan (amortization 20), as the batch window fills it.</summary>
        private static void NewBatch(int areaFK, int loanFK, decimal amount)
        {
            DataSet ds = BatchTransaction.GetDataset("-1");
            DataRow batch = AddRow(ds.Tables[0], "Date", Saturday, "AreaFK", areaFK, "Collector", "Carl", "ReceivedBy", "Rita",
                "TransactionType", "Payment", "EffectsOnBalance", "-");
            AddRow(ds.Tables[1], "LoanFK", loanFK, "Amount", amount, "AmortAmount", 20m, "AmortizationSchedDays", 1,
                "DateOfIssue", Saturday, "DueDate", Saturday);
            BatchTransaction.SaveRecord(batch, ds.Tables[1], true);
        }

        private static DataRow Query(string sql)
        {
            return DataAccess.Generic.QuickDataAccess.GetDataTable(sql).Rows[0];
        }

        /// <summary>The window is shown and has its records.</summary>
        private static bool Loaded(Form form)
        {
            // the worker is done before its completion enables the window's buttons
            Component button = (Component)(form.GetType().GetField("btnSave", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                ?? form.GetType().GetField("btnRefresh", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)).GetValue(form);
            return form != null && Ready(form) && !Field<Components.LoadingDisplay>(form, "ldDownload").Visible
                && (button is ToolStripItem ? ((ToolStripItem)button).Enabled : ((Control)button).Enabled);
        }

        private static void Focus(GridView view, DataRow row)
        {
            view.FocusedRowHandle = view.GetRowHandle(row.Table.Rows.IndexOf(row));
        }

        /// <summary>Queues a new transaction from the list: the loan of the client is picked from the loan list, then filled in and saved.</summary>
        private static void NewTransaction(frmTransaction list, string client, Action<frmTransactionAddEdit> fill)
        {
            frmTransactionAddEdit form = null;
            frmLoan picker = null;
            Then(() => true, () => Click(list, "btnNew"));
            Then(() => Loaded(form = OpenForm<frmTransactionAddEdit>()), () => Click(form, "btnBrowseLoan"));
            Then(() => Loaded(picker = OpenForm<frmLoan>()) && picker.Modal, () =>
            {
                Focus(Field<GridView>(picker, "gvList"), Rows(picker).Select("ClientName='" + client + "'")[0]);
                Click(picker, "btnSelect");
            });
            Then(() => !picker.Visible, () =>
            {
                fill(form);
                Click(form, "btnSave");
            });
        }

        #endregion

        [Fact]
        public void Loans_OpenedAndSaved_KeepTheirInterestAndAmortization_AndTheListShowsTheChanges()
        {
            int pk = NewLoan("Ana", NewArea("Central", null), new DateTime(2026, 1, 5));
            frmMain main = ShowMain();
            frmLoan list = Open<frmLoan>(main, "load_frmLoan");

            frmEditLoan edit = null;
            object shown = null;
            Then(() => true, () => Click(list, "btnEdit"));
            Then(() => Loaded(edit = OpenForm<frmEditLoan>()), () =>
            {
                shown = Find<CalcEdit>(edit, "calcAmortAmount").EditValue;
                Find<ComboBox>(edit, "cbxRefNo").Text = "OR-1001";
                Find<TextBox>(edit, "txtNotes").Text = "renewed";
                Click(edit, "btnSave");
            });
            RunSteps();
            Until(() => !edit.Visible);

            Assert.Equal(20m, shown);
            DataRow saved = Query("SELECT * FROM tb_Loan WHERE [PK]=" + pk);
            Assert.Equal(new object[] { 100m, 20m, "OR-1001" }, new[] { saved["InterestAmount"], saved["AmortizationAmount"], saved["ReferenceNo"] });
            Assert.Equal("renewed", Rows(list).Rows[0]["Notes"]);
            main.Close();
        }

        [Fact]
        public void Loans_ListedUnpaidPaidAndAll_AndDeleted()
        {
            int area = NewArea("Central", null);
            int paid = NewLoan("Ana", area, new DateTime(2026, 1, 5));
            NewLoan("Ben", area, new DateTime(2026, 1, 6));
            DataRow payment = AddRow(Transaction.GetDataset("-1").Tables[0], "LoanFK", paid, "Date", Saturday,
                "TransactionType", "Payment", "EffectsOnBalance", "-", "Amount", 1100m, "PaymentType", "Cash");
            Transaction.SaveRecord(payment, true);
            frmMain main = ShowMain();
            frmLoan list = Open<frmLoan>(main, "load_frmLoan");
            Func<string> listed = () => string.Join(",", Rows(list).Rows.Cast<DataRow>().Select(r => r["ClientName"]));

            Assert.Equal("Ben", listed());
            Field<ToolStripComboBox>(list, "cbxViewType").SelectedIndex = 1;
            Until(() => Loaded(list) && listed() == "Ana");
            Field<ToolStripComboBox>(list, "cbxViewType").SelectedIndex = 2;
            Until(() => Loaded(list) && listed() == "Ben,Ana");

            Focus(Field<GridView>(list, "gvList"), Rows(list).Select("ClientName='Ben'")[0]);
            Click(list, "btnDelete");
            Until(() => Loaded(list) && listed() == "Ana");
            Assert.Equal(paid, Scalar("SELECT [PK] FROM tb_Loan"));
            main.Close();
        }

        [Fact]
        public void Transactions_NeedALoanPickedFromTheLoanList_AndTheLoansBalanceFollowsThem()
        {
            int area = NewArea("Central", null);
            int pk = NewLoan("Ana", area, new DateTime(2026, 1, 5));
            NewLoan("Ben", area, new DateTime(2026, 1, 6));
            frmMain main = ShowMain();
            frmTransaction list = Open<frmTransaction>(main, "load_frmTransaction");

            frmTransactionAddEdit form = null;
            string noLoan = null;
            Then(() => true, () => Click(list, "btnNew"));
            Then(() => Loaded(form = OpenForm<frmTransactionAddEdit>()), () =>
            {
                Click(form, "btnSave");
                noLoan = Find<Label>(form, "lblErrorInfo").Text;
                form.Close();
            });
            NewTransaction(list, "Ana", tr =>
            {
                Find<DateTimePicker>(tr, "dtpTransDate").Value = Saturday;
                Find<CalcEdit>(tr, "calcAmount").EditValue = 300m;
            });
            NewTransaction(list, "Ana", tr =>
            {
                Find<ComboBox>(tr, "cbxTransactionType").SelectedItem = "Penalty";
                Find<CalcEdit>(tr, "calcAmount").EditValue = 20m;
            });
            NewTransaction(list, "Ana", tr =>
            {
                Find<ComboBox>(tr, "cbxTransactionType").SelectedItem = "Discount";
                Find<CalcEdit>(tr, "calcAmount").EditValue = 10m;
            });
            RunSteps();
            Until(() => Loaded(list) && Rows(list).Rows.Count == 3);

            Assert.Equal("Please enter loan name.", noLoan);
            DataRow cash = Rows(list).Select("TransactionType='Payment'")[0];
            Assert.Equal(new object[] { pk, "Cash", new DateTime(2026, 1, 12) }, new[] { cash["LoanFK"], cash["PaymentType"], cash["NextAmortizationDate"] });
            Assert.Equal(new[] { "Discount -", "Payment -", "Penalty +" },
                Rows(list).Rows.Cast<DataRow>().Select(r => r["TransactionType"] + " " + r["EffectsOnBalance"]).OrderBy(s => s));
            Assert.Equal(810m, Query("SELECT * FROM vw_Loan WHERE [PK]=" + pk)["Balance"]);

            GridView view = Field<GridView>(list, "gvList");
            Focus(view, cash);
            Then(() => true, () => Click(list, "btnEdit"));
            Then(() => Loaded(form = OpenForm<frmTransactionAddEdit>()), () =>
            {
                Find<CalcEdit>(form, "calcAmount").EditValue = 350m;
                Click(form, "btnSave");
            });
            RunSteps();
            Until(() => !form.Visible);
            Focus(view, Rows(list).Select("TransactionType='Discount'")[0]);
            Click(list, "btnDelete");
            Until(() => Loaded(list) && Rows(list).Rows.Count == 2);

            Assert.Equal(new[] { 750m, 770m }, Loan.GetLedgerTable(pk.ToString()).Rows.Cast<DataRow>().Select(r => (decimal)r["Balance"]));
            Assert.Equal(770m, Rows(Open<frmLoan>(main, "load_frmLoan")).Select("ClientName='Ana'")[0]["Balance"]);
            main.Close();
        }

        [Fact]
        public void Transactions_ACheckPayment_TakesItsBankFromThePopupList()
        {
            NewLoan("Ana", NewArea("Central", null), new DateTime(2026, 1, 5));
            frmMain main = ShowMain();
            frmTransaction list = Open<frmTransaction>(main, "load_frmTransaction");

            frmPopupList banks = null;
            NewTransaction(list, "Ana", tr =>
            {
                Find<ComboBox>(tr, "cbxPaymentType").SelectedItem = "Check";
                Find<TextBox>(tr, "txtCheckNo").Text = "CHK-001";
                Find<CalcEdit>(tr, "calcAmount").EditValue = 150m;
                Then(() => Loaded(banks = OpenForm<frmPopupList>()), () =>
                {
                    TypeRow(NewItemRow(banks), "PNB");
                    Click(banks, "btnSave");
                });
                Click(tr, "btnManageBankList");
                Find<ComboBox>(tr, "cbxBankName").SelectedItem = "PNB";
            });
            RunSteps();
            Until(() => Loaded(list) && Rows(list).Rows.Count == 1);

            DataRow check = Rows(list).Rows[0];
            Assert.Equal(new object[] { "Check", "PDC", "CHK-001", "PNB", 150m },
                new[] { check["PaymentType"], check["CheckType"], check["CheckNo"], check["BankName"], check["Amount"] });
            main.Close();
        }

        [Fact]
        public void BatchTransactions_ListTheMainAreasActiveLoansMadeBeforeTheDate_AndPostPaymentsPastTheOffDays()
        {
            int market = NewArea("Market", null), east = NewArea("Market East", market), port = NewArea("Port", null);
            int ana = NewLoan("Ana", market, new DateTime(2026, 1, 5));
            int ben = NewLoan("Ben", east, new DateTime(2026, 1, 6), 7);
            NewLoan("Cid", market, new DateTime(2026, 1, 12));
            NewLoan("Dan", port, new DateTime(2026, 1, 5));
            NewLoan("Eva", market, new DateTime(2026, 1, 5), 1, false);
            SharedVariables.AppSettings.CompanyOffDay2 = "Monday";
            frmMain main = ShowMain();
            frmBatchTransaction list = Open<frmBatchTransaction>(main, "load_frmBatchTransaction");

            frmBatchTransactionAddEdit batch = null;
            string listed = null, required = null;
            Then(() => true, () => Click(list, "btnNew"));
            Then(() => Loaded(batch = OpenForm<frmBatchTransactionAddEdit>()), () =>
            {
                Find<DateTimePicker>(batch, "dtpTransDate").Value = Saturday;
                Find<LookUpEdit>(batch, "lkpArea").EditValue = market;
                DataTable loans = Rows(batch);
                listed = string.Join(",", loans.Rows.Cast<DataRow>().Select(r => r["ClientName"]));
                loans.Select("ClientName='Ana'")[0]["Amount"] = 20m;
                loans.Select("ClientName='Ben'")[0]["Amount"] = 50m;
                Click(batch, "btnSave");
                required = Field<ErrorProvider>(batch, "errpRequireInput").GetError(Find<ComboBox>(batch, "cbxCollector"));
                Find<ComboBox>(batch, "cbxCollector").Text = "Carl";
                Find<ComboBox>(batch, "cbxReceiveBy").Text = "Rita";
                Click(batch, "btnSave");
            });
            Then(() => Loaded(batch) && Rows(list).Rows.Count == 1, () => batch.Close());
            RunSteps();

            Assert.Equal("Ana,Ben", listed);
            Assert.Equal("Please select a collector.", required);
            DataRow saved = Rows(list).Rows[0];
            Assert.Equal(new object[] { "Market", "Carl", "Rita" }, new[] { saved["AreaName"], saved["Collector"], saved["ReceivedBy"] });
            Assert.Equal(70m, Query("SELECT * FROM vw_LoanDetailsBatchTransaction")["Amount"]);
            DataRow daily = Loan.GetLedgerTable(ana.ToString()).Rows[0], weekly = Loan.GetLedgerTable(ben.ToString()).Rows[0];
            Assert.Equal(new object[] { 1080m, new DateTime(2026, 1, 13) }, new[] { daily["Balance"], daily["NextAmortizationDate"] });   // past Sunday and Monday
            Assert.Equal(new object[] { 1050m, new DateTime(2026, 1, 17) }, new[] { weekly["Balance"], weekly["NextAmortizationDate"] });
            main.Close();
        }

        [Fact]
        public void BatchTransactions_ChangedKeepTheirTransactionNumbers_AndASecondForTheAreaAndDateIsWarned()
        {
            int market = NewArea("Market", null);
            NewBatch(market, NewLoan("Ana", market, new DateTime(2026, 1, 5)), 20m);
            object number = Scalar("SELECT [TransactionNo] FROM tb_LoanDetailsTransaction");
            frmMain main = ShowMain();
            frmBatchTransaction list = Open<frmBatchTransaction>(main, "load_frmBatchTransaction");

            frmBatchTransactionAddEdit batch = null;
            Then(() => true, () => Click(list, "btnEdit"));
            Then(() => Loaded(batch = OpenForm<frmBatchTransactionAddEdit>()), () =>
            {
                Rows(batch).Rows[0]["Amount"] = 40m;
                Click(batch, "btnSave");
            });
            RunSteps();
            Until(() => !batch.Visible);
            Assert.Equal(40m, Rows(list).Rows[0]["Amount"]);
            Assert.Equal(number, Scalar("SELECT [TransactionNo] FROM tb_LoanDetailsTransaction"));

            // another user deletes the payment while the batch is open: the save fails and keeps nothing
            Then(() => true, () => Click(list, "btnEdit"));
            Then(() => Loaded(batch = OpenForm<frmBatchTransactionAddEdit>()), () =>
            {
                Find<ComboBox>(batch, "cbxCollector").Text = "Cora";
                Rows(batch).Rows[0]["Amount"] = 60m;
                DataAccess.Generic.QuickDataAccess.DoSQL("DELETE * FROM tb_LoanDetailsTransaction");
                Click(batch, "btnSave");
            });
            Then(() => !batch.Visible || Loaded(batch), () => batch.Close());
            RunSteps();
            Assert.Contains(Messages, m => m.StartsWith("Unable to save the record"));
            Assert.Equal("Carl", Scalar("SELECT [Collector] FROM tb_LoanDetailsBatchTransaction"));

            Then(() => true, () => Click(list, "btnNew"));
            Then(() => Loaded(batch = OpenForm<frmBatchTransactionAddEdit>()), () =>
            {
                Find<DateTimePicker>(batch, "dtpTransDate").Value = Saturday;
                Find<LookUpEdit>(batch, "lkpArea").EditValue = market;
                batch.ValidateChildren();
                batch.Close();
            });
            RunSteps();

            Assert.Contains("There is already an entry on the selected date and area.", Messages);
            main.Close();
        }


        [Fact]
        public void BatchTransactions_DeletedWithTheirPayments_AndTheLoansBalanceFollows()
        {
            int market = NewArea("Market", null);
            int ana = NewLoan("Ana", market, new DateTime(2026, 1, 5));
            NewBatch(market, ana, 20m);
            Assert.Equal(1080m, Query("SELECT * FROM vw_Loan WHERE [PK]=" + ana)["Balance"]);
            frmMain main = ShowMain();
            frmBatchTransaction list = Open<frmBatchTransaction>(main, "load_frmBatchTransaction");

            Click(list, "btnDelete");
            Until(() => Loaded(list) && Rows(list).Rows.Count == 0);

            Assert.Equal(0, (int)Scalar("SELECT COUNT(*) FROM tb_LoanDetailsTransaction"));
            Assert.Equal(1100m, Query("SELECT * FROM vw_Loan WHERE [PK]=" + ana)["Balance"]);
            main.Close();
        }

        [Fact]
        public void BatchTransactions_APayment_OpensInEditTransaction_WithItsEffectCollectorAmortizationAndNextDate()
        {
            int market = NewArea("Market", null);
            NewBatch(market, NewLoan("Ana", market, new DateTime(2026, 1, 5)), 20m);
            frmMain main = ShowMain();
            frmTransaction list = Open<frmTransaction>(main, "load_frmTransaction");

            frmTransactionAddEdit form = null;
            object[] shown = null;
            Then(() => true, () => Click(list, "btnEdit"));
            Then(() => Loaded(form = OpenForm<frmTransactionAddEdit>()), () =>
            {
                shown = new object[] { Find<ComboBox>(form, "cbxEffectOnBalance").Text, Find<ComboBox>(form, "cbxCollector").Text,
                    Find<Label>(form, "lblAmortAmount").Text, Find<DateTimePicker>(form, "dtpNextAmortDate").Value.Date };
                form.Close();
            });
            RunSteps();

            Assert.Equal(new object[] { "-", "Carl", "20.00", new DateTime(2026, 1, 12) }, shown);   // past Sunday
            main.Close();
        }
    }
}
