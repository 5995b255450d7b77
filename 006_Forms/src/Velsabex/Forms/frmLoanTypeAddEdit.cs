/*
 * Adds or edits one loan type record, together with its grid of other payment rows. Loading and
 * saving each run on their own BackgroundWorker. On load, FormState is set from lPK and bwDownload
 * fetches the record dataset and the term list. The worker then hands the dataset to
 * LoadRecordInfo, which runs on the UI thread and binds the controls. Save validates the inputs
 * and runs bwSaveRecord, which checks the connection, session, record existence and concurrency
 * before calling SaveRecord. The completion handler then either reloads the record or raises
 * EventRowChanged and closes; the worker and its completion handler share dtRecord,
 * dtRecordDetails and the two status flags.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Velsabex.Classes;
using Common;

namespace Velsabex.Forms
{
    public partial class frmLoanTypeAddEdit : BaseComponents._BaseFormQuickForm
    {
        /// <summary>
        /// Key of the record to edit, set by the caller before showing the form; zero selects NEW
        /// state, and any other value is sent to GetDataset and to the existence check.
        /// </summary>
        public long lPK = 0;

        /// <summary>
        /// Table 0 of the downloaded dataset; row 0 is the record bound to the text, calc and
        /// lookup controls and later saved.
        /// </summary>
        private DataTable dtRecord = null;
        /// <summary>
        /// Table 1 of the downloaded dataset, shown in gcList and passed to SaveRecord with the
        /// main row.
        /// </summary>
        private DataTable dtRecordDetails = null;
        /// <summary>
        /// Filled on the worker thread but only assigned to lkpInterestTerm in BindDataControls,
        /// which runs on the UI thread.
        /// </summary>
        private DataTable dtTermList = null;
        /// <summary>
        /// Set only after a successful save and handed to EventRowChanged subscribers.
        /// </summary>
        private DataRow drRowChanged = null;

        /// <summary>
        /// In the shown code the action argument is either "new" or "edit".
        /// </summary>
        public delegate void EventRowChangedHandler(DataRow changedRow, string action);
        public event EventRowChangedHandler EventRowChanged;

        public frmLoanTypeAddEdit()
        {
            InitializeComponent();
        }

        private void frmLoanTypeAddEdit_Load(object sender, EventArgs e)
        {
            // FormState must be set before DownloadRecords, because the worker and LoadRecordInfo
            // both branch on it.
            if (lPK == 0)
            {
                this.FormState = FormStateEnum.NEW;
            }
            else
            {
                this.FormState = FormStateEnum.EDIT;
            }

            // The form is shown before the download starts, so the cover and loading display
            // appear over it while the worker runs.
            this.Show();
            DownloadRecords();
        }

        /// <summary>
        /// Data binding also sets the Text property, so the title updates when a record is loaded
        /// as well as when the user types.
        /// </summary>
        private void txtLoanType_TextChanged(object sender, EventArgs e)
        {
            if (this.FormState == FormStateEnum.NEW)
            {
                this.Text = String.Format("{0} Loan Type - {1}", "New", this.txtLoanType.Text);
            }
            else if (this.FormState == FormStateEnum.EDIT)
            {
                this.Text = String.Format("{0} Loan Type - {1}", "Edit", this.txtLoanType.Text);
            }
            else
            {
                this.Text = String.Format("{0} Loan Type - {1}", "View", this.txtLoanType.Text);
            }
        }
        #region "Download Records"
        /// <summary>
        /// Disables input and docks ctrlCover over the whole form, then centres ldDownload; for
        /// example, a form height of 500 and a display height of 48 give Top = (500 - 48) / 2 =
        /// 226.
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
            ldDownload.Top = (this.Height - ldDownload.Height) / 2;
            ldDownload.Left = (this.Width - ldDownload.Width) / 2;
            ldDownload.Visible = true;
        }

        /// <summary>
        /// Undocks the cover again so it is not left stretched over the form while hidden.
        /// </summary>
        private void DownloadRecordsEnd()
        {
            ldDownload.Visible = false;
            ctrlCover.Visible = false;
            ctrlCover.Dock = DockStyle.None;

            tabRecord.Enabled = true;
            btnSave.Enabled = true;
        }

        /// <summary>
        /// RunWorkerAsync throws InvalidOperationException if the worker is still busy.
        /// </summary>
        private void DownloadRecords()
        {
            //Start Windows Controls
            this.DownloadRecordsStart();

            //Start Thread
            this.bwDownload.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread. Each early return calls CancelAsync, which only sets
        /// CancellationPending, so RunWorkerCompleted still runs and tears down the cover.
        /// </summary>
        private void bwDownload_DoWork(object sender, DoWorkEventArgs e)
        {
            //Check if connected to DBServer
            if (Functions.IsConnected() == false)
            {
                //Disconnected
                bwDownload.CancelAsync();
                return;
            }

            //Check Session
            if (Functions.IsSessionOK() == false)
            {
                //Session not ok! Already terminated by another login!
                bwDownload.CancelAsync();
                return;
            }

            DataSet ds = null;

            try
            {
                // A new record requests "-1" instead of lPK; the result's table 0 must still carry
                // its columns, because LoadRecordInfo adds a row to it.
                if (this.FormState == FormStateEnum.NEW)
                    ds = BusinessLogic.LoanType.GetDataset("-1");
                else
                    ds = BusinessLogic.LoanType.GetDataset(lPK.ToString());

                // This fetch sits in the same try block, so a failure here also skips
                // LoadRecordInfo and leaves dtRecord as it was.
                dtTermList = BusinessLogic.Instant.GetDataTable("tb_Terms ORDER BY [TermName] ASC");
            }
            catch (Common.Utils.MyException ex)
            {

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

            // Reached only when both fetches succeeded.
            LoadRecordInfo(ds);
        }

        private delegate void LoadRecordInfoDataHandler(object objDataSource);
        /// <summary>
        /// When called from the worker, Invoke re-enters this method on the UI thread and blocks
        /// until binding finishes, so the tables are bound before RunWorkerCompleted runs.
        /// </summary>
        public void LoadRecordInfo(Object objDataSource)
        {
            if (this.InvokeRequired)
            {
                LoadRecordInfoDataHandler d = new LoadRecordInfoDataHandler(LoadRecordInfo);
                this.Invoke(d, new object[] { objDataSource });
            }
            else
            {
                dtRecord = ((DataSet)objDataSource).Tables[0];
                if (this.FormState == FormStateEnum.NEW)
                {
                    // A new record gets one row with LoanInterest set to 0, so the bindings have a
                    // current row and save can read Rows[0].
                    DataRow dr = dtRecord.NewRow();
                    dr["LoanInterest"] = 0;
                    dtRecord.Rows.Add(dr);
                }

                dtRecordDetails = ((DataSet)objDataSource).Tables[1];
                BindDataControls();
            }
        }

        private void BindDataControls()
        {
            lkpInterestTerm.Properties.DataSource = dtTermList;

            gcList.DataSource = dtRecordDetails;

            // The existing bindings are cleared first because this method runs again after a
            // concurrency reload, and binding the same property twice throws ArgumentException.
            txtLoanType.DataBindings.Clear();
            txtDescription.DataBindings.Clear();
            calcInterest.DataBindings.Clear();
            lkpInterestTerm.DataBindings.Clear();
            txtEnteredBy.DataBindings.Clear();
            txtDateEntered.DataBindings.Clear();
            txtLastModifiedBy.DataBindings.Clear();
            txtDateModified.DataBindings.Clear();

            txtLoanType.DataBindings.Add("Text", dtRecord, "LoanType");
            txtDescription.DataBindings.Add("Text", dtRecord, "Description");
            calcInterest.DataBindings.Add("EditValue", dtRecord, "LoanInterest");
            lkpInterestTerm.DataBindings.Add("EditValue", dtRecord, "LoanInterestTermFK");

            txtEnteredBy.DataBindings.Add("Text", dtRecord, "EnteredBy");
            txtDateEntered.DataBindings.Add("Text", dtRecord, "DateEntered");
            txtLastModifiedBy.DataBindings.Add("Text", dtRecord, "ModifiedBy");
            txtDateModified.DataBindings.Add("Text", dtRecord, "DateModified");
        }

        private void bwDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.DownloadRecordsEnd();
            // Save stays disabled if no download has ever set dtRecord, for example when the first
            // load found no connection.
            btnSave.Enabled = dtRecord != null;
        }
        #endregion

        #region "Save Records"

        /// <summary>
        /// Mirrors DownloadRecordsStart but shows ldSave instead of ldDownload.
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
            //Start Windows Controls
            this.SaveRecordsStart();

            //Start Thread
            this.bwSaveRecord.RunWorkerAsync();
        }

        /// <summary>
        /// Both flags are written by bwSaveRecord_DoWork and read by the completion handler, and
        /// they are reset at the start of each save.
        /// </summary>
        bool isSavingSuccess = false;
        bool isCurrencyLost = false;
        private void bwSaveRecord_DoWork(object sender, DoWorkEventArgs e)
        {
            isSavingSuccess = false;
            isCurrencyLost = false;

            //Check if connected to DBServer
            if (Functions.IsConnected() == false)
            {
                //Disconnected
                bwSaveRecord.CancelAsync();
                return;
            }

            //Check Session
            if (Functions.IsSessionOK() == false)
            {
                //Session not ok! Already terminated by another login!
                bwSaveRecord.CancelAsync();
                return;
            }

            // Only edits are checked: first that the row still exists by PK, then that its stored
            // ConcurrencyId still matches the loaded one; a mismatch sets isCurrencyLost so the
            // record is reloaded afterwards.
            if (this.FormState == FormStateEnum.EDIT)
            {
                //Check if record still exists
                if (Functions.IsRecordExist(this.lPK.ToString(), "PK", "tb_LoanType") == false)
                {
                    MessageBox.Show("The selected record is no longer exist.", "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bwSaveRecord.CancelAsync();
                    return;
                }

                //Check if currency lost
                if (Functions.IsRecordExist(dtRecord.Rows[0]["ConcurrencyId"].ToString(), "ConcurrencyId", "tb_LoanType") == false)
                {
                    MessageBox.Show("Some changes made by other user has been detected.\r\nClick 'OK' to view the new changes.", "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.isCurrencyLost = true;
                    bwSaveRecord.CancelAsync();
                    return;
                }
            }

            // Row 0 is the single bound record; the true or false argument below tells SaveRecord
            // whether the record is new.
            DataRow dr = dtRecord.Rows[0];

            try
            {
                if (this.FormState == FormStateEnum.NEW)
                {
                    BusinessLogic.LoanType.SaveRecord(dr, dtRecordDetails, true);
                }
                else
                {
                    BusinessLogic.LoanType.SaveRecord(dr, dtRecordDetails, false);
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


            isSavingSuccess = true;
            // Reached only when SaveRecord returned without throwing.
            drRowChanged = dtRecord.Rows[0];
        }

        private void bwSaveRecord_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.SaveRecordsEnd();
            // Shows exceptions that escaped DoWork uncaught.
            if (e.Error != null) MessageBox.Show(e.Error.Message, "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);

            if (isCurrencyLost)
            {
                // The reload replaces dtRecord and dtRecordDetails and rebinds the controls, so
                // the user's unsaved edits are replaced by the server copy.
                DownloadRecords();
            }

            if (isSavingSuccess)
            {
                // Subscribers are notified before the form closes; in any other state no event is
                // raised.
                if (this.FormState == FormStateEnum.NEW)
                {
                    if (EventRowChanged != null)
                        EventRowChanged(drRowChanged, "new");
                }
                else if (this.FormState == FormStateEnum.EDIT)
                {
                    if (EventRowChanged != null)
                        EventRowChanged(drRowChanged, "edit");
                }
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

            // Validation stops at the first failure, and each message is shown both in
            // lblErrorInfo and as an error provider icon on the control.
            if (this.txtLoanType.Text == "")
            {
                lblErrorInfo.Text = "Please enter loan type name.";
                errpRequireInput.SetError(txtLoanType, lblErrorInfo.Text);
                tabRecord.SelectedTab = tpGeneral;
                txtLoanType.Focus();
            }
            else if (this.lkpInterestTerm.EditValue.ToString() == "")
            {
                // Reached only when a loan type name is present.
                lblErrorInfo.Text = "Please select a term.";
                errpRequireInput.SetError(lkpInterestTerm, lblErrorInfo.Text);
                lkpInterestTerm.Focus();
            }
            else
            {
                // Both required inputs are present, so the save starts.
                SaveRecords();
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Deletes the focused grid row from dtRecordDetails, the table bound to gcList, which
            // is the same table passed to SaveRecord on the next save.
            gvList.DeleteRow(gvList.FocusedRowHandle);
        }

    }
}
