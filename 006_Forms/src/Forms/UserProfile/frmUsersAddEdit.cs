/*
 * Adds or edits one user record in a form. Load picks Add or Edit from lPK, then a background
 * worker downloads a DataSet, and its first table's first row is bound to the controls. The user
 * name and password are not bound: they are decoded into their text boxes by hand and encoded back
 * into the row before saving. Saving validates input on the UI thread, then a second worker checks
 * the connection, the session, whether the record still exists, concurrency and user-name
 * uniqueness before calling SaveRecord. Both workers share one overlay pattern: a Start method
 * disables input and covers the form with ctrlCover and a centred loading display, and an End
 * method undoes it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Velsabex.Forms
{
    public partial class frmUsersAddEdit : BaseComponents._BaseFormQuickForm
    {
        /// <summary>
        /// Key of the user to edit, where 0 means a new user. It must be set before the form loads,
        /// because Load reads it to choose Add or Edit.
        /// </summary>
        public long lPK = 0L;
        /// <summary>
        /// Decoded user name from the downloaded row. Save compares it with the text box and checks
        /// uniqueness in Edit mode only when the name has changed.
        /// </summary>
        private string strOldUserName;
        /// <summary>
        /// Decoded stored password. IsValidPasswordEntry lets an unchanged password through in Edit
        /// mode without a retype.
        /// </summary>
        private string strOldPassword;

        /// <summary>
        /// First table of the downloaded DataSet. All reads and writes go to Rows[0], so that row
        /// must exist; Add mode appends one.
        /// </summary>
        private DataTable dtRecord = null;
        /// <summary>
        /// Set only after SaveRecord returns normally, and then passed to EventRowChanged.
        /// </summary>
        private DataRow drRowChanged = null;

        /// <summary>
        /// Written by the save worker and read by its completion handler. Both flags are reset at
        /// the start of every save.
        /// </summary>
        private bool isSavingSuccess;
        private bool isCurrencyLost;

        #region "Events"
        /// <summary>
        /// The action argument is "new" after an insert and "edit" after an update.
        /// </summary>
        public delegate void EventRowChangedHandler(DataRow changedRow, string action);
        public event EventRowChangedHandler EventRowChanged;
        #endregion

        public frmUsersAddEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chooses the form state from lPK, then shows the form and starts the download. Until the
        /// download completes the controls stay disabled under the overlay.
        /// </summary>
        private void frmUsersAddEdit_Load(object sender, EventArgs e)
        {
            if (lPK == 0)
            {
                FormState = FormStateEnum.Add;
            }
            else
            {
                FormState = FormStateEnum.Edit;
                // Editing one's own account disables the rule combo.
                if (lPK == Common.SharedVariables.CurrentUserInfo.UserPK)
                    cbxRule.Enabled = false;
            }
            Show();
            DownloadRecords();
        }

        /// <summary>
        /// Title is "&lt;New|Edit|View&gt; User - &lt;name&gt;". Any state other than Add or Edit
        /// gives "View". For example, Add with "Ann Lee" gives "New User - Ann Lee". Because
        /// txtName is bound to FullName, this also fires when the binding fills the box.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (FormState == FormStateEnum.Add)
            {
                Text = string.Format("{0} User - {1}", "New", txtName.Text);
            }
            else if (FormState == FormStateEnum.Edit)
            {
                Text = string.Format("{0} User - {1}", "Edit", txtName.Text);
            }
            else
            {
                Text = string.Format("{0} User - {1}", "View", txtName.Text);
            }
        }

        #region "Download Data"
        /// <summary>
        /// Reparents the cover to the form, docks it to fill and brings it to the front, then
        /// centres the loading display over it. On a form 410 wide, Left = (410 - 184) / 2 = 113.
        /// </summary>
        private void DownloadRecordsStart()
        {
            tabRecord.Enabled = false;
            btnSave.Enabled = false;
            ctrlCover.Parent = this;
            ctrlCover.BackColor = System.Drawing.Color.White;
            ctrlCover.BringToFront();
            ctrlCover.Dock = DockStyle.Fill;
            ctrlCover.Visible = true;
            ldDownload.Parent = this;
            ldDownload.BringToFront();
            ldDownload.Top = (Height - ldDownload.Height) / 2;
            ldDownload.Left = (Width - ldDownload.Width) / 2;
            ldDownload.Visible = true;
        }

        /// <summary>
        /// Undocking the cover keeps it from filling the form while it is hidden.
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
        /// Called from Load, and again after a save finds a concurrency conflict.
        /// </summary>
        private void DownloadRecords()
        {
            DownloadRecordsStart();
            bwDownload.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread. Each failure path returns without loading data, yet
        /// RunWorkerCompleted still runs and removes the overlay. Add mode requests key "-1"
        /// instead of lPK, and the returned table then gets a fresh row.
        /// </summary>
        private void bwDownload_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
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
                if (FormState == FormStateEnum.Add)
                    dsRecord = BusinessLogic.UserProfile.GetDataset("-1");
                else
                    dsRecord = BusinessLogic.UserProfile.GetDataset(lPK.ToString());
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
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
                bwDownload.CancelAsync();
                return;
            }
            // Reached only when the download succeeded; LoadRecordInfo marshals the work onto the
            // UI thread.
            LoadRecordInfo(dsRecord);
        }

        private delegate void LoadRecordInfoDataHandler(object objDataSource);
        /// <summary>
        /// When called from the worker, Invoke synchronously re-enters this method on the UI thread
        /// with the same argument, so binding always happens on the UI thread.
        /// </summary>
        public void LoadRecordInfo(object objDataSource)
        {
            if (this.InvokeRequired)
            {
                LoadRecordInfoDataHandler d = LoadRecordInfo;
                this.Invoke(d, new object[] { objDataSource });
            }
            else
            {
                dtRecord = ((DataSet)objDataSource).Tables[0];
                if (FormState == FormStateEnum.Add)
                {
                    // Defaults for a new user: empty user name and password, rule "User" (one of
                    // the combo's items) and active.
                    DataRow dr = dtRecord.NewRow();
                    dr["UserName"] = "";
                    dr["Password"] = "";
                    dr["Rule"] = "User";
                    dr["IsActive"] = true;
                    dtRecord.Rows.Add(dr);
                }
                BindDataControls();
            }
        }

        /// <summary>
        /// Bindings are cleared first because a re-download binds again. Adding a second binding
        /// for the same property would throw.
        /// </summary>
        private void BindDataControls()
        {
            txtName.DataBindings.Clear();
            txtAddress.DataBindings.Clear();
            txtContactNo.DataBindings.Clear();
            txtJobTitle.DataBindings.Clear();
            cbxRule.DataBindings.Clear();
            chkIsActive.DataBindings.Clear();
            txtEnteredBy.DataBindings.Clear();
            txtDateEntered.DataBindings.Clear();
            txtLastModifiedBy.DataBindings.Clear();
            txtDateModified.DataBindings.Clear();
            txtName.DataBindings.Add("Text", dtRecord, "FullName");
            txtAddress.DataBindings.Add("Text", dtRecord, "Address");
            txtContactNo.DataBindings.Add("Text", dtRecord, "ContactNo");
            txtJobTitle.DataBindings.Add("Text", dtRecord, "JobTitle");
            cbxRule.DataBindings.Add("Text", dtRecord, "Rule");

            // Reads Rows[0] directly, so in Edit mode the downloaded table must contain the row.
            // The password uses the Decode overload with 256, matching the Encode call in
            // btnSave_Click.
            strOldUserName = Common.Utils.Encryption.Decode(dtRecord.Rows[0]["UserName"].ToString());
            strOldPassword = Common.Utils.Encryption.Decode(dtRecord.Rows[0]["Password"].ToString(),256);
            txtUserName.Text = strOldUserName;
            txtPassword.Text = strOldPassword;

            chkIsActive.DataBindings.Add("Checked", dtRecord, "IsActive");

            txtEnteredBy.DataBindings.Add("Text", dtRecord, "EnteredBy");
            txtDateEntered.DataBindings.Add("Text", dtRecord, "DateEntered");
            txtLastModifiedBy.DataBindings.Add("Text", dtRecord, "ModifiedBy");
            txtDateModified.DataBindings.Add("Text", dtRecord, "DateModified");
        }

        /// <summary>
        /// Runs after DoWork returns by any path, loaded or not.
        /// </summary>
        private void bwDownload_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            DownloadRecordsEnd();
        }
        #endregion

        #region "Save Records"
        private void SaveRecordsStart()
        {
            tabRecord.Enabled = false;
            btnSave.Enabled = false;
            ctrlCover.Parent = this;
            ctrlCover.BackColor = System.Drawing.Color.White;
            ctrlCover.BringToFront();
            ctrlCover.Dock = DockStyle.Fill;
            ctrlCover.Visible = true;
            ldSave.Parent = this;
            ldSave.BringToFront();
            ldSave.Top = (Height - ldSave.Height) / 2;
            ldSave.Left = (Width - ldSave.Width) / 2;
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
        /// Checks run in order: connection, session, then in Edit mode record existence,
        /// ConcurrencyId and a changed user name; Add mode always checks the user name. Any failure
        /// returns with isSavingSuccess still false.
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
                if (!Velsabex.Classes.Functions.IsRecordExist(lPK.ToString(), "PK", "tb_Users"))
                {
                    MessageBox.Show("The selected record is no longer exist.", "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bwSaveRecord.CancelAsync();
                    return;
                }
                // If the row's ConcurrencyId is no longer found in tb_Users, the record changed
                // after it was downloaded. Setting isCurrencyLost makes the completion handler
                // download it again.
                if (!Velsabex.Classes.Functions.IsRecordExist(dtRecord.Rows[0]["ConcurrencyId"].ToString(), "ConcurrencyId", "tb_Users"))
                {
                    MessageBox.Show("Some changes made by other user has been detected.\r\nClick 'OK' to view the new changes.", "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    isCurrencyLost = true;
                    bwSaveRecord.CancelAsync();
                    return;
                }
                if (txtUserName.Text != strOldUserName)
                {
                    if (IsUserNameExist()) { bwSaveRecord.CancelAsync(); return; }
                }
            }
            else // New record
            {
                if (IsUserNameExist()) { bwSaveRecord.CancelAsync(); return; }
            }

            DataRow dr = dtRecord.Rows[0];
            try
            {
                if (FormState == FormStateEnum.Add)
                {
                    // The second argument is true for an insert and false for an update.
                    BusinessLogic.UserProfile.SaveRecord(dr, true);
                }
                else
                {
                    BusinessLogic.UserProfile.SaveRecord(dr, false);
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
            // Reached only when SaveRecord did not throw a MyException.
            isSavingSuccess = true;
            drRowChanged = dtRecord.Rows[0];
        }

        /// <summary>
        /// Encodes the entered name, doubles any single quotes and looks for a matching row. It
        /// returns true, after a message, when any row is found. An exception from the query is
        /// swallowed and the method returns false.
        /// </summary>
        private bool IsUserNameExist()
        {
            try
            {
                if (BusinessLogic.Instant.GetDataTableFromSQL("SELECT PK FROM tb_Users WHERE " +
                    "((UserName='" + Common.Utils.Encryption.Encode(txtUserName.Text).Replace("'", "''") + "'))").Rows.Count > 0)
                {
                    MessageBox.Show("The username you enter is already exist.", "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Removes the overlay first. e.Error carries any exception DoWork did not catch, such as
        /// one from SaveRecord other than MyException. On success it raises EventRowChanged and
        /// then closes the form.
        /// </summary>
        private void bwSaveRecord_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            SaveRecordsEnd();
            if (e.Error != null) MessageBox.Show(e.Error.Message, "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (isCurrencyLost)
            {
                DownloadRecords();

            }
            if (isSavingSuccess)
            {
                if (FormState == FormStateEnum.Add)
                {
                    if (EventRowChanged != null) EventRowChanged(drRowChanged, "new");
                }
                else if (FormState == FormStateEnum.Edit)
                {
                    if (EventRowChanged != null) EventRowChanged(drRowChanged, "edit");

                    // Saving one's own account updates the shared current-user info. The encoded
                    // values come from the row; the plain user name comes from the text box.
                    if (lPK == Common.SharedVariables.CurrentUserInfo.UserPK)
                    {
                    Common.SharedVariables.CurrentUserInfo.EncodedUsername = drRowChanged["UserName"].ToString();
                    Common.SharedVariables.CurrentUserInfo.EncodedPassword = drRowChanged["Password"].ToString();
                    Common.SharedVariables.CurrentUserInfo.UserName = txtUserName.Text;
                    Common.SharedVariables.CurrentUserInfo.FullName = drRowChanged["FullName"].ToString();
                    }
                }
                Close();
            }
        }
        #endregion

        #region "Controls Events"
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Validates in order: user name, password, then full name. A failure shows its message in
        /// lblErrorInfo and the error provider, switches to General and focuses the field. Only
        /// after all checks pass are the encoded values written to the row and the save started.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            errpRequireInput.Clear();
            lblErrorInfo.Text = "";
            if (txtUserName.Text == "")
            {
                lblErrorInfo.Text = "Please enter user name.";
                errpRequireInput.SetError(txtUserName, lblErrorInfo.Text);
                tabRecord.SelectedTab = tpGeneral;
                txtUserName.Focus();
                return;
            }
            // In every state, IsValidPasswordEntry is called exactly once.
            if (FormState == FormStateEnum.Edit)
            {
                if (txtPassword.Text != "")
                {
                    if (!IsValidPasswordEntry()) return;
                }
                else if (!IsValidPasswordEntry()) return;
            }
            else
            {
                if (!IsValidPasswordEntry()) return;
            }

            if (txtName.Text == "")
            {
                lblErrorInfo.Text = "Please enter full name.";
                errpRequireInput.SetError(txtName, lblErrorInfo.Text);
                tabRecord.SelectedTab = tpGeneral;
                txtName.Focus();
                return;
            }

            // Written by hand because these two boxes have no data binding; the password uses the
            // 256 overload that BindDataControls decodes with.
            dtRecord.Rows[0]["UserName"] = Common.Utils.Encryption.Encode(txtUserName.Text);
            dtRecord.Rows[0]["Password"] = Common.Utils.Encryption.Encode(txtPassword.Text,256);

            SaveRecords();
        }

        /// <summary>
        /// In Edit mode, an unchanged password with an empty retype box passes. Otherwise the
        /// password must be non-empty and equal to the retype. Example: stored "abc", entry "abc",
        /// retype "" returns true; entry "abcd", retype "abc" flags the retype box.
        /// </summary>
        private bool IsValidPasswordEntry()
        {
            if (strOldPassword != null && FormState == FormStateEnum.Edit)
            {
                if (txtPassword.Text == strOldPassword && txtPasswordRe.Text == "")
                {
                    return true;
                }
            }

            if (txtPassword.Text == "")
            {
                lblErrorInfo.Text = "Please enter password.";
                errpRequireInput.SetError(txtPassword, lblErrorInfo.Text);
                tabRecord.SelectedTab = tpGeneral;
                txtPassword.Focus();
                return false;
            }
            else if (txtPassword.Text != txtPasswordRe.Text)
            {
                lblErrorInfo.Text = "Please re-type the password correctly.";
                errpRequireInput.SetError(txtPasswordRe, lblErrorInfo.Text);
                tabRecord.SelectedTab = tpGeneral;
                txtPasswordRe.Focus();
                return false;
            }
            return true;
        }
        #endregion
    }
}
