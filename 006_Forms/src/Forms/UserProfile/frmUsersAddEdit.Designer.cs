namespace Velsabex.Forms
{
    partial class frmUsersAddEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUsersAddEdit));
            this.tabRecord = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.chkIsActive = new System.Windows.Forms.CheckBox();
            this.cbxRule = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPasswordRe = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtJobTitle = new System.Windows.Forms.TextBox();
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
            this.tpGeneral.Controls.Add(this.chkIsActive);
            this.tpGeneral.Controls.Add(this.cbxRule);
            this.tpGeneral.Controls.Add(this.label6);
            this.tpGeneral.Controls.Add(this.txtPasswordRe);
            this.tpGeneral.Controls.Add(this.label3);
            this.tpGeneral.Controls.Add(this.txtPassword);
            this.tpGeneral.Controls.Add(this.label4);
            this.tpGeneral.Controls.Add(this.txtUserName);
            this.tpGeneral.Controls.Add(this.label5);
            this.tpGeneral.Controls.Add(this.txtJobTitle);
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
            // chkIsActive
            // 
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Location = new System.Drawing.Point(96, 256);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(68, 17);
            this.chkIsActive.TabIndex = 9;
            this.chkIsActive.Text = "Is Active";
            this.chkIsActive.UseVisualStyleBackColor = true;
            // 
            // cbxRule
            // 
            this.cbxRule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRule.FormattingEnabled = true;
            this.cbxRule.Items.AddRange(new object[] {
            "Administrator",
            "Super User",
            "User"});
            this.cbxRule.Location = new System.Drawing.Point(96, 229);
            this.cbxRule.Name = "cbxRule";
            this.cbxRule.Size = new System.Drawing.Size(282, 21);
            this.cbxRule.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(60, 232);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 13);
            this.label6.TabIndex = 34;
            this.label6.Text = "Rule";
            // 
            // txtPasswordRe
            // 
            this.txtPasswordRe.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPasswordRe.Location = new System.Drawing.Point(96, 69);
            this.txtPasswordRe.Name = "txtPasswordRe";
            this.txtPasswordRe.PasswordChar = '•';
            this.txtPasswordRe.Size = new System.Drawing.Size(165, 21);
            this.txtPasswordRe.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 36);
            this.label3.TabIndex = 30;
            this.label3.Text = "Re-Type Password";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword.Location = new System.Drawing.Point(96, 42);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '•';
            this.txtPassword.Size = new System.Drawing.Size(165, 21);
            this.txtPassword.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(37, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = "Password";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(96, 15);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(282, 21);
            this.txtUserName.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(31, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 13);
            this.label5.TabIndex = 28;
            this.label5.Text = "User Name";
            // 
            // txtJobTitle
            // 
            this.txtJobTitle.Location = new System.Drawing.Point(96, 202);
            this.txtJobTitle.Name = "txtJobTitle";
            this.txtJobTitle.Size = new System.Drawing.Size(282, 21);
            this.txtJobTitle.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(44, 205);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Job Title";
            // 
            // txtContactNo
            // 
            this.txtContactNo.Location = new System.Drawing.Point(96, 175);
            this.txtContactNo.Name = "txtContactNo";
            this.txtContactNo.Size = new System.Drawing.Size(282, 21);
            this.txtContactNo.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 178);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Contact No";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(96, 148);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(282, 21);
            this.txtAddress.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(44, 151);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Address";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(96, 121);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(282, 21);
            this.txtName.TabIndex = 4;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(35, 124);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Full Name";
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
            this.btnCancel.TabIndex = 9;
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
            this.btnSave.TabIndex = 8;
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
            this.ctrlCover.Userkey = "sample_userkey";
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
            // frmUsersAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(394, 426);
            this.Controls.Add(this.tabRecord);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlTopMargin);
            this.Name = "frmUsersAddEdit";
            this.Text = "New User - ";
            this.Load += new System.EventHandler(this.frmUsersAddEdit_Load);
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
        private System.Windows.Forms.TextBox txtDateModified;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtLastModifiedBy;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txtDateEntered;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtEnteredBy;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtContactNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtJobTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPasswordRe;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbxRule;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkIsActive;
        private System.Windows.Forms.Panel pnlTopMargin;
    }
}
