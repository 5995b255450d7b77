using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Velsabex.Classes;
using Common;

namespace Velsabex.Forms
{
    /// <summary>
    /// A customer's profile with his dependents, co-makers, personal references and properties owned.
    /// </summary>
    public partial class frmCustomerProfileAddEdit : BaseComponents._BaseFormQuickForm
    {
        public long lPK = 0;

        private DataTable dtRecord = null;
        private DataTable dtDependents = null;
        private DataTable dtCoMakers = null;
        private DataTable dtReferences = null;
        private DataTable dtProperties = null;
        private DataTable dtArea = null;
        private DataTable dtLivingStatus = null;
        private DataTable dtBusinessType = null;
        private DataTable dtBank = null;
        private DataRow drRowChanged = null;

        public delegate void EventRowChangedHandler(DataRow changedRow, string action);
        public event EventRowChangedHandler EventRowChanged;

        public frmCustomerProfileAddEdit()
        {
            InitializeComponent();
        }

        private void frmCustomerProfileAddEdit_Load(object sender, EventArgs e)
        {
            // A zero lPK means a new profile; callers set lPK to an existing PK before showing the
            // form to edit it.
            if (lPK == 0)
                FormState = FormStateEnum.ADDNEW;
            else
                FormState = FormStateEnum.EDIT;

            // The form is shown before the worker starts so that the cover and the loading
            // indicator can be seen while the data downloads.
            this.Show();
            DownloadRecords();
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (FormState == FormStateEnum.ADDNEW)
                this.Text = String.Format("{0} Customer - {1}", "New", txtName.Text);
            else if (FormState == FormStateEnum.EDIT)
                this.Text = String.Format("{0} Customer - {1}", "Edit", txtName.Text);
            else
                this.Text = String.Format("{0} Customer - {1}", "View", txtName.Text);
        }

        #region "Download Records"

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
            ldDownload.Top = (this.Height - ldDownload.Height) / 2;
            ldDownload.Left = (this.Width - ldDownload.Width) / 2;
            ldDownload.Visible = true;
        }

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

        private void bwDownload_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!Functions.IsConnected()) { bwDownload.CancelAsync(); return; }
            if (!Functions.IsSessionOK()) { bwDownload.CancelAsync(); return; }

            DataSet ds = null;

            try
            {
                if (FormState == FormStateEnum.ADDNEW)
                    ds = BusinessLogic.ClientProfile.GetDataset("-1");
                else
                    ds = BusinessLogic.ClientProfile.GetDataset(lPK.ToString());

                dtArea = BusinessLogic.Instant.GetDataTable("tb_Area ORDER BY [AreaName] ASC");
                dtLivingStatus = BusinessLogic.Instant.GetDataTable("tb_PopupList WHERE([RecordType]='LivingStatus') ORDER BY [Value] ASC");
                dtBusinessType = BusinessLogic.Instant.GetDataTable("tb_PopupList WHERE([RecordType]='BusinessType') ORDER BY [Value] ASC");
                dtBank = BusinessLogic.Instant.GetDataTable("tb_PopupList WHERE([RecordType]='Bank') ORDER BY [Value] ASC");
            }
            catch (Common.Utils.MyException ex)
            {
                if (ex.UnexpectedException == null)
                    MessageBox.Show(ex.Message, "Downloading Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show(ex.GetLastSavedErrorMsg(), "Downloading Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                bwDownload.CancelAsync();
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                bwDownload.CancelAsync();
                return;
            }

            // DoWork runs off the UI thread, so LoadRecordInfo passes the binding work to the UI
            // thread through InvokeRequired.
            LoadRecordInfo(ds);
        }

        private delegate void LoadRecordInfoDataHandler(object objDataSource);
        public void LoadRecordInfo(object objDataSource)
        {
            if (this.InvokeRequired)
            {
                LoadRecordInfoDataHandler d = new LoadRecordInfoDataHandler(LoadRecordInfo);
                this.Invoke(d, new object[] { objDataSource });
            }
            else
            {
                DataSet ds = (DataSet)objDataSource;
                // The table order here must match the dataset: 0 profile, 1 dependents, 2
                // co-makers, 3 references, 4 properties.
                dtRecord = ds.Tables[0];
                if (FormState == FormStateEnum.ADDNEW)
                {
                    // The income figures start at zero so the computed totals have numbers to work
                    // from. The form always edits exactly one row, Rows[0].
                    DataRow dr = dtRecord.NewRow();
                    dr["IsActive"] = true;
                    dr["RegularIncome"] = 0;
                    dr["OtherIncome"] = 0;
                    dr["TotalIncome"] = 0;
                    dr["TotalExpenses"] = 0;
                    dr["NetIncome"] = 0;
                    dtRecord.Rows.Add(dr);
                }

                dtDependents = ds.Tables[1];
                dtCoMakers = ds.Tables[2];
                dtReferences = ds.Tables[3];
                dtProperties = ds.Tables[4];
                BindDataControls();
            }
        }

        private void BindDataControls()
        {
            lkpArea.Properties.DataSource = dtArea;
            FillPopupList(cbxLivingStatus, dtLivingStatus);
            FillPopupList(cbxBusinessType, dtBusinessType);
            FillPopupList(cbxBank, dtBank);

            gcDependents.DataSource = dtDependents;
            gcCoMakers.DataSource = dtCoMakers;
            gcReferences.DataSource = dtReferences;
            gcProperties.DataSource = dtProperties;

            Bind(txtAccountNo, "Text", "AccountNo");
            Bind(txtName, "Text", "Name");
            Bind(lkpArea, "EditValue", "AreaFK");
            Bind(chkIsActive, "Checked", "IsActive");
            Bind(spinAge, "EditValue", "Age");
            Bind(txtBirthPlace, "Text", "BrithPlace");
            Bind(cbxMaritalStatus, "Text", "MaritalStatus");
            Bind(txtSpouseName, "Text", "SpouseName");
            Bind(txtSpouseBirthPlace, "Text", "SpauseBirthPlace");

            Bind(txtResidenceAddress, "Text", "ResidenceAddress");
            Bind(cbxLivingStatus, "Text", "LivingStatus");
            Bind(spinStayYears, "EditValue", "LengthOfStayYears");
            Bind(spinStayMonths, "EditValue", "LengthOfStayMonths");
            Bind(spinStayDays, "EditValue", "LengthOfStayDays");
            Bind(txtPhoneNo, "Text", "PhoneNo");
            Bind(txtMobileNo, "Text", "MobileNo");
            Bind(txtResidenceCertificateNo, "Text", "ResidenceCertificateNo");
            Bind(txtPlaceOfIssue, "Text", "PlaceOfIssue");

            Bind(txtEmployerName, "Text", "EmployerName");
            Bind(txtEmployerAddress, "Text", "EmployerAddress");
            Bind(txtEmployerBusinessType, "Text", "EmployerBusinessType");
            Bind(txtEmploymentStatus, "Text", "EmploymentStatus");
            Bind(txtPosition, "Text", "Position");
            Bind(txtDurationOfPosition, "Text", "DurationOfPosition");

            Bind(txtTradeName, "Text", "TradeName");
            Bind(txtBusinessAddress, "Text", "BusinessAddress");
            Bind(cbxBusinessType, "Text", "BusinessType");
            Bind(txtBusinessPermitNo, "Text", "BusinessPermitNo");
            Bind(txtBusinessInterest, "Text", "BusinessInterest");
            Bind(txtCapitalization, "Text", "Capitalization");

            Bind(txtRegularIncomeSource, "Text", "RegularIncomeSource");
            Bind(calcRegularIncome, "EditValue", "RegularIncome");
            Bind(txtOtherIncomeSource, "Text", "OtherIncomeSource");
            Bind(calcOtherIncome, "EditValue", "OtherIncome");
            Bind(calcTotalIncome, "EditValue", "TotalIncome");
            Bind(calcTotalExpenses, "EditValue", "TotalExpenses");
            Bind(calcNetIncome, "EditValue", "NetIncome");

            Bind(cbxBank, "Text", "YourBank");
            Bind(txtCheckingAccount, "Text", "CheckingAccount");
            Bind(txtSavingAccount, "Text", "SavingAccount");
            Bind(txtNotes, "Text", "Notes");

            Bind(txtEnteredBy, "Text", "EnteredBy");
            Bind(txtDateEntered, "Text", "DateEntered");
            Bind(txtLastModifiedBy, "Text", "ModifiedBy");
            Bind(txtDateModified, "Text", "DateModified");

            ShowDate(dtpDateOfBirth, "DateOfBirth");
            ShowDate(dtpSpouseDateOfBirth, "SpauseDateOfBirth");
            ShowDate(dtpDateOfIssue, "DateOfIssue");

            // This is hooked only after the defaults above are set and bound, so those zero values
            // do not fire a recalculation.
            dtRecord.ColumnChanged += new DataColumnChangeEventHandler(dtRecord_ColumnChanged);
        }

        private void Bind(Control control, string propertyName, string column)
        {
            // BindDataControls runs again after a concurrency reload, and adding a second binding
            // to the same property throws, so the old bindings are removed first.
            control.DataBindings.Clear();
            // OnPropertyChanged writes each edit into the row at once, so the income totals
            // recalculate while the user types.
            control.DataBindings.Add(propertyName, dtRecord, column, false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Shows a date that may be empty: the picker's check box is cleared for no date.
        /// </summary>
        private void ShowDate(DateTimePicker dtp, string column)
        {
            // This requires dtRecord to hold at least one row when it is called.
            object value = dtRecord.Rows[0][column];
            // A DateTimePicker cannot hold null, so an empty date shows today with the check box
            // cleared; SaveDate turns a cleared box back into DBNull.
            dtp.Value = value == DBNull.Value ? DateTime.Today : (DateTime)value;
            dtp.Checked = value != DBNull.Value;
        }

        private void SaveDate(DateTimePicker dtp, string column)
        {
            // The date pickers are not data-bound, so their values are copied into the row only
            // when saving. .Date drops the time of day.
            dtRecord.Rows[0][column] = dtp.Checked ? (object)dtp.Value.Date : DBNull.Value;
        }

        private static void FillPopupList(ComboBox cbx, DataTable dtValues)
        {
            // A null list is skipped, which leaves the combo box as it was.
            if (dtValues != null) Common.Utils.Controls.FillComboBox(ref cbx, "Value", dtValues.Rows);
        }

        private void bwDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DownloadRecordsEnd();
            // DownloadRecordsEnd always re-enables Save, so Save is turned off again when no
            // record could be loaded.
            btnSave.Enabled = dtRecord != null;
        }

        #endregion

        #region "Save Records"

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

        bool isSavingSuccess = false;
        bool isCurrencyLost = false;
        private void bwSaveRecord_DoWork(object sender, DoWorkEventArgs e)
        {
            // These fields live on between saves, so they are reset on each run to stop an earlier
            // result from closing or reloading the form.
            isSavingSuccess = false;
            isCurrencyLost = false;

            if (!Functions.IsConnected()) { bwSaveRecord.CancelAsync(); return; }
            if (!Functions.IsSessionOK()) { bwSaveRecord.CancelAsync(); return; }

            if (FormState == FormStateEnum.EDIT)
            {
                if (!Functions.IsRecordExist(lPK.ToString(), "PK", "tb_ClientProfile"))
                {
                    MessageBox.Show("The selected record is no longer exist.", "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bwSaveRecord.CancelAsync();
                    return;
                }

                // The ConcurrencyId loaded with the record must still be found in
                // tb_ClientProfile. If it is not, the save stops and RunWorkerCompleted reloads
                // the record so the user sees the other user's changes.
                if (!Functions.IsRecordExist(dtRecord.Rows[0]["ConcurrencyId"].ToString(), "ConcurrencyId", "tb_ClientProfile"))
                {
                    MessageBox.Show("Some changes made by other user has been detected.\r\nClick 'OK' to view the new changes.", "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    isCurrencyLost = true;
                    bwSaveRecord.CancelAsync();
                    return;
                }
            }

            DataRow dr = dtRecord.Rows[0];

            try
            {
                BusinessLogic.ClientProfile.SaveRecord(dr, dtDependents, dtCoMakers, dtReferences, dtProperties, FormState == FormStateEnum.ADDNEW);
            }
            catch (Common.Utils.MyException ex)
            {
                if (ex.UnexpectedException == null)
                    MessageBox.Show(ex.Message, "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show(ex.GetLastSavedErrorMsg(), "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                bwSaveRecord.CancelAsync();
                return;
            }

            // lkpArea is a control, so its text is read on the UI thread. The row handed to
            // EventRowChanged then carries the area name along with AreaFK.
            this.Invoke((MethodInvoker)delegate { dtRecord.Rows[0]["AreaName"] = lkpArea.Text; });

            isSavingSuccess = true;
            // The row is kept here because EventRowChanged is raised from RunWorkerCompleted on
            // the UI thread.
            drRowChanged = dtRecord.Rows[0];
        }

        private void bwSaveRecord_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SaveRecordsEnd();
            if (e.Error != null) MessageBox.Show(e.Error.Message, "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);

            // After a conflict isSavingSuccess stays false, so the form stays open and shows the
            // reloaded data.
            if (isCurrencyLost)
            {
                DownloadRecords();
            }

            if (isSavingSuccess)
            {
                if (FormState == FormStateEnum.ADDNEW)
                {
                    // Listeners receive the saved row and an action string of "new" or "edit".
                    if (EventRowChanged != null) EventRowChanged(drRowChanged, "new");
                }
                else if (FormState == FormStateEnum.EDIT)
                {
                    if (EventRowChanged != null) EventRowChanged(drRowChanged, "edit");
                }

                // The form closes only after a successful save; on any failure it stays open with
                // the user's edits intact.
                this.Close();
            }
        }

        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            errpRequireInput.Clear();
            lblErrorInfo.Text = "";

            // The customer name is the only required field; when it is empty the Personal tab is
            // brought forward and the name box is focused.
            if (txtName.Text == "")
            {
                lblErrorInfo.Text = "Please enter customer name.";
                errpRequireInput.SetError(txtName, lblErrorInfo.Text);
                tabRecord.SelectedTab = tpPersonal;
                txtName.Focus();
            }
            else
            {
                // The dates are written into the row before the worker starts, because the worker
                // does not read the pickers.
                SaveDate(dtpDateOfBirth, "DateOfBirth");
                SaveDate(dtpSpouseDateOfBirth, "SpauseDateOfBirth");
                SaveDate(dtpDateOfIssue, "DateOfIssue");
                SaveRecords();
            }
        }

        /// <summary>
        /// Keeps the total and the net income in step with the income and expense figures.
        /// </summary>
        private void dtRecord_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Writing TotalIncome and NetIncome below raises this event again, and this check
            // returns on those columns, so the handler does not recurse.
            if (e.Column.ColumnName != "RegularIncome" && e.Column.ColumnName != "OtherIncome" && e.Column.ColumnName != "TotalExpenses") return;

            // For example, RegularIncome 15000 plus OtherIncome 5000 gives a TotalIncome of 20000,
            // and TotalExpenses of 12000 leaves a NetIncome of 8000.
            double dblTotalIncome = Common.Utils.Number.GetDouble(e.Row["RegularIncome"]) + Common.Utils.Number.GetDouble(e.Row["OtherIncome"]);
            double dblNetIncome = dblTotalIncome - Common.Utils.Number.GetDouble(e.Row["TotalExpenses"]);

            e.Row["TotalIncome"] = dblTotalIncome;
            e.Row["NetIncome"] = dblNetIncome;
            // The calc editors are also set directly so they show the new figures while the row is
            // being edited.
            calcTotalIncome.EditValue = dblTotalIncome;
            calcNetIncome.EditValue = dblNetIncome;
        }

        #region Popup Lists

        private void btnManageLivingStatusList_Click(object sender, EventArgs e)
        {
            ShowPopupList("Living Status", ReceiveLivingStatusListDataChanged);
        }

        private void btnManageBusinessTypeList_Click(object sender, EventArgs e)
        {
            ShowPopupList("Business Type", ReceiveBusinessTypeListDataChanged);
        }

        private void btnManageBankList_Click(object sender, EventArgs e)
        {
            ShowPopupList("Bank", ReceiveBankListDataChanged);
        }

        private void ShowPopupList(string recordType, frmPopupList.EventDataChangedHandler handler)
        {
            frmPopupList frmChild = new frmPopupList();
            frmChild.EventDataChanged += handler;
            frmChild.strRecordType = recordType;
            frmChild.ShowDialog();
        }

        private void ReceiveLivingStatusListDataChanged(DataTable changedData, string action)
        {
            // The cached list is replaced with the table frmPopupList passes back, and the combo
            // box is refilled from it.
            dtLivingStatus = changedData;
            FillPopupList(cbxLivingStatus, dtLivingStatus);
        }

        private void ReceiveBusinessTypeListDataChanged(DataTable changedData, string action)
        {
            dtBusinessType = changedData;
            FillPopupList(cbxBusinessType, dtBusinessType);
        }

        private void ReceiveBankListDataChanged(DataTable changedData, string action)
        {
            dtBank = changedData;
            FillPopupList(cbxBank, dtBank);
        }

        #endregion

        #region Child Lists

        private void btnRemoveDependent_Click(object sender, EventArgs e)
        {
            gvDependents.DeleteRow(gvDependents.FocusedRowHandle);
        }

        private void btnRemoveCoMaker_Click(object sender, EventArgs e)
        {
            gvCoMakers.DeleteRow(gvCoMakers.FocusedRowHandle);
        }

        private void btnRemoveReference_Click(object sender, EventArgs e)
        {
            gvReferences.DeleteRow(gvReferences.FocusedRowHandle);
        }

        private void btnRemoveProperty_Click(object sender, EventArgs e)
        {
            gvProperties.DeleteRow(gvProperties.FocusedRowHandle);
        }

        #endregion
    }
}
