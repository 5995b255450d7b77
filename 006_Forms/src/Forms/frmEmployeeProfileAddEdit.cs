/*
 * An add/edit dialog for one employee profile row: it loads the row and the area and position
 * lookup lists on a background worker, binds them to the controls, and saves the row on a second
 * worker. lPK picks the mode at load: 0 means add new, anything else means edit that key. Download
 * and save each put a white cover and a loading panel over the form. The worker threads and the UI
 * thread share state through fields: dtRecord, the lookup tables, and the success and concurrency
 * flags. After a successful save, EventRowChanged passes the saved row to subscribers and the form
 * closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Velsabex.Classes;
using Common.Utils;

namespace Velsabex.Forms
{
	/// <summary>
	/// Holds exactly one editable row in dtRecord, and every bound control and the save path read
	/// that row as Rows[0].
	/// </summary>
	public class frmEmployeeProfileAddEdit:BaseComponents._BaseFormQuickForm
	{
		/// <summary>
		/// Subscribers get the saved row and "new" or "edit" after a successful save; the view
		/// state never raises it.
		/// </summary>
		public delegate void EventRowChangedHandler(DataRow changedRow, string action);
		public event EventRowChangedHandler EventRowChanged;
        private System.ComponentModel.IContainer components = null;
        #region Container Members

        private TabControl tabRecord;
        private TabPage tpGeneral;
        private TabPage tpOthers;
        private Panel panel1;
        private Button btnCancel;
        private Button btnSave;
        private Label lblErrorInfo;
        internal ImageList ImageList1;
        internal ImageList imglstNav;
        internal Components.LoadingDisplay ldSave;
        internal Components.LoadingDisplay ldDownload;
        internal TransparentPanel.TransparentPanel ctrlCover;
        internal System.ComponentModel.BackgroundWorker bwSaveRecord;
        internal System.ComponentModel.BackgroundWorker bwDownload;
        internal ErrorProvider errpRequireInput;
        #endregion
        private TextBox txtDateModified;
        private Label label44;
        private TextBox txtLastModifiedBy;
        private Label label43;
        private TextBox txtDateEntered;
        private Label label42;
        private TextBox txtEnteredBy;
        private Label label41;
        private TextBox txtAddress;
        private Label label9;
        private TextBox txtName;
        private Label label7;
        private TextBox txtContactNo;
        private Label label1;
        private Label label2;
        private CheckBox chkIsActive;
        private Label label4;
        private DevExpress.XtraEditors.LookUpEdit lkpArea;
        private Button btnManagePositionStatusList;
        private ComboBox cbxPosition;
        private Panel pnlTopMargin;

		#region Constructor, Destructor and Dispose Functions

        public frmEmployeeProfileAddEdit()
		{
			InitializeComponent();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		
		#endregion
		#region General Procedures and Functions

        /// <summary>
        /// Set by the caller before the form loads; 0 selects add-new mode, and any other value is
        /// the key of the row to edit.
        /// </summary>
        public long lPK = 0;
        private DataTable dtRecord         = null;
        private DataTable dtArea         = null;
        private DataTable dtPosition = null;

        private DataRow drRowChanged = null;

		#endregion

        /// <summary>
        /// Written by bwSaveRecord_DoWork on the worker thread and read afterwards by
        /// bwSaveRecord_RunWorkerCompleted to decide whether to raise EventRowChanged and close.
        /// </summary>
        private bool isSavingSuccess = false;
        /// <summary>
        /// Set when another user's change is detected, so the completion handler downloads the
        /// record again.
        /// </summary>
        private bool isCurrencyLost = false;

		#region Event Procedures

        private void frmEmployeeProfileAddEdit_Load(object sender, EventArgs e)
        {
            // FormState must be set here, before the download starts, because DoWork,
            // LoadRecordInfo and the save path all branch on it.
            if (lPK == 0)
                FormState = FormStateEnum.ADDNEW;
            else
                FormState = FormStateEnum.EDIT;

            // Makes the form visible before the loading overlay is placed on it and centred.
            this.Show();
            DownloadRecords();
        }
		
        /// <summary>
        /// Keeps the caption in step with the name box, for example "Edit Employee - " followed by
        /// the typed name; it also fires when data binding fills txtName.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (FormState == FormStateEnum.ADDNEW)
                this.Text = String.Format("{0} Employee - {1}", "New", txtName.Text);
            else if (FormState == FormStateEnum.EDIT)
                this.Text = String.Format("{0} Employee - {1}", "Edit", txtName.Text);
            else
                this.Text = String.Format("{0} Employee - {1}", "View", txtName.Text);
        }
		
		#endregion
		#region Processing Employee Info

        private void DownloadRecordsStart()
        {
            // Input and saving stay disabled until DownloadRecordsEnd runs from the worker's
            // completion handler.
            this.tabRecord.Enabled = false;
            this.btnSave.Enabled = false;

            // Set the display and make it visible
            ctrlCover.Parent = this;
            ctrlCover.BackColor = Color.White;
            ctrlCover.BringToFront();
            // Fill docking stretches the cover over the whole form; DownloadRecordsEnd undocks it
            // again.
            ctrlCover.Dock = DockStyle.Fill;
            ctrlCover.Visible = true;

            ldDownload.Parent = this;
            ldDownload.BringToFront();
            // Centres the panel in the form, e.g. a Height of 460 and a panel height of 48 give
            // Top = 206.
            ldDownload.Top = (this.Height - this.ldDownload.Height) / 2;
            ldDownload.Left = (this.Width - this.ldDownload.Width) / 2;
            ldDownload.Visible = true;
        }
        private void DownloadRecordsEnd()
        {
            ldDownload.Visible = false;
            ctrlCover.Visible = false;
            ctrlCover.Dock = DockStyle.None;

            this.tabRecord.Enabled = true;
            this.btnSave.Enabled = true;
        }

        private void DownloadRecords()
        {
            DownloadRecordsStart();
            this.bwDownload.RunWorkerAsync();
        }
        /// <summary>
        /// Runs on the worker thread. Every early return leaves dtRecord as it was, but
        /// RunWorkerCompleted still fires and removes the cover.
        /// </summary>
        private void bwDownload_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Check connection and session
            if (!Functions.IsConnected())
            {
                bwDownload.CancelAsync();
                return;
            }
            if (!Functions.IsSessionOK())
            {
                bwDownload.CancelAsync();
                return;
            }

            DataSet ds = null;

            // Access the business object
            try
            {
                if (FormState == FormStateEnum.ADDNEW)
                    ds = BusinessLogic.EmployeeProfile.GetDataset("-1");
                else
                    ds = BusinessLogic.EmployeeProfile.GetDataset(lPK.ToString());

                // Both lookup lists are refreshed on every download, including the one that
                // follows a concurrency conflict.
                dtArea = BusinessLogic.Instant.GetDataTable("tb_Area ORDER BY [AreaName] ASC");
                dtPosition = BusinessLogic.Instant.GetDataTable("tb_PopupList WHERE([RecordType]='EmployeePosition') ORDER BY [Value] ASC");
            }
            catch (Common.Utils.MyException ex)
            {
                // MyException without an inner unexpected exception carries a message for the
                // user; otherwise the saved error text is shown.
                if (ex.UnexpectedException == null)
                    MessageBox.Show(ex.Message, "Downloading Failed!",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show(ex.GetLastSavedErrorMsg(), "Downloading Failed!",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                bwDownload.CancelAsync();
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                bwDownload.CancelAsync();
                return;
            }

            // Load the datasource
            LoadRecordInfo(ds);
        }

        private delegate void LoadRecordInfoDataHandler(object objDataSource);
        /// <summary>
        /// Called from the worker thread, so it re-invokes itself synchronously on the UI thread
        /// before touching the table and the bindings.
        /// </summary>
        public void LoadRecordInfo(object objDataSource)
        {
            if (this.InvokeRequired == true)
            {
                LoadRecordInfoDataHandler method = new LoadRecordInfoDataHandler(LoadRecordInfo);
                this.Invoke(method, objDataSource);
            }
            else
            {
                dtRecord = ((DataSet)objDataSource).Tables[0];
                
                if (FormState == FormStateEnum.ADDNEW)
                {
                    DataRow dr = dtRecord.NewRow();
                    // New employees start as active; the other columns stay at their defaults
                    // until the user edits them.
                    dr["IsActive"] = true;
                    dtRecord.Rows.Add(dr);
                }

                BindDataControls();
            }
        }

        private void BindDataControls()
        {
            lkpArea.Properties.DataSource = dtArea;
            if (dtPosition != null) Common.Utils.Controls.FillComboBox(ref cbxPosition, "Value", dtPosition.Rows);

            // BindDataControls runs again after each re-download. Adding a second binding to the
            // same property of a control throws, so the old bindings are removed first.
            foreach (Control c in new Control[] { txtName, txtAddress, txtContactNo, cbxPosition, lkpArea, chkIsActive, txtEnteredBy, txtDateEntered, txtLastModifiedBy, txtDateModified }) c.DataBindings.Clear();
            txtName.DataBindings.Add("Text", dtRecord, "Name");
            txtAddress.DataBindings.Add("Text", dtRecord, "Address");
            txtContactNo.DataBindings.Add("Text", dtRecord, "ContactNo");
            cbxPosition.DataBindings.Add("Text", dtRecord, "Position");
            // Binds the lookup's value (the area PK, per ValueMember) to AreaFK, while the lookup
            // shows AreaName.
            lkpArea.DataBindings.Add("EditValue", dtRecord, "AreaFK");
            chkIsActive.DataBindings.Add("Checked", dtRecord, "IsActive");

            txtEnteredBy.DataBindings.Add("Text", dtRecord, "EnteredBy");
            txtDateEntered.DataBindings.Add("Text", dtRecord, "DateEntered");
            txtLastModifiedBy.DataBindings.Add("Text", dtRecord, "ModifiedBy");
            txtDateModified.DataBindings.Add("Text", dtRecord, "DateModified");
        }

        private void bwDownload_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            DownloadRecordsEnd();
        }

        #endregion

        #region Saving Records

        /// <summary>
        /// Mirrors DownloadRecordsStart but shows the saving panel; SaveRecordsEnd undoes it from
        /// the completion handler.
        /// </summary>
        private void SaveRecordsStart()
        {
            this.tabRecord.Enabled = false;
            this.btnSave.Enabled = false;

            // Set the display and make it visible
            ctrlCover.Parent = this;
            ctrlCover.BackColor = Color.White;
            ctrlCover.BringToFront();
            ctrlCover.Dock = DockStyle.Fill;
            ctrlCover.Visible = true;

            ldSave.Parent = this;
            ldSave.BringToFront();
            ldSave.Top = (this.Height - this.ldSave.Height) / 2;
            ldSave.Left = (this.Width - this.ldSave.Width) / 2;
            ldSave.Visible = true;
        }
        private void SaveRecordsEnd()
        {
            ldSave.Visible = false;
            ctrlCover.Visible = false;
            ctrlCover.Dock = DockStyle.None;

            this.tabRecord.Enabled = true;
            this.btnSave.Enabled = true;
        }
        private void SaveRecords()
        {
            SaveRecordsStart();
            this.bwSaveRecord.RunWorkerAsync();
        }
        private void bwSaveRecord_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The flags are fields that survive between saves, so each run starts from false.
            isSavingSuccess = false;
            isCurrencyLost = false;

            // Check connection and session
            if (!Functions.IsConnected())
            {
                bwSaveRecord.CancelAsync();
                return;
            }
            if (!Functions.IsSessionOK())
            {
                bwSaveRecord.CancelAsync();
                return;
            }

            // Check if record still exist and the records wasn't modified since downloaded (for update only)
            if (FormState == FormStateEnum.EDIT)
            {
                // In edit mode the row must still exist by PK before anything is written.
                if (!Functions.IsRecordExist(lPK.ToString(), "PK", "tb_EmployeeProfile"))
                {
                    MessageBox.Show("The selected record is no longer exist.", "Saving Record Failed!",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bwSaveRecord.CancelAsync();
                    return;
                }

                // If the ConcurrencyId read at download is no longer found in tb_EmployeeProfile,
                // the row is treated as changed elsewhere and the save is abandoned.
                if (!Functions.IsRecordExist(dtRecord.Rows[0]["ConcurrencyId"].ToString(),
                                            "ConcurrencyId", "tb_EmployeeProfile"))
                {
                    MessageBox.Show("Some changes made by other user has been detected.\r\nClick 'OK' to view the new changes.",
                                    "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    isCurrencyLost = true;
                    bwSaveRecord.CancelAsync();
                    return;
                }
            }

            DataRow dr = dtRecord.Rows[0];

            // Make a call to business object
            try
            {
                if (FormState == FormStateEnum.ADDNEW)
                {
                    // The boolean tells the business layer whether this is an insert (true) or an
                    // update (false).
                    BusinessLogic.EmployeeProfile.SaveRecord(dr, true);
                }
                else
                {
                    BusinessLogic.EmployeeProfile.SaveRecord(dr, false);
                }
            }
            catch (Common.Utils.MyException ex)
            {
                if (ex.UnexpectedException == null)
                    MessageBox.Show(ex.Message, "Saving Record Failed!",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show(ex.GetLastSavedErrorMsg(), "Saving Record Failed!",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                bwSaveRecord.CancelAsync();
                return;
            }

            // Reading lkpArea.Text needs the UI thread. Copying the displayed area name into the
            // row lets EventRowChanged receivers show it without looking it up.
            this.Invoke((MethodInvoker)delegate { dtRecord.Rows[0]["AreaName"] = lkpArea.Text; });

            isSavingSuccess = true;

            // Kept so the completion handler can pass the saved row to EventRowChanged.
            drRowChanged = dtRecord.Rows[0];
        }

        private void bwSaveRecord_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            SaveRecordsEnd();

            // Exceptions other than MyException are not caught in DoWork; BackgroundWorker
            // delivers them here as e.Error.
            if (e.Error != null)
                MessageBox.Show(e.Error.Message, "Saving Record Failed!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

            // The re-download replaces the user's unsaved edits with the current stored values.
            if (isCurrencyLost)
            {
                DownloadRecords();
            }

            if (isSavingSuccess)
            {
                if (FormState == FormStateEnum.ADDNEW)
                {
                    if (EventRowChanged != null) EventRowChanged(drRowChanged, "new");
                }
                else if (FormState == FormStateEnum.EDIT)
                {
                    if (EventRowChanged != null) EventRowChanged(drRowChanged, "edit");
                }

                // The form closes only after a successful save; on failure it stays open with the
                // user's input.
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
            // Clears any earlier validation marks so that only the current problem is shown.
            errpRequireInput.Clear();
            lblErrorInfo.Text = "";

            // The only required field is the name, and only an empty string fails; a name of just
            // spaces passes.
            if (txtName.Text == "")
            {
                lblErrorInfo.Text = "Please enter employee name.";
                errpRequireInput.SetError(txtName, lblErrorInfo.Text);
                // Switches to the General tab first, because the name box is on that page and
                // cannot take focus while another tab is showing.
                tabRecord.SelectedTab = tpGeneral;
                txtName.Focus();
            }
            else
                SaveRecords();
        }

        private void btnManagePositionStatusList_Click(object sender, EventArgs e)
        {
            // The list editor is modal; any change it reports arrives through
            // ReceivePositionListDataChanged while the dialog is open.
            frmPopupList frmChild = new frmPopupList();
            frmChild.EventDataChanged += new frmPopupList.EventDataChangedHandler(ReceivePositionListDataChanged);
            frmChild.strRecordType = "Employee Position";
            frmChild.ShowDialog();
        }

        /// <summary>
        /// Replaces the position list with the table the editor sends back and refills cbxPosition
        /// from its Value column; a null table leaves the combo box as it was.
        /// </summary>
        private void ReceivePositionListDataChanged(DataTable changedData, string action)
        {
            dtPosition = changedData;
            if (dtPosition != null) Common.Utils.Controls.FillComboBox(ref cbxPosition, "Value", dtPosition.Rows);
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployeeProfileAddEdit));
            this.tabRecord = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.btnManagePositionStatusList = new System.Windows.Forms.Button();
            this.cbxPosition = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lkpArea = new DevExpress.XtraEditors.LookUpEdit();
            this.chkIsActive = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtContactNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tpOthers = new System.Windows.Forms.TabPage();
            this.txtDateModified = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtLastModifiedBy = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtDateEntered = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtEnteredBy = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.imglstNav = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.ldSave = new Components.LoadingDisplay();
            this.ldDownload = new Components.LoadingDisplay();
            this.lblErrorInfo = new System.Windows.Forms.Label();
            this.ctrlCover = new TransparentPanel.TransparentPanel();
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.bwSaveRecord = new System.ComponentModel.BackgroundWorker();
            this.bwDownload = new System.ComponentModel.BackgroundWorker();
            this.errpRequireInput = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlTopMargin = new System.Windows.Forms.Panel();
            this.tabRecord.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpArea.Properties)).BeginInit();
            this.tpOthers.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errpRequireInput)).BeginInit();
            this.SuspendLayout();
            // 
            // tabRecord
            // 
            this.tabRecord.Controls.Add(this.tpGeneral);
            this.tabRecord.Controls.Add(this.tpOthers);
            this.tabRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRecord.Location = new System.Drawing.Point(0, 10);
            this.tabRecord.Multiline = true;
            this.tabRecord.Name = "tabRecord";
            this.tabRecord.SelectedIndex = 0;
            this.tabRecord.Size = new System.Drawing.Size(394, 377);
            this.tabRecord.TabIndex = 0;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.btnManagePositionStatusList);
            this.tpGeneral.Controls.Add(this.cbxPosition);
            this.tpGeneral.Controls.Add(this.label4);
            this.tpGeneral.Controls.Add(this.lkpArea);
            this.tpGeneral.Controls.Add(this.chkIsActive);
            this.tpGeneral.Controls.Add(this.label2);
            this.tpGeneral.Controls.Add(this.txtContactNo);
            this.tpGeneral.Controls.Add(this.label1);
            this.tpGeneral.Controls.Add(this.txtAddress);
            this.tpGeneral.Controls.Add(this.label9);
            this.tpGeneral.Controls.Add(this.txtName);
            this.tpGeneral.Controls.Add(this.label7);
            this.tpGeneral.Location = new System.Drawing.Point(4, 22);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneral.Size = new System.Drawing.Size(386, 351);
            this.tpGeneral.TabIndex = 0;
            this.tpGeneral.Text = "General";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // btnManagePositionStatusList
            // 
            this.btnManagePositionStatusList.Location = new System.Drawing.Point(346, 104);
            this.btnManagePositionStatusList.Name = "btnManagePositionStatusList";
            this.btnManagePositionStatusList.Size = new System.Drawing.Size(27, 21);
            this.btnManagePositionStatusList.TabIndex = 28;
            this.btnManagePositionStatusList.Text = "...";
            this.btnManagePositionStatusList.UseVisualStyleBackColor = true;
            this.btnManagePositionStatusList.Click += new System.EventHandler(this.btnManagePositionStatusList_Click);
            // 
            // cbxPosition
            // 
            this.cbxPosition.FormattingEnabled = true;
            this.cbxPosition.Items.AddRange(new object[] {
            "Single",
            "Married",
            "Devorced",
            "Widowed"});
            this.cbxPosition.Location = new System.Drawing.Point(91, 105);
            this.cbxPosition.Name = "cbxPosition";
            this.cbxPosition.Size = new System.Drawing.Size(252, 21);
            this.cbxPosition.TabIndex = 27;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(55, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 26;
            this.label4.Text = "Area";
            // 
            // lkpArea
            // 
            this.lkpArea.Location = new System.Drawing.Point(91, 132);
            this.lkpArea.Name = "lkpArea";
            this.lkpArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpArea.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AreaName", "Area", 200),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Encharge", "Encharge", 150)});
            this.lkpArea.Properties.DisplayMember = "AreaName";
            this.lkpArea.Properties.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            this.lkpArea.Properties.NullText = "";
            this.lkpArea.Properties.PopupWidth = 350;
            this.lkpArea.Properties.ValueMember = "PK";
            this.lkpArea.Size = new System.Drawing.Size(252, 20);
            this.lkpArea.TabIndex = 25;
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Location = new System.Drawing.Point(91, 158);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(68, 17);
            this.chkIsActive.TabIndex = 5;
            this.chkIsActive.Text = "Is Active";
            this.chkIsActive.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(39, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Position";
            // 
            // txtContactNo
            // 
            this.txtContactNo.Location = new System.Drawing.Point(91, 78);
            this.txtContactNo.Name = "txtContactNo";
            this.txtContactNo.Size = new System.Drawing.Size(282, 21);
            this.txtContactNo.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Contact No";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(91, 51);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(282, 21);
            this.txtAddress.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(39, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Address";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(91, 24);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(282, 21);
            this.txtName.TabIndex = 1;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Employee Name";
            // 
            // tpOthers
            // 
            this.tpOthers.Controls.Add(this.txtDateModified);
            this.tpOthers.Controls.Add(this.label44);
            this.tpOthers.Controls.Add(this.txtLastModifiedBy);
            this.tpOthers.Controls.Add(this.label43);
            this.tpOthers.Controls.Add(this.txtDateEntered);
            this.tpOthers.Controls.Add(this.label42);
            this.tpOthers.Controls.Add(this.txtEnteredBy);
            this.tpOthers.Controls.Add(this.label41);
            this.tpOthers.Location = new System.Drawing.Point(4, 22);
            this.tpOthers.Name = "tpOthers";
            this.tpOthers.Padding = new System.Windows.Forms.Padding(3);
            this.tpOthers.Size = new System.Drawing.Size(386, 361);
            this.tpOthers.TabIndex = 1;
            this.tpOthers.Text = "Others";
            this.tpOthers.UseVisualStyleBackColor = true;
            // 
            // txtDateModified
            // 
            this.txtDateModified.Location = new System.Drawing.Point(111, 102);
            this.txtDateModified.Name = "txtDateModified";
            this.txtDateModified.ReadOnly = true;
            this.txtDateModified.Size = new System.Drawing.Size(241, 21);
            this.txtDateModified.TabIndex = 17;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(32, 105);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(73, 13);
            this.label44.TabIndex = 16;
            this.label44.Text = "Date Modified";
            // 
            // txtLastModifiedBy
            // 
            this.txtLastModifiedBy.Location = new System.Drawing.Point(111, 75);
            this.txtLastModifiedBy.Name = "txtLastModifiedBy";
            this.txtLastModifiedBy.ReadOnly = true;
            this.txtLastModifiedBy.Size = new System.Drawing.Size(241, 21);
            this.txtLastModifiedBy.TabIndex = 15;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(20, 78);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(85, 13);
            this.label43.TabIndex = 14;
            this.label43.Text = "Last Modified By";
            // 
            // txtDateEntered
            // 
            this.txtDateEntered.Location = new System.Drawing.Point(111, 48);
            this.txtDateEntered.Name = "txtDateEntered";
            this.txtDateEntered.ReadOnly = true;
            this.txtDateEntered.Size = new System.Drawing.Size(241, 21);
            this.txtDateEntered.TabIndex = 13;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(34, 51);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(71, 13);
            this.label42.TabIndex = 12;
            this.label42.Text = "Date Entered";
            // 
            // txtEnteredBy
            // 
            this.txtEnteredBy.Location = new System.Drawing.Point(111, 21);
            this.txtEnteredBy.Name = "txtEnteredBy";
            this.txtEnteredBy.ReadOnly = true;
            this.txtEnteredBy.Size = new System.Drawing.Size(241, 21);
            this.txtEnteredBy.TabIndex = 11;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(45, 24);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(60, 13);
            this.label41.TabIndex = 10;
            this.label41.Text = "Entered By";
            // 
            // imglstNav
            // 
            this.imglstNav.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstNav.ImageStream")));
            this.imglstNav.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstNav.Images.SetKeyName(0, "control_start_blue.png");
            this.imglstNav.Images.SetKeyName(1, "control_rewind_blue.png");
            this.imglstNav.Images.SetKeyName(2, "control_play2_blue.png");
            this.imglstNav.Images.SetKeyName(3, "control_play_blue.png");
            this.imglstNav.Images.SetKeyName(4, "control_fastforward_blue.png");
            this.imglstNav.Images.SetKeyName(5, "control_end_blue.png");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.ldSave);
            this.panel1.Controls.Add(this.ldDownload);
            this.panel1.Controls.Add(this.lblErrorInfo);
            this.panel1.Controls.Add(this.ctrlCover);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 387);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(394, 39);
            this.panel1.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::Velsabex.Properties.Resources.exit16;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(306, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::Velsabex.Properties.Resources.disk_blue;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(202, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "&Save Changes";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ldSave
            // 
            this.ldSave.BackColor = System.Drawing.Color.White;
            this.ldSave.BorderColor = System.Drawing.Color.Silver;
            this.ldSave.DetailsText = "Please wait!";
            this.ldSave.HeaderText = "Saving...";
            this.ldSave.LoadingImage = null;
            this.ldSave.Location = new System.Drawing.Point(115, 17);
            this.ldSave.MinimumSize = new System.Drawing.Size(150, 48);
            this.ldSave.Name = "ldSave";
            this.ldSave.Size = new System.Drawing.Size(150, 48);
            this.ldSave.TabIndex = 18;
            this.ldSave.Visible = false;
            // 
            // ldDownload
            // 
            this.ldDownload.BackColor = System.Drawing.Color.White;
            this.ldDownload.BorderColor = System.Drawing.Color.Silver;
            this.ldDownload.DetailsText = "Please wait!";
            this.ldDownload.ForeColor = System.Drawing.Color.DimGray;
            this.ldDownload.HeaderText = "Downloading Data...";
            this.ldDownload.LoadingImage = ((System.Drawing.Image)(resources.GetObject("ldDownload.LoadingImage")));
            this.ldDownload.Location = new System.Drawing.Point(72, -12);
            this.ldDownload.MinimumSize = new System.Drawing.Size(150, 48);
            this.ldDownload.Name = "ldDownload";
            this.ldDownload.Size = new System.Drawing.Size(184, 48);
            this.ldDownload.TabIndex = 17;
            this.ldDownload.Visible = false;
            // 
            // lblErrorInfo
            // 
            this.lblErrorInfo.AutoSize = true;
            this.lblErrorInfo.ForeColor = System.Drawing.Color.Red;
            this.lblErrorInfo.Location = new System.Drawing.Point(7, 8);
            this.lblErrorInfo.Name = "lblErrorInfo";
            this.lblErrorInfo.Size = new System.Drawing.Size(0, 13);
            this.lblErrorInfo.TabIndex = 2;
            // 
            // ctrlCover
            // 
            this.ctrlCover.BackColor = System.Drawing.Color.Fuchsia;
            this.ctrlCover.LoadingControl = null;
            this.ctrlCover.LoadingControlParent = null;
            this.ctrlCover.Location = new System.Drawing.Point(271, 31);
            this.ctrlCover.Name = "ctrlCover";
            this.ctrlCover.Opacity = 0.5;
            this.ctrlCover.Size = new System.Drawing.Size(78, 72);
            this.ctrlCover.TabIndex = 16;
            this.ctrlCover.Userkey = "USERKEY_PLACEHOLDER";
            this.ctrlCover.Visible = false;
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "delete16.png");
            this.ImageList1.Images.SetKeyName(1, "form_blue.png");
            this.ImageList1.Images.SetKeyName(2, "pencil.png");
            // 
            // bwSaveRecord
            // 
            this.bwSaveRecord.WorkerSupportsCancellation = true;
            this.bwSaveRecord.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwSaveRecord_DoWork);
            this.bwSaveRecord.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwSaveRecord_RunWorkerCompleted);
            // 
            // bwDownload
            // 
            this.bwDownload.WorkerSupportsCancellation = true;
            this.bwDownload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwDownload_DoWork);
            this.bwDownload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwDownload_RunWorkerCompleted);
            // 
            // errpRequireInput
            // 
            this.errpRequireInput.ContainerControl = this;
            // 
            // pnlTopMargin
            // 
            this.pnlTopMargin.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopMargin.Location = new System.Drawing.Point(0, 0);
            this.pnlTopMargin.Name = "pnlTopMargin";
            this.pnlTopMargin.Size = new System.Drawing.Size(394, 10);
            this.pnlTopMargin.TabIndex = 3;
            // 
            // frmEmployeeProfileAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(394, 426);
            this.Controls.Add(this.tabRecord);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlTopMargin);
            this.Name = "frmEmployeeProfileAddEdit";
            this.Text = "New Employee - ";
            this.Load += new System.EventHandler(this.frmEmployeeProfileAddEdit_Load);
            this.tabRecord.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tpGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpArea.Properties)).EndInit();
            this.tpOthers.ResumeLayout(false);
            this.tpOthers.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errpRequireInput)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
