/*
 * Loads, edits and saves one loan record. On load, lPK chooses New or Edit state, and a background
 * worker fetches the loan dataset, the lookup tables and the ledger behind a covering overlay. The
 * first row of the loan table is then bound to the General and Others tab controls. Edits to
 * terms, amount, rate, schedule, loan date or holidays write into that same row and recompute
 * interest, amortization and due date; these recalculations are skipped while the download overlay
 * is visible. Saving runs on a second worker that checks connection, session, record existence and
 * ConcurrencyId before passing the row and the changed fee rows to the business layer. On success
 * it raises EventRowChanged and closes; on a concurrency mismatch it reloads the record.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Drawing;


namespace Velsabex.Forms
{
    public partial class frmEditLoan : BaseComponents._BaseFormQuickForm
    {
        #region Event Handling
        /// <summary>
        /// The action argument is "new" or "edit", matching the form state at the moment the save
        /// completes.
        /// </summary>
        public delegate void EventRowChangedHandler(DataRow changedRow, String action);
        event EventRowChangedHandler EventRowChangedEvent;
        /// <summary>
        /// Public wrapper over the private event. Subscribers are called only after a successful
        /// save, with the saved loan row.
        /// </summary>
        public event EventRowChangedHandler EventRowChanged
        {
            add { EventRowChangedEvent += value; }
            remove { EventRowChangedEvent -= value; }
        }
        #endregion

        #region Constructor
        public frmEditLoan()
        {
            InitializeComponent();
        }
        #endregion

        #region Variables
        /// <summary>
        /// Key of the loan to edit. A value of 0 puts the form in New state at load, and the key is
        /// passed as a string to every fetch.
        /// </summary>
        public Int64 lPK = 0;
        /// <summary>
        /// First table of the downloaded dataset. All reads and writes use Rows[0], so the code
        /// assumes the fetch returns at least one row.
        /// </summary>
        DataTable dtRecord = null;
        /// <summary>
        /// Other-fee rows shown in gcOtherFee. Only its pending changes, from GetChanges, are sent
        /// when saving.
        /// </summary>
        DataTable dtRecordDOtherFee = null;
        DataTable dtRefType = null;
        DataTable dtAmortSched = null;
        DataTable dtLoanStatus = null;
        DataTable dtLedger = null;
        
        /// <summary>
        /// Set by the save worker and handed to EventRowChanged subscribers when the save
        /// completes.
        /// </summary>
        DataRow drRowChanged = null;
        /// <summary>
        /// These two flags are written on the save worker thread and read in
        /// bwSaveRecord_RunWorkerCompleted. Both are reset at the start of each save, so results
        /// from an earlier save never carry over.
        /// </summary>
        private bool isSavingSuccess = false;
        private bool isCurrencyLost = false;
        #endregion


        #region frmEditLoan_Load
        void frmEditLoan_Load(object sender, EventArgs e)
        {
            // The state set here later decides whether the save raises "new" or "edit".
            if (lPK == 0) FormState = FormStateEnum.New;
            else FormState = FormStateEnum.Edit;

            // The form is shown before the download starts so the overlay placed by
            // DownloadRecordsStart appears over a visible window.
            this.Show();
            DownloadRecords();
        }
        #endregion

        #region txtCustomerName_TextChanged
        private void txtCustomerName_TextChanged(object sender, EventArgs e)
        {
            // Runs whenever the binding fills the customer name, so the title follows the loaded
            // record.
            this.Text = string.Format(" Edit Loan For {0}", txtCustomerName.Text);
        }
        #endregion

        #region DownloadRecord

        /// <summary>
        /// Blocks input during a download. Tabs and Save are disabled, the cover is docked over the
        /// whole form, and ldDownload is centred on top. ldDownload.Visible also serves as a flag:
        /// SetDueDate, CalculateInterestAndAmort and the schedule handler return early while it is
        /// true, so values pushed in by binding do not trigger recalculation.
        /// </summary>
        private void DownloadRecordsStart()
        {
            tabRecord.Enabled = false;
            btnSave.Enabled = false;

            ctrlCover.Parent = this;
            ctrlCover.BackColor = Color.White;
            ctrlCover.BringToFront();
            ctrlCover.Dock = DockStyle.Fill;
            ctrlCover.Visible = true;

            ldDownload.Parent = this;
            ldDownload.BringToFront();
            // Centring example: with a form height of 600 and a display height of 48, Top = (600 -
            // 48) / 2 = 276.
            ldDownload.Top = (this.Height - ldDownload.Height) / 2;
            ldDownload.Left = (this.Width - ldDownload.Width) / 2;
            ldDownload.Visible = true;
        }

        /// <summary>
        /// Undocking the cover matters because DownloadRecordsStart and SaveRecordsStart dock it to
        /// fill the form each time.
        /// </summary>
        private void DownloadRecordsEnd()
        {
            ldDownload.Visible = false;
            ctrlCover.Visible = false;
            ctrlCover.Dock = DockStyle.None;

            tabRecord.Enabled = true;
            btnSave.Enabled = true;
        }

        private void DownloadRecords()
        {
            DownloadRecordsStart();
            bwDownload.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread. Each early return ends the work, and RunWorkerCompleted still
        /// runs, so the overlay is always removed even when nothing was loaded.
        /// </summary>
        private void bwDownload_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            // Without a connection or a valid session, nothing is fetched and the controls keep
            // their previous bindings.
            if (!Velsabex.Classes.Functions.IsConnected())
            {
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
                // All five fetches must succeed before anything is bound. A failure in any one
                // shows a message and skips LoadRecordInfo entirely.
                dsRecord = BusinessLogic.EditLoan.GetDataset(lPK.ToString());
                dtRefType = BusinessLogic.Instant.GetDataTable("tb_PopupList WHERE([RecordType]='ReferenceType') ORDER BY [Value] ASC");
                dtAmortSched = BusinessLogic.Instant.GetDataTable("tb_AmortizationSchedList ORDER BY [PK] ASC");
                dtLoanStatus = BusinessLogic.Instant.GetDataTable("tb_PopupList WHERE([RecordType]='LoanStatus') ORDER BY [Value] ASC");
                dtLedger = BusinessLogic.Loan.GetLedgerTable(lPK.ToString());
            }

            catch (Common.Utils.MyException err)
            {
                // For a MyException, the message text comes from the exception itself when there
                // is no inner unexpected exception, and otherwise from GetLastSavedErrorMsg.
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
                bwDownload.CancelAsync();
                return;
            }

            // Called on the worker thread. LoadRecordInfo marshals itself onto the UI thread.
            LoadRecordInfo(dsRecord);
        }

        #region LoadRecordInfo
        private delegate void LoadRecordInfoDataHandler(object objDataSource);
        /// <summary>
        /// When called off the UI thread, it re-invokes itself synchronously through Invoke and
        /// returns. At that point ldDownload is still visible, because DownloadRecordsEnd runs only
        /// after DoWork returns, so change handlers fired by binding do nothing.
        /// </summary>
        public void LoadRecordInfo(object objDataSource)
        {
            if (this.InvokeRequired)
            {
                LoadRecordInfoDataHandler d = new LoadRecordInfoDataHandler(this.LoadRecordInfo);
                this.Invoke(d, new object[] { objDataSource });
               
                return;
            }

            dtRecord = ((DataSet)objDataSource).Tables[0];
            // Null LoanTerms and NoOfHolidays become 0 so the bound spin editors and the due-date
            // arithmetic start from numbers.
            if (dtRecord.Rows[0]["LoanTerms"] == DBNull.Value) dtRecord.Rows[0]["LoanTerms"] = 0;
            if (dtRecord.Rows[0]["NoOfHolidays"] == DBNull.Value) dtRecord.Rows[0]["NoOfHolidays"] = 0;

            dtRecordDOtherFee = ((DataSet)objDataSource).Tables[1];

            BindDataControls();
        }

        private void BindDataControls()
        {
            lkpAmortSched.Properties.DataSource = dtAmortSched;
            gcOtherFee.DataSource = dtRecordDOtherFee;
            gcList.DataSource = dtLedger;

            // Existing bindings are cleared first because a reload after a concurrency conflict
            // binds again, and adding a second binding to the same property would throw.
            foreach (Control ctrl in tpGeneral.Controls) ctrl.DataBindings.Clear();
            foreach (Control ctrl in tpOthers.Controls) ctrl.DataBindings.Clear();
            collateralControl.DataBindings.Clear();
            txtAcctNo.DataBindings.Add("Text", dtRecord, "ClientAccountNo");
            txtCustomerName.DataBindings.Add("Text", dtRecord, "ClientName");
            txtLoanType.DataBindings.Add("Text", dtRecord, "LoanType");
            txtLoanNo.DataBindings.Add("Text", dtRecord, "LoanNo");
            cbxRefNo.DataBindings.Add("Text", dtRecord,"ReferenceNo");
            // OnPropertyChanged writes the picked loan date into the row immediately rather than
            // when the control loses focus.
            dtpLoanDate.DataBindings.Add("Value", dtRecord, "LoanDate",false, DataSourceUpdateMode.OnPropertyChanged);
            spinTerms.DataBindings.Add("EditValue", dtRecord, "LoanTerms");
            txtTermName.DataBindings.Add("Text", dtRecord, "LoanTermsName");
            calcInterestPer.DataBindings.Add("Value", dtRecord, "LoanInterest");
            txtTermOfInterest.DataBindings.Add("Text", dtRecord, "LoanInterestTermName");
            dtpDueDate.DataBindings.Add("Value", dtRecord, "DueDate");
            spinNoOfHolidays.DataBindings.Add("EditValue", dtRecord, "NoOfHolidays");
            calcInterestAmount.DataBindings.Add("EditValue", dtRecord, "InterestAmount");
            calcAmortAmount.DataBindings.Add("EditValue", dtRecord, "AmortizationAmount");
            cbxLoanStatus.DataBindings.Add("Text", dtRecord, "LoanStatus");
            chkIsActive.DataBindings.Add("Checked", dtRecord, "IsActive");
            txtNotes.DataBindings.Add("Text", dtRecord, "Notes");

            // The lookup's value member is the PK column of dtAmortSched, so the row stores the
            // schedule key.
            lkpAmortSched.DataBindings.Add("EditValue", dtRecord, "AmortizationSchedFK");
            collateralControl.DataBindings.Add("LoanFK", dtRecord, "PK");
            collateralControl.DataBindings.Add("ClientFK", dtRecord, "ClientFK");

            txtEnteredBy.DataBindings.Add("Text", dtRecord, "EnteredBy");
            txtDateEntered.DataBindings.Add("Text", dtRecord, "DateEntered");
            txtLastModifiedBy.DataBindings.Add("Text", dtRecord, "ModifiedBy");
            txtDateModified.DataBindings.Add("Text", dtRecord, "DateModified");

            // Combo items are filled after the bindings are added.
            if (dtLoanStatus != null) Common.Utils.Controls.FillComboBox(ref cbxLoanStatus, "Value", dtLoanStatus.Rows);
            if (dtRefType != null) Common.Utils.Controls.FillComboBox(ref cbxRefNo, "Value", dtRefType.Rows, "", " ");

            // The loan amount editor is set directly rather than bound. Its change handler copies
            // the value back into AmountLoaned.
            calcAmountLoan.EditValue = Common.Utils.Number.GetDouble(dtRecord.Rows[0]["AmountLoaned"]);

            // Example: AmountLoaned 10000 and InterestAmount 1500 display as "11,500.00".
            txtLoanedAndInterest.Text = (Common.Utils.Number.GetDouble(dtRecord.Rows[0]["AmountLoaned"]) + Common.Utils.Number.GetDouble(Common.Utils.Number.GetDouble(dtRecord.Rows[0]["InterestAmount"]))).ToString("#,##0.00");
            txtCurrBalance.Text = Common.Utils.Number.GetDouble(dtRecord.Rows[0]["Balance"]).ToString("#,##0.00");
            txtDiscount.Text = Common.Utils.Number.GetDouble(dtRecord.Rows[0]["TotalDiscount"]).ToString("#,##0.00");
            txtPenalty.Text = Common.Utils.Number.GetDouble(dtRecord.Rows[0]["TotalPenalty"]).ToString("#,##0.00");
            txtAmountPaid.Text = Common.Utils.Number.GetDouble(dtRecord.Rows[0]["TotalPayment"]).ToString("#,##0.00");
            // Reads the Sum summary of the fee Amount column, so fees of 200 and 50 show "250.00".
            txtOtherFee.Text = Common.Utils.Number.GetDouble(colOFeeAmount.SummaryItem.SummaryValue).ToString("#,##0.00");
        }
        #endregion LoadRecordInfo

        /// <summary>
        /// Runs after DoWork returns, whether it finished or stopped early.
        /// </summary>
        private void bwDownload_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            DownloadRecordsEnd();
        }

        #endregion DownloadRecord


        #region SaveRecord

        /// <summary>
        /// Same blocking overlay as the download, but with ldSave. ldSave visibility does not
        /// suppress recalculation.
        /// </summary>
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

        /// <summary>
        /// Runs on a worker thread. Checks happen in order (connection, session, existence,
        /// concurrency), and any failure returns without saving.
        /// </summary>
        private void bwSaveRecord_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            isSavingSuccess = false;
            isCurrencyLost = false;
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

            if (FormState == FormStateEnum.Edit)
            {
                // Only in Edit state. Confirms the loan row still exists before updating it.
                if (!Velsabex.Classes.Functions.IsRecordExist(lPK.ToString(), "PK", "tb_Loan"))
                {
                    MessageBox.Show("The selected record is no longer exist.", "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bwSaveRecord.CancelAsync();
                    return;
                }

                // Looks up the ConcurrencyId held in the local row. If it is no longer present in
                // tb_Loan, the record changed after download, and isCurrencyLost makes the
                // completion handler reload it.
                if (!Velsabex.Classes.Functions.IsRecordExist(dtRecord.Rows[0]["ConcurrencyId"].ToString(), "ConcurrencyId", "tb_Loan"))
                {
                    MessageBox.Show("Some changes made by other user has been detected.\r\nClick 'OK' to view the new changes.", "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    isCurrencyLost = true;
                    bwSaveRecord.CancelAsync();
                    return;
                }
            }

            DataRow dtRow = dtRecord.Rows[0];

            try
            {
                // GetChanges returns only added, modified or deleted fee rows, or null when there
                // are none.
                BusinessLogic.EditLoan.SaveRecord(dtRow, dtRecordDOtherFee.GetChanges(), false);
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
            // The row is recorded only after SaveRecord returns without throwing.
            drRowChanged = dtRecord.Rows[0];
        }

        private void bwSaveRecord_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The overlay is removed before any message or reload, so a reload can put its own
            // overlay back up.
            SaveRecordsEnd();
            if (e.Error != null) MessageBox.Show(e.Error.Message, "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (isCurrencyLost) { DownloadRecords(); }
            
            if (isSavingSuccess)
            {
                if (FormState == FormStateEnum.New)
                {
                    if (EventRowChangedEvent != null)
                        EventRowChangedEvent(drRowChanged, "new");
                }
                else if (FormState == FormStateEnum.Edit)
                {
                    if (EventRowChangedEvent != null)
                        EventRowChangedEvent(drRowChanged, "edit");
                }

                // The form closes only on success. A failed save leaves it open with the user's
                // edits still in dtRecord.
                this.Close();
            }
        }
        #endregion SaveRecord

        #region Button Events

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The only required input checked before saving is the amortization schedule. Earlier
        /// messages are cleared first so they do not linger.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            errpRequireInput.Clear();
            lblErrorInfo.Text = "";

            if (lkpAmortSched.EditValue == null)
            {
                lblErrorInfo.Text = "Please select an ammortization scheadule.";
                errpRequireInput.SetError(lkpAmortSched, lblErrorInfo.Text);
                lkpAmortSched.Focus();
                return;
            }

            SaveRecords();
        }

        private void btnManageLoanStatusList_Click(object sender, EventArgs e)
        {
            // Opens the popup list editor modally. Its data-changed event refills the loan status
            // combo.
            frmPopupList frm = new frmPopupList();
            frm.EventDataChanged += new frmPopupList.EventDataChangedHandler(ReceiveLoanStatusListDataChanged);
            frm.strRecordType = "Loan Status";
            frm.ShowDialog();
        }

        private void ReceiveLoanStatusListDataChanged(DataTable changedData, String action)
        {
            dtLoanStatus = changedData;
            if (dtLoanStatus != null) Common.Utils.Controls.FillComboBox(ref cbxLoanStatus, "Value", dtLoanStatus.Rows);
        }

        #endregion Button Events

        #region Control Events

        #region CalculateInterestAndAmort

        /// <summary>
        /// Interest is LoanTerms times what GetPercentValue returns for the amount and rate.
        /// Amortization is (amount + interest) divided by the number of installments, which is
        /// LoanTerms × LoanTermsDays / AmortizationSchedDays. Example: amount 10000, interest 1500,
        /// 3 terms of 30 days, 15-day schedule gives 6 installments and 11500 / 6 = 1916.666...,
        /// stored as 1916.67.
        /// </summary>
        private void CalculateInterestAndAmort()
        {
            if (ldDownload.Visible) return;
            
            double dblLoanTerms = 0;
            double dblInterest = 0;
            double dblLoanAmount = 0;
            double dblInterestAmount = 0;
            double dblAmortAmount = 0;

            dblLoanTerms = Common.Utils.Number.GetDouble(dtRecord.Rows[0]["LoanTerms"]);
            
            // If terms or amount is zero or negative, control falls to the end, where interest and
            // amortization are zeroed in both editor and row. The loaned-plus-interest box is not
            // updated on that path.
            if (dblLoanTerms > 0)
            {
                dblLoanAmount = Common.Utils.Number.GetDouble(calcAmountLoan.EditValue);
                if (dblLoanAmount > 0)
                {
                    dblInterest = Common.Utils.Number.GetDouble(calcInterestPer.EditValue);
                    dblInterestAmount = dblLoanTerms * Common.Utils.Number.GetPercentValue(dblLoanAmount, dblInterest);
                    calcInterestAmount.EditValue = dblInterestAmount;
                    dtRecord.Rows[0]["InterestAmount"] = dblInterestAmount;
                    // With no schedule days (no schedule picked), only the interest is refreshed
                    // and the previous amortization amount stays.
                    if (Common.Utils.Number.GetDouble(dtRecord.Rows[0]["AmortizationSchedDays"]) > 0 && dblLoanTerms > 0)
                    {
                        
                        // Formatting with "#,##0.00" and parsing back rounds the amount to two
                        // decimals.
                        dblAmortAmount = double.Parse(((dblLoanAmount + Common.Utils.Number.GetDouble(dtRecord.Rows[0]["InterestAmount"])) / ((dblLoanTerms * Common.Utils.Number.GetDouble(dtRecord.Rows[0]["LoanTermsDays"])) / Common.Utils.Number.GetDouble(dtRecord.Rows[0]["AmortizationSchedDays"]))).ToString("#,##0.00"));
                       
                        calcAmortAmount.EditValue = dblAmortAmount;

                        dtRecord.Rows[0]["AmortizationAmount"] = dblAmortAmount;
                    }
                    txtLoanedAndInterest.Text = (dblLoanAmount + dblInterestAmount).ToString("#,##0.00");
                    return;
                } 
            }
            
            calcInterestAmount.EditValue = 0;
            dtRecord.Rows[0]["InterestAmount"] = 0;
            calcAmortAmount.EditValue = 0;
            dtRecord.Rows[0]["AmortizationAmount"] = 0;
        }
        #endregion

        /// <summary>
        /// LoanTerms is written to the row first because SetDueDate and CalculateInterestAndAmort
        /// read terms from the row, not from the editor.
        /// </summary>
        private void spinTerms_EditValueChanged(object sender, EventArgs e)
        {
            dtRecord.Rows[0]["LoanTerms"] = spinTerms.EditValue;

            SetDueDate();

            CalculateInterestAndAmort();
        }

        /// <summary>
        /// The due date starts at loan date plus LoanTermsDays × LoanTerms days. Next it adds the
        /// GetNoOfDayName results for both configured off days over that span, then again over the
        /// added days from that date. It then steps forward while the day name matches off day 1,
        /// then off day 2. After that it adds NoOfHolidays and repeats the same two stepping loops.
        /// </summary>
        private void SetDueDate()
        {
            if (ldDownload.Visible) return;

            DateTime dtLDate;
            DateTime dtDueDate;
            // Any exception leaves both DueDate and the picker unchanged.
            try
            {
                #region Days and Off Day

                int days = Common.Utils.Number.GetInt(dtRecord.Rows[0]["LoanTermsDays"]) * Common.Utils.Number.GetInt(dtRecord.Rows[0]["LoanTerms"]);
                
                dtLDate = dtpLoanDate.Value.AddDays(days);

                int intOff = Common.Utils.DateTimeHelper.GetNoOfDayName(dtpLoanDate.Value, days, Common.SharedVariables.AppSettings.CompanyOffDay1.ToLower());
                intOff += Common.Utils.DateTimeHelper.GetNoOfDayName(dtpLoanDate.Value, days, Common.SharedVariables.AppSettings.CompanyOffDay2.ToLower());

                dtDueDate = dtLDate.AddDays(intOff);
                dtDueDate = dtDueDate.AddDays(Common.Utils.DateTimeHelper.GetNoOfDayName(dtLDate, intOff, Common.SharedVariables.AppSettings.CompanyOffDay1.ToLower()));
                dtDueDate = dtDueDate.AddDays(Common.Utils.DateTimeHelper.GetNoOfDayName(dtLDate, intOff, Common.SharedVariables.AppSettings.CompanyOffDay2.ToLower()));
                
                // Both sides are lowercased, so the configured off-day names match regardless of
                // case.
                while (Common.Utils.DateTimeHelper.GetDayName(dtDueDate).ToString().ToLower() == Common.SharedVariables.AppSettings.CompanyOffDay1.ToLower())
                    dtDueDate = dtDueDate.AddDays(1);

                while (Common.Utils.DateTimeHelper.GetDayName(dtDueDate).ToString().ToLower() == Common.SharedVariables.AppSettings.CompanyOffDay2.ToLower())
                    dtDueDate = dtDueDate.AddDays(1);

                dtDueDate = dtDueDate.AddDays(Common.Utils.Number.GetDouble(dtRecord.Rows[0]["NoOfHolidays"]));

                while (Common.Utils.DateTimeHelper.GetDayName(dtDueDate).ToString().ToLower() == Common.SharedVariables.AppSettings.CompanyOffDay1.ToLower())
                    dtDueDate = dtDueDate.AddDays(1);

                while (Common.Utils.DateTimeHelper.GetDayName(dtDueDate).ToString().ToLower() == Common.SharedVariables.AppSettings.CompanyOffDay2.ToLower())
                    dtDueDate = dtDueDate.AddDays(1);

                #endregion

                // Both the row and the picker are updated so the saved value and the displayed
                // value agree.
                dtRecord.Rows[0]["DueDate"] = dtDueDate;
                dtpDueDate.Value = dtDueDate;
            }
            catch { }
            
        }

        /// <summary>
        /// The calculation reads the amount from the editor, so writing AmountLoaned afterwards
        /// does not change the result.
        /// </summary>
        private void calcAmountLoan_EditValueChanged(object sender, EventArgs e)
        {
            CalculateInterestAndAmort();
            dtRecord.Rows[0]["AmountLoaned"] = Common.Utils.Number.GetDouble(calcAmountLoan.EditValue);
        }

        /// <summary>
        /// This editor is read-only, so its value changes come from the LoanInterest binding.
        /// </summary>
        private void calcInterestPer_EditValueChanged(object sender, EventArgs e)
        {
            CalculateInterestAndAmort();
        }

        /// <summary>
        /// Ignores the change during download and when the lookup is empty. Otherwise it copies the
        /// chosen schedule's name and Days into the row so the recalculation uses the new
        /// installment length.
        /// </summary>
        private void lkpAmortSched_EditValueChanged(object sender, EventArgs e)
        {
            if (ldDownload.Visible) return;
            if (lkpAmortSched.EditValue == null || lkpAmortSched.EditValue.ToString() == "") return;
            DataRow result = null;
            result = dtAmortSched.Copy().Select("PK=" + lkpAmortSched.EditValue.ToString())[0];
            
            if (result != null)
            {
                dtRecord.Rows[0]["AmortizationSchedName"] = result["SchedName"];
                dtRecord.Rows[0]["AmortizationSchedDays"] = result["Days"];

                CalculateInterestAndAmort();
            }
        }
        
        /// <summary>
        /// Opens the popup list editor modally for reference types. Its data-changed event refills
        /// the reference number combo.
        /// </summary>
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

        /// <summary>
        /// On the DataTable-backed grid, the removed fee row becomes a pending change, so
        /// GetChanges includes it at save time.
        /// </summary>
        private void btnOtherFeeRemove_Click(object sender, EventArgs e)
        {
            gvOtherFee.DeleteRow(gvOtherFee.FocusedRowHandle);            
        }

        private void gvOtherFee_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            txtOtherFee.Text = colOFeeAmount.SummaryText;
        }

        /// <summary>
        /// Save is usable only on the Loan Info tab (index 0).
        /// </summary>
        private void tabRecord_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabRecord.SelectedIndex == 0) btnSave.Enabled = true;
            else btnSave.Enabled = false;
        }

        /// <summary>
        /// Reloads the ledger synchronously on the UI thread. Detaching the data source first makes
        /// the grid bind the new table.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            gcList.DataSource = null;
            dtLedger = BusinessLogic.Loan.GetLedgerTable(lPK.ToString());
            gcList.DataSource = dtLedger;
            this.Cursor = Cursors.Default;
        }

        private void gcList_DoubleClick(object sender, EventArgs e)
        {
            btnOpen.PerformClick();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Returns when the grid has no rows or the focus is not on a data row, which has a
            // negative handle.
            if (gvList.RowCount <= 0) return;
            if (gvList.FocusedRowHandle < 0) return;

            frmTransactionAddEdit frm = new frmTransactionAddEdit();

            // Opens the ledger entry using the hidden PK column of the focused row.
            frm.lPK = Int64.Parse(gvList.GetFocusedRowCellValue(gvList.Columns["PK"]).ToString());
            frm.ShowDialog();
        }
        #endregion

        private void tabLoanInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Recomputes the fee total on returning to General, so edits made on the Other Fee tab
            // show up there.
            if (tabLoanInfo.SelectedIndex == 0)
            { txtOtherFee.Text = Common.Utils.Number.GetDouble(colOFeeAmount.SummaryItem.SummaryValue).ToString("#,##0.00"); }
        }

        private void dtpLoanDate_ValueChanged(object sender, EventArgs e)
        {
            // ValueChanged also fires while binding fills the picker; SetDueDate ignores it while
            // the download overlay is visible.
            SetDueDate();
        }

        private void spinNoOfHolidays_EditValueChanged(object sender, EventArgs e)
        {
            // NoOfHolidays is written to the row first because SetDueDate reads holidays from the
            // row.
            dtRecord.Rows[0]["NoOfHolidays"] = spinNoOfHolidays.EditValue;
            SetDueDate();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            DataSet dsData = new DataSet();
            // The report receives copies of the loan table and then the ledger table, in that
            // order. If no ledger was ever loaded, Refresh fetches it first.
            dsData.Tables.Add(dtRecord.Copy());
            if (dtLedger == null)
                btnRefresh.PerformClick();
            dsData.Tables.Add(dtLedger.Copy());

            frmReportViewer rptViewer = new frmReportViewer(frmReportViewer.ReportTypeEnum.RPT_LOAN_LEDGER, dsData);
            rptViewer.ShowDialog();
        }

        private void dtpLoanDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }
    }
}
