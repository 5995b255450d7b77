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
    /// Add/edit form for a collateral type and the titles of its details.
    /// </summary>
    public partial class frmCollateralTypeAddEdit : BaseComponents._BaseFormQuickForm
    {
        public long lPK = 0;

        private DataTable dtRecord = null;
        private DataTable dtRecordDetails = null;
        private DataRow drRowChanged = null;
        private string strErrorMsg = "";

        public delegate void EventRowChangedHandler(DataRow changedRow, string action);
        public event EventRowChangedHandler EventRowChanged;

        public frmCollateralTypeAddEdit()
        {
            InitializeComponent();
        }

        private void frmCollateralTypeAddEdit_Load(object sender, EventArgs e)
        {
            // A key of 0 means a new record, so lPK must be set before the form loads.
            if (lPK == 0)
            {
                this.FormState = FormStateEnum.NEW;
            }
            else
            {
                this.FormState = FormStateEnum.EDIT;
            }

            // The form is shown before the download starts, so the cover and loader sit on the
            // visible window.
            this.Show();
            DownloadRecords();
        }

        private void txtCollateralTypeName_TextChanged(object sender, EventArgs e)
        {
            if (this.FormState == FormStateEnum.NEW)
            {
                this.Text = String.Format("{0} Collateral Type - {1}", "New", this.txtCollateralTypeName.Text);
            }
            else if (this.FormState == FormStateEnum.EDIT)
            {
                this.Text = String.Format("{0} Collateral Type - {1}", "Edit", this.txtCollateralTypeName.Text);
            }
            else
            {
                this.Text = String.Format("{0} Collateral Type - {1}", "View", this.txtCollateralTypeName.Text);
            }
        }
        #region "Download Records"
        private void DownloadRecordsStart()
        {
            tabRecord.Enabled = false;
            btnSave.Enabled = false;

            // The cover sits on top of everything and fills the form, so no input reaches the
            // record while the worker runs.
            ctrlCover.Parent = this;
            ctrlCover.BackColor = Color.White;
            ctrlCover.BringToFront();
            ctrlCover.Dock = DockStyle.Fill;
            ctrlCover.Visible = true;

            ldDownload.Parent = this;
            ldDownload.BringToFront();
            // Centres the loader on the form: a form 400 high with a loader 100 high gives Top =
            // 150.
            ldDownload.Top = (this.Height - ldDownload.Height) / 2;
            ldDownload.Left = (this.Width - ldDownload.Width) / 2;
            ldDownload.Visible = true;
        }

        private void DownloadRecordsEnd()
        {
            ldDownload.Visible = false;
            ctrlCover.Visible = false;
            // Undocking lets the cover be docked again the next time it is shown.
            ctrlCover.Dock = DockStyle.None;

            tabRecord.Enabled = true;
            btnSave.Enabled = true;
        }

        private void DownloadRecords()
        {
            //Start Windows Controls
            this.DownloadRecordsStart();

            //Start Thread
            this.bwDownload.RunWorkerAsync();
        }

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

            try
            {
                // A new record has no key yet, so "-1" is sent in its place. The row to edit is
                // added later in LoadRecordInfo.
                if (this.FormState == FormStateEnum.NEW)
                    e.Result = BusinessLogic.CollateralType.GetDataset("-1");
                else
                    e.Result = BusinessLogic.CollateralType.GetDataset(lPK.ToString());
            }
            catch (Common.Utils.MyException ex)
            {

                if (ex.UnexpectedException == null)
                {
                    strErrorMsg = ex.Message;
                }
                else
                {
                    strErrorMsg = ex.GetLastSavedErrorMsg();
                }

                bwDownload.CancelAsync();
            }
            catch (Exception ex)
            {
                // Unlike the case above, no cancel is requested here. The message is still shown
                // because Result stays null.
                strErrorMsg = ex.ToString();
            }
        }

        private void LoadRecordInfo(DataSet ds)
        {
            dtRecord = ds.Tables[0];
            if (this.FormState == FormStateEnum.NEW)
            {
                // A new record gets one blank row here. Both the bindings and the save read
                // dtRecord.Rows[0], so that row must exist.
                DataRow dr = dtRecord.NewRow();
                dtRecord.Rows.Add(dr);
            }

            dtRecordDetails = ds.Tables[1];
            BindDataControls();
        }

        private void BindDataControls()
        {
            gcList.DataSource = dtRecordDetails;

            // This runs after every download, including the reload after a concurrency conflict. A
            // second binding on the same "Text" property throws, so the old bindings are cleared
            // first.
            txtCollateralTypeName.DataBindings.Clear();
            txtDescription.DataBindings.Clear();
            txtEnteredBy.DataBindings.Clear();
            txtDateEntered.DataBindings.Clear();
            txtLastModifiedBy.DataBindings.Clear();
            txtDateModified.DataBindings.Clear();

            txtCollateralTypeName.DataBindings.Add("Text", dtRecord, "CollateralTypeName");
            txtDescription.DataBindings.Add("Text", dtRecord, "Description");

            txtEnteredBy.DataBindings.Add("Text", dtRecord, "EnteredBy");
            txtDateEntered.DataBindings.Add("Text", dtRecord, "DateEntered");
            txtLastModifiedBy.DataBindings.Add("Text", dtRecord, "ModifiedBy");
            txtDateModified.DataBindings.Add("Text", dtRecord, "DateModified");
        }

        private void bwDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.DownloadRecordsEnd();
            // Runs on the UI thread after the worker ends, so any message the worker left in
            // strErrorMsg is shown here. It returns at once when the string is empty, so this call
            // is made on every completion.
            ShowErrorMsg("Downloading Failed!");

            // Result stays null after any early return or caught exception, so nothing is rebound
            // and the controls keep their previous state.
            if (e.Result != null)
                LoadRecordInfo((DataSet)e.Result);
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
            //Start Windows Controls
            this.SaveRecordsStart();

            //Start Thread
            this.bwSaveRecord.RunWorkerAsync();
        }

        bool isSavingSuccess = false;
        bool isCurrencyLost = false;
        private void bwSaveRecord_DoWork(object sender, DoWorkEventArgs e)
        {
            // These fields persist across saves, so they are reset on each run. A stale true would
            // close the form or trigger a reload.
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

            if (this.FormState == FormStateEnum.EDIT)
            {
                //Check if record still exists
                if (Functions.IsRecordExist(this.lPK.ToString(), "PK", "tb_CollateralType") == false)
                {
                    strErrorMsg = "The selected record is no longer exist.";
                    bwSaveRecord.CancelAsync();
                    return;
                }

                //Check if currency lost
                if (Functions.IsRecordExist(dtRecord.Rows[0]["ConcurrencyId"].ToString(), "ConcurrencyId", "tb_CollateralType") == false)
                {
                    strErrorMsg = "Some changes made by other user has been detected.\r\nClick 'OK' to view the new changes.";
                    this.isCurrencyLost = true;
                    bwSaveRecord.CancelAsync();
                    return;
                }
            }

            DataRow dr = dtRecord.Rows[0];

            try
            {
                if (this.FormState == FormStateEnum.NEW)
                {
                    BusinessLogic.CollateralType.SaveRecord(dr, dtRecordDetails, true);
                }
                else
                {
                    BusinessLogic.CollateralType.SaveRecord(dr, dtRecordDetails, false);
                }
            }
            catch (Common.Utils.MyException ex)
            {

                if (ex.UnexpectedException == null)
                {
                    strErrorMsg = ex.Message;
                }
                else
                {
                    strErrorMsg = ex.GetLastSavedErrorMsg();
                }

                bwSaveRecord.CancelAsync();
                return;
            }


            isSavingSuccess = true;
            // The saved row is kept so subscribers of EventRowChanged receive it with "new" or
            // "edit".
            drRowChanged = dtRecord.Rows[0];
        }

        private void bwSaveRecord_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.SaveRecordsEnd();
            // An exception thrown out of DoWork replaces any message the worker had set.
            if (e.Error != null)
                strErrorMsg = e.Error.ToString();
            ShowErrorMsg("Saving Record Failed!");

            // Both flags are never true together: a conflict returns before isSavingSuccess is
            // set.
            if (isCurrencyLost)
            {
                DownloadRecords();
            }

            if (isSavingSuccess)
            {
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
                // The form closes only after a successful save. On failure it stays open so the
                // user can correct and retry.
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

            // Only the name is required. A name made of spaces passes this check.
            if (this.txtCollateralTypeName.Text == "")
            {
                lblErrorInfo.Text = "Please enter collateral type name.";
                errpRequireInput.SetError(txtCollateralTypeName, lblErrorInfo.Text);
                tabRecord.SelectedTab = tpGeneral;
                txtCollateralTypeName.Focus();
            }
            else
            {
                SaveRecords();
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            gvList.DeleteRow(gvList.FocusedRowHandle);
        }

        /// <summary>
        /// Shows the error a worker left, on the window's own thread (under Mono a window belongs to the thread that made it).
        /// </summary>
        private void ShowErrorMsg(string caption)
        {
            if (strErrorMsg == "") return;
            MessageBox.Show(strErrorMsg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Cleared after showing, so the next worker starts with no message.
            strErrorMsg = "";
        }

    }
}
