/*
 * Adds or edits one loan transaction row. Load picks add or edit mode from lPK. A background
 * worker then downloads the record and lookup lists and marshals back to the UI thread to bind
 * every control to the one-row dtRecord, and a second worker saves that row. Both workers share
 * one overlay pattern: a Start method disables the tabs and Save and covers the form, and the
 * completion handler calls the matching End method. Cascading handlers check ldDownload.Visible,
 * so events raised while binding do not overwrite the loaded values. A successful save raises
 * EventRowChanged and closes the form; a concurrency conflict downloads the record again instead.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using Common.Utils;
using BaseComponents;
using Velsabex.Classes;

namespace Velsabex.Forms
{
    public partial class frmTransactionAddEdit : _BaseFormQuickForm
    {
        public frmTransactionAddEdit()
        {
            InitializeComponent();
        }

        #region Local Variables
        /// <summary>
        /// Key of the transaction to edit. Zero selects add mode in Load; any other value is the
        /// key downloaded, existence-checked and saved in edit mode.
        /// </summary>
        public long lPK = 0;
        /// <summary>
        /// Single-row table taken from the first table of the downloaded dataset. Every binding,
        /// cascade handler and save works on Rows[0].
        /// </summary>
        private DataTable dtRecord = null;
        /// <summary>
        /// Collector list. In edit mode it holds all employees; after a loan is browsed it is
        /// replaced by the active employees of that loan's area. It stays null in add mode until a
        /// loan is chosen.
        /// </summary>
        private DataTable dtCollector = null;
        private DataTable dtReference = null;
        private DataTable dtBankList = null;
        /// <summary>
        /// In edit mode this is the transaction row itself; after browsing it is the selected loan
        /// row. SetNextAmortDate reads AmortizationSchedDays from whichever is current.
        /// </summary>
        private DataRow drLoanInfo = null;
        /// <summary>
        /// Row handed to EventRowChanged subscribers once a save succeeds.
        /// </summary>
        private DataRow drRowChanged = null;
        private EventRowChangedHandler EventRowChangedEvent;
        #endregion

        #region Properties
        /// <summary>
        /// Subscribers receive the saved row and the action "new" or "edit".
        /// </summary>
        public delegate void EventRowChangedHandler(DataRow changedRow, string action);
        public event EventRowChangedHandler EventRowChanged
        {
            add { EventRowChangedEvent += value; }
            remove { EventRowChangedEvent -= value; }
        }
        #endregion

        #region Form/Object Events
        /// <summary>
        /// FormState must be set before the download starts, because DoWork and LoadRecordInfo both
        /// branch on it.
        /// </summary>
        private void frmTransactionAddEdit_Load(object sender, EventArgs e)
        {
            if (lPK == 0) { FormState = FormStateEnum.ADD; } else { FormState = FormStateEnum.EDIT; }
            // Shows the form before the download, so the overlay sized from the form's Height and
            // Width appears over a visible window.
            this.Show();
            DownloadRecords();
        }
        #endregion

        #region Download Functions
        /// <summary>
        /// Moves the cover from the bottom panel to the form and docks it to fill everything. It
        /// then centres ldDownload, e.g. form height 530 and display height 48 give Top = (530 -
        /// 48) / 2 = 241.
        /// </summary>
        private void DownloadRecordsStart()
        {
            this.tabRecord.Enabled = false;
            btnSave.Enabled = false;
            this.ctrlCover.Parent = this;
            this.ctrlCover.BackColor = Color.White;
            this.ctrlCover.BringToFront();
            this.ctrlCover.Dock = DockStyle.Fill;
            this.ctrlCover.Visible = true;
            this.ldDownload.Parent = this;
            this.ldDownload.BringToFront();
            this.ldDownload.Top = (this.Height - ldDownload.Height) / 2;
            this.ldDownload.Left = (this.Width - ldDownload.Width) / 2;
            this.ldDownload.Visible = true;
        }
        /// <summary>
        /// Hiding ldDownload here is what re-enables the cascade handlers that check its Visible
        /// state.
        /// </summary>
        private void DownloadRecordsEnd()
        {
            this.ldDownload.Visible = false;
            this.ctrlCover.Visible = false;
            this.ctrlCover.Dock = DockStyle.None;
            this.tabRecord.Enabled = true;
            btnSave.Enabled = true;
        }
        /// <summary>
        /// The overlay is shown before the worker starts, so binding events raised during
        /// LoadRecordInfo see ldDownload as visible and are ignored.
        /// </summary>
        private void DownloadRecords()
        {
            DownloadRecordsStart();
            this.bwDownload.RunWorkerAsync();
        }
        /// <summary>
        /// Runs off the UI thread. Every early return leaves dtRecord and the bindings untouched,
        /// and RunWorkerCompleted still removes the overlay.
        /// </summary>
        private void bwDownload_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            //CHECK CONNECTION
            if (!Functions.IsConnected())
            {
                bwDownload.CancelAsync();
                return;
            }
            //CHECK SESSION
            if (!Functions.IsSessionOK())
            {
                bwDownload.CancelAsync();
                return;
            }

            DataSet objDataSource = null;
            try
            {
                // A new record requests key -1; LoadRecordInfo then appends a default row to
                // whatever table comes back.
                if (FormState == FormStateEnum.ADD)
                    objDataSource = BusinessLogic.Transaction.GetDataset("-1");
                else
                    objDataSource = BusinessLogic.Transaction.GetDataset(lPK.ToString());

                // Both lookup lists come from tb_PopupList, filtered by RecordType and sorted by
                // Value.
                dtReference = BusinessLogic.Instant.GetDataTable("tb_PopupList WHERE([RecordType]='ReferenceType') ORDER BY [Value] ASC");
                dtBankList = BusinessLogic.Instant.GetDataTable("tb_PopupList WHERE([RecordType]='Bank') ORDER BY [Value] ASC");
                // The collector list is loaded only when editing. Any failure here is swallowed,
                // so the combo simply stays empty rather than failing the whole download.
                try
                {
                    if (FormState == FormStateEnum.EDIT)
                    {
                        if (objDataSource != null)
                            dtCollector = BusinessLogic.Instant.GetDataTable("tb_EmployeeProfile ORDER BY [Name] ASC");
                    }
                }
                catch { }
            }
            catch (Common.Utils.MyException ex)
            {
                // A MyException without an inner unexpected exception shows its own message;
                // otherwise the last saved error text is shown.
                if (ex.UnexpectedException == null)
                {
                    MessageBox.Show(ex.Message, "Downloading Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(ex.GetLastSavedErrorMsg(), "Downloading Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                bwDownload.CancelAsync();
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                bwDownload.CancelAsync();
                return;
            }

            // Called from the worker thread; LoadRecordInfo marshals itself to the UI thread.
            LoadRecordInfo(objDataSource);
        }

        private delegate void LoadRecordInfoDataHandler(object objDataSource);
        /// <summary>
        /// When called off the UI thread it re-invokes itself through the synchronous Invoke, so
        /// DoWork ends only after binding completes and the overlay is still up throughout.
        /// </summary>
        public void LoadRecordInfo(object objDataSource)
        {
            if (this.InvokeRequired)
            {
                // Create a delegate.
                LoadRecordInfoDataHandler d = new LoadRecordInfoDataHandler(LoadRecordInfo);
                this.Invoke(d, new object[] { objDataSource });
            }
            else
            {
                dtRecord = ((DataSet)objDataSource).Tables[0];

                // Defaults for a new row: the "(Auto)" placeholder number, a Payment by Cash with
                // "-" effect on balance, no check, today for every date and a zero amount.
                if (FormState == FormStateEnum.ADD)
                {
                    DataRow drNewRow = dtRecord.NewRow();
                    drNewRow["TransactionNo"] = "(Auto)";
                    drNewRow["EffectsOnBalance"] = "-";
                    drNewRow["TransactionType"] = "Payment";
                    drNewRow["PaymentType"] = "Cash";
                    drNewRow["CheckType"] = "N/A";
                    drNewRow["IsCheckCleared"] = false;
                    drNewRow["Date"] = DateTime.Today;
                    drNewRow["DateOfIssue"] = DateTime.Today;
                    drNewRow["DueDate"] = DateTime.Today;
                    drNewRow["NextAmortizationDate"] = DateTime.Today;
                    drNewRow["Amount"] = 0;
                    dtRecord.Rows.Add(drNewRow);
                }
                else
                {
                    // When editing, the transaction row doubles as loan info, so the
                    // next-amortization schedule is read from its own columns.
                    drLoanInfo = dtRecord.Rows[0];

                }

                BindDataControls();
            }
        }

        /// <summary>
        /// Combos are filled before binding so their items exist when bound text is applied.
        /// Existing bindings are cleared first because a second download, after a concurrency
        /// conflict, would otherwise add a duplicate binding for the same property, which WinForms
        /// rejects.
        /// </summary>
        private void BindDataControls()
        {
            //BIND COLLECTOR
            if (dtCollector != null)
                Common.Utils.Controls.FillComboBox(ref cbxCollector, "Name", dtCollector.Rows);

            //BIND REFERENCE TYPE
            if (dtReference != null)
                Common.Utils.Controls.FillComboBox(ref cbxRefNo, "Value", dtReference.Rows);

            //BIND BANK_LIST
            if (dtBankList != null)
                Common.Utils.Controls.FillComboBox(ref cbxBankName, "Value", dtBankList.Rows);

            //BIND COMMON CONTROLS
            foreach (Control ctrl in tpGeneral.Controls) ctrl.DataBindings.Clear();
            foreach (Control ctrl in tpOthers.Controls) ctrl.DataBindings.Clear();
            txtTransactionNo.DataBindings.Add("Text", dtRecord, "TransactionNo");
            txtBatchTransactionNo.DataBindings.Add("Text", dtRecord, "BatchTransactionNo");
            // OnPropertyChanged writes the picked date into the row immediately instead of waiting
            // for the control to be validated.
            dtpTransDate.DataBindings.Add("Value", dtRecord, "Date", false, DataSourceUpdateMode.OnPropertyChanged);
            cbxRefNo.DataBindings.Add("Text", dtRecord, "Reference");
            txtLoanNo.DataBindings.Add("Text", dtRecord, "LoanNo");
            txtAcctNo.DataBindings.Add("Text", dtRecord, "ClientAccountNo");
            txtCustomerName.DataBindings.Add("Text", dtRecord, "ClientName");
            // Transaction type is pushed to the row as soon as it changes, matching the explicit
            // writes in the cascade handler.
            cbxTransactionType.DataBindings.Add("Text", dtRecord, "TransactionType", false, DataSourceUpdateMode.OnPropertyChanged);
            txtParticulars.DataBindings.Add("Text", dtRecord, "Particulars");
            this.calcAmount.DataBindings.Add("EditValue", dtRecord, "Amount");
            cbxPaymentType.DataBindings.Add("Text", dtRecord, "PaymentType");
            txtCheckNo.DataBindings.Add("Text", dtRecord, "CheckNo");
            cbxChekType.DataBindings.Add("Text", dtRecord, "CheckType");
            dtpDateOfIssue.DataBindings.Add("Value", dtRecord, "DateOfIssue");
            dtpDueDate.DataBindings.Add("Value", dtRecord, "DueDate");
            cbxBankName.DataBindings.Add("Text", dtRecord, "BankName");
            txtBankAddress.DataBindings.Add("Text", dtRecord, "BankAddress");
            chkCheckCleared.DataBindings.Add("Checked", dtRecord, "IsCheckCleared");
            cbxEffectOnBalance.DataBindings.Add("Text", dtRecord, "EffectsOnBalance");
            cbxCollector.DataBindings.Add("Text", dtRecord, "Collector");
            dtpNextAmortDate.DataBindings.Add("Value", dtRecord, "NextAmortizationDate");
            // Formatted binding with a null value of 0, e.g. 1500 is shown as "1,500.00".
            lblAmortAmount.DataBindings.Add("Text", dtRecord, "AmortAmount", true, DataSourceUpdateMode.OnPropertyChanged, 0, "#,##0.00");
            txtEnteredBy.DataBindings.Add("Text", dtRecord, "EnteredBy");
            txtDateEntered.DataBindings.Add("Text", dtRecord, "DateEntered");
            txtLastModifiedBy.DataBindings.Add("Text", dtRecord, "ModifiedBy");
            txtDateModified.DataBindings.Add("Text", dtRecord, "DateModified");

            //SET 'SET-VALUE' CONTROLS
            cbxEffectOnBalance.SelectedText = dtRecord.Rows[0]["EffectsOnBalance"].ToString();
            cbxTransactionType.SelectedText = dtRecord.Rows[0]["TransactionType"].ToString();
            cbxPaymentType.SelectedText = dtRecord.Rows[0]["PaymentType"].ToString();
            cbxChekType.SelectedText = dtRecord.Rows[0]["CheckType"].ToString();
        }

        /// <summary>
        /// Runs after every download, including the early returns, so the form is always unlocked.
        /// </summary>
        private void bwDownload_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            DownloadRecordsEnd();
        }
        #endregion  Download Function

        #region Save Functions
        /// <summary>
        /// Same overlay pattern as the download, using ldSave.
        /// </summary>
        private void SaveRecordsStart()
        {
            this.tabRecord.Enabled = false;
            btnSave.Enabled = false;
            this.ctrlCover.Parent = this;
            this.ctrlCover.BackColor = Color.White;
            this.ctrlCover.BringToFront();
            this.ctrlCover.Dock = DockStyle.Fill;
            this.ctrlCover.Visible = true;
            this.ldSave.Parent = this;
            this.ldSave.BringToFront();
            this.ldSave.Top = (this.Height - ldSave.Height) / 2;
            this.ldSave.Left = (this.Width - ldSave.Width) / 2;
            this.ldSave.Visible = true;
        }
        private void SaveRecordsEnd()
        {
            this.ldSave.Visible = false;
            this.ctrlCover.Visible = false;
            this.ctrlCover.Dock = DockStyle.None;
            this.tabRecord.Enabled = true;
            btnSave.Enabled = true;
        }
        private void SaveRecords()
        {
            SaveRecordsStart();
            this.bwSaveRecord.RunWorkerAsync();
        }
        /// <summary>
        /// Written by bwSaveRecord_DoWork and read by its completion handler; both are reset at the
        /// start of each save.
        /// </summary>
        private bool isSavingSuccess = false;
        private bool isCurrencyLost = false;
        private void bwSaveRecord_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            //SET SAVING FLAGS
            isSavingSuccess = false;
            isCurrencyLost = false;

            //CHECK CONNECTION
            if (!Functions.IsConnected())
            {
                bwSaveRecord.CancelAsync();
                return;
            }
            //CHECK SESSION
            if (!Functions.IsSessionOK())
            {
                bwSaveRecord.CancelAsync();
                return;
            }

            // Edit mode first confirms the PK still exists, then that the row's ConcurrencyId
            // still matches a stored row. A missing id is treated as another user's change, and
            // the form reloads after the message.
            if (FormState == FormStateEnum.EDIT)
            {
                //CHECK EXISTENCE
                if (!Functions.IsRecordExist(lPK.ToString(), "PK", "tb_LoanDetailsTransaction"))
                {
                    MessageBox.Show("The selected record is no longer exist.", "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bwSaveRecord.CancelAsync();
                    return;
                }

                //CHECK CURRENCY
                if (!Functions.IsRecordExist(dtRecord.Rows[0]["ConcurrencyId"].ToString(), "ConcurrencyId", "tb_LoanDetailsTransaction"))
                {
                    MessageBox.Show("Some changes made by other user has been detected.\r\nClick 'OK' to view the new changes.", "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    isCurrencyLost = true;
                    bwSaveRecord.CancelAsync();
                    return;
                }
            }

            //SAVE RECORD
            DataRow rowChanged = dtRecord.Rows[0];
            try
            {
                if (FormState == FormStateEnum.ADD)
                {
                    BusinessLogic.Transaction.SaveRecord(rowChanged, true);
                }
                else
                {
                    BusinessLogic.Transaction.SaveRecord(rowChanged, false);
                }
            }
            catch (Common.Utils.MyException ex)
            {
                if (ex.UnexpectedException == null)
                {
                    MessageBox.Show(ex.Message, "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(ex.GetLastSavedErrorMsg(), "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                bwSaveRecord.CancelAsync();
                return;
            }
            // The row is bound to controls, so this write is marshalled to the UI thread.
            this.Invoke((MethodInvoker)delegate { rowChanged["ClientName"] = txtCustomerName.Text; });
            drRowChanged = dtRecord.Rows[0];
            isSavingSuccess = true;

        }

        /// <summary>
        /// Removes the overlay first. A currency conflict then re-downloads, which shows the
        /// download overlay again, and a success notifies subscribers before closing.
        /// </summary>
        private void bwSaveRecord_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            SaveRecordsEnd();
            // Exceptions other than MyException thrown by the save are not caught in DoWork and
            // surface here through e.Error.
            if (e.Error != null) MessageBox.Show(e.Error.Message, "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (isCurrencyLost)
            {
                DownloadRecords();
            }
            if (isSavingSuccess)
            {
                if (FormState == FormStateEnum.ADD)
                {
                    if (EventRowChangedEvent != null)
                        EventRowChangedEvent(drRowChanged, "new");
                }
                else if (FormState == FormStateEnum.EDIT)
                {
                    if (EventRowChangedEvent != null)
                        EventRowChangedEvent(drRowChanged, "edit");
                }
                this.Close();
            }
        }
        #endregion

        #region Save/Cancel Events
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// The only check before saving is a non-empty loan number. That box is read-only and
        /// filled only by browsing, so the error shows in both the label and the error provider,
        /// and the General tab is selected.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            errpRequireInput.Clear();
            lblErrorInfo.Text = "";

            if (txtLoanNo.Text == "")
            {
                lblErrorInfo.Text = "Please enter loan name.";
                errpRequireInput.SetError(txtLoanNo, lblErrorInfo.Text);
                tabRecord.SelectedTab = tpGeneral;
                txtLoanNo.Focus();
                return;
            }

            SaveRecords();
        }
        #endregion

        #region Other Private Functions
        /// <summary>
        /// Builds the title from the mode and number, e.g. "New Transaction - (Auto)" for a fresh
        /// record.
        /// </summary>
        private void txtTransactionNo_TextChanged(object sender, EventArgs e)
        {
            if (FormState == FormStateEnum.ADD)
            {
                this.Text = string.Format("{0} Transaction - {1}", "New", txtTransactionNo.Text);
            }
            else if (FormState == FormStateEnum.EDIT)
            {
                this.Text = string.Format("{0} Transaction - {1}", "Edit", txtTransactionNo.Text);
            }
            else
            {
                this.Text = string.Format("{0} Transaction - {1}", "View", txtTransactionNo.Text);
            }
        }

        /// <summary>
        /// Opens the loan list modally in browse mode; a picked loan arrives through
        /// ReceiveSelectedLoan before ShowDialog returns.
        /// </summary>
        private void btnBrowseLoan_Click(object sender, EventArgs e)
        {
            frmLoan form = new frmLoan();
            form.EventRowSelectedEvent += new frmLoan.EventRowSelectedHandler(ReceiveSelectedLoan);
            form.FormState = FormStateEnum.BROWSE;
            form.ShowDialog();
        }
        /// <summary>
        /// Copies the loan's key, bank, number, client and amortization amount into the row and the
        /// read-only boxes. It reloads collectors for the loan's area, then recomputes the next
        /// amortization date from the new schedule.
        /// </summary>
        private void ReceiveSelectedLoan(string key, DataRow selectedRow)
        {
            
            if (selectedRow != null)
            {
                drLoanInfo = selectedRow;
      
                if (drLoanInfo != null)
                { 
                    dtRecord.Rows[0]["LoanFK"] = drLoanInfo["PK"];
                    cbxBankName.Text = drLoanInfo["BankName"].ToString();
                    dtRecord.Rows[0]["BankName"] = drLoanInfo["BankName"];
                    txtLoanNo.Text = drLoanInfo["LoanNo"].ToString();
                    txtCustomerName.Text = drLoanInfo["ClientName"].ToString();
                    txtAcctNo.Text = drLoanInfo["ClientAccountNo"].ToString();
 
                    dtRecord.Rows[0]["LoanNo"] = drLoanInfo["LoanNo"];
                    dtRecord.Rows[0]["ClientAccountNo"] = drLoanInfo["ClientAccountNo"];
                    dtRecord.Rows[0]["ClientName"] = drLoanInfo["ClientName"];
                    dtRecord.Rows[0]["AmortAmount"] = drLoanInfo["AmortizationAmount"];

                    // The area key is converted with Number.GetLong before it is placed in the
                    // filter text.
                    dtCollector = BusinessLogic.Instant.GetDataTable("tb_EmployeeProfile WHERE(([IsActive]=TRUE) AND ([AreaFK]=" + Number.GetLong(drLoanInfo["AreaFK"]) + ")) ORDER BY [Name] ASC");
                    if (dtCollector != null)
                        Common.Utils.Controls.FillComboBox(ref cbxCollector, "Name", dtCollector.Rows);

                    lblAmortAmount.Text = Number.GetDouble(dtRecord.Rows[0]["AmortAmount"]).ToString("#,##0.00");
                    
                    SetNextAmortDate();
                }
            }
        }

        private void ReceiveRefTypeListDataChanged(DataTable changedData, string action)
        {
            dtReference = changedData;
            if (dtReference != null)
                Common.Utils.Controls.FillComboBox(ref cbxRefNo, "Value", dtReference.Rows, "", " ");
        }
        private void ReceiveBankListDataChanged(DataTable changedData, string action)
        {
            dtBankList = changedData;
            Common.Utils.Controls.FillComboBox(ref cbxBankName, "Value", dtBankList.Rows);
        }
        /// <summary>
        /// Skipped while downloading or before any loan info exists. It adds AmortizationSchedDays
        /// to the transaction date and moves the result forward one day if it lands on off day 1,
        /// then checks off day 2 against the moved date. For example, with off days Saturday and
        /// Sunday, a result on Saturday becomes Sunday and then Monday; names are compared
        /// case-insensitively.
        /// </summary>
        private void SetNextAmortDate()
        {
            if (!this.ldDownload.Visible && drLoanInfo != null)
            {
                dtpNextAmortDate.Value = dtpTransDate.Value.AddDays(Number.GetInt(drLoanInfo["AmortizationSchedDays"]));

                if (DateTimeHelper.GetDayName(dtpNextAmortDate.Value).ToLower() == Common.SharedVariables.AppSettings.CompanyOffDay1.ToLower())
                    dtpNextAmortDate.Value = dtpNextAmortDate.Value.AddDays(+1);

                if (DateTimeHelper.GetDayName(dtpNextAmortDate.Value).ToLower() == Common.SharedVariables.AppSettings.CompanyOffDay2.ToLower())
                    dtpNextAmortDate.Value = dtpNextAmortDate.Value.AddDays(+1);

                // Written into the row explicitly because the picker's binding updates the row
                // only on validation.
                dtRecord.Rows[0]["NextAmortizationDate"] = dtpNextAmortDate.Value;
            }
        }
        #endregion

        #region Popup
        /// <summary>
        /// Modal editor for reference types; changes come back through
        /// ReceiveRefTypeListDataChanged and refill the combo.
        /// </summary>
        private void btnManageRefType_Click(object sender, EventArgs e)
        {
            frmPopupList form = new frmPopupList();
            form.EventDataChanged += new frmPopupList.EventDataChangedHandler(ReceiveRefTypeListDataChanged);
            form.strRecordType = "Reference Type";
            form.ShowDialog();
        }
        private void btnManageBankList_Click(object sender, EventArgs e)
        {
            frmPopupList form = new frmPopupList();
            form.EventDataChanged += new frmPopupList.EventDataChangedHandler(ReceiveBankListDataChanged);
            form.strRecordType = "Bank";
            form.ShowDialog();
        }

        #endregion

        /// <summary>
        /// Any change of transaction date recomputes the next amortization date.
        /// </summary>
        private void dtpTransDate_ValueChanged(object sender, EventArgs e)
        {
            SetNextAmortDate();
        }

        private void cbxTransactionType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbxTransactionType_Validated(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Opens the linked batch transaction only when the row carries a positive batch key.
        /// </summary>
        private void btnBrowseBatch_Click(object sender, EventArgs e)
        {
            if (Number.GetLong(dtRecord.Rows[0]["LoanBatchTransactionFK"]) > 0)
            {
                frmBatchTransactionAddEdit form = new frmBatchTransactionAddEdit();
                form.lPK = Number.GetLong(dtRecord.Rows[0]["LoanBatchTransactionFK"]);
                form.ShowDialog();
            }
        }

        /// <summary>
        /// The read-only batch number box is styled as a link and opens the same batch form as the
        /// hidden browse button.
        /// </summary>
        private void txtBatchTransactionNo_Click(object sender, EventArgs e)
        {
            if (Number.GetLong(dtRecord.Rows[0]["LoanBatchTransactionFK"]) > 0)
            {
                frmBatchTransactionAddEdit form = new frmBatchTransactionAddEdit();
                form.lPK = Number.GetLong(dtRecord.Rows[0]["LoanBatchTransactionFK"]);
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Check payments default to a PDC check type and every other payment type to N/A; the
        /// result is written to the row because this binding does not update it immediately.
        /// </summary>
        private void cbxPaymentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.ldDownload.Visible)
            {
                //SET CHEK-TYPE
                if (cbxPaymentType.Text == "Check")
                    cbxChekType.Text = "PDC";
                else
                    cbxChekType.Text = "N/A";
                dtRecord.Rows[0]["CheckType"] = cbxChekType.Text;

            }
        }

        private void cbxTransactionType_TextChanged(object sender, EventArgs e)
        {
      
        }

        /// <summary>
        /// Ignored while downloading. Penalty sets the effect on balance to "+" and every other
        /// type sets "-". Penalty and Discount set the payment type to N/A and all others to Cash;
        /// changing that combo can in turn fire cbxPaymentType_SelectedIndexChanged and reset the
        /// check type. Each value is written to the row, and any exception is swallowed.
        /// </summary>
        private void cbxTransactionType_SelectedValueChanged(object sender, EventArgs e)
        {

            if (!this.ldDownload.Visible)
            {
                try
                {
                    dtRecord.Rows[0]["TransactionType"] = cbxTransactionType.Text;
                    if (cbxTransactionType.Text == "Dicount" || cbxTransactionType.Text=="Payment")
                    {
                        cbxEffectOnBalance.Text = "-";
                    }
                    else if (cbxTransactionType.Text == "Penalty")
                    {
                        cbxEffectOnBalance.Text = "+";
                    }
                    else
                    {
                        cbxEffectOnBalance.Text = "-";
                    }
                    dtRecord.Rows[0]["EffectsOnBalance"] = cbxEffectOnBalance.Text;

                    if ((cbxTransactionType.Text == "Penalty") || (cbxTransactionType.Text == "Discount"))
                        cbxPaymentType.Text = "N/A";
                    else
                        cbxPaymentType.Text = "Cash";
                    dtRecord.Rows[0]["PaymentType"] = cbxPaymentType.Text;
                }
                catch { }
            }
        }

    }
}
