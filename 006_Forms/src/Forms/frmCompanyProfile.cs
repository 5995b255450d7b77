using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Common;
using Common.Utils;
using Velsabex.Classes;

namespace Velsabex.Forms
{
	/// <summary>
	/// Edit form for the company's profile (name, addresses, contacts and off days).
	/// </summary>
	public class frmCompanyProfile : BaseComponents._BaseFormQuickForm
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
        private TextBox txtCompanyName;
        private Label label1;
        private TextBox txtAddress;
        private Label label2;
        private TextBox txtReportDisplayAddress;
        private Label label3;
        private TextBox txtPhone1;
        private Label label4;
        private TextBox txtPhone2;
        private Label label5;
        private TextBox txtOtherContact;
        private Label label6;
        private TextBox txtEmail;
        private Label label7;
        private TextBox txtWebsite;
        private Label label8;
        private ComboBox cbxOffDay1;
        private Label label9;
        private ComboBox cbxOffDay2;
        private Label label10;
        private Panel pnlTopMargin;
		private System.ComponentModel.IContainer components=null;

        /// <summary>
        /// Raised once after a successful save, with the saved row and the action "edit", before
        /// the form closes.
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
        public delegate void EventRowChangedHandler(DataRow changedRow, string action);
        private delegate void LoadRecordInfoDataHandler(object objDataSource);
        /// <summary>
        /// Key of the profile row that is downloaded, checked and saved. Set it before the form
        /// loads to edit another row.
        /// </summary>
        public long lPK = 1;
        private DataTable dtRecord = null;
        private DataRow drRowChanged = null;
        private bool isSavingSuccess = false;
        /// <summary>
        /// Set when the row's ConcurrencyId no longer exists in the table, so the completed handler
        /// reloads the record instead of closing.
        /// </summary>
        private bool isCurrencyLost = false;

		public frmCompanyProfile()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompanyProfile));
            this.tabRecord = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtReportDisplayAddress = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPhone1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPhone2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtOtherContact = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtWebsite = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbxOffDay1 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbxOffDay2 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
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
            this.tpGeneral.Controls.Add(this.txtCompanyName);
            this.tpGeneral.Controls.Add(this.label1);
            this.tpGeneral.Controls.Add(this.txtAddress);
            this.tpGeneral.Controls.Add(this.label2);
            this.tpGeneral.Controls.Add(this.txtReportDisplayAddress);
            this.tpGeneral.Controls.Add(this.label3);
            this.tpGeneral.Controls.Add(this.txtPhone1);
            this.tpGeneral.Controls.Add(this.label4);
            this.tpGeneral.Controls.Add(this.txtPhone2);
            this.tpGeneral.Controls.Add(this.label5);
            this.tpGeneral.Controls.Add(this.txtOtherContact);
            this.tpGeneral.Controls.Add(this.label6);
            this.tpGeneral.Controls.Add(this.txtEmail);
            this.tpGeneral.Controls.Add(this.label7);
            this.tpGeneral.Controls.Add(this.txtWebsite);
            this.tpGeneral.Controls.Add(this.label8);
            this.tpGeneral.Controls.Add(this.cbxOffDay1);
            this.tpGeneral.Controls.Add(this.label9);
            this.tpGeneral.Controls.Add(this.cbxOffDay2);
            this.tpGeneral.Controls.Add(this.label10);
            this.tpGeneral.Location = new System.Drawing.Point(4, 22);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneral.Size = new System.Drawing.Size(386, 351);
            this.tpGeneral.TabIndex = 0;
            this.tpGeneral.Text = "General";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(128, 24);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(245, 21);
            this.txtCompanyName.TabIndex = 1;
            this.txtCompanyName.TextChanged += new System.EventHandler(this.txtCompanyName_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(46, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Company Name";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(128, 51);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(245, 40);
            this.txtAddress.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(77, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "Address";
            // 
            // txtReportDisplayAddress
            // 
            this.txtReportDisplayAddress.Location = new System.Drawing.Point(128, 97);
            this.txtReportDisplayAddress.Multiline = true;
            this.txtReportDisplayAddress.Name = "txtReportDisplayAddress";
            this.txtReportDisplayAddress.Size = new System.Drawing.Size(245, 40);
            this.txtReportDisplayAddress.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(34, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "Report Address";
            // 
            // txtPhone1
            // 
            this.txtPhone1.Location = new System.Drawing.Point(128, 143);
            this.txtPhone1.Name = "txtPhone1";
            this.txtPhone1.Size = new System.Drawing.Size(245, 21);
            this.txtPhone1.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(77, 146);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 25;
            this.label4.Text = "Phone 1";
            // 
            // txtPhone2
            // 
            this.txtPhone2.Location = new System.Drawing.Point(128, 170);
            this.txtPhone2.Name = "txtPhone2";
            this.txtPhone2.Size = new System.Drawing.Size(245, 21);
            this.txtPhone2.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(77, 173);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 26;
            this.label5.Text = "Phone 2";
            // 
            // txtOtherContact
            // 
            this.txtOtherContact.Location = new System.Drawing.Point(128, 197);
            this.txtOtherContact.Name = "txtOtherContact";
            this.txtOtherContact.Size = new System.Drawing.Size(245, 21);
            this.txtOtherContact.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(40, 200);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 13);
            this.label6.TabIndex = 27;
            this.label6.Text = "Other Contact";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(128, 224);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(245, 21);
            this.txtEmail.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(89, 227);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 13);
            this.label7.TabIndex = 28;
            this.label7.Text = "Email";
            // 
            // txtWebsite
            // 
            this.txtWebsite.Location = new System.Drawing.Point(128, 251);
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.Size = new System.Drawing.Size(245, 21);
            this.txtWebsite.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(77, 254);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 13);
            this.label8.TabIndex = 29;
            this.label8.Text = "Website";
            // 
            // cbxOffDay1
            // 
            this.cbxOffDay1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOffDay1.FormattingEnabled = true;
            this.cbxOffDay1.Items.AddRange(new object[] {
            "Sunday",
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday"});
            this.cbxOffDay1.Location = new System.Drawing.Point(128, 278);
            this.cbxOffDay1.Name = "cbxOffDay1";
            this.cbxOffDay1.Size = new System.Drawing.Size(150, 21);
            this.cbxOffDay1.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(65, 281);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 13);
            this.label9.TabIndex = 30;
            this.label9.Text = "Off Day 1";
            // 
            // cbxOffDay2
            // 
            this.cbxOffDay2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOffDay2.FormattingEnabled = true;
            this.cbxOffDay2.Items.AddRange(new object[] {
            "",
            "Sunday",
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday"});
            this.cbxOffDay2.Location = new System.Drawing.Point(128, 305);
            this.cbxOffDay2.Name = "cbxOffDay2";
            this.cbxOffDay2.Size = new System.Drawing.Size(150, 21);
            this.cbxOffDay2.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(65, 308);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 13);
            this.label10.TabIndex = 31;
            this.label10.Text = "Off Day 2";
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
            this.tpOthers.Size = new System.Drawing.Size(386, 351);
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
            // frmCompanyProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(394, 426);
            this.Controls.Add(this.tabRecord);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlTopMargin);
            this.Name = "frmCompanyProfile";
            this.Text = "Company Profile - ";
            this.Load += new System.EventHandler(this.frmCompanyProfile_Load);
            this.Shown += new System.EventHandler(this.frmCompanyProfile_Shown);
            this.tabRecord.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tpGeneral.PerformLayout();
            this.tpOthers.ResumeLayout(false);
            this.tpOthers.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errpRequireInput)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        #region "Loading Sequence"

        private void frmCompanyProfile_Load(object sender, System.EventArgs e)
        {
            this.FormState = FormStateEnum.EDITMODE;

            // The form is shown before the download starts, so the cover and loading display
            // appear over it while the worker runs.
            this.Show();
            DownloadRecords();
        }

        private void frmCompanyProfile_Shown(object sender, System.EventArgs e)
        {
            // The cover is painted with the window, so its first paint (and the notice it may show) does not come
            // during a save, where an open message box keeps the window from closing.
            if (ctrlCover.Visible) ctrlCover.Refresh();
        }

        private void txtCompanyName_TextChanged(object sender, System.EventArgs e)
        {
            this.Text = string.Format("Company Profile - {0}", txtCompanyName.Text);
        }

        #endregion

        #region "Download Records Thread"

        private void DownloadRecordsStart()
        {
            tabRecord.Enabled = false;
            btnSave.Enabled = false;

            // The cover is moved onto the form and docked to fill it, so it blocks every control
            // until DownloadRecordsEnd hides it.
            ctrlCover.Parent = this;
            ctrlCover.BackColor = Color.White;
            ctrlCover.BringToFront();
            ctrlCover.Dock = DockStyle.Fill;
            ctrlCover.Visible = true;

            ldDownload.Parent = this;
            ldDownload.BringToFront();
            // Centres the display on the form. For example, a form 410 high and a display 48 high
            // give a top of (410 - 48) / 2 = 181.
            ldDownload.Top = (this.Height - ldDownload.Height) / 2;
            ldDownload.Left = (this.Width - ldDownload.Width) / 2;
            ldDownload.Visible = true;
        }

        private void DownloadRecordsEnd()
        {
            ldDownload.Visible = false;
            ctrlCover.Visible = false;
            ctrlCover.Dock = System.Windows.Forms.DockStyle.None;

            tabRecord.Enabled = true;
            // Save stays disabled if no record has ever been loaded, because the save path reads
            // dtRecord.Rows[0].
            btnSave.Enabled = dtRecord != null;
        }

        private void DownloadRecords()
        {
            DownloadRecordsStart();
            bwDownload.RunWorkerAsync();
        }

        private void bwDownload_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (!Functions.IsConnected())
            {
                // Returning early ends the work, and RunWorkerCompleted still runs and lifts the
                // cover.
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
                ds = BusinessLogic.CompanyProfile.GetDataset(lPK.ToString());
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

            LoadRecordInfo(ds);
        }

        public void LoadRecordInfo(object objDataSource)
        {
            // DoWork calls this on the worker thread. Invoke runs the binding on the UI thread and
            // blocks until it is done, so RunWorkerCompleted never runs before the fields are
            // bound.
            if (this.InvokeRequired)
            {
                LoadRecordInfoDataHandler AsyncDelegate;
                AsyncDelegate = new LoadRecordInfoDataHandler(this.LoadRecordInfo);
                this.Invoke(AsyncDelegate, new object[] { objDataSource });
            }
            else
            {
                // Only the first table is used, and the form edits only its first row. A result
                // with no rows makes BindDataControls throw.
                dtRecord = ((DataSet)objDataSource).Tables[0];
                BindDataControls();
            }
        }

        private void BindDataControls()
        {
            // A second download (after a concurrency loss) binds the fields anew.
            foreach (Control ctrl in tpGeneral.Controls) ctrl.DataBindings.Clear();
            foreach (Control ctrl in tpOthers.Controls) ctrl.DataBindings.Clear();

            txtCompanyName.DataBindings.Add("Text", dtRecord, "CompanyName");
            txtAddress.DataBindings.Add("Text", dtRecord, "Address");
            txtReportDisplayAddress.DataBindings.Add("Text", dtRecord, "ReportDisplayAddress");
            txtPhone1.DataBindings.Add("Text", dtRecord, "Phone1");
            txtPhone2.DataBindings.Add("Text", dtRecord, "Phone2");
            txtOtherContact.DataBindings.Add("Text", dtRecord, "OtherContact");
            txtEmail.DataBindings.Add("Text", dtRecord, "Email");
            txtWebsite.DataBindings.Add("Text", dtRecord, "Website");
            txtEnteredBy.DataBindings.Add("Text", dtRecord, "EnteredBy");
            txtDateEntered.DataBindings.Add("Text", dtRecord, "DateEntered");
            txtLastModifiedBy.DataBindings.Add("Text", dtRecord, "ModifiedBy");
            txtDateModified.DataBindings.Add("Text", dtRecord, "DateModified");

            // The day lists are read back on save (a pick in a drop-down list does not always reach a binding).
            cbxOffDay1.SelectedItem = dtRecord.Rows[0]["OffDay1"].ToString();
            // Items are matched by exact text, so stored day names must be spelled as in the
            // lists. The blank first item in the second list means no second off day.
            cbxOffDay2.SelectedItem = dtRecord.Rows[0]["OffDay2"].ToString();
        }

        private void bwDownload_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            DownloadRecordsEnd();
        }

        #endregion

        #region "Save Routine"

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

        private void SaveRecords()
        {
            SaveRecordsStart();
            bwSaveRecord.RunWorkerAsync();
        }

        private void bwSaveRecord_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The flags are cleared on every run, so an earlier save's result never carries into
            // this one.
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

            if (!Functions.IsRecordExist(lPK.ToString(), "PK", "tb_CompanyProfile"))
            {
                MessageBox.Show("The selected record is no longer exist.", "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bwSaveRecord.CancelAsync();
                return;
            }

            // A save elsewhere replaces the ConcurrencyId. If the id loaded here is gone, the
            // edits are dropped and the record is downloaded again.
            if (!Functions.IsRecordExist(dtRecord.Rows[0]["ConcurrencyId"].ToString(), "ConcurrencyId", "tb_CompanyProfile"))
            {
                MessageBox.Show("Some changes made by other user has been detected.\r\nClick 'OK' to view the new changes.", "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                isCurrencyLost = true;
                bwSaveRecord.CancelAsync();
                return;
            }

            try
            {
                BusinessLogic.CompanyProfile.SaveRecord(dtRecord.Rows[0], false);

                // The rest of the program reads the company's name, addresses and off days from the settings.
                Program.LoadCompanyProfile();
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
                // On failure isSavingSuccess stays false, so the form stays open with the user's
                // edits.
                bwSaveRecord.CancelAsync();
                return;
            }

            isSavingSuccess = true;
            // The row is kept for EventRowChanged, which the completed handler raises on the UI
            // thread.
            drRowChanged = dtRecord.Rows[0];
        }

        private void bwSaveRecord_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The save cover must be removed before a reload. DownloadRecords shows the same cover
            // again, and calling SaveRecordsEnd afterwards would hide it mid-download.
            SaveRecordsEnd();
            // e.Error is set when DoWork throws something other than MyException. Both flags are
            // then false, and the form stays open.
            if (e.Error != null) MessageBox.Show(e.Error.Message, "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);

            if (isCurrencyLost)
            {
                DownloadRecords();
            }

            if (isSavingSuccess)
            {
                // Listeners get the row before the form closes.
                if (EventRowChangedEvent != null) EventRowChangedEvent(drRowChanged, "edit");
                this.Close();
            }
        }

        #endregion

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            errpRequireInput.Clear();
            lblErrorInfo.Text = "";

            // The company name is the only required field.
            if (txtCompanyName.Text == "")
            {
                lblErrorInfo.Text = "Please enter company name.";
                errpRequireInput.SetError(txtCompanyName, lblErrorInfo.Text);
                tabRecord.SelectedTab = tpGeneral;
                txtCompanyName.Focus();
                return;
            }

            // The picked days are copied into the row by hand before saving, as the lists are not
            // bound.
            dtRecord.Rows[0]["OffDay1"] = cbxOffDay1.Text;
            dtRecord.Rows[0]["OffDay2"] = cbxOffDay2.Text;
            SaveRecords();
        }
	}
}
