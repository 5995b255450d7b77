/*
 * Shows a dialog that loads one area record and the list of top-level areas on a background
 * worker, binds them to the editors, and saves the record on a second worker. lPK chooses the
 * mode: 0 starts a new record, and any other value edits that key. While either worker runs,
 * ctrlCover and a loading display cover the form, and editing and Save stay disabled. A successful
 * save raises EventRowChanged and closes the form. A save that finds another user's change reloads
 * the record instead of closing.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Common;
using Common.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Velsabex.Classes;

namespace Velsabex.Forms
{
	/// <summary>
	/// Add/edit form for an area.
	/// </summary>
	public class frmAreaAddEdit : BaseComponents._BaseFormQuickForm
	{
		private System.Windows.Forms.TabControl tabRecord;
		private System.Windows.Forms.TabPage tpGeneral;
		private System.Windows.Forms.TabPage tpOthers;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblErrorInfo;
        internal System.Windows.Forms.ImageList ImageList1;
        internal System.Windows.Forms.ImageList imglstNav;
        internal Components.LoadingDisplay ldSave;
        internal Components.LoadingDisplay ldDownload;
        internal TransparentPanel.TransparentPanel ctrlCover;
        internal System.ComponentModel.BackgroundWorker bwSaveRecord;
        internal System.ComponentModel.BackgroundWorker bwDownload;
        internal System.Windows.Forms.ErrorProvider errpRequireInput;
        private TextBox txtDateModified;
        private Label label44;
        private TextBox txtLastModifiedBy;
        private Label label43;
        private TextBox txtDateEntered;
        private Label label42;
        private TextBox txtEnteredBy;
        private Label label41;
        private TextBox txtEncharge;
        private Label label9;
        private TextBox txtAreaName;
        private Label label7;
        private Label label4;
        private LookUpEdit lkpArea;
        private Panel pnlTopMargin;
		private System.ComponentModel.IContainer components=null;

        /// <summary>
        /// Backing delegate for EventRowChanged. Only bwSaveRecord_RunWorkerCompleted invokes it,
        /// and only after a successful save.
        /// </summary>
        private EventRowChangedHandler EventRowChangedEvent;
        public event EventRowChangedHandler EventRowChanged
        {
            add
            {
                EventRowChangedEvent += value;
            }
            remove
            {
                EventRowChangedEvent -= value;
            }
        }
        /// <summary>
        /// action is "new" or "edit", matching the FormState at save time, and changedRow is row 0
        /// of dtRecord.
        /// </summary>
        public delegate void EventRowChangedHandler(DataRow changedRow, string action);
        /// <summary>
        /// Lets LoadRecordInfo marshal a call to itself onto the UI thread.
        /// </summary>
        private delegate void LoadRecordInfoDataHandler(object objDataSource);
        /// <summary>
        /// Must be set before the form loads, because frmAreaAddEdit_Load reads it once to choose
        /// NEW (0) or EDITMODE.
        /// </summary>
        public long lPK = 0;
        /// <summary>
        /// First table of the downloaded dataset, and row 0 is the record being edited. It stays
        /// null if the first download fails, and the download completion handler uses that to keep
        /// editing disabled.
        /// </summary>
        private DataTable dtRecord = null;
        /// <summary>
        /// Areas whose MainAreaFK is null, sorted by name. This list is the lookup's data source.
        /// </summary>
        private DataTable dtMainAreaList = null;
        private DataRow drRowChanged = null;
        /// <summary>
        /// isSavingSuccess and isCurrencyLost are written by the save worker thread and read
        /// afterwards on the UI thread in bwSaveRecord_RunWorkerCompleted. Both are reset at the
        /// start of every save.
        /// </summary>
        private bool isSavingSuccess = false;
        private bool isCurrencyLost = false;

		public frmAreaAddEdit()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region " Windows Form Designer generated code "
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components!=null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAreaAddEdit));
            this.tabRecord = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.lkpArea = new DevExpress.XtraEditors.LookUpEdit();
            this.txtEncharge = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAreaName = new System.Windows.Forms.TextBox();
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
            this.tpGeneral.Controls.Add(this.label4);
            this.tpGeneral.Controls.Add(this.lkpArea);
            this.tpGeneral.Controls.Add(this.txtEncharge);
            this.tpGeneral.Controls.Add(this.label9);
            this.tpGeneral.Controls.Add(this.txtAreaName);
            this.tpGeneral.Controls.Add(this.label7);
            this.tpGeneral.Location = new System.Drawing.Point(4, 22);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneral.Size = new System.Drawing.Size(386, 351);
            this.tpGeneral.TabIndex = 0;
            this.tpGeneral.Text = "General";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 94;
            this.label4.Text = "Main Area";
            // 
            // lkpArea
            // 
            this.lkpArea.Location = new System.Drawing.Point(90, 51);
            this.lkpArea.Name = "lkpArea";
            this.lkpArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Clear")});
            this.lkpArea.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AreaName", "Area", 200),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Encharge", "Encharge", 150, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lkpArea.Properties.DisplayMember = "AreaName";
            this.lkpArea.Properties.DropDownRows = 20;
            this.lkpArea.Properties.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            this.lkpArea.Properties.NullText = "";
            this.lkpArea.Properties.PopupWidth = 350;
            this.lkpArea.Properties.ValueMember = "PK";
            this.lkpArea.Size = new System.Drawing.Size(283, 20);
            this.lkpArea.TabIndex = 2;
            this.lkpArea.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpArea_ButtonClick);
            // 
            // txtEncharge
            // 
            this.txtEncharge.Location = new System.Drawing.Point(91, 78);
            this.txtEncharge.Name = "txtEncharge";
            this.txtEncharge.Size = new System.Drawing.Size(282, 21);
            this.txtEncharge.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(30, 81);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Encharge";
            // 
            // txtAreaName
            // 
            this.txtAreaName.Location = new System.Drawing.Point(91, 24);
            this.txtAreaName.Name = "txtAreaName";
            this.txtAreaName.Size = new System.Drawing.Size(282, 21);
            this.txtAreaName.TabIndex = 1;
            this.txtAreaName.TextChanged += new System.EventHandler(this.txtAreaName_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(22, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Area Name";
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
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::Velsabex.Properties.Resources.exit16;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(306, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = global::Velsabex.Properties.Resources.disk_blue;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(202, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 23);
            this.btnSave.TabIndex = 3;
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
            this.ctrlCover.Opacity = 0.5D;
            this.ctrlCover.Size = new System.Drawing.Size(78, 72);
            this.ctrlCover.TabIndex = 16;
            this.ctrlCover.Userkey = "sample_user";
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
            // frmAreaAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(394, 426);
            this.Controls.Add(this.tabRecord);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlTopMargin);
            this.Name = "frmAreaAddEdit";
            this.Text = "New Area - ";
            this.Load += new System.EventHandler(this.frmAreaAddEdit_Load);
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

        #region "Loading Sequence"

        /// <summary>
        /// The mode must be fixed before the download starts, because bwDownload_DoWork and
        /// LoadRecordInfo branch on FormState.
        /// </summary>
        private void frmAreaAddEdit_Load(object sender, System.EventArgs e)
        {
            if (lPK == 0)
                this.FormState = FormStateEnum.NEW;
            else
                this.FormState = FormStateEnum.EDITMODE;

            this.Show();
            DownloadRecords();
        }

        /// <summary>
        /// Any state other than NEW or EDITMODE gives a "View" title. For example, in edit mode
        /// with the name "North", the title becomes "Edit Area - North".
        /// </summary>
        private void txtAreaName_TextChanged(object sender, System.EventArgs e)
        {
            if (this.FormState == FormStateEnum.NEW)
            {
                this.Text = string.Format("{0} Area - {1}", "New", txtAreaName.Text);
            }
            else if (this.FormState == FormStateEnum.EDITMODE)
            {
                this.Text = string.Format("{0} Area - {1}", "Edit", txtAreaName.Text);
            }
            else
            {
                this.Text = string.Format("{0} Area - {1}", "View", txtAreaName.Text);
            }
        }


        #endregion

        #region "Download Records Thread"

        /// <summary>
        /// Docks the cover over the whole form and centres the loader with integer division. For
        /// example, a form 465 high and a loader 48 high give Top = (465 - 48) / 2 = 208.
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
        /// Resetting Dock to None undoes the fill docking that DownloadRecordsStart applied, so the
        /// next start docks the cover again from a known state.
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
        /// Must run on the UI thread. RunWorkerAsync throws if bwDownload is still busy, and the
        /// disabled controls prevent a second trigger from the form.
        /// </summary>
        private void DownloadRecords()
        {
            DownloadRecordsStart();
            bwDownload.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread. CancelAsync only records a pending cancellation, so each
        /// early return is what actually stops the work. On any early exit LoadRecordInfo is
        /// skipped and dtRecord keeps its previous value.
        /// </summary>
        private void bwDownload_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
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

            try
            {
                // A new record is requested with the key "-1" instead of lPK.
                if (this.FormState == FormStateEnum.NEW)
                    ds = BusinessLogic.Area.GetDataset("-1");
                else
                    ds = BusinessLogic.Area.GetDataset(lPK.ToString());

                // Both the record and the lookup list must download before anything is bound. A
                // failure in either one skips binding entirely.
                dtMainAreaList = BusinessLogic.Instant.GetDataTable("tb_Area WHERE([MainAreaFK] IS NULL) ORDER BY [AreaName] ASC");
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
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
                bwDownload.CancelAsync();
                return;
            }

            LoadRecordInfo(ds);
        }

        /// <summary>
        /// When called from the worker, this re-invokes itself through Invoke, which blocks the
        /// worker until the binding has finished on the UI thread.
        /// </summary>
        public void LoadRecordInfo(object objDataSource)
        {
            if (this.InvokeRequired)
            {
                LoadRecordInfoDataHandler AsyncDelegate;
                AsyncDelegate = new LoadRecordInfoDataHandler(this.LoadRecordInfo);
                this.Invoke(AsyncDelegate, new object[] { objDataSource });
            }
            else
            {
                dtRecord = ((DataSet)objDataSource).Tables[0];
                
                // A new record gets one blank row, so the bindings and the save logic, which both
                // use Rows[0], always have a row to work on.
                if (this.FormState == FormStateEnum.NEW)
                    {
                        DataRow drNew;
                    drNew = dtRecord.NewRow();
                    dtRecord.Rows.Add(drNew);             
                }

                BindDataControls();
            }
        }

        /// <summary>
        /// The lookup's data source is set before its binding, so MainAreaFK values resolve against
        /// the PK column of dtMainAreaList. Clearing first is needed when a reload calls this
        /// again, because WinForms rejects a second binding to the same property.
        /// </summary>
        private void BindDataControls()
        {
            lkpArea.Properties.DataSource = dtMainAreaList;

            txtAreaName.DataBindings.Clear();
            lkpArea.DataBindings.Clear();
            txtEncharge.DataBindings.Clear();
            txtEnteredBy.DataBindings.Clear();
            txtDateEntered.DataBindings.Clear();
            txtLastModifiedBy.DataBindings.Clear();
            txtDateModified.DataBindings.Clear();
            
            txtAreaName.DataBindings.Add("Text", dtRecord, "AreaName");
            lkpArea.DataBindings.Add("EditValue", dtRecord, "MainAreaFK");
            txtEncharge.DataBindings.Add("Text", dtRecord, "Encharge");
            txtEnteredBy.DataBindings.Add("Text", dtRecord, "EnteredBy");
            txtDateEntered.DataBindings.Add("Text", dtRecord, "DateEntered");
            txtLastModifiedBy.DataBindings.Add("Text", dtRecord, "ModifiedBy");
            txtDateModified.DataBindings.Add("Text", dtRecord, "DateModified");
        }

        /// <summary>
        /// Runs on the UI thread. DownloadRecordsEnd always re-enables the controls, so this check
        /// disables them again when no record was ever loaded. After a failed reload, dtRecord
        /// still holds the old table, so editing stays enabled.
        /// </summary>
        private void bwDownload_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            DownloadRecordsEnd();

            if (dtRecord == null)
            {
                tabRecord.Enabled = false;
                btnSave.Enabled = false;
            }
        }

        #endregion

        #region "Save Routine"

        /// <summary>
        /// Same covering sequence as DownloadRecordsStart, but it shows ldSave instead of
        /// ldDownload.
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
            ctrlCover.Dock = System.Windows.Forms.DockStyle.None;

            tabRecord.Enabled = true;
            btnSave.Enabled = true;
        }

        /// <summary>
        /// Called only from btnSave_Click after validation. It must run on the UI thread.
        /// </summary>
        private void SaveRecords()
        {
            SaveRecordsStart();
            bwSaveRecord.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread. Only MyException is caught here. Any other exception ends
        /// DoWork and arrives as e.Error in the completion handler.
        /// </summary>
        private void bwSaveRecord_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            isSavingSuccess = false;
            isCurrencyLost = false;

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

            // The edit-mode checks stop the save when the area row has been deleted, or when no
            // row still carries the ConcurrencyId loaded with this record.
            if (this.FormState == FormStateEnum.EDITMODE)
            {
                if (!Functions.IsRecordExist(lPK.ToString(), "PK", "tb_Area"))
                {
                    MessageBox.Show("The selected record is no longer exist.", "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bwSaveRecord.CancelAsync();
                    return;
                }

                if (!Functions.IsRecordExist(dtRecord.Rows[0]["ConcurrencyId"].ToString(), "ConcurrencyId", "tb_Area"))
                {
                    MessageBox.Show("Some changes made by other user has been detected.\r\nClick 'OK' to view the new changes.", "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Tells the completion handler to reload the record, so the user sees the
                    // other user's change.
                    isCurrencyLost = true;
                    bwSaveRecord.CancelAsync();
                    return;
                }
            }

            // Edits reach the database only through this row, which the control bindings update.
            DataRow drNew;
            drNew = dtRecord.Rows[0];

            try
            {
                if (this.FormState == FormStateEnum.NEW)
                {
                    // The second argument tells SaveRecord whether to insert (true) or update
                    // (false).
                    BusinessLogic.Area.SaveRecord(drNew, true);
                }
                else
                {
                    BusinessLogic.Area.SaveRecord(drNew, false);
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

            // Reached only when SaveRecord returned without throwing.
            isSavingSuccess = true;
            drRowChanged = dtRecord.Rows[0];
        }

        /// <summary>
        /// The order matters: the cover is removed first, then any unhandled worker error is shown.
        /// A concurrency loss starts a reload and leaves the form open. A success raises the event
        /// for the current mode and then closes the form.
        /// </summary>
        private void bwSaveRecord_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            SaveRecordsEnd();

            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (isCurrencyLost)
            {
                DownloadRecords();
            }

            if (isSavingSuccess)
            {
                if (this.FormState == FormStateEnum.NEW)
                {
                    if (EventRowChangedEvent != null) EventRowChangedEvent(drRowChanged, "new");
                }
                else if (this.FormState == FormStateEnum.EDITMODE)
                {
                    if (EventRowChangedEvent != null) EventRowChangedEvent(drRowChanged, "edit");
                }
                this.Close();
            }
        }

        #endregion

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The only check is a non-empty area name. On failure it switches to the General tab and
        /// focuses the name box, because the error could be off-screen.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            errpRequireInput.Clear();
            lblErrorInfo.Text = "";

            if (txtAreaName.Text == "")
            {
                lblErrorInfo.Text = "Please enter area name.";
                errpRequireInput.SetError(txtAreaName, lblErrorInfo.Text);
                tabRecord.SelectedTab = tpGeneral;
                txtAreaName.Focus();
                return;
            }

            SaveRecords();
        }

        /// <summary>
        /// Index 1 is the Delete "Clear" button, the second one added in InitializeComponent, while
        /// index 0 is the dropdown.
        /// </summary>
        private void lkpArea_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Clear the lookup
            if (e.Button.Index == 1)
            {
                // Writing DBNull to both the editor and row 0 clears MainAreaFK in the data even
                // if the binding has not pushed the editor value yet.
                lkpArea.EditValue = DBNull.Value;
                dtRecord.Rows[0]["MainAreaFK"] = DBNull.Value;
            }
        }
	}
}
