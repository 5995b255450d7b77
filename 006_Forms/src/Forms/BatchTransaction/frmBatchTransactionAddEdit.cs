/*
 * Edits one batch transaction: a single header row in dtRecord plus a grid of detail rows in
 * dtRecordDetails, one per active loan in the chosen area. On load, lPK selects ADD or EDIT mode.
 * The form is then covered and bwDownload fetches the record dataset, the employees and the areas
 * on a worker thread, and LoadRecordInfo moves back to the UI thread to bind the controls. Picking
 * an area, or changing the date in ADD mode, rebuilds the detail rows from the active loans.
 * Saving checks the inputs on the UI thread, then bwSaveRecord checks for concurrent changes,
 * copies header values into the details and writes everything, passing its outcome to the
 * completion handler through two shared flags. While ldDownload is visible, the change handlers
 * treat the form as loading and ignore events raised by data binding.
 */
namespace Velsabex.Forms
{
    #region Using Directives
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;

    using DevExpress.Utils;
    using DevExpress.Data;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraEditors.Controls;

    using Common;
    using Common.Utils;
    using Velsabex.Classes;
    using BaseComponents;
    #endregion

    public partial class frmBatchTransactionAddEdit : _BaseFormQuickForm
    {
        #region "Declarations"
            /// <summary>
            /// Signature of the EventRowChanged subscribers; action is "new" after an ADD save and
            /// "edit" after an EDIT save.
            /// </summary>
            public delegate void EventRowChangedHandler(DataRow changedRow, string action);
            /// <summary>
            /// Raised from bwSaveRecord_RunWorkerCompleted with the saved header row, only when the
            /// save succeeded and only if something is subscribed.
            /// </summary>
            public event frmBatchTransactionAddEdit.EventRowChangedHandler EventRowChanged;
            /// <summary>
            /// Lets LoadRecordInfo call itself through Control.Invoke when it is reached from the
            /// download worker thread.
            /// </summary>
            private delegate void LoadRecordInfoDataHandler(object objDataSource);

            /// <summary>
            /// Container that the ImageLists and the ErrorProvider are created in; Dispose in the
            /// designer part disposes it with the form.
            /// </summary>
            private System.ComponentModel.IContainer components = null;
        #endregion

        #region "Variables"
            /// <summary>
            /// Primary key of the record to edit, set by the caller before the form loads; 0 means
            /// a new record. After a successful ADD save it is set back to 0 so the form reloads
            /// blank.
            /// </summary>
            public long lPK = 0;
            /// <summary>
            /// When bUseMainArea is false and this is nonzero, the area list holds only the areas
            /// whose MainAreaFK equals this value; 0 lists every area.
            /// </summary>
            public long lMainAreaFK = 0;
            /// <summary>
            /// When true, the area list shows only areas whose MainAreaFK is null, and loans are
            /// matched on MainAreaFK instead of AreaFK, so each chosen entry groups its sub-areas.
            /// </summary>
            public bool bUseMainArea = false;

            /// <summary>
            /// Header table; only Rows[0] is read or written, and the simple control bindings
            /// follow that row.
            /// </summary>
            private System.Data.DataTable dtRecord = null;
            /// <summary>
            /// Detail table shown in gcList and sent to SaveRecord with the header row.
            /// </summary>
            private System.Data.DataTable dtRecordDetails = null;
            /// <summary>
            /// Active loans for the current area and date, fetched fresh on every LoadBatchDetails
            /// call and copied into dtRecordDetails.
            /// </summary>
            private System.Data.DataTable dtLoanList = null;
            /// <summary>
            /// Employees sorted by Name; they fill both the collector and receiver combos, and
            /// lkpArea_Validated uses them to pick a default collector.
            /// </summary>
            private System.Data.DataTable dtEmployeeList = null;
            /// <summary>
            /// Areas shown by lkpArea; which rows it holds depends on bUseMainArea and lMainAreaFK.
            /// </summary>
            private System.Data.DataTable dtAreaList = null;

            /// <summary>
            /// Set at the end of a successful save and handed to EventRowChanged subscribers by the
            /// completion handler.
            /// </summary>
            private System.Data.DataRow drRowChanged = null;
        #endregion

        #region "Methods"
            public frmBatchTransactionAddEdit()
            {
                InitializeComponent();
            }
        #endregion

        #region "Events"
            /// <summary>
            /// Picks the mode from lPK and starts the download. In EDIT mode the area lookup is
            /// disabled, which also stops its change handler from rebuilding the stored details.
            /// </summary>
            private void frmBatchTransactionAddEdit_Load(object sender, System.EventArgs e)
            {
                if (lPK == 0)
                {
                    FormState = FormStateEnum.ADD;
                }
                else
                {
                    FormState = FormStateEnum.EDIT;
                    lkpArea.Enabled = false;
                }

                // The form is shown first, so the cover and spinner, which are centred from
                // this.Height and this.Width, appear over the visible window while the worker
                // runs.
                this.Show();
                DownloadRecords();
            }
        #endregion

        #region "Download Records"
            /// <summary>
            /// Blocks input during a download: it disables the tabs and Save, re-parents the cover
            /// to the form, docks it to fill the form and centres the spinner. For a form 500 high
            /// with ldDownload 48 high, Top = (500 - 48) / 2 = 226. The spinner's Visible flag is
            /// also the "loading" guard that the change handlers check.
            /// </summary>
            private void DownloadRecordsStart()
            {
                tabRecord.Enabled = false;
                btnSave.Enabled = false;

                ctrlCover.Parent = this;
                ctrlCover.BackColor = Color.White;
                ctrlCover.BringToFront();
                ctrlCover.Dock = System.Windows.Forms.DockStyle.Fill;
                ctrlCover.Visible = true;

                ldDownload.Parent = this;
                ldDownload.BringToFront();
                ldDownload.Top = (this.Height - ldDownload.Height) / 2;
                ldDownload.Left = (this.Width - ldDownload.Width) / 2;
                ldDownload.Visible = true;
            }
            /// <summary>
            /// Reverses DownloadRecordsStart. Undocking the hidden cover stops it filling the form
            /// until the next Start docks it again.
            /// </summary>
            private void DownloadRecordsEnd()
            {
                ldDownload.Visible = false;
                ctrlCover.Visible = false;
                ctrlCover.Dock = System.Windows.Forms.DockStyle.None;

                tabRecord.Enabled = true;
                btnSave.Enabled = true;
            }
            /// <summary>
            /// Start runs before RunWorkerAsync, so ldDownload is already visible when the binding
            /// events fire inside LoadRecordInfo.
            /// </summary>
            private void DownloadRecords()
            {
                DownloadRecordsStart();
                bwDownload.RunWorkerAsync();
            }
            /// <summary>
            /// Runs on a worker thread. Each failure path sets e.Cancel, so RunWorkerCompleted sees
            /// Cancelled and leaves Save disabled.
            /// </summary>
            private void bwDownload_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
            {
                //Check first if we are connected to the net
                if (!Functions.IsConnected())
                {
                    e.Cancel = true;
                    bwDownload.CancelAsync();
                    return;
                }
                //Check if the system had restarted
                if (!Functions.IsSessionOK())
                {
                    e.Cancel = true;
                    bwDownload.CancelAsync();
                    return;
                }

                //----------Load all records to local data table here----------//
                System.Data.DataSet objDS = null;

                try
                {
                    // In ADD mode the key "-1" is used instead of lPK. LoadRecordInfo then appends
                    // the new header row to Tables[0] itself.
                    if (FormState == FormStateEnum.ADD)
                        objDS = BusinessLogic.BatchTransaction.GetDataset("-1");
                    else
                        objDS = BusinessLogic.BatchTransaction.GetDataset(lPK.ToString());
                    dtEmployeeList = BusinessLogic.Instant.GetDataTable("tb_EmployeeProfile ORDER BY [Name] ASC");
                    // Three cases: main areas only; every area when lMainAreaFK is 0; otherwise
                    // only the sub-areas of lMainAreaFK.
                    if (bUseMainArea)
                        dtAreaList = BusinessLogic.Instant.GetDataTable("tb_Area WHERE([MainAreaFK] IS NULL) ORDER BY [AreaName] ASC");
                    else
                    {
                        if (lMainAreaFK == 0)
                            dtAreaList = BusinessLogic.Instant.GetDataTable("tb_Area ORDER BY [AreaName] ASC");
                        else
                            dtAreaList = BusinessLogic.Instant.GetDataTable("tb_Area WHERE([MainAreaFK] = " + lMainAreaFK + ") ORDER BY [AreaName] ASC");
                    }
                }
                catch (MyException myex)
                {
                    // A MyException with no inner UnexpectedException shows its own message;
                    // otherwise the saved error message from GetLastSavedErrorMsg is shown.
                    if (myex.UnexpectedException == null)
                    {
                        System.Windows.Forms.MessageBox.Show(myex.Message, "Downloading Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(myex.GetLastSavedErrorMsg(), "Downloading Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    e.Cancel = true;
                    bwDownload.CancelAsync();
                    return;
                }
                catch (Exception exc)
                {
                    System.Windows.Forms.MessageBox.Show(exc.ToString());
                    e.Cancel = true;
                    bwDownload.CancelAsync();
                    return;
                }

                // Still on the worker thread here; LoadRecordInfo switches to the UI thread before
                // it touches any control.
                LoadRecordInfo(objDS);
            }
            /// <summary>
            /// Called from the worker thread, it re-enters itself through Invoke, which blocks
            /// until the UI thread has run it. On the UI thread it takes Tables[0] as the header
            /// and Tables[1] as the details, then binds the controls.
            /// </summary>
            public void LoadRecordInfo(object objDataSource)
            {
                if (this.InvokeRequired)
                {
                    LoadRecordInfoDataHandler objLoadRecordInfo = new LoadRecordInfoDataHandler(LoadRecordInfo);
                    this.Invoke(objLoadRecordInfo, new object[1] { objDataSource });
                }
                else
                {
                    dtRecord = ((DataSet)objDataSource).Tables[0];
                    if (FormState == FormStateEnum.ADD)
                    {
                        // Defaults for a new header: "(Auto)" as the number, today's date, a
                        // Payment type and a "-" effect. These match the defaults LoadBatchDetails
                        // gives to each detail row.
                        DataRow dr;
                        dr = dtRecord.NewRow();
                        dr["BatchTransactionNo"] = "(Auto)";
                        dr["Date"] = DateTime.Today;
                        dr["TransactionType"] = "Payment";
                        dr["EffectsOnBalance"] = "-";
                        dtRecord.Rows.Add(dr);
                    }

                    dtRecordDetails = ((DataSet)objDataSource).Tables[1];
                    if (FormState == FormStateEnum.ADD) // to prevent having that column twice in editing
                        dtRecordDetails.Columns.Add("Balance", dtRecordDetails.Columns["Amount"].DataType);

                    // Binding happens while ldDownload is still visible, because
                    // DownloadRecordsEnd runs only in RunWorkerCompleted. The guarded handlers
                    // therefore ignore the change events that binding raises.
                    BindDataControls();
                }
            }
            /// <summary>
            /// The simple bindings to dtRecord follow its current row, Rows[0]. Adding a second
            /// binding to the same property of a control throws, so UnBindDataControls must run
            /// before this is called again. Both reload paths in the save completion handler do
            /// that.
            /// </summary>
            private void BindDataControls()
            {
                //dataset binding section
                lkpArea.Properties.DataSource = dtAreaList;
                // The collector and receiver are free-text combos filled with employee names. They
                // bind through Text, so any typed name is stored as is.
                if (dtEmployeeList != null) Common.Utils.Controls.FillComboBox(ref cbxCollector, "Name", dtEmployeeList.Rows);
                if (dtEmployeeList != null) Common.Utils.Controls.FillComboBox(ref cbxReceiveBy, "Name", dtEmployeeList.Rows);

                gcList.DataSource = dtRecordDetails;

                txtBatchTransNo.DataBindings.Add("Text", dtRecord, "BatchTransactionNo");
                dtpTransDate.DataBindings.Add("Value", dtRecord, "Date");
                txtNotes.DataBindings.Add("Text", dtRecord, "Notes");
                cbxCollector.DataBindings.Add("Text", dtRecord, "Collector");
                cbxReceiveBy.DataBindings.Add("Text", dtRecord, "ReceivedBy");
                lkpArea.DataBindings.Add("EditValue", dtRecord, "AreaFK");
                cbxEffectOnBalance.DataBindings.Add("Text", dtRecord, "EffectsOnBalance");
                // Only the transaction type writes to the row as soon as the value changes. The
                // other bindings keep the default, which writes when the control is validated.
                cbxTransactionType.DataBindings.Add("Text", dtRecord, "TransactionType", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                txtEnteredBy.DataBindings.Add("Text", dtRecord, "EnteredBy");
                txtDateEntered.DataBindings.Add("Text", dtRecord, "DateEntered");
                txtLastModifiedBy.DataBindings.Add("Text", dtRecord, "ModifiedBy");
                txtDateModified.DataBindings.Add("Text", dtRecord, "DateModified");
                // After binding, the header row's effect and type values are also written into the
                // two list combos.
                cbxEffectOnBalance.SelectedText = dtRecord.Rows[0]["EffectsOnBalance"].ToString();
                cbxTransactionType.SelectedText = dtRecord.Rows[0]["TransactionType"].ToString();
            }
            /// <summary>
            /// Detaches every data source, combo item list and binding so that BindDataControls can
            /// run again on a freshly downloaded dataset. Any exception during the cleanup is
            /// ignored.
            /// </summary>
            private void UnBindDataControls()
            {
                try
                {
                    //dataset binding section
                    lkpArea.Properties.DataSource = null;
                    dtEmployeeList = null;
                    dtEmployeeList = null;
                    cbxCollector.Items.Clear();
                    cbxReceiveBy.Items.Clear();

                    gcList.DataSource = null;

                    txtBatchTransNo.DataBindings.Clear();
                    dtpTransDate.DataBindings.Clear();
                    txtNotes.DataBindings.Clear();
                    cbxCollector.DataBindings.Clear();
                    cbxReceiveBy.DataBindings.Clear();
                    lkpArea.DataBindings.Clear();
                    cbxEffectOnBalance.DataBindings.Clear();
                    cbxTransactionType.DataBindings.Clear();
                    txtEnteredBy.DataBindings.Clear();
                    txtDateEntered.DataBindings.Clear();
                    txtLastModifiedBy.DataBindings.Clear();
                    txtDateModified.DataBindings.Clear();
                }
                catch
                {
                }
            }
            /// <summary>
            /// Runs on the UI thread. It always removes the cover, then disables Save again if the
            /// download was cancelled or threw, so after a failed load only Cancel stays usable.
            /// </summary>
            private void bwDownload_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
            {
                DownloadRecordsEnd();
                if (e.Cancelled || e.Error != null)
                    btnSave.Enabled = false;
            }
        #endregion

        #region "Save Records"
            /// <summary>
            /// Same blocking as DownloadRecordsStart, but with the ldSave spinner. ldDownload stays
            /// hidden, so the guarded change handlers remain active during a save.
            /// </summary>
            private void SaveRecordsStart()
            {
                tabRecord.Enabled = false;
                btnSave.Enabled = false;

                ctrlCover.Parent = this;
                ctrlCover.BackColor = Color.White;
                ctrlCover.BringToFront();
                ctrlCover.Dock = System.Windows.Forms.DockStyle.Fill;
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
                ctrlCover.Dock = System.Windows.Forms.DockStyle.None;

                tabRecord.Enabled = true;
                btnSave.Enabled = true;
            }
            private void SaveRecords()
            {
                SaveRecordsStart();
                bwSaveRecord.RunWorkerAsync();
            }

            /// <summary>
            /// Shared between the save worker and its completion handler. They are reset at the
            /// start of each save and read only after the worker finishes.
            /// </summary>
            bool isSavingSuccess = false;
            bool isCurrencyLost = false;

            /// <summary>
            /// Runs on a worker thread. The early returns do not set e.Cancel; the completion
            /// handler learns the outcome only from isSavingSuccess and isCurrencyLost, and with
            /// both false it just re-enables the form.
            /// </summary>
            private void bwSaveRecord_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
            {
                isSavingSuccess = false;
                isCurrencyLost = false;

                //Check first if we are connected to the net
                if (!Functions.IsConnected())
                {
                    bwSaveRecord.CancelAsync();
                    return;
                }
                //Check if the system had restarted
                if (!Functions.IsSessionOK())
                {
                    bwSaveRecord.CancelAsync();
                    return;
                }

                if (FormState == FormStateEnum.EDIT)
                {
                    // Stops the save if the record being edited has been removed from
                    // tb_LoanDetailsBatchTransaction since it was loaded.
                    if (!Functions.IsRecordExist(lPK.ToString(), "PK", "tb_LoanDetailsBatchTransaction"))
                    {
                        System.Windows.Forms.MessageBox.Show("The selected record is no longer exist.", "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        bwSaveRecord.CancelAsync();
                        return;
                    }
                    // Looks for the ConcurrencyId that was loaded with the header. If that value
                    // is no longer found, the row has changed since loading, and the flag makes
                    // the completion handler unbind and download the record again.
                    if (!Functions.IsRecordExist(dtRecord.Rows[0]["ConcurrencyId"].ToString(), "ConcurrencyId", "tb_LoanDetailsBatchTransaction"))
                    {
                        System.Windows.Forms.MessageBox.Show("Some changes made by other user has been detected.\r\nClick 'OK' to view the new changes.", "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        isCurrencyLost = true;
                        bwSaveRecord.CancelAsync();
                        return;
                    }
                    // Looks for other entries with the same date and area, leaving out this
                    // record's own PK. The date is formatted yyyy/MM/dd between # delimiters.
                    // Answering Yes continues the save despite the duplicate.
                    if (BusinessLogic.Instant.GetRecordCount("PK", "tb_LoanDetailsBatchTransaction", " WHERE(([Date]=#" + dtpTransDate.Value.ToString("yyyy/MM/dd") + "#) AND ([AreaFK]=" + dtRecord.Rows[0]["AreaFK"] + ") AND ([PK]<>" + lPK.ToString() + "))") > 0)
                    {
                        if (System.Windows.Forms.MessageBox.Show("There is already an entry on the selected date and area. Do you want to continue?", "Confirmation!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                        {
                            bwSaveRecord.CancelAsync();
                            return;
                        }
                    }
                }
                else if (FormState == FormStateEnum.ADD)
                {
                    // Same duplicate check for a new record. There is no PK to leave out, since
                    // the record does not exist yet.
                    if (BusinessLogic.Instant.GetRecordCount("PK", "tb_LoanDetailsBatchTransaction", " WHERE(([Date]=#" + dtpTransDate.Value.ToString("yyyy/MM/dd") + "#) AND ([AreaFK]=" + dtRecord.Rows[0]["AreaFK"] + "))") > 0)
                    {
                        if (System.Windows.Forms.MessageBox.Show("There is already an entry on the selected date and area. Do you want to continue?", "Confirmation!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                        {
                            bwSaveRecord.CancelAsync();
                            return;
                        }
                    }
                }

                // Copies the header's type and effect into every detail row before saving. Penalty
                // and Discount get PaymentType "N/A"; Payment and Others get "Cash".
                foreach (DataRow dr in dtRecordDetails.Rows)
                {
                    dr["EffectsOnBalance"] = cbxEffectOnBalance.Text;
                    dr["TransactionType"] = cbxTransactionType.Text;

                    if (cbxTransactionType.Text == "Penalty" || cbxTransactionType.Text == "Discount")
                        dr["PaymentType"] = "N/A";
                    else
                        dr["PaymentType"] = "Cash";
                }
                DataRow drRecord = dtRecord.Rows[0];
                try
                {
                    if (FormState == FormStateEnum.ADD)
                    {
                        // The boolean argument is true for an insert and false for an update of an
                        // existing record.
                        BusinessLogic.BatchTransaction.SaveRecord(drRecord, dtRecordDetails, true);
                    }
                    else
                    {
                        BusinessLogic.BatchTransaction.SaveRecord(drRecord, dtRecordDetails, false);
                    }

                }
                catch (MyException myex)
                {
                    // A failed save shows the error, leaves isSavingSuccess false and keeps the
                    // form open with the user's edits.
                    if (myex.UnexpectedException == null)
                    {
                        System.Windows.Forms.MessageBox.Show(myex.Message.ToString(), "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(myex.GetLastSavedErrorMsg(), "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    bwSaveRecord.CancelAsync();
                    return;
                }

                // Grid values and lookup text are read on the UI thread. The header Amount becomes
                // the footer sum of the Amount column; for details of 100 and 250.50 it stores
                // 350.5. AreaName takes the text shown in the lookup.
                this.Invoke((MethodInvoker)delegate
                {
                    dtRecord.Rows[0]["Amount"] = Number.GetDouble(gcAmount.SummaryItem.SummaryValue);
                    dtRecord.Rows[0]["AreaName"] = lkpArea.Text;
                });
                // Only set once SaveRecord has returned without throwing.
                isSavingSuccess = true;
                drRowChanged = dtRecord.Rows[0];
            }
            /// <summary>
            /// Runs on the UI thread. It removes the cover first, so any message or reload starts
            /// from an unblocked form, and then handles a concurrency reload or a successful save.
            /// </summary>
            private void bwSaveRecord_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
            {
                SaveRecordsEnd();
                if (e.Error != null) System.Windows.Forms.MessageBox.Show(e.Error.Message, "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                if (isCurrencyLost)
                {
                    UnBindDataControls();
                    DownloadRecords();
                }
                if (isSavingSuccess)
                {
                    if (this.FormState == FormStateEnum.ADD)
                    {
                        // After an insert it notifies subscribers, then clears the bindings and
                        // downloads a blank record, so the form stays open for the next batch.
                        if (EventRowChanged != null) EventRowChanged(drRowChanged, "new");

                        lPK = 0;
                        UnBindDataControls();
                        FormState = FormStateEnum.ADD;
                        DownloadRecords();
                    }
                    else if (this.FormState == FormStateEnum.EDIT)
                    {
                        // After an update it notifies subscribers and closes the form.
                        if (EventRowChanged != null) EventRowChanged(drRowChanged, "edit");
                        this.Close();
                    }                    
                }
            }
        #endregion

        #region "Saving Buttons"
            private void btnCancel_Click(object sender, System.EventArgs e)
            {
                this.Close();
            }
            /// <summary>
            /// Checks the collector, the receiver and then the area, and stops at the first empty
            /// one. It marks that control with the error provider, shows the message, switches to
            /// the General tab and focuses the control. Only when all three are filled does the
            /// save start.
            /// </summary>
            private void btnSave_Click(object sender, System.EventArgs e)
            {
                errpRequireInput.Clear();
                lblErrorInfo.Text = "";

                if (cbxCollector.Text.ToString().Equals(""))
                {
                    lblErrorInfo.Text = "Please select a collector.";
                    errpRequireInput.SetError(cbxCollector, lblErrorInfo.Text);

                    tabRecord.SelectedTab = tpGeneral;
                    cbxCollector.Focus();
                    return;
                }
                if (cbxReceiveBy.Text.ToString().Equals(""))
                {
                    lblErrorInfo.Text = "Please select a receiver.";
                    errpRequireInput.SetError(cbxReceiveBy, lblErrorInfo.Text);

                    tabRecord.SelectedTab = tpGeneral;
                    cbxReceiveBy.Focus();
                    return;
                }
                if (lkpArea.EditValue.ToString().Equals(""))
                {
                    lblErrorInfo.Text = "Please select an area.";
                    errpRequireInput.SetError(lkpArea, lblErrorInfo.Text);

                    tabRecord.SelectedTab = tpGeneral;
                    lkpArea.Focus();
                    return;
                }

                SaveRecords();
            }
        #endregion

        #region "Form Events"
            /// <summary>
            /// Builds the window title from the mode and the batch number. A new record reads "New
            /// Batch Transaction - (Auto)"; any state other than ADD or EDIT uses "View".
            /// </summary>
            private void txtBatchTransNo_TextChanged(object sender, System.EventArgs e)
            {
                if (FormState == FormStateEnum.ADD)
                {
                    Text = String.Format("{0} Batch Transaction - {1}", "New", txtBatchTransNo.Text);
                }
                else if (FormState == FormStateEnum.EDIT)
                {
                    Text = String.Format("{0} Batch Transaction - {1}", "Edit", txtBatchTransNo.Text);
                }
                else
                {
                    Text = String.Format("{0} Batch Transaction - {1}", "View", txtBatchTransNo.Text);
                }
            }
            /// <summary>
            /// A new area means different loans, so the details are rebuilt. The handler is ignored
            /// while data is downloading.
            /// </summary>
            private void lkpArea_EditValueChanged(object sender, System.EventArgs e)
            {
                LoadBatchDetails();
            }
            /// <summary>
            /// Does nothing while loading or while no area is chosen. The grid is detached before
            /// the rows change. Rejecting, deleting and then accepting the changes removes every
            /// detail row outright rather than leaving rows marked Deleted.
            /// </summary>
            private void LoadBatchDetails()
            {
                if (!ldDownload.Visible)
                {
                    if (lkpArea.EditValue != null)
                    {
                        gcList.DataSource = null;
                        //---- load table -----//
                        dtRecordDetails.RejectChanges();
                        RecordsetHelper.DeleteAllTableRows(ref dtRecordDetails);
                        dtRecordDetails.AcceptChanges();

                        // Loans are matched on MainAreaFK or AreaFK to match how the area list was
                        // filled. Only loans dated strictly before the transaction date are
                        // included, ordered by area and client.
                        if (bUseMainArea)
                        {
                            dtLoanList = BusinessLogic.Instant.GetDataTable("vw_ActiveLoan WHERE(([MainAreaFK]=" + lkpArea.EditValue + ") AND ([LoanDate] < #" + dtpTransDate.Value.ToString("yyyy/MM/dd") + "#)) ORDER BY [AreaName],[ClientName] ASC");
                        }
                        else
                            dtLoanList = BusinessLogic.Instant.GetDataTable("vw_ActiveLoan WHERE(([AreaFK]=" + lkpArea.EditValue + ") AND ([LoanDate] < #" + dtpTransDate.Value.ToString("yyyy/MM/dd") + "#)) ORDER BY [AreaName],[ClientName] ASC");

                        if (dtLoanList != null)
                        {
                            // Renamed so the loan columns match the LoanFK and AmortAmount fields
                            // that the detail grid binds to.
                            dtLoanList.Columns["PK"].ColumnName = "LoanFK";
                            dtLoanList.Columns["AmortizationAmount"].ColumnName = "AmortAmount";
                            foreach (DataRow drRowSource in dtLoanList.Rows)
                            {
                                RecordsetHelper.InsertRowToTable(ref dtRecordDetails, drRowSource);
                            }

                            // Every detail row starts as a cash payment that lowers the balance,
                            // with an amount of 0 for the user to enter and empty text fields.
                            foreach (DataRow dr in dtRecordDetails.Rows)
                            {
                                dr["EffectsOnBalance"] = "-";
                                dr["Particulars"] = "";
                                dr["Reference"] = "";
                                dr["TransactionType"] = "Payment";
                                dr["PaymentType"] = "Cash";
                                dr["CheckNo"] = "";
                                dr["DateOfIssue"] = DateTime.Today;
                                dr["DueDate"] = DateTime.Today;
                                dr["BankName"] = "";
                                dr["BankAddress"] = "";
                                dr["Amount"] = 0;
                            }
                        }
                        // Reattaching the grid shows the rebuilt rows, grouped and sorted by area
                        // name.
                        gcList.DataSource = dtRecordDetails;
                    }
                }
            }

            private void cbxTransactionType_Validated(object sender, System.EventArgs e)
            {

            }

            /// <summary>
            /// Opens the focused detail's loan in a modal frmEditLoan, using the row's LoanFK.
            /// Grouped rows have negative handles, so a click on a group row opens nothing.
            /// </summary>
            private void repLoanNo_Click(object sender, System.EventArgs e)
            {
                if (gvList.RowCount > 0)
                {
                    if (gvList.FocusedRowHandle >= 0)
                    {
                        frmEditLoan frm = new frmEditLoan();
                        frm.lPK = Number.GetLong(gvList.GetFocusedRowCellValue(gvList.Columns["LoanFK"]));
                        frm.ShowDialog();
                    }
                }
            }
            private void lkpCollector_EditValueChanged(object sender, System.EventArgs e)
            {

            }
            /// <summary>
            /// Defaults the collector to the first employee whose AreaFK equals the chosen area. If
            /// no employee matches, indexing the empty result throws, the exception is caught, and
            /// the collector is left unchanged.
            /// </summary>
            private void lkpArea_Validated(object sender, System.EventArgs e)
            {
                if (!ldDownload.Visible)
                {
                    try
                    {
                        DataRow drCollector = null;
                        drCollector = dtEmployeeList.Copy().Select("[AreaFK]=" + lkpArea.EditValue.ToString() + "")[0];
                        if (drCollector != null)
                        {
                            dtRecord.Rows[0]["Collector"] = drCollector["Name"];
                        }
                    }
                    catch
                    {
                        //no action required, just proceed
                    }
                }
            }
            private void tpGeneral_Click(object sender, System.EventArgs e)
            {

            }
            /// <summary>
            /// Writes the chosen type into the header row and sets the effect to match: Penalty
            /// gives "+", and Payment, Discount and Others give "-". Both values are written
            /// straight to Rows[0], so the effect does not wait for its combo to be validated.
            /// </summary>
            private void cbxTransactionType_SelectedValueChanged(object sender, System.EventArgs e)
            {
                if (!ldDownload.Visible)
                {
                    try
                    {
                        dtRecord.Rows[0]["TransactionType"] = cbxTransactionType.Text;
                        if (cbxTransactionType.Text == "Dicount" || cbxTransactionType.Text == "Payment")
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
                    }
                    catch
                    {
                        //no action, proceed
                    }
                }
            }

            private void cbxTransactionType_TextChanged(object sender, System.EventArgs e)
            {

            }

            private void cbxTransactionType_Click(object sender, System.EventArgs e)
            {

            }

            /// <summary>
            /// In ADD mode, once details exist, a new date changes which loans come before the
            /// cutoff, so the details are rebuilt.
            /// </summary>
            private void dtpTransDate_ValueChanged(object sender, System.EventArgs e)
            {
                if (!ldDownload.Visible)
                {
                    if (FormState == FormStateEnum.ADD)
                    {
                        if (dtRecordDetails != null)
                        {
                            if (dtRecordDetails.Rows.Count > 0)
                            {
                                LoadBatchDetails();
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Warns when another entry already uses this date and area, leaving out this record's
            /// own PK in EDIT mode. The result is true only from the two null checks; finding a
            /// duplicate shows a message but never cancels. Errors from the query are ignored.
            /// </summary>
            private bool ShowDateDuplicateEntryWarning()
            {
                bool bCancel = false;
                if (!ldDownload.Visible)
                {
                    if (dtRecord.Rows[0]["Date"] == null) bCancel = true;
                    if (lkpArea.EditValue.ToString() == null) bCancel = true;

                    try
                    {
                        if (FormState == FormStateEnum.EDIT)
                        {
                            if (BusinessLogic.Instant.GetRecordCount("PK", "tb_LoanDetailsBatchTransaction", " WHERE(([Date]=#" + dtpTransDate.Value.ToString("yyyy/MM/dd") + "#) AND ([AreaFK]=" + lkpArea.EditValue.ToString() + ") AND ([PK]<>" + lPK.ToString() + "))") > 0)
                            {
                                System.Windows.Forms.MessageBox.Show("There is already an entry on the selected date and area.", "Alert!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else if (FormState == FormStateEnum.ADD)
                        {
                            if (BusinessLogic.Instant.GetRecordCount("PK", "tb_LoanDetailsBatchTransaction", " WHERE(([Date]=#" + dtpTransDate.Value.ToString("yyyy/MM/dd") + "#) AND ([AreaFK]=" + lkpArea.EditValue.ToString() + "))") > 0)
                            {
                                System.Windows.Forms.MessageBox.Show("There is already an entry on the selected date and area.", "Alert!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    catch
                    {
                        //no action, proceed
                    }
                }

                return bCancel;
            }
            /// <summary>
            /// Returning true from the warning cancels validation and keeps focus in the date
            /// picker. In ADD mode with details present, the user is asked to confirm, because the
            /// details are reset on a date change; answering No also keeps focus.
            /// </summary>
            private void dtpTransDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
            {
                if (ShowDateDuplicateEntryWarning())
                {
                    e.Cancel = true;
                    return;
                }
                if (!ldDownload.Visible)
                {
                    if (FormState == FormStateEnum.ADD)
                    {
                        if (dtRecordDetails != null)
                        {
                            if (dtRecordDetails.Rows.Count > 0)
                            {
                                if (System.Windows.Forms.MessageBox.Show("Are you sure you want to change the date?\nNOTE: The details will be reset.", Common.SharedVariables.AppSettings.AppTitle, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                                    e.Cancel = true;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Gives the same duplicate warning when the area is changed, with the same rule for
            /// cancelling.
            /// </summary>
            private void lkpArea_Validating(object sender, System.ComponentModel.CancelEventArgs e)
            {
                if (ShowDateDuplicateEntryWarning())
                {
                    e.Cancel = true;
                    return;
                }
            }
        #endregion
    }
}
