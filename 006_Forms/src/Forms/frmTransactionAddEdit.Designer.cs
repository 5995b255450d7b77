namespace Velsabex.Forms
{
    partial class frmTransactionAddEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransactionAddEdit));
            this.tabRecord = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.cbxCollector = new System.Windows.Forms.ComboBox();
            this.lblAmortAmount = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.dtpTransDate = new System.Windows.Forms.DateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.dtpNextAmortDate = new System.Windows.Forms.DateTimePicker();
            this.label17 = new System.Windows.Forms.Label();
            this.cbxEffectOnBalance = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.btnManageRefType = new System.Windows.Forms.Button();
            this.cbxRefNo = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.btnBrowseBatch = new System.Windows.Forms.Button();
            this.txtBatchTransactionNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTransactionNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chkCheckCleared = new System.Windows.Forms.CheckBox();
            this.txtBankAddress = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnManageBankList = new System.Windows.Forms.Button();
            this.cbxBankName = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpDueDate = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.dtpDateOfIssue = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.txtCheckNo = new System.Windows.Forms.TextBox();
            this.cbxPaymentType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.calcAmount = new DevExpress.XtraEditors.CalcEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.cbxTransactionType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnBrowseLoan = new System.Windows.Forms.Button();
            this.txtLoanNo = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtAcctNo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbxChekType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtParticulars = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.calcAmount.Properties)).BeginInit();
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
            this.tabRecord.Size = new System.Drawing.Size(631, 447);
            this.tabRecord.TabIndex = 0;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.cbxCollector);
            this.tpGeneral.Controls.Add(this.lblAmortAmount);
            this.tpGeneral.Controls.Add(this.label20);
            this.tpGeneral.Controls.Add(this.dtpTransDate);
            this.tpGeneral.Controls.Add(this.label19);
            this.tpGeneral.Controls.Add(this.label18);
            this.tpGeneral.Controls.Add(this.dtpNextAmortDate);
            this.tpGeneral.Controls.Add(this.label17);
            this.tpGeneral.Controls.Add(this.cbxEffectOnBalance);
            this.tpGeneral.Controls.Add(this.label16);
            this.tpGeneral.Controls.Add(this.btnManageRefType);
            this.tpGeneral.Controls.Add(this.cbxRefNo);
            this.tpGeneral.Controls.Add(this.label15);
            this.tpGeneral.Controls.Add(this.btnBrowseBatch);
            this.tpGeneral.Controls.Add(this.txtBatchTransactionNo);
            this.tpGeneral.Controls.Add(this.label7);
            this.tpGeneral.Controls.Add(this.txtTransactionNo);
            this.tpGeneral.Controls.Add(this.label4);
            this.tpGeneral.Controls.Add(this.chkCheckCleared);
            this.tpGeneral.Controls.Add(this.txtBankAddress);
            this.tpGeneral.Controls.Add(this.label14);
            this.tpGeneral.Controls.Add(this.btnManageBankList);
            this.tpGeneral.Controls.Add(this.cbxBankName);
            this.tpGeneral.Controls.Add(this.label12);
            this.tpGeneral.Controls.Add(this.dtpDueDate);
            this.tpGeneral.Controls.Add(this.label11);
            this.tpGeneral.Controls.Add(this.dtpDateOfIssue);
            this.tpGeneral.Controls.Add(this.label10);
            this.tpGeneral.Controls.Add(this.txtCheckNo);
            this.tpGeneral.Controls.Add(this.cbxPaymentType);
            this.tpGeneral.Controls.Add(this.label6);
            this.tpGeneral.Controls.Add(this.calcAmount);
            this.tpGeneral.Controls.Add(this.label13);
            this.tpGeneral.Controls.Add(this.cbxTransactionType);
            this.tpGeneral.Controls.Add(this.label5);
            this.tpGeneral.Controls.Add(this.btnBrowseLoan);
            this.tpGeneral.Controls.Add(this.txtLoanNo);
            this.tpGeneral.Controls.Add(this.label46);
            this.tpGeneral.Controls.Add(this.txtAcctNo);
            this.tpGeneral.Controls.Add(this.label8);
            this.tpGeneral.Controls.Add(this.txtCustomerName);
            this.tpGeneral.Controls.Add(this.label3);
            this.tpGeneral.Controls.Add(this.cbxChekType);
            this.tpGeneral.Controls.Add(this.label2);
            this.tpGeneral.Controls.Add(this.label1);
            this.tpGeneral.Controls.Add(this.txtParticulars);
            this.tpGeneral.Controls.Add(this.label9);
            this.tpGeneral.Location = new System.Drawing.Point(4, 22);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneral.Size = new System.Drawing.Size(623, 421);
            this.tpGeneral.TabIndex = 0;
            this.tpGeneral.Text = "General";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // cbxCollector
            // 
            this.cbxCollector.FormattingEnabled = true;
            this.cbxCollector.Location = new System.Drawing.Point(87, 346);
            this.cbxCollector.Name = "cbxCollector";
            this.cbxCollector.Size = new System.Drawing.Size(293, 21);
            this.cbxCollector.TabIndex = 24;
            // 
            // lblAmortAmount
            // 
            this.lblAmortAmount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmortAmount.Location = new System.Drawing.Point(539, 184);
            this.lblAmortAmount.Name = "lblAmortAmount";
            this.lblAmortAmount.Size = new System.Drawing.Size(144, 18);
            this.lblAmortAmount.TabIndex = 84;
            this.lblAmortAmount.Text = "0.00";
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(454, 184);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(92, 17);
            this.label20.TabIndex = 83;
            this.label20.Text = "Amort. Amount:";
            // 
            // dtpTransDate
            // 
            this.dtpTransDate.CustomFormat = "MMM-dd-yyyy";
            this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransDate.Location = new System.Drawing.Point(386, 46);
            this.dtpTransDate.Name = "dtpTransDate";
            this.dtpTransDate.Size = new System.Drawing.Size(138, 21);
            this.dtpTransDate.TabIndex = 6;
            this.dtpTransDate.ValueChanged += new System.EventHandler(this.dtpTransDate_ValueChanged);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(292, 43);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(88, 30);
            this.label19.TabIndex = 82;
            this.label19.Text = "Transaction Date";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(33, 350);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(49, 13);
            this.label18.TabIndex = 80;
            this.label18.Text = "Collector";
            // 
            // dtpNextAmortDate
            // 
            this.dtpNextAmortDate.CustomFormat = "MMM-dd-yyyy";
            this.dtpNextAmortDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNextAmortDate.Location = new System.Drawing.Point(87, 373);
            this.dtpNextAmortDate.Name = "dtpNextAmortDate";
            this.dtpNextAmortDate.Size = new System.Drawing.Size(138, 21);
            this.dtpNextAmortDate.TabIndex = 25;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(-4, 370);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(85, 41);
            this.label17.TabIndex = 78;
            this.label17.Text = "Next Amortization Date";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbxEffectOnBalance
            // 
            this.cbxEffectOnBalance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEffectOnBalance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxEffectOnBalance.FormattingEnabled = true;
            this.cbxEffectOnBalance.Items.AddRange(new object[] {
            "+",
            "-",
            "N/A"});
            this.cbxEffectOnBalance.Location = new System.Drawing.Point(267, 315);
            this.cbxEffectOnBalance.Name = "cbxEffectOnBalance";
            this.cbxEffectOnBalance.Size = new System.Drawing.Size(50, 21);
            this.cbxEffectOnBalance.TabIndex = 23;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(184, 315);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 28);
            this.label16.TabIndex = 75;
            this.label16.Text = "Effects On Balance";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnManageRefType
            // 
            this.btnManageRefType.Location = new System.Drawing.Point(264, 43);
            this.btnManageRefType.Name = "btnManageRefType";
            this.btnManageRefType.Size = new System.Drawing.Size(27, 21);
            this.btnManageRefType.TabIndex = 5;
            this.btnManageRefType.Text = "...";
            this.btnManageRefType.UseVisualStyleBackColor = true;
            this.btnManageRefType.Click += new System.EventHandler(this.btnManageRefType_Click);
            // 
            // cbxRefNo
            // 
            this.cbxRefNo.FormattingEnabled = true;
            this.cbxRefNo.Location = new System.Drawing.Point(91, 43);
            this.cbxRefNo.Name = "cbxRefNo";
            this.cbxRefNo.Size = new System.Drawing.Size(170, 21);
            this.cbxRefNo.TabIndex = 4;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(13, 46);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 13);
            this.label15.TabIndex = 74;
            this.label15.Text = "Reference No.";
            // 
            // btnBrowseBatch
            // 
            this.btnBrowseBatch.Location = new System.Drawing.Point(562, 20);
            this.btnBrowseBatch.Name = "btnBrowseBatch";
            this.btnBrowseBatch.Size = new System.Drawing.Size(27, 21);
            this.btnBrowseBatch.TabIndex = 3;
            this.btnBrowseBatch.Text = "...";
            this.btnBrowseBatch.UseVisualStyleBackColor = true;
            this.btnBrowseBatch.Visible = false;
            this.btnBrowseBatch.Click += new System.EventHandler(this.btnBrowseBatch_Click);
            // 
            // txtBatchTransactionNo
            // 
            this.txtBatchTransactionNo.BackColor = System.Drawing.SystemColors.Control;
            this.txtBatchTransactionNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtBatchTransactionNo.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBatchTransactionNo.ForeColor = System.Drawing.Color.Blue;
            this.txtBatchTransactionNo.Location = new System.Drawing.Point(386, 19);
            this.txtBatchTransactionNo.Name = "txtBatchTransactionNo";
            this.txtBatchTransactionNo.ReadOnly = true;
            this.txtBatchTransactionNo.Size = new System.Drawing.Size(170, 21);
            this.txtBatchTransactionNo.TabIndex = 2;
            this.txtBatchTransactionNo.Click += new System.EventHandler(this.txtBatchTransactionNo_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(267, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 13);
            this.label7.TabIndex = 70;
            this.label7.Text = "Batch Transaction No.";
            // 
            // txtTransactionNo
            // 
            this.txtTransactionNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTransactionNo.Location = new System.Drawing.Point(91, 16);
            this.txtTransactionNo.Name = "txtTransactionNo";
            this.txtTransactionNo.ReadOnly = true;
            this.txtTransactionNo.Size = new System.Drawing.Size(170, 21);
            this.txtTransactionNo.TabIndex = 1;
            this.txtTransactionNo.TextChanged += new System.EventHandler(this.txtTransactionNo_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 13);
            this.label4.TabIndex = 68;
            this.label4.Text = "Transaction No.";
            // 
            // chkCheckCleared
            // 
            this.chkCheckCleared.AutoSize = true;
            this.chkCheckCleared.Location = new System.Drawing.Point(89, 315);
            this.chkCheckCleared.Name = "chkCheckCleared";
            this.chkCheckCleared.Size = new System.Drawing.Size(95, 17);
            this.chkCheckCleared.TabIndex = 22;
            this.chkCheckCleared.Text = "Check Cleared";
            this.chkCheckCleared.UseVisualStyleBackColor = true;
            // 
            // txtBankAddress
            // 
            this.txtBankAddress.Location = new System.Drawing.Point(89, 288);
            this.txtBankAddress.Name = "txtBankAddress";
            this.txtBankAddress.Size = new System.Drawing.Size(406, 21);
            this.txtBankAddress.TabIndex = 21;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(11, 291);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(72, 13);
            this.label14.TabIndex = 65;
            this.label14.Text = "Bank Address";
            // 
            // btnManageBankList
            // 
            this.btnManageBankList.Location = new System.Drawing.Point(501, 261);
            this.btnManageBankList.Name = "btnManageBankList";
            this.btnManageBankList.Size = new System.Drawing.Size(27, 21);
            this.btnManageBankList.TabIndex = 20;
            this.btnManageBankList.Text = "...";
            this.btnManageBankList.UseVisualStyleBackColor = true;
            this.btnManageBankList.Click += new System.EventHandler(this.btnManageBankList_Click);
            // 
            // cbxBankName
            // 
            this.cbxBankName.FormattingEnabled = true;
            this.cbxBankName.Location = new System.Drawing.Point(89, 261);
            this.cbxBankName.Name = "cbxBankName";
            this.cbxBankName.Size = new System.Drawing.Size(406, 21);
            this.cbxBankName.TabIndex = 19;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(25, 264);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 13);
            this.label12.TabIndex = 63;
            this.label12.Text = "Bank Name";
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.CustomFormat = "MMM-dd-yyyy";
            this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueDate.Location = new System.Drawing.Point(300, 234);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(138, 21);
            this.dtpDueDate.TabIndex = 18;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(242, 238);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 13);
            this.label11.TabIndex = 60;
            this.label11.Text = "Due Date";
            // 
            // dtpDateOfIssue
            // 
            this.dtpDateOfIssue.CustomFormat = "MMM-dd-yyyy";
            this.dtpDateOfIssue.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateOfIssue.Location = new System.Drawing.Point(89, 234);
            this.dtpDateOfIssue.Name = "dtpDateOfIssue";
            this.dtpDateOfIssue.Size = new System.Drawing.Size(138, 21);
            this.dtpDateOfIssue.TabIndex = 17;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 238);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 13);
            this.label10.TabIndex = 58;
            this.label10.Text = "Date Of Issue";
            // 
            // txtCheckNo
            // 
            this.txtCheckNo.Location = new System.Drawing.Point(89, 207);
            this.txtCheckNo.Name = "txtCheckNo";
            this.txtCheckNo.Size = new System.Drawing.Size(205, 21);
            this.txtCheckNo.TabIndex = 15;
            // 
            // cbxPaymentType
            // 
            this.cbxPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPaymentType.FormattingEnabled = true;
            this.cbxPaymentType.Items.AddRange(new object[] {
            "Cash",
            "Check",
            "Others",
            "N/A"});
            this.cbxPaymentType.Location = new System.Drawing.Point(267, 181);
            this.cbxPaymentType.Name = "cbxPaymentType";
            this.cbxPaymentType.Size = new System.Drawing.Size(171, 21);
            this.cbxPaymentType.TabIndex = 14;
            this.cbxPaymentType.SelectedIndexChanged += new System.EventHandler(this.cbxPaymentType_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(192, 179);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 32);
            this.label6.TabIndex = 55;
            this.label6.Text = "Payment Type";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // calcAmount
            // 
            this.calcAmount.Location = new System.Drawing.Point(89, 181);
            this.calcAmount.Name = "calcAmount";
            this.calcAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcAmount.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.calcAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcAmount.Properties.EditFormat.FormatString = "#,##0.00";
            this.calcAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcAmount.Properties.NullText = "0.00";
            this.calcAmount.Size = new System.Drawing.Size(100, 20);
            this.calcAmount.TabIndex = 13;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(41, 184);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(44, 13);
            this.label13.TabIndex = 54;
            this.label13.Text = "Amount";
            // 
            // cbxTransactionType
            // 
            this.cbxTransactionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTransactionType.FormattingEnabled = true;
            this.cbxTransactionType.Items.AddRange(new object[] {
            "Payment",
            "Penalty",
            "Discount",
            "Others"});
            this.cbxTransactionType.Location = new System.Drawing.Point(89, 127);
            this.cbxTransactionType.Name = "cbxTransactionType";
            this.cbxTransactionType.Size = new System.Drawing.Size(205, 21);
            this.cbxTransactionType.TabIndex = 11;
            this.cbxTransactionType.Validated += new System.EventHandler(this.cbxTransactionType_Validated);
            this.cbxTransactionType.SelectedIndexChanged += new System.EventHandler(this.cbxTransactionType_SelectedIndexChanged);
            this.cbxTransactionType.TextChanged += new System.EventHandler(this.cbxTransactionType_TextChanged);
            this.cbxTransactionType.SelectedValueChanged += new System.EventHandler(this.cbxTransactionType_SelectedValueChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(-1, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 32);
            this.label5.TabIndex = 51;
            this.label5.Text = "Transaction Type";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnBrowseLoan
            // 
            this.btnBrowseLoan.Location = new System.Drawing.Point(264, 70);
            this.btnBrowseLoan.Name = "btnBrowseLoan";
            this.btnBrowseLoan.Size = new System.Drawing.Size(27, 21);
            this.btnBrowseLoan.TabIndex = 7;
            this.btnBrowseLoan.Text = "...";
            this.btnBrowseLoan.UseVisualStyleBackColor = true;
            this.btnBrowseLoan.Click += new System.EventHandler(this.btnBrowseLoan_Click);
            // 
            // txtLoanNo
            // 
            this.txtLoanNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoanNo.Location = new System.Drawing.Point(91, 70);
            this.txtLoanNo.Name = "txtLoanNo";
            this.txtLoanNo.ReadOnly = true;
            this.txtLoanNo.Size = new System.Drawing.Size(170, 21);
            this.txtLoanNo.TabIndex = 6;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(35, 73);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(50, 13);
            this.label46.TabIndex = 49;
            this.label46.Text = "Loan No.";
            // 
            // txtAcctNo
            // 
            this.txtAcctNo.Location = new System.Drawing.Point(386, 73);
            this.txtAcctNo.Name = "txtAcctNo";
            this.txtAcctNo.ReadOnly = true;
            this.txtAcctNo.Size = new System.Drawing.Size(170, 21);
            this.txtAcctNo.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(314, 76);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Account No.";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(386, 100);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(220, 21);
            this.txtCustomerName.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(297, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 13);
            this.label3.TabIndex = 47;
            this.label3.Text = "Customer Name";
            // 
            // cbxChekType
            // 
            this.cbxChekType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxChekType.FormattingEnabled = true;
            this.cbxChekType.Items.AddRange(new object[] {
            "PDC",
            "On-Date Check",
            "N/A"});
            this.cbxChekType.Location = new System.Drawing.Point(371, 207);
            this.cbxChekType.Name = "cbxChekType";
            this.cbxChekType.Size = new System.Drawing.Size(185, 21);
            this.cbxChekType.TabIndex = 16;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(302, 210);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Check Type";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 210);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Check No";
            // 
            // txtParticulars
            // 
            this.txtParticulars.Location = new System.Drawing.Point(89, 154);
            this.txtParticulars.Name = "txtParticulars";
            this.txtParticulars.Size = new System.Drawing.Size(517, 21);
            this.txtParticulars.TabIndex = 12;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(26, 157);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Particulars";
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
            this.tpOthers.Size = new System.Drawing.Size(623, 421);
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
            this.txtDateModified.TabIndex = 4;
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
            this.txtLastModifiedBy.TabIndex = 3;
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
            this.txtDateEntered.TabIndex = 2;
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
            this.txtEnteredBy.TabIndex = 1;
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
            this.panel1.Location = new System.Drawing.Point(0, 457);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(631, 39);
            this.panel1.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::Velsabex.Properties.Resources.exit16;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(546, 3);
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
            this.btnSave.Location = new System.Drawing.Point(442, 3);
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
            this.pnlTopMargin.Size = new System.Drawing.Size(631, 10);
            this.pnlTopMargin.TabIndex = 3;
            // 
            // frmTransactionAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(631, 496);
            this.Controls.Add(this.tabRecord);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlTopMargin);
            this.Name = "frmTransactionAddEdit";
            this.Text = "New Transaction - ";
            this.Load += new System.EventHandler(this.frmTransactionAddEdit_Load);
            this.tabRecord.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tpGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcAmount.Properties)).EndInit();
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
        private System.Windows.Forms.TextBox txtParticulars;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtCheckNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbxChekType;
        private System.Windows.Forms.TextBox txtLoanNo;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txtAcctNo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtCustomerName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnBrowseLoan;
        private System.Windows.Forms.ComboBox cbxTransactionType;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.CalcEdit calcAmount;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbxPaymentType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtpDueDate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dtpDateOfIssue;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnManageBankList;
        private System.Windows.Forms.ComboBox cbxBankName;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtBankAddress;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox chkCheckCleared;
        private System.Windows.Forms.TextBox txtTransactionNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnBrowseBatch;
        private System.Windows.Forms.TextBox txtBatchTransactionNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnManageRefType;
        private System.Windows.Forms.ComboBox cbxRefNo;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbxEffectOnBalance;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker dtpNextAmortDate;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DateTimePicker dtpTransDate;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblAmortAmount;
        private System.Windows.Forms.ComboBox cbxCollector;
        private System.Windows.Forms.Panel pnlTopMargin;
    }
}
