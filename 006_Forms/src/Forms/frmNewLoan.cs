using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Velsabex.Forms
{
    /// <summary>
    /// A new loan for a customer: its loan type's interest and other fees, its terms, schedule and due date.
    /// </summary>
    public partial class frmNewLoan : BaseComponents._BaseFormQuickForm
    {
        #region Constructor
        public frmNewLoan()
        {
            InitializeComponent();
        }
        #endregion

        #region Variables
        DataTable dtRecord = null;
        DataTable dtRecordDOtherFee = null;
        DataTable dtCustomer = null;
        DataTable dtLoanType = null;
        DataTable dtLoanTypeOtherFee = null;
        DataTable dtTerms = null;
        DataTable dtRefType = null;
        DataTable dtAmortSched = null;

        private bool isSavingSuccess = false;
        private string strLoanNo = "";
        #endregion

        #region frmNewLoan_Load
        void frmNewLoan_Load(object sender, EventArgs e)
        {
            FormState = FormStateEnum.New;

            // Shows the form before the download so the cover and loader are visible while it
            // runs.
            this.Show();
            DownloadRecords();
        }
        #endregion

        #region DownloadRecord

        private void DownloadRecordsStart()
        {
            tabRecord.Enabled = false;
            btnSave.Enabled = false;

            // Parented to the form so the fill-docked cover spans all of it.
            ctrlCover.Parent = this;
            ctrlCover.BackColor = Color.White;
            ctrlCover.BringToFront();
            ctrlCover.Dock = DockStyle.Fill;
            ctrlCover.Visible = true;

            ldDownload.Parent = this;
            ldDownload.BringToFront();
            // Centres the loader on the form.
            ldDownload.Top = (this.Height - ldDownload.Height) / 2;
            ldDownload.Left = (this.Width - ldDownload.Width) / 2;
            ldDownload.Visible = true;
        }

        private void DownloadRecordsEnd()
        {
            ldDownload.Visible = false;
            ctrlCover.Visible = false;
            // Undocked after hiding so it no longer fills the form.
            ctrlCover.Dock = DockStyle.None;

            tabRecord.Enabled = true;
            btnSave.Enabled = true;
        }

        private void DownloadRecords()
        {
            DownloadRecordsStart();
            bwDownload.RunWorkerAsync();
        }

        private void bwDownload_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!Velsabex.Classes.Functions.IsConnected())
            {
                // Returning early still raises RunWorkerCompleted, which removes the cover.
                bwDownload.CancelAsync();
                return;
            }

            if (!Velsabex.Classes.Functions.IsSessionOK())
            {
                bwDownload.CancelAsync();
                return;
            }

            DataSet dsRecord = null;

            try
            {
                dsRecord = BusinessLogic.NewLoan.GetDataset();
                dtCustomer = BusinessLogic.Instant.GetDataTable("vw_ClientProfile WHERE([IsActive]=TRUE) ORDER BY [Name] ASC");
                dtLoanType = BusinessLogic.Instant.GetDataTable("tb_LoanType ORDER BY [LoanType] ASC");
                dtLoanTypeOtherFee = BusinessLogic.Instant.GetDataTable("tb_LoanTypeOtherFee ORDER BY [SortNo] ASC");
                dtTerms = BusinessLogic.TermList.GetDataset().Tables[0];
                dtRefType = BusinessLogic.Instant.GetDataTable("tb_PopupList WHERE([RecordType]='ReferenceType') ORDER BY [Value] ASC");
                dtAmortSched = BusinessLogic.Instant.GetDataTable("tb_AmortizationSchedList ORDER BY [PK] ASC");
            }
            catch (Common.Utils.MyException err)
            {
                if (err.UnexpectedException == null)
                    MessageBox.Show(err.Message, "Downloading Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show(err.GetLastSavedErrorMsg(), "Downloading Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                bwDownload.CancelAsync();
                return;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }

            // Runs on the worker thread; LoadLoanInfo moves itself onto the UI thread.
            LoadLoanInfo(dsRecord);
        }

        #region LoadLoanInfo
        private delegate void loadLoanInfoDataHandler(object objDataSource);
        public void LoadLoanInfo(object objDataSource)
        {
            // The download worker calls this from its own thread. Invoke blocks it until binding
            // on the UI thread is done, so the cover is removed only afterwards.
            if (this.InvokeRequired)
            {
                loadLoanInfoDataHandler d = new loadLoanInfoDataHandler(this.LoadLoanInfo);
                this.Invoke(d, new object[] { objDataSource });

                return;
            }

            dtRecord = ((DataSet)objDataSource).Tables[0];
            // The form edits only Rows[0]. Numeric columns start at 0 so the calculations never
            // read DBNull from them.
            DataRow dr = dtRecord.NewRow();
            dr["LoanDate"] = DateTime.Today;
            dr["DueDate"] = DateTime.Today;
            dr["AmountLoaned"] = 0;
            dr["LoanInterest"] = 0;
            dr["LoanTerms"] = 0;
            dr["NoOfHolidays"] = 0;
            dr["InterestAmount"] = 0;
            dr["AmortizationAmount"] = 0;
            dr["IsActive"] = true;
            dtRecord.Rows.Add(dr);

            dtRecordDOtherFee = ((DataSet)objDataSource).Tables[1];

            BindDataControls();
        }

        private void BindDataControls()
        {
            lkpCustomer.Properties.DataSource = dtCustomer;
            lkpLoanType.Properties.DataSource = dtLoanType;
            lkpTerms.Properties.DataSource = dtTerms;
            lkpAmortSched.Properties.DataSource = dtAmortSched;
            gcOtherFee.DataSource = dtRecordDOtherFee;

            // These controls are not bound to the row. They are reset by hand because the form
            // reloads for the next loan after each save.
            lkpLoanType.EditValue = null;
            lkpTerms.EditValue = null;
            calcAmountLoan.EditValue = 0;
            txtAcctNo.Text = "";

            Bind(lkpCustomer, "EditValue", "ClientFK");
            Bind(cbxRefNo, "Text", "ReferenceNo");
            Bind(spinTerms, "EditValue", "LoanTerms");
            Bind(calcInterestPer, "EditValue", "LoanInterest");
            Bind(txtTermOfInterest, "Text", "LoanInterestTermName");
            Bind(spinNoOfHolidays, "EditValue", "NoOfHolidays");
            Bind(calcInterestAmount, "EditValue", "InterestAmount");
            Bind(calcAmortAmount, "EditValue", "AmortizationAmount");
            Bind(lkpAmortSched, "EditValue", "AmortizationSchedFK");
            Bind(txtNotes, "Text", "Notes");
            Bind(dtpLoanDate, "Value", "LoanDate");
            Bind(dtpDueDate, "Value", "DueDate");

            if (dtRefType != null) Common.Utils.Controls.FillComboBox(ref cbxRefNo, "Value", dtRefType.Rows, "", " ");

            txtLoanedAndInterest.Text = "0.00";
            txtOtherFee.Text = "0.00";
        }

        private void Bind(Control control, string propertyName, string column)
        {
            // BindDataControls runs again after every save. Adding a second binding for the same
            // property would throw.
            control.DataBindings.Clear();
            // OnPropertyChanged writes each edit into the row at once, not on leaving the control.
            control.DataBindings.Add(propertyName, dtRecord, column, false, DataSourceUpdateMode.OnPropertyChanged);
        }
        #endregion LoadLoanInfo

        private void bwDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DownloadRecordsEnd();
        }

        #endregion DownloadRecord

        #region SaveRecord

        private void SaveRecordsStart()
        {
            tabRecord.Enabled = false;
            btnSave.Enabled = false;

            ctrlCover.Parent = this;
            ctrlCover.BackColor = Color.White;
            ctrlCover.BringToFront();
            ctrlCover.Dock = DockStyle.Fill;
            ctrlCover.Visible = true;

            ldSave.Parent = this;
            ldSave.BringToFront();
            ldSave.Top = (this.Height - ldSave.Height) / 2;
            ldSave.Left = (this.Width - ldSave.Width) / 2;
            ldSave.Visible = true;
        }

        private void SaveRecordsEnd()
        {
            ldSave.Visible = false;
            ctrlCover.Visible = false;
            ctrlCover.Dock = DockStyle.None;

            tabRecord.Enabled = true;
            btnSave.Enabled = true;
        }

        private void SaveRecords()
        {
            SaveRecordsStart();
            bwSaveRecord.RunWorkerAsync();
        }

        private void bwSaveRecord_DoWork(object sender, DoWorkEventArgs e)
        {
            // Reset on every save because the form stays open for further loans.
            isSavingSuccess = false;
            if (!Velsabex.Classes.Functions.IsConnected())
            {
                bwSaveRecord.CancelAsync();
                return;
            }

            if (!Velsabex.Classes.Functions.IsSessionOK())
            {
                bwSaveRecord.CancelAsync();
                return;
            }

            // The single row created in LoadLoanInfo.
            DataRow dtRow = dtRecord.Rows[0];

            try
            {
                BusinessLogic.NewLoan.SaveRecord(dtRow, dtRecordDOtherFee, true);
            }
            catch (Common.Utils.MyException err)
            {
                if (err.UnexpectedException == null)
                    MessageBox.Show(err.Message, "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show(err.GetLastSavedErrorMsg(), "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                bwSaveRecord.CancelAsync();
                return;
            }

            isSavingSuccess = true;
            // LoanNo is read back from the row after SaveRecord for the confirmation message.
            strLoanNo = dtRow["LoanNo"].ToString();
        }

        private void bwSaveRecord_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SaveRecordsEnd();

            if (isSavingSuccess)
            {
                MessageBox.Show("The new loan has been saved.\r\nLoan No.: " + strLoanNo, "New Loan", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // After a save the form starts over with a fresh row for the next loan.
                tabRecord.SelectedTab = tpGeneral;
                DownloadRecords();
            }
            else if (e.Error != null)
                MessageBox.Show(e.Error.Message, "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion SaveRecord

        #region Button Events

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            errpRequireInput.Clear();
            lblErrorInfo.Text = "";

            // Convert.ToString turns null into "", so an unselected customer and an empty value
            // both fail here.
            if (Convert.ToString(lkpCustomer.EditValue) == "")
                ShowRequired(lkpCustomer, "Please select a customer.");
            else if (lkpLoanType.EditValue == null)
                ShowRequired(lkpLoanType, "Please select a loan type.");
            else if (Common.Utils.Number.GetDouble(calcAmountLoan.EditValue) <= 0)
                ShowRequired(calcAmountLoan, "Please enter the amount loaned.");
            else if (Common.Utils.Number.GetDouble(spinTerms.EditValue) <= 0 || lkpTerms.EditValue == null)
                ShowRequired(spinTerms, "Please enter the loan terms.");
            else if (Convert.ToString(lkpAmortSched.EditValue) == "")
                ShowRequired(lkpAmortSched, "Please select an amortization schedule.");
            else
                SaveRecords();
        }

        private void ShowRequired(Control control, string message)
        {
            lblErrorInfo.Text = message;
            errpRequireInput.SetError(control, lblErrorInfo.Text);
            tabRecord.SelectedTab = tpGeneral;
            control.Focus();
        }

        private void btnManageRefType_Click(object sender, EventArgs e)
        {
            frmPopupList frm = new frmPopupList();
            frm.EventDataChanged += new frmPopupList.EventDataChangedHandler(ReceiveRefTypeListDataChanged);
            frm.strRecordType = "Reference Type";
            frm.ShowDialog();
        }

        private void ReceiveRefTypeListDataChanged(DataTable changedData, String action)
        {
            dtRefType = changedData;
            if (dtRefType != null) Common.Utils.Controls.FillComboBox(ref cbxRefNo, "Value", dtRefType.Rows, "", " ");
        }

        private void btnOtherFeeRemove_Click(object sender, EventArgs e)
        {
            gvOtherFee.DeleteRow(gvOtherFee.FocusedRowHandle);
        }

        #endregion Button Events

        #region Control Events

        #region CalculateInterestAndAmort

        private void CalculateInterestAndAmort()
        {
            double dblLoanTerms = 0;
            double dblInterest = 0;
            double dblLoanAmount = 0;
            double dblInterestAmount = 0;
            double dblAmortAmount = 0;

            // Terms come from the row, not the spin control, so spinTerms_EditValueChanged writes
            // the row before calling this.
            dblLoanTerms = Common.Utils.Number.GetDouble(dtRecord.Rows[0]["LoanTerms"]);

            if (dblLoanTerms > 0)
            {
                dblLoanAmount = Common.Utils.Number.GetDouble(calcAmountLoan.EditValue);
                if (dblLoanAmount > 0)
                {
                    dblInterest = Common.Utils.Number.GetDouble(calcInterestPer.EditValue);
                    // Interest is charged once per term, so the loan type's rate on the amount is
                    // multiplied by the number of terms.
                    dblInterestAmount = dblLoanTerms * Common.Utils.Number.GetPercentValue(dblLoanAmount, dblInterest);
                    calcInterestAmount.EditValue = dblInterestAmount;
                    dtRecord.Rows[0]["InterestAmount"] = dblInterestAmount;
                    // Both day counts must be positive so the payment count in the division below
                    // is never zero.
                    if (Common.Utils.Number.GetDouble(dtRecord.Rows[0]["AmortizationSchedDays"]) > 0 && Common.Utils.Number.GetDouble(dtRecord.Rows[0]["LoanTermsDays"]) > 0)
                    {
                        // Rounds to two decimals by formatting with "#,##0.00" and parsing back.
                        // The amount is (loaned + interest) spread over (LoanTerms ×
                        // LoanTermsDays) / AmortizationSchedDays payments. Example: 10000 loaned,
                        // 2000 interest, 3 terms of 30 days, paid every 7 days gives 90 / 7 ≈
                        // 12.857 payments, so 12000 / 12.857 ≈ 933.33.
                        dblAmortAmount = double.Parse(((dblLoanAmount + Common.Utils.Number.GetDouble(dtRecord.Rows[0]["InterestAmount"])) / ((dblLoanTerms * Common.Utils.Number.GetDouble(dtRecord.Rows[0]["LoanTermsDays"])) / Common.Utils.Number.GetDouble(dtRecord.Rows[0]["AmortizationSchedDays"]))).ToString("#,##0.00"));

                        calcAmortAmount.EditValue = dblAmortAmount;

                        dtRecord.Rows[0]["AmortizationAmount"] = dblAmortAmount;
                    }
                    txtLoanedAndInterest.Text = (dblLoanAmount + dblInterestAmount).ToString("#,##0.00");
                    return;
                }
            }

            // Reached when terms or amount is not positive. Interest and amortization are zeroed
            // and the total shows only the amount loaned.
            calcInterestAmount.EditValue = 0;
            dtRecord.Rows[0]["InterestAmount"] = 0;
            calcAmortAmount.EditValue = 0;
            dtRecord.Rows[0]["AmortizationAmount"] = 0;
            txtLoanedAndInterest.Text = Common.Utils.Number.GetDouble(calcAmountLoan.EditValue).ToString("#,##0.00");
        }
        #endregion

        private void SetDueDate()
        {
            // Skipped while the download cover is shown, because the record row is being rebuilt.
            if (ldDownload.Visible) return;

            DateTime dtLDate;
            DateTime dtDueDate;
            try
            {
                #region Days and Off Day

                // Total span is the term unit's days times the number of terms. Example: 3 terms
                // of 30 days give 90 days.
                int days = Common.Utils.Number.GetInt(dtRecord.Rows[0]["LoanTermsDays"]) * Common.Utils.Number.GetInt(dtRecord.Rows[0]["LoanTerms"]);

                dtLDate = dtpLoanDate.Value.AddDays(days);

                // Counts both configured off days within the span from the loan date. The due date
                // is pushed past them below.
                int intOff = Common.Utils.DateTimeHelper.GetNoOfDayName(dtpLoanDate.Value, days, Common.SharedVariables.AppSettings.CompanyOffDay1.ToLower());
                intOff += Common.Utils.DateTimeHelper.GetNoOfDayName(dtpLoanDate.Value, days, Common.SharedVariables.AppSettings.CompanyOffDay2.ToLower());

                dtDueDate = dtLDate.AddDays(intOff);
                // The days added for off days can themselves include off days, so those are
                // counted over the added range and added too.
                dtDueDate = dtDueDate.AddDays(Common.Utils.DateTimeHelper.GetNoOfDayName(dtLDate, intOff, Common.SharedVariables.AppSettings.CompanyOffDay1.ToLower()));
                dtDueDate = dtDueDate.AddDays(Common.Utils.DateTimeHelper.GetNoOfDayName(dtLDate, intOff, Common.SharedVariables.AppSettings.CompanyOffDay2.ToLower()));

                // The due date must not fall on an off day, so it moves forward a day at a time.
                while (Common.Utils.DateTimeHelper.GetDayName(dtDueDate).ToString().ToLower() == Common.SharedVariables.AppSettings.CompanyOffDay1.ToLower())
                    dtDueDate = dtDueDate.AddDays(1);

                while (Common.Utils.DateTimeHelper.GetDayName(dtDueDate).ToString().ToLower() == Common.SharedVariables.AppSettings.CompanyOffDay2.ToLower())
                    dtDueDate = dtDueDate.AddDays(1);

                // Holidays are added only after the off-day shift, so the date is checked for off
                // days again below.
                dtDueDate = dtDueDate.AddDays(Common.Utils.Number.GetDouble(dtRecord.Rows[0]["NoOfHolidays"]));

                while (Common.Utils.DateTimeHelper.GetDayName(dtDueDate).ToString().ToLower() == Common.SharedVariables.AppSettings.CompanyOffDay1.ToLower())
                    dtDueDate = dtDueDate.AddDays(1);

                while (Common.Utils.DateTimeHelper.GetDayName(dtDueDate).ToString().ToLower() == Common.SharedVariables.AppSettings.CompanyOffDay2.ToLower())
                    dtDueDate = dtDueDate.AddDays(1);

                #endregion

                // Written to the row and the picker together so the saved record and the screen
                // agree. A failure anywhere above leaves DueDate unchanged.
                dtRecord.Rows[0]["DueDate"] = dtDueDate;
                dtpDueDate.Value = dtDueDate;
            }
            catch { }
        }

        private void lkpCustomer_EditValueChanged(object sender, EventArgs e)
        {
            // An empty selection would make "PK=" an invalid filter, so no lookup is done.
            DataRow[] result = dtCustomer == null || Convert.ToString(lkpCustomer.EditValue) == "" ? new DataRow[0] : dtCustomer.Select("PK=" + lkpCustomer.EditValue.ToString());
            txtAcctNo.Text = result.Length > 0 ? result[0]["AccountNo"].ToString() : "";
        }

        /// <summary>
        /// Takes the loan type's interest and interest term, and copies its other fees into the loan's fees.
        /// </summary>
        private void lkpLoanType_EditValueChanged(object sender, EventArgs e)
        {
            if (dtRecord == null || lkpLoanType.EditValue == null) return;
            // Assumes the selected PK exists in dtLoanType; [0] throws otherwise.
            DataRow type = dtLoanType.Select("PK=" + lkpLoanType.EditValue.ToString())[0];

            dtRecord.Rows[0]["LoanType"] = type["LoanType"];
            dtRecord.Rows[0]["LoanInterest"] = type["LoanInterest"];
            calcInterestPer.EditValue = type["LoanInterest"];
            DataRow[] term = dtTerms.Select("PK=" + Common.Utils.Number.GetInt(type["LoanInterestTermFK"]));
            // If the loan type's term is not in the term list, the name becomes DBNull and the
            // term lookup is cleared.
            dtRecord.Rows[0]["LoanInterestTermName"] = term.Length > 0 ? term[0]["TermName"] : DBNull.Value;
            txtTermOfInterest.Text = dtRecord.Rows[0]["LoanInterestTermName"].ToString();
            lkpTerms.EditValue = term.Length > 0 ? term[0]["PK"] : null;

            // Changing the loan type replaces all fees with that type's fees, in SortNo order,
            // including any the user removed.
            dtRecordDOtherFee.Clear();
            foreach (DataRow fee in dtLoanTypeOtherFee.Select("LoanTypeFK=" + type["PK"], "SortNo ASC"))
            {
                DataRow dr = dtRecordDOtherFee.NewRow();
                dr["Description"] = fee["Description"];
                dr["Amount"] = fee["Amount"];
                dtRecordDOtherFee.Rows.Add(dr);
            }
            // The total is taken from the fee grid's summary, not summed here.
            txtOtherFee.Text = Common.Utils.Number.GetDouble(colOFeeAmount.SummaryItem.SummaryValue).ToString("#,##0.00");

            CalculateInterestAndAmort();
        }

        private void lkpTerms_EditValueChanged(object sender, EventArgs e)
        {
            if (dtRecord == null) return;
            DataRow[] result = lkpTerms.EditValue == null ? new DataRow[0] : dtTerms.Select("PK=" + lkpTerms.EditValue.ToString());
            dtRecord.Rows[0]["LoanTermsName"] = result.Length > 0 ? result[0]["TermName"] : DBNull.Value;
            // LoanTermsDays feeds both SetDueDate and the amortization amount.
            dtRecord.Rows[0]["LoanTermsDays"] = result.Length > 0 ? result[0]["Days"] : DBNull.Value;

            // The due date is set first; both calls read LoanTermsDays written just above.
            SetDueDate();
            CalculateInterestAndAmort();
        }

        private void spinTerms_EditValueChanged(object sender, EventArgs e)
        {
            if (dtRecord == null) return;
            dtRecord.Rows[0]["LoanTerms"] = spinTerms.EditValue;

            SetDueDate();

            CalculateInterestAndAmort();
        }

        private void calcAmountLoan_EditValueChanged(object sender, EventArgs e)
        {
            if (dtRecord == null) return;
            // The calculation reads the amount from the control, so the row can be updated
            // afterwards.
            CalculateInterestAndAmort();
            dtRecord.Rows[0]["AmountLoaned"] = Common.Utils.Number.GetDouble(calcAmountLoan.EditValue);
        }

        private void calcInterestPer_EditValueChanged(object sender, EventArgs e)
        {
            if (dtRecord == null) return;
            CalculateInterestAndAmort();
        }

        private void lkpAmortSched_EditValueChanged(object sender, EventArgs e)
        {
            // Ignored while the download cover is shown.
            if (ldDownload.Visible) return;
            if (lkpAmortSched.EditValue == null || lkpAmortSched.EditValue.ToString() == "") return;
            DataRow result = null;
            // Assumes the selected PK exists in dtAmortSched; [0] throws otherwise.
            result = dtAmortSched.Copy().Select("PK=" + lkpAmortSched.EditValue.ToString())[0];

            if (result != null)
            {
                dtRecord.Rows[0]["AmortizationSchedFK"] = lkpAmortSched.EditValue;
                dtRecord.Rows[0]["AmortizationSchedName"] = result["SchedName"];
                dtRecord.Rows[0]["AmortizationSchedDays"] = result["Days"];

                CalculateInterestAndAmort();
            }
        }

        private void tabRecord_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fees may have been removed on the other tab, so the total is refreshed on returning
            // to the first.
            if (tabRecord.SelectedIndex == 0)
            { txtOtherFee.Text = Common.Utils.Number.GetDouble(colOFeeAmount.SummaryItem.SummaryValue).ToString("#,##0.00"); }
        }

        private void dtpLoanDate_ValueChanged(object sender, EventArgs e)
        {
            if (dtRecord == null) return;
            dtRecord.Rows[0]["LoanDate"] = dtpLoanDate.Value;
            SetDueDate();
        }

        private void spinNoOfHolidays_EditValueChanged(object sender, EventArgs e)
        {
            if (dtRecord == null) return;
            dtRecord.Rows[0]["NoOfHolidays"] = spinNoOfHolidays.EditValue;
            SetDueDate();
        }
        #endregion
    }
}
