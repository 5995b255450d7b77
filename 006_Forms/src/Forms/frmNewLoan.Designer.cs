namespace Velsabex.Forms
{
    partial class frmNewLoan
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewLoan));
            this.tabRecord = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.lkpCustomer = new DevExpress.XtraEditors.LookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAcctNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lkpLoanType = new DevExpress.XtraEditors.LookUpEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.cbxRefNo = new System.Windows.Forms.ComboBox();
            this.btnManageRefType = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpLoanDate = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.calcAmountLoan = new DevExpress.XtraEditors.CalcEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.spinTerms = new DevExpress.XtraEditors.SpinEdit();
            this.lkpTerms = new DevExpress.XtraEditors.LookUpEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.calcInterestPer = new DevExpress.XtraEditors.CalcEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.spinNoOfHolidays = new DevExpress.XtraEditors.SpinEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTermOfInterest = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.dtpDueDate = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.calcInterestAmount = new DevExpress.XtraEditors.CalcEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.lkpAmortSched = new DevExpress.XtraEditors.LookUpEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.calcAmortAmount = new DevExpress.XtraEditors.CalcEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtLoanedAndInterest = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtOtherFee = new System.Windows.Forms.TextBox();
            this.tpOtherFee = new System.Windows.Forms.TabPage();
            this.gcOtherFee = new DevExpress.XtraGrid.GridControl();
            this.gvOtherFee = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOFeeDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOFeeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOFeePK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repOFeeAmount = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnOtherFeeRemove = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.ldSave = new Components.LoadingDisplay();
            this.ldDownload = new Components.LoadingDisplay();
            this.lblErrorInfo = new System.Windows.Forms.Label();
            this.ctrlCover = new TransparentPanel.TransparentPanel();
            this.pnlTopMargin = new System.Windows.Forms.Panel();
            this.imglstNav = new System.Windows.Forms.ImageList(this.components);
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.bwSaveRecord = new System.ComponentModel.BackgroundWorker();
            this.bwDownload = new System.ComponentModel.BackgroundWorker();
            this.errpRequireInput = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabRecord.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLoanType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcAmountLoan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTerms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTerms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcInterestPer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNoOfHolidays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcInterestAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAmortSched.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcAmortAmount.Properties)).BeginInit();
            this.tpOtherFee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOtherFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOtherFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOFeeAmount)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errpRequireInput)).BeginInit();
            this.SuspendLayout();
            // 
            // tabRecord
            // 
            this.tabRecord.Controls.Add(this.tpGeneral);
            this.tabRecord.Controls.Add(this.tpOtherFee);
            this.tabRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRecord.Location = new System.Drawing.Point(0, 10);
            this.tabRecord.Name = "tabRecord";
            this.tabRecord.SelectedIndex = 0;
            this.tabRecord.Size = new System.Drawing.Size(660, 381);
            this.tabRecord.TabIndex = 0;
            this.tabRecord.SelectedIndexChanged += new System.EventHandler(this.tabRecord_SelectedIndexChanged);
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.label1);
            this.tpGeneral.Controls.Add(this.lkpCustomer);
            this.tpGeneral.Controls.Add(this.label2);
            this.tpGeneral.Controls.Add(this.txtAcctNo);
            this.tpGeneral.Controls.Add(this.label3);
            this.tpGeneral.Controls.Add(this.lkpLoanType);
            this.tpGeneral.Controls.Add(this.label4);
            this.tpGeneral.Controls.Add(this.cbxRefNo);
            this.tpGeneral.Controls.Add(this.btnManageRefType);
            this.tpGeneral.Controls.Add(this.label5);
            this.tpGeneral.Controls.Add(this.dtpLoanDate);
            this.tpGeneral.Controls.Add(this.label6);
            this.tpGeneral.Controls.Add(this.calcAmountLoan);
            this.tpGeneral.Controls.Add(this.label7);
            this.tpGeneral.Controls.Add(this.spinTerms);
            this.tpGeneral.Controls.Add(this.lkpTerms);
            this.tpGeneral.Controls.Add(this.label8);
            this.tpGeneral.Controls.Add(this.calcInterestPer);
            this.tpGeneral.Controls.Add(this.label9);
            this.tpGeneral.Controls.Add(this.spinNoOfHolidays);
            this.tpGeneral.Controls.Add(this.label10);
            this.tpGeneral.Controls.Add(this.txtTermOfInterest);
            this.tpGeneral.Controls.Add(this.label11);
            this.tpGeneral.Controls.Add(this.dtpDueDate);
            this.tpGeneral.Controls.Add(this.label12);
            this.tpGeneral.Controls.Add(this.calcInterestAmount);
            this.tpGeneral.Controls.Add(this.label13);
            this.tpGeneral.Controls.Add(this.lkpAmortSched);
            this.tpGeneral.Controls.Add(this.label14);
            this.tpGeneral.Controls.Add(this.calcAmortAmount);
            this.tpGeneral.Controls.Add(this.label15);
            this.tpGeneral.Controls.Add(this.txtNotes);
            this.tpGeneral.Controls.Add(this.label16);
            this.tpGeneral.Controls.Add(this.txtLoanedAndInterest);
            this.tpGeneral.Controls.Add(this.label17);
            this.tpGeneral.Controls.Add(this.txtOtherFee);
            this.tpGeneral.Location = new System.Drawing.Point(4, 22);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneral.Size = new System.Drawing.Size(652, 355);
            this.tpGeneral.TabIndex = 37;
            this.tpGeneral.Text = "General";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Customer";
            // 
            // lkpCustomer
            // 
            this.lkpCustomer.Location = new System.Drawing.Point(110, 15);
            this.lkpCustomer.Name = "lkpCustomer";
            this.lkpCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCustomer.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 200),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountNo", "Account No.", 120),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AreaName", "Area", 120)});
            this.lkpCustomer.Properties.DisplayMember = "Name";
            this.lkpCustomer.Properties.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            this.lkpCustomer.Properties.NullText = "";
            this.lkpCustomer.Properties.PopupWidth = 440;
            this.lkpCustomer.Properties.ValueMember = "PK";
            this.lkpCustomer.Size = new System.Drawing.Size(220, 20);
            this.lkpCustomer.TabIndex = 2;
            this.lkpCustomer.EditValueChanged += new System.EventHandler(this.lkpCustomer_EditValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(340, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Account No.";
            // 
            // txtAcctNo
            // 
            this.txtAcctNo.Location = new System.Drawing.Point(450, 15);
            this.txtAcctNo.Name = "txtAcctNo";
            this.txtAcctNo.ReadOnly = true;
            this.txtAcctNo.Size = new System.Drawing.Size(170, 21);
            this.txtAcctNo.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Loan Type";
            // 
            // lkpLoanType
            // 
            this.lkpLoanType.Location = new System.Drawing.Point(110, 42);
            this.lkpLoanType.Name = "lkpLoanType";
            this.lkpLoanType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpLoanType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LoanType", "Loan Type", 150),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 200)});
            this.lkpLoanType.Properties.DisplayMember = "LoanType";
            this.lkpLoanType.Properties.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            this.lkpLoanType.Properties.NullText = "";
            this.lkpLoanType.Properties.PopupWidth = 350;
            this.lkpLoanType.Properties.ValueMember = "PK";
            this.lkpLoanType.Size = new System.Drawing.Size(220, 20);
            this.lkpLoanType.TabIndex = 6;
            this.lkpLoanType.EditValueChanged += new System.EventHandler(this.lkpLoanType_EditValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(340, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Reference No.";
            // 
            // cbxRefNo
            // 
            this.cbxRefNo.FormattingEnabled = true;
            this.cbxRefNo.Location = new System.Drawing.Point(450, 42);
            this.cbxRefNo.Name = "cbxRefNo";
            this.cbxRefNo.Size = new System.Drawing.Size(150, 21);
            this.cbxRefNo.TabIndex = 8;
            // 
            // btnManageRefType
            // 
            this.btnManageRefType.Location = new System.Drawing.Point(604, 42);
            this.btnManageRefType.Name = "btnManageRefType";
            this.btnManageRefType.Size = new System.Drawing.Size(27, 21);
            this.btnManageRefType.TabIndex = 9;
            this.btnManageRefType.Text = "...";
            this.btnManageRefType.UseVisualStyleBackColor = true;
            this.btnManageRefType.Click += new System.EventHandler(this.btnManageRefType_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Loan Date";
            // 
            // dtpLoanDate
            // 
            this.dtpLoanDate.CustomFormat = "MMM-dd-yyyy";
            this.dtpLoanDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLoanDate.Location = new System.Drawing.Point(110, 69);
            this.dtpLoanDate.Name = "dtpLoanDate";
            this.dtpLoanDate.Size = new System.Drawing.Size(138, 21);
            this.dtpLoanDate.TabIndex = 11;
            this.dtpLoanDate.ValueChanged += new System.EventHandler(this.dtpLoanDate_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(340, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Amount Loaned";
            // 
            // calcAmountLoan
            // 
            this.calcAmountLoan.Location = new System.Drawing.Point(450, 69);
            this.calcAmountLoan.Name = "calcAmountLoan";
            this.calcAmountLoan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcAmountLoan.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.calcAmountLoan.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcAmountLoan.Properties.EditFormat.FormatString = "#,##0.00";
            this.calcAmountLoan.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcAmountLoan.Properties.NullText = "0.00";
            this.calcAmountLoan.Size = new System.Drawing.Size(138, 20);
            this.calcAmountLoan.TabIndex = 13;
            this.calcAmountLoan.EditValueChanged += new System.EventHandler(this.calcAmountLoan_EditValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 99);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Loan Terms";
            // 
            // spinTerms
            // 
            this.spinTerms.EditValue = new decimal(new int[] {
                0,
                0,
                0,
                0});
            this.spinTerms.Location = new System.Drawing.Point(110, 96);
            this.spinTerms.Name = "spinTerms";
            this.spinTerms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTerms.Properties.Mask.EditMask = "F0";
            this.spinTerms.Properties.NullText = "0";
            this.spinTerms.Size = new System.Drawing.Size(74, 20);
            this.spinTerms.TabIndex = 15;
            this.spinTerms.EditValueChanged += new System.EventHandler(this.spinTerms_EditValueChanged);
            // 
            // lkpTerms
            // 
            this.lkpTerms.Location = new System.Drawing.Point(188, 96);
            this.lkpTerms.Name = "lkpTerms";
            this.lkpTerms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTerms.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TermName", "Term", 150)});
            this.lkpTerms.Properties.DisplayMember = "TermName";
            this.lkpTerms.Properties.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            this.lkpTerms.Properties.NullText = "";
            this.lkpTerms.Properties.PopupWidth = 150;
            this.lkpTerms.Properties.ValueMember = "PK";
            this.lkpTerms.Size = new System.Drawing.Size(142, 20);
            this.lkpTerms.TabIndex = 16;
            this.lkpTerms.EditValueChanged += new System.EventHandler(this.lkpTerms_EditValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(340, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Interest (%)";
            // 
            // calcInterestPer
            // 
            this.calcInterestPer.Location = new System.Drawing.Point(450, 96);
            this.calcInterestPer.Name = "calcInterestPer";
            this.calcInterestPer.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.calcInterestPer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.calcInterestPer.Properties.Appearance.Options.UseBackColor = true;
            this.calcInterestPer.Properties.Appearance.Options.UseFont = true;
            this.calcInterestPer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcInterestPer.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.calcInterestPer.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcInterestPer.Properties.EditFormat.FormatString = "#,##0.00";
            this.calcInterestPer.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcInterestPer.Properties.NullText = "0.00";
            this.calcInterestPer.Properties.ReadOnly = true;
            this.calcInterestPer.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.calcInterestPer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.calcInterestPer.Size = new System.Drawing.Size(74, 20);
            this.calcInterestPer.TabIndex = 18;
            this.calcInterestPer.EditValueChanged += new System.EventHandler(this.calcInterestPer_EditValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 126);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "No. of Holidays";
            // 
            // spinNoOfHolidays
            // 
            this.spinNoOfHolidays.EditValue = new decimal(new int[] {
                0,
                0,
                0,
                0});
            this.spinNoOfHolidays.Location = new System.Drawing.Point(110, 123);
            this.spinNoOfHolidays.Name = "spinNoOfHolidays";
            this.spinNoOfHolidays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinNoOfHolidays.Properties.Mask.EditMask = "F0";
            this.spinNoOfHolidays.Properties.NullText = "0";
            this.spinNoOfHolidays.Size = new System.Drawing.Size(74, 20);
            this.spinNoOfHolidays.TabIndex = 20;
            this.spinNoOfHolidays.EditValueChanged += new System.EventHandler(this.spinNoOfHolidays_EditValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(340, 126);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(93, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Term of Interest";
            // 
            // txtTermOfInterest
            // 
            this.txtTermOfInterest.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTermOfInterest.Location = new System.Drawing.Point(450, 123);
            this.txtTermOfInterest.Name = "txtTermOfInterest";
            this.txtTermOfInterest.ReadOnly = true;
            this.txtTermOfInterest.Size = new System.Drawing.Size(170, 21);
            this.txtTermOfInterest.TabIndex = 22;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 153);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 13);
            this.label11.TabIndex = 23;
            this.label11.Text = "Due Date";
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.CustomFormat = "MMM-dd-yyyy";
            this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueDate.Location = new System.Drawing.Point(110, 150);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(138, 21);
            this.dtpDueDate.TabIndex = 24;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(340, 153);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(88, 13);
            this.label12.TabIndex = 25;
            this.label12.Text = "Interest Amount";
            // 
            // calcInterestAmount
            // 
            this.calcInterestAmount.Location = new System.Drawing.Point(450, 150);
            this.calcInterestAmount.Name = "calcInterestAmount";
            this.calcInterestAmount.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.calcInterestAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.calcInterestAmount.Properties.Appearance.Options.UseBackColor = true;
            this.calcInterestAmount.Properties.Appearance.Options.UseFont = true;
            this.calcInterestAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcInterestAmount.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.calcInterestAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcInterestAmount.Properties.EditFormat.FormatString = "#,##0.00";
            this.calcInterestAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcInterestAmount.Properties.NullText = "0.00";
            this.calcInterestAmount.Properties.ReadOnly = true;
            this.calcInterestAmount.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.calcInterestAmount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.calcInterestAmount.Size = new System.Drawing.Size(138, 20);
            this.calcInterestAmount.TabIndex = 26;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 180);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 13);
            this.label13.TabIndex = 27;
            this.label13.Text = "Amort. Schedule";
            // 
            // lkpAmortSched
            // 
            this.lkpAmortSched.Location = new System.Drawing.Point(110, 177);
            this.lkpAmortSched.Name = "lkpAmortSched";
            this.lkpAmortSched.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpAmortSched.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SchedName", "Schedule", 300)});
            this.lkpAmortSched.Properties.DisplayMember = "SchedName";
            this.lkpAmortSched.Properties.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            this.lkpAmortSched.Properties.NullText = "";
            this.lkpAmortSched.Properties.PopupWidth = 300;
            this.lkpAmortSched.Properties.ValueMember = "PK";
            this.lkpAmortSched.Size = new System.Drawing.Size(220, 20);
            this.lkpAmortSched.TabIndex = 28;
            this.lkpAmortSched.EditValueChanged += new System.EventHandler(this.lkpAmortSched_EditValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(340, 180);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 13);
            this.label14.TabIndex = 29;
            this.label14.Text = "Amortization Amount";
            // 
            // calcAmortAmount
            // 
            this.calcAmortAmount.Location = new System.Drawing.Point(450, 177);
            this.calcAmortAmount.Name = "calcAmortAmount";
            this.calcAmortAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcAmortAmount.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.calcAmortAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcAmortAmount.Properties.EditFormat.FormatString = "#,##0.00";
            this.calcAmortAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcAmortAmount.Properties.NullText = "0.00";
            this.calcAmortAmount.Size = new System.Drawing.Size(138, 20);
            this.calcAmortAmount.TabIndex = 30;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 213);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(37, 13);
            this.label15.TabIndex = 31;
            this.label15.Text = "Notes:";
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(10, 230);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtNotes.Size = new System.Drawing.Size(320, 110);
            this.txtNotes.TabIndex = 32;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(340, 233);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(99, 13);
            this.label16.TabIndex = 33;
            this.label16.Text = "Loaned + Interest";
            // 
            // txtLoanedAndInterest
            // 
            this.txtLoanedAndInterest.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoanedAndInterest.Location = new System.Drawing.Point(450, 230);
            this.txtLoanedAndInterest.Name = "txtLoanedAndInterest";
            this.txtLoanedAndInterest.ReadOnly = true;
            this.txtLoanedAndInterest.Size = new System.Drawing.Size(170, 21);
            this.txtLoanedAndInterest.TabIndex = 34;
            this.txtLoanedAndInterest.Text = "0.00";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(340, 260);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(88, 13);
            this.label17.TabIndex = 35;
            this.label17.Text = "Total Other Fee";
            // 
            // txtOtherFee
            // 
            this.txtOtherFee.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherFee.Location = new System.Drawing.Point(450, 257);
            this.txtOtherFee.Name = "txtOtherFee";
            this.txtOtherFee.ReadOnly = true;
            this.txtOtherFee.Size = new System.Drawing.Size(170, 21);
            this.txtOtherFee.TabIndex = 36;
            this.txtOtherFee.Text = "0.00";
            // 
            // tpOtherFee
            // 
            this.tpOtherFee.Controls.Add(this.gcOtherFee);
            this.tpOtherFee.Controls.Add(this.panel5);
            this.tpOtherFee.Location = new System.Drawing.Point(4, 22);
            this.tpOtherFee.Name = "tpOtherFee";
            this.tpOtherFee.Padding = new System.Windows.Forms.Padding(3);
            this.tpOtherFee.Size = new System.Drawing.Size(652, 355);
            this.tpOtherFee.TabIndex = 41;
            this.tpOtherFee.Text = "Other Fee";
            this.tpOtherFee.UseVisualStyleBackColor = true;
            // 
            // gcOtherFee
            // 
            this.gcOtherFee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOtherFee.Location = new System.Drawing.Point(3, 3);
            this.gcOtherFee.MainView = this.gvOtherFee;
            this.gcOtherFee.Name = "gcOtherFee";
            this.gcOtherFee.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repOFeeAmount});
            this.gcOtherFee.Size = new System.Drawing.Size(100, 100);
            this.gcOtherFee.TabIndex = 38;
            this.gcOtherFee.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOtherFee});
            // 
            // gvOtherFee
            // 
            this.gvOtherFee.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOFeeDescription,
            this.colOFeeAmount,
            this.colOFeePK});
            this.gvOtherFee.GridControl = this.gcOtherFee;
            this.gvOtherFee.Name = "gvOtherFee";
            this.gvOtherFee.OptionsCustomization.AllowGroup = false;
            this.gvOtherFee.OptionsNavigation.AutoFocusNewRow = true;
            this.gvOtherFee.OptionsView.ColumnAutoWidth = false;
            this.gvOtherFee.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvOtherFee.OptionsView.RowAutoHeight = true;
            this.gvOtherFee.OptionsView.ShowFooter = true;
            this.gvOtherFee.OptionsView.ShowGroupPanel = false;
            this.gvOtherFee.OptionsView.ShowIndicator = false;
            // 
            // colOFeeDescription
            // 
            this.colOFeeDescription.Caption = "Description";
            this.colOFeeDescription.FieldName = "Description";
            this.colOFeeDescription.Name = "colOFeeDescription";
            this.colOFeeDescription.Visible = true;
            this.colOFeeDescription.VisibleIndex = 0;
            this.colOFeeDescription.Width = 420;
            // 
            // colOFeeAmount
            // 
            this.colOFeeAmount.Caption = "Amount";
            this.colOFeeAmount.ColumnEdit = this.repOFeeAmount;
            this.colOFeeAmount.FieldName = "Amount";
            this.colOFeeAmount.Name = "colOFeeAmount";
            this.colOFeeAmount.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.colOFeeAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOFeeAmount.Visible = true;
            this.colOFeeAmount.VisibleIndex = 1;
            this.colOFeeAmount.Width = 173;
            // 
            // colOFeePK
            // 
            this.colOFeePK.Caption = "PK";
            this.colOFeePK.FieldName = "PK";
            this.colOFeePK.Name = "colOFeePK";
            this.colOFeePK.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // repOFeeAmount
            // 
            this.repOFeeAmount.AutoHeight = false;
            this.repOFeeAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repOFeeAmount.DisplayFormat.FormatString = "#,##0.00";
            this.repOFeeAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repOFeeAmount.EditFormat.FormatString = "#,##0.00";
            this.repOFeeAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repOFeeAmount.Name = "repOFeeAmount";
            this.repOFeeAmount.NullText = "0.00";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnOtherFeeRemove);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(3, 100);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(646, 35);
            this.panel5.TabIndex = 40;
            // 
            // btnOtherFeeRemove
            // 
            this.btnOtherFeeRemove.Image = global::Velsabex.Properties.Resources.delete16;
            this.btnOtherFeeRemove.Location = new System.Drawing.Point(3, 6);
            this.btnOtherFeeRemove.Name = "btnOtherFeeRemove";
            this.btnOtherFeeRemove.Size = new System.Drawing.Size(110, 23);
            this.btnOtherFeeRemove.TabIndex = 39;
            this.btnOtherFeeRemove.Text = "&Delete Selected";
            this.btnOtherFeeRemove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOtherFeeRemove.UseVisualStyleBackColor = true;
            this.btnOtherFeeRemove.Click += new System.EventHandler(this.btnOtherFeeRemove_Click);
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
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(660, 39);
            this.panel1.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::Velsabex.Properties.Resources.exit16;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(572, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 23);
            this.btnCancel.TabIndex = 42;
            this.btnCancel.Text = "&Close";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = global::Velsabex.Properties.Resources.disk_blue;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(468, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 23);
            this.btnSave.TabIndex = 43;
            this.btnSave.Text = "&Save Loan";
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
            // pnlTopMargin
            // 
            this.pnlTopMargin.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopMargin.Location = new System.Drawing.Point(0, 0);
            this.pnlTopMargin.Name = "pnlTopMargin";
            this.pnlTopMargin.Size = new System.Drawing.Size(660, 10);
            this.pnlTopMargin.TabIndex = 3;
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
            // frmNewLoan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(660, 430);
            this.Controls.Add(this.tabRecord);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlTopMargin);
            this.Name = "frmNewLoan";
            this.Text = "New Loan";
            this.Load += new System.EventHandler(this.frmNewLoan_Load);
            this.tabRecord.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tpGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLoanType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcAmountLoan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTerms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTerms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcInterestPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNoOfHolidays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcInterestAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAmortSched.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcAmortAmount.Properties)).EndInit();
            this.tpOtherFee.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOtherFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOtherFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOFeeAmount)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errpRequireInput)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabRecord;
        private System.Windows.Forms.TabPage tpGeneral;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LookUpEdit lkpCustomer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAcctNo;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.LookUpEdit lkpLoanType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbxRefNo;
        private System.Windows.Forms.Button btnManageRefType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpLoanDate;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.CalcEdit calcAmountLoan;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.SpinEdit spinTerms;
        private DevExpress.XtraEditors.LookUpEdit lkpTerms;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.CalcEdit calcInterestPer;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.SpinEdit spinNoOfHolidays;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtTermOfInterest;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dtpDueDate;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.CalcEdit calcInterestAmount;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.LookUpEdit lkpAmortSched;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.CalcEdit calcAmortAmount;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtLoanedAndInterest;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtOtherFee;
        private System.Windows.Forms.TabPage tpOtherFee;
        internal DevExpress.XtraGrid.GridControl gcOtherFee;
        internal DevExpress.XtraGrid.Views.Grid.GridView gvOtherFee;
        private DevExpress.XtraGrid.Columns.GridColumn colOFeeDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colOFeeAmount;
        internal DevExpress.XtraGrid.Columns.GridColumn colOFeePK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repOFeeAmount;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button btnOtherFeeRemove;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        internal Components.LoadingDisplay ldSave;
        internal Components.LoadingDisplay ldDownload;
        private System.Windows.Forms.Label lblErrorInfo;
        internal TransparentPanel.TransparentPanel ctrlCover;
        private System.Windows.Forms.Panel pnlTopMargin;
        internal System.Windows.Forms.ImageList imglstNav;
        internal System.Windows.Forms.ImageList ImageList1;
        internal System.ComponentModel.BackgroundWorker bwSaveRecord;
        internal System.ComponentModel.BackgroundWorker bwDownload;
        internal System.Windows.Forms.ErrorProvider errpRequireInput;
    }
}
