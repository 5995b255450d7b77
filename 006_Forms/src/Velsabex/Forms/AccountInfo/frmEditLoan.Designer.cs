namespace Velsabex.Forms
{
    partial class frmEditLoan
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditLoan));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.gcEffect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabRecord = new System.Windows.Forms.TabControl();
            this.tpLoanInfo = new System.Windows.Forms.TabPage();
            this.tabLoanInfo = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.spinNoOfHolidays = new DevExpress.XtraEditors.SpinEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtOtherFee = new System.Windows.Forms.TextBox();
            this.txtLoanType = new System.Windows.Forms.TextBox();
            this.lblSummary = new System.Windows.Forms.Label();
            this.txtCurrBalance = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtAmountPaid = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtPenalty = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLoanedAndInterest = new System.Windows.Forms.TextBox();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtLoanNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.btnManageRefType = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxRefNo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.calcInterestPer = new DevExpress.XtraEditors.CalcEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.chkIsActive = new System.Windows.Forms.CheckBox();
            this.txtAcctNo = new System.Windows.Forms.TextBox();
            this.btnManageLoanStatusList = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.cbxLoanStatus = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.dtpLoanDate = new System.Windows.Forms.DateTimePicker();
            this.calcAmortAmount = new DevExpress.XtraEditors.CalcEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.spinTerms = new DevExpress.XtraEditors.SpinEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.lkpAmortSched = new DevExpress.XtraEditors.LookUpEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.calcInterestAmount = new DevExpress.XtraEditors.CalcEdit();
            this.txtTermName = new System.Windows.Forms.TextBox();
            this.calcAmountLoan = new DevExpress.XtraEditors.CalcEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.dtpDueDate = new System.Windows.Forms.DateTimePicker();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtTermOfInterest = new System.Windows.Forms.TextBox();
            this.tpOtherFee = new System.Windows.Forms.TabPage();
            this.gcOtherFee = new DevExpress.XtraGrid.GridControl();
            this.gvOtherFee = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOFeeDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOFeeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repOFeeAmount = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colOFeePK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnOtherFeeRemove = new System.Windows.Forms.Button();
            this.tpCollateral = new System.Windows.Forms.TabPage();
            this.collateralControl = new Velsabex.Controls.CollateralControl();
            this.tpOthers = new System.Windows.Forms.TabPage();
            this.txtDateModified = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtLastModifiedBy = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtDateEntered = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtEnteredBy = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.tpLedger = new System.Windows.Forms.TabPage();
            this.gcList = new DevExpress.XtraGrid.GridControl();
            this.imglstNav = new System.Windows.Forms.ImageList(this.components);
            this.gvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcTransactionNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBatchTransactionNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTransactionType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcParticulars = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPaymentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnPrint = new System.Windows.Forms.Button();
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
            this.tpLoanInfo.SuspendLayout();
            this.tabLoanInfo.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinNoOfHolidays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcInterestPer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcAmortAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTerms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAmortSched.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcInterestAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcAmountLoan.Properties)).BeginInit();
            this.tpOtherFee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOtherFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOtherFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOFeeAmount)).BeginInit();
            this.panel5.SuspendLayout();
            this.tpCollateral.SuspendLayout();
            this.tpOthers.SuspendLayout();
            this.tpLedger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errpRequireInput)).BeginInit();
            this.SuspendLayout();
            // 
            // gcEffect
            // 
            this.gcEffect.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcEffect.AppearanceCell.Options.UseFont = true;
            this.gcEffect.AppearanceCell.Options.UseTextOptions = true;
            this.gcEffect.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcEffect.Caption = " ";
            this.gcEffect.FieldName = "EffectsOnBalance";
            this.gcEffect.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gcEffect.Name = "gcEffect";
            this.gcEffect.OptionsColumn.AllowEdit = false;
            this.gcEffect.Visible = true;
            this.gcEffect.VisibleIndex = 6;
            this.gcEffect.Width = 27;
            // 
            // tabRecord
            // 
            this.tabRecord.Controls.Add(this.tpLoanInfo);
            this.tabRecord.Controls.Add(this.tpLedger);
            this.tabRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRecord.Location = new System.Drawing.Point(0, 10);
            this.tabRecord.Multiline = true;
            this.tabRecord.Name = "tabRecord";
            this.tabRecord.SelectedIndex = 0;
            this.tabRecord.Size = new System.Drawing.Size(676, 504);
            this.tabRecord.TabIndex = 0;
            this.tabRecord.SelectedIndexChanged += new System.EventHandler(this.tabRecord_SelectedIndexChanged);
            // 
            // tpLoanInfo
            // 
            this.tpLoanInfo.Controls.Add(this.tabLoanInfo);
            this.tpLoanInfo.Location = new System.Drawing.Point(4, 22);
            this.tpLoanInfo.Name = "tpLoanInfo";
            this.tpLoanInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpLoanInfo.Size = new System.Drawing.Size(668, 478);
            this.tpLoanInfo.TabIndex = 0;
            this.tpLoanInfo.Text = "Loan Info";
            this.tpLoanInfo.UseVisualStyleBackColor = true;
            // 
            // tabLoanInfo
            // 
            this.tabLoanInfo.Controls.Add(this.tpGeneral);
            this.tabLoanInfo.Controls.Add(this.tpOtherFee);
            this.tabLoanInfo.Controls.Add(this.tpCollateral);
            this.tabLoanInfo.Controls.Add(this.tpOthers);
            this.tabLoanInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLoanInfo.Location = new System.Drawing.Point(3, 3);
            this.tabLoanInfo.Name = "tabLoanInfo";
            this.tabLoanInfo.SelectedIndex = 0;
            this.tabLoanInfo.Size = new System.Drawing.Size(662, 472);
            this.tabLoanInfo.TabIndex = 70;
            this.tabLoanInfo.SelectedIndexChanged += new System.EventHandler(this.tabLoanInfo_SelectedIndexChanged);
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.spinNoOfHolidays);
            this.tpGeneral.Controls.Add(this.label21);
            this.tpGeneral.Controls.Add(this.label22);
            this.tpGeneral.Controls.Add(this.txtOtherFee);
            this.tpGeneral.Controls.Add(this.txtLoanType);
            this.tpGeneral.Controls.Add(this.lblSummary);
            this.tpGeneral.Controls.Add(this.txtCurrBalance);
            this.tpGeneral.Controls.Add(this.label20);
            this.tpGeneral.Controls.Add(this.txtAmountPaid);
            this.tpGeneral.Controls.Add(this.label19);
            this.tpGeneral.Controls.Add(this.txtPenalty);
            this.tpGeneral.Controls.Add(this.label6);
            this.tpGeneral.Controls.Add(this.txtDiscount);
            this.tpGeneral.Controls.Add(this.label5);
            this.tpGeneral.Controls.Add(this.txtLoanedAndInterest);
            this.tpGeneral.Controls.Add(this.txtNotes);
            this.tpGeneral.Controls.Add(this.label4);
            this.tpGeneral.Controls.Add(this.txtLoanNo);
            this.tpGeneral.Controls.Add(this.label3);
            this.tpGeneral.Controls.Add(this.label7);
            this.tpGeneral.Controls.Add(this.txtCustomerName);
            this.tpGeneral.Controls.Add(this.btnManageRefType);
            this.tpGeneral.Controls.Add(this.label1);
            this.tpGeneral.Controls.Add(this.cbxRefNo);
            this.tpGeneral.Controls.Add(this.label2);
            this.tpGeneral.Controls.Add(this.calcInterestPer);
            this.tpGeneral.Controls.Add(this.label8);
            this.tpGeneral.Controls.Add(this.chkIsActive);
            this.tpGeneral.Controls.Add(this.txtAcctNo);
            this.tpGeneral.Controls.Add(this.btnManageLoanStatusList);
            this.tpGeneral.Controls.Add(this.label46);
            this.tpGeneral.Controls.Add(this.cbxLoanStatus);
            this.tpGeneral.Controls.Add(this.label9);
            this.tpGeneral.Controls.Add(this.label25);
            this.tpGeneral.Controls.Add(this.dtpLoanDate);
            this.tpGeneral.Controls.Add(this.calcAmortAmount);
            this.tpGeneral.Controls.Add(this.label10);
            this.tpGeneral.Controls.Add(this.label18);
            this.tpGeneral.Controls.Add(this.spinTerms);
            this.tpGeneral.Controls.Add(this.label15);
            this.tpGeneral.Controls.Add(this.lkpAmortSched);
            this.tpGeneral.Controls.Add(this.label12);
            this.tpGeneral.Controls.Add(this.calcInterestAmount);
            this.tpGeneral.Controls.Add(this.txtTermName);
            this.tpGeneral.Controls.Add(this.calcAmountLoan);
            this.tpGeneral.Controls.Add(this.label13);
            this.tpGeneral.Controls.Add(this.label17);
            this.tpGeneral.Controls.Add(this.dtpDueDate);
            this.tpGeneral.Controls.Add(this.label16);
            this.tpGeneral.Controls.Add(this.label14);
            this.tpGeneral.Controls.Add(this.label11);
            this.tpGeneral.Controls.Add(this.txtTermOfInterest);
            this.tpGeneral.Location = new System.Drawing.Point(4, 22);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneral.Size = new System.Drawing.Size(654, 446);
            this.tpGeneral.TabIndex = 0;
            this.tpGeneral.Text = "General";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // spinNoOfHolidays
            // 
            this.spinNoOfHolidays.EditValue = new decimal(new int[] {
                0,
                0,
                0,
                0});
            this.spinNoOfHolidays.Location = new System.Drawing.Point(394, 159);
            this.spinNoOfHolidays.Name = "spinNoOfHolidays";
            this.spinNoOfHolidays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinNoOfHolidays.Properties.Mask.EditMask = "F0";
            this.spinNoOfHolidays.Properties.NullText = "0";
            this.spinNoOfHolidays.Size = new System.Drawing.Size(74, 20);
            this.spinNoOfHolidays.TabIndex = 12;
            this.spinNoOfHolidays.EditValueChanged += new System.EventHandler(this.spinNoOfHolidays_EditValueChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(313, 162);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(80, 13);
            this.label21.TabIndex = 85;
            this.label21.Text = "No. of Holidays";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(375, 365);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(106, 20);
            this.label22.TabIndex = 83;
            this.label22.Text = "Total Other Fee";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOtherFee
            // 
            this.txtOtherFee.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherFee.Location = new System.Drawing.Point(487, 365);
            this.txtOtherFee.Name = "txtOtherFee";
            this.txtOtherFee.ReadOnly = true;
            this.txtOtherFee.Size = new System.Drawing.Size(152, 21);
            this.txtOtherFee.TabIndex = 78;
            this.txtOtherFee.Text = "0.00";
            // 
            // txtLoanType
            // 
            this.txtLoanType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoanType.Location = new System.Drawing.Point(294, 79);
            this.txtLoanType.Name = "txtLoanType";
            this.txtLoanType.ReadOnly = true;
            this.txtLoanType.Size = new System.Drawing.Size(203, 21);
            this.txtLoanType.TabIndex = 6;
            // 
            // lblSummary
            // 
            this.lblSummary.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSummary.Location = new System.Drawing.Point(352, 273);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new System.Drawing.Size(97, 23);
            this.lblSummary.TabIndex = 70;
            this.lblSummary.Text = "Summary:";
            // 
            // txtCurrBalance
            // 
            this.txtCurrBalance.BackColor = System.Drawing.SystemColors.Control;
            this.txtCurrBalance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrBalance.ForeColor = System.Drawing.Color.Red;
            this.txtCurrBalance.Location = new System.Drawing.Point(487, 416);
            this.txtCurrBalance.Name = "txtCurrBalance";
            this.txtCurrBalance.ReadOnly = true;
            this.txtCurrBalance.Size = new System.Drawing.Size(152, 21);
            this.txtCurrBalance.TabIndex = 82;
            this.txtCurrBalance.Text = "0.00";
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(352, 416);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(129, 23);
            this.label20.TabIndex = 79;
            this.label20.Text = "Current Balance";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAmountPaid
            // 
            this.txtAmountPaid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmountPaid.Location = new System.Drawing.Point(487, 389);
            this.txtAmountPaid.Name = "txtAmountPaid";
            this.txtAmountPaid.ReadOnly = true;
            this.txtAmountPaid.Size = new System.Drawing.Size(152, 21);
            this.txtAmountPaid.TabIndex = 81;
            this.txtAmountPaid.Text = "0.00";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(375, 389);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(106, 23);
            this.label19.TabIndex = 77;
            this.label19.Text = "Total Amount Paid";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPenalty
            // 
            this.txtPenalty.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPenalty.Location = new System.Drawing.Point(487, 340);
            this.txtPenalty.Name = "txtPenalty";
            this.txtPenalty.ReadOnly = true;
            this.txtPenalty.Size = new System.Drawing.Size(152, 21);
            this.txtPenalty.TabIndex = 76;
            this.txtPenalty.Text = "0.00";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(386, 340);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 23);
            this.label6.TabIndex = 75;
            this.label6.Text = "Total Charges";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDiscount
            // 
            this.txtDiscount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscount.Location = new System.Drawing.Point(487, 316);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.ReadOnly = true;
            this.txtDiscount.Size = new System.Drawing.Size(152, 21);
            this.txtDiscount.TabIndex = 74;
            this.txtDiscount.Text = "0.00";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(386, 316);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 23);
            this.label5.TabIndex = 73;
            this.label5.Text = "Total Deductions";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLoanedAndInterest
            // 
            this.txtLoanedAndInterest.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoanedAndInterest.Location = new System.Drawing.Point(487, 292);
            this.txtLoanedAndInterest.Name = "txtLoanedAndInterest";
            this.txtLoanedAndInterest.ReadOnly = true;
            this.txtLoanedAndInterest.Size = new System.Drawing.Size(152, 21);
            this.txtLoanedAndInterest.TabIndex = 72;
            this.txtLoanedAndInterest.Text = "0.00";
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(13, 308);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtNotes.Size = new System.Drawing.Size(325, 108);
            this.txtNotes.TabIndex = 16;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(386, 292);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 29);
            this.label4.TabIndex = 71;
            this.label4.Text = "Amount Loaned+Interest";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtLoanNo
            // 
            this.txtLoanNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoanNo.Location = new System.Drawing.Point(88, 24);
            this.txtLoanNo.Name = "txtLoanNo";
            this.txtLoanNo.ReadOnly = true;
            this.txtLoanNo.Size = new System.Drawing.Size(170, 21);
            this.txtLoanNo.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 291);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 69;
            this.label3.Text = "Notes:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(301, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Customer Name";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(389, 51);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(250, 21);
            this.txtCustomerName.TabIndex = 4;
            this.txtCustomerName.TextChanged += new System.EventHandler(this.txtCustomerName_TextChanged);
            // 
            // btnManageRefType
            // 
            this.btnManageRefType.Location = new System.Drawing.Point(264, 51);
            this.btnManageRefType.Name = "btnManageRefType";
            this.btnManageRefType.Size = new System.Drawing.Size(27, 21);
            this.btnManageRefType.TabIndex = 3;
            this.btnManageRefType.Text = "...";
            this.btnManageRefType.UseVisualStyleBackColor = true;
            this.btnManageRefType.Click += new System.EventHandler(this.btnManageRefType_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Reference No.";
            // 
            // cbxRefNo
            // 
            this.cbxRefNo.FormattingEnabled = true;
            this.cbxRefNo.Location = new System.Drawing.Point(88, 51);
            this.cbxRefNo.Name = "cbxRefNo";
            this.cbxRefNo.Size = new System.Drawing.Size(170, 21);
            this.cbxRefNo.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(202, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 33;
            this.label2.Text = "Term of Interest";
            // 
            // calcInterestPer
            // 
            this.calcInterestPer.Location = new System.Drawing.Point(88, 132);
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
            this.calcInterestPer.TabIndex = 9;
            this.calcInterestPer.EditValueChanged += new System.EventHandler(this.calcInterestPer_EditValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(281, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 35;
            this.label8.Text = "Account No.";
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Location = new System.Drawing.Point(88, 265);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(68, 17);
            this.chkIsActive.TabIndex = 18;
            this.chkIsActive.Text = "Is Active";
            this.chkIsActive.UseVisualStyleBackColor = true;
            // 
            // txtAcctNo
            // 
            this.txtAcctNo.Location = new System.Drawing.Point(353, 24);
            this.txtAcctNo.Name = "txtAcctNo";
            this.txtAcctNo.ReadOnly = true;
            this.txtAcctNo.Size = new System.Drawing.Size(170, 21);
            this.txtAcctNo.TabIndex = 3;
            // 
            // btnManageLoanStatusList
            // 
            this.btnManageLoanStatusList.Location = new System.Drawing.Point(246, 238);
            this.btnManageLoanStatusList.Name = "btnManageLoanStatusList";
            this.btnManageLoanStatusList.Size = new System.Drawing.Size(27, 21);
            this.btnManageLoanStatusList.TabIndex = 17;
            this.btnManageLoanStatusList.Text = "...";
            this.btnManageLoanStatusList.UseVisualStyleBackColor = true;
            this.btnManageLoanStatusList.Click += new System.EventHandler(this.btnManageLoanStatusList_Click);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(32, 27);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(50, 13);
            this.label46.TabIndex = 43;
            this.label46.Text = "Loan No.";
            // 
            // cbxLoanStatus
            // 
            this.cbxLoanStatus.FormattingEnabled = true;
            this.cbxLoanStatus.Location = new System.Drawing.Point(88, 238);
            this.cbxLoanStatus.Name = "cbxLoanStatus";
            this.cbxLoanStatus.Size = new System.Drawing.Size(152, 21);
            this.cbxLoanStatus.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(26, 82);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 13);
            this.label9.TabIndex = 46;
            this.label9.Text = "Loan Date";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(18, 241);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(64, 13);
            this.label25.TabIndex = 67;
            this.label25.Text = "Loan Status";
            // 
            // dtpLoanDate
            // 
            this.dtpLoanDate.CustomFormat = "MMM-dd-yyyy";
            this.dtpLoanDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLoanDate.Location = new System.Drawing.Point(88, 78);
            this.dtpLoanDate.Name = "dtpLoanDate";
            this.dtpLoanDate.Size = new System.Drawing.Size(138, 21);
            this.dtpLoanDate.TabIndex = 5;
            this.dtpLoanDate.ValueChanged += new System.EventHandler(this.dtpLoanDate_ValueChanged);
            this.dtpLoanDate.Validating += new System.ComponentModel.CancelEventHandler(this.dtpLoanDate_Validating);
            // 
            // calcAmortAmount
            // 
            this.calcAmortAmount.Location = new System.Drawing.Point(394, 211);
            this.calcAmortAmount.Name = "calcAmortAmount";
            this.calcAmortAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcAmortAmount.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.calcAmortAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcAmortAmount.Properties.EditFormat.FormatString = "#,##0.00";
            this.calcAmortAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcAmortAmount.Properties.NullText = "0.00";
            this.calcAmortAmount.Size = new System.Drawing.Size(138, 20);
            this.calcAmortAmount.TabIndex = 15;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 108);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 13);
            this.label10.TabIndex = 48;
            this.label10.Text = "Loan Terms";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(306, 208);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(82, 30);
            this.label18.TabIndex = 66;
            this.label18.Text = "Amortization Amount";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // spinTerms
            // 
            this.spinTerms.EditValue = new decimal(new int[] {
                0,
                0,
                0,
                0});
            this.spinTerms.Location = new System.Drawing.Point(88, 105);
            this.spinTerms.Name = "spinTerms";
            this.spinTerms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTerms.Properties.Mask.EditMask = "F0";
            this.spinTerms.Properties.NullText = "0";
            this.spinTerms.Size = new System.Drawing.Size(74, 20);
            this.spinTerms.TabIndex = 7;
            this.spinTerms.EditValueChanged += new System.EventHandler(this.spinTerms_EditValueChanged);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(0, 208);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(82, 27);
            this.label15.TabIndex = 64;
            this.label15.Text = "Amortization Scheadule";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lkpAmortSched
            // 
            this.lkpAmortSched.Location = new System.Drawing.Point(88, 211);
            this.lkpAmortSched.Name = "lkpAmortSched";
            this.lkpAmortSched.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpAmortSched.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SchedName", "Scheadule", 300)});
            this.lkpAmortSched.Properties.DisplayMember = "SchedName";
            this.lkpAmortSched.Properties.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            this.lkpAmortSched.Properties.NullText = "";
            this.lkpAmortSched.Properties.PopupWidth = 300;
            this.lkpAmortSched.Properties.ValueMember = "PK";
            this.lkpAmortSched.Size = new System.Drawing.Size(205, 20);
            this.lkpAmortSched.TabIndex = 14;
            this.lkpAmortSched.EditValueChanged += new System.EventHandler(this.lkpAmortSched_EditValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(233, 82);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(57, 13);
            this.label12.TabIndex = 51;
            this.label12.Text = "Loan Type";
            // 
            // calcInterestAmount
            // 
            this.calcInterestAmount.Location = new System.Drawing.Point(394, 185);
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
            this.calcInterestAmount.TabIndex = 13;
            // 
            // txtTermName
            // 
            this.txtTermName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTermName.Location = new System.Drawing.Point(294, 105);
            this.txtTermName.Name = "txtTermName";
            this.txtTermName.ReadOnly = true;
            this.txtTermName.Size = new System.Drawing.Size(203, 21);
            this.txtTermName.TabIndex = 8;
            // 
            // calcAmountLoan
            // 
            this.calcAmountLoan.Location = new System.Drawing.Point(88, 185);
            this.calcAmountLoan.Name = "calcAmountLoan";
            this.calcAmountLoan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcAmountLoan.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.calcAmountLoan.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcAmountLoan.Properties.EditFormat.FormatString = "#,##0.00";
            this.calcAmountLoan.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcAmountLoan.Properties.NullText = "0.00";
            this.calcAmountLoan.Size = new System.Drawing.Size(138, 20);
            this.calcAmountLoan.TabIndex = 12;
            this.calcAmountLoan.EditValueChanged += new System.EventHandler(this.calcAmountLoan_EditValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(32, 162);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(52, 13);
            this.label13.TabIndex = 54;
            this.label13.Text = "Due Date";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(302, 189);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(86, 13);
            this.label17.TabIndex = 62;
            this.label17.Text = "Interest Amount";
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.CustomFormat = "MMM-dd-yyyy";
            this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueDate.Location = new System.Drawing.Point(88, 158);
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Size = new System.Drawing.Size(170, 21);
            this.dtpDueDate.TabIndex = 11;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(0, 188);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(82, 13);
            this.label16.TabIndex = 61;
            this.label16.Text = "Amount Loaned";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(14, 134);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(68, 13);
            this.label14.TabIndex = 56;
            this.label14.Text = "Interest (%)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(227, 108);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 13);
            this.label11.TabIndex = 58;
            this.label11.Text = "Term Name";
            // 
            // txtTermOfInterest
            // 
            this.txtTermOfInterest.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTermOfInterest.Location = new System.Drawing.Point(294, 131);
            this.txtTermOfInterest.Name = "txtTermOfInterest";
            this.txtTermOfInterest.ReadOnly = true;
            this.txtTermOfInterest.Size = new System.Drawing.Size(203, 21);
            this.txtTermOfInterest.TabIndex = 10;
            // 
            // tpOtherFee
            // 
            this.tpOtherFee.Controls.Add(this.gcOtherFee);
            this.tpOtherFee.Controls.Add(this.panel5);
            this.tpOtherFee.Location = new System.Drawing.Point(4, 22);
            this.tpOtherFee.Name = "tpOtherFee";
            this.tpOtherFee.Padding = new System.Windows.Forms.Padding(3);
            this.tpOtherFee.Size = new System.Drawing.Size(654, 450);
            this.tpOtherFee.TabIndex = 1;
            this.tpOtherFee.Text = "Other Fee";
            this.tpOtherFee.UseVisualStyleBackColor = true;
            // 
            // gcOtherFee
            // 
            this.gcOtherFee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOtherFee.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcOtherFee.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcOtherFee.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcOtherFee.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcOtherFee.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gcOtherFee.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gcOtherFee.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gcOtherFee.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gcOtherFee.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gcOtherFee.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gcOtherFee.EmbeddedNavigator.Buttons.Remove.Hint = "Remove Selected";
            this.gcOtherFee.EmbeddedNavigator.Buttons.Remove.ImageIndex = 0;
            this.gcOtherFee.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(0, 1, true, false, "Show Details", null)});
            this.gcOtherFee.EmbeddedNavigator.Name = "";
            this.gcOtherFee.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.gcOtherFee.Location = new System.Drawing.Point(3, 3);
            this.gcOtherFee.MainView = this.gvOtherFee;
            this.gcOtherFee.Name = "gcOtherFee";
            this.gcOtherFee.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repOFeeAmount});
            this.gcOtherFee.Size = new System.Drawing.Size(648, 405);
            this.gcOtherFee.TabIndex = 44;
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
            this.gvOtherFee.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvOtherFee.OptionsView.ColumnAutoWidth = false;
            this.gvOtherFee.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvOtherFee.OptionsView.RowAutoHeight = true;
            this.gvOtherFee.OptionsView.ShowFooter = true;
            this.gvOtherFee.OptionsView.ShowGroupPanel = false;
            this.gvOtherFee.OptionsView.ShowIndicator = false;
            this.gvOtherFee.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvOtherFee_CustomSummaryCalculate);
            // 
            // colOFeeDescription
            // 
            this.colOFeeDescription.Caption = "Description";
            this.colOFeeDescription.FieldName = "Description";
            this.colOFeeDescription.Name = "colOFeeDescription";
            this.colOFeeDescription.Visible = true;
            this.colOFeeDescription.VisibleIndex = 0;
            this.colOFeeDescription.Width = 451;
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
            // 
            // colOFeePK
            // 
            this.colOFeePK.Caption = "PK";
            this.colOFeePK.FieldName = "PK";
            this.colOFeePK.Name = "colOFeePK";
            this.colOFeePK.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnOtherFeeRemove);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(3, 408);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(648, 39);
            this.panel5.TabIndex = 6;
            // 
            // btnOtherFeeRemove
            // 
            this.btnOtherFeeRemove.Image = global::Velsabex.Properties.Resources.delete16;
            this.btnOtherFeeRemove.Location = new System.Drawing.Point(3, 6);
            this.btnOtherFeeRemove.Name = "btnOtherFeeRemove";
            this.btnOtherFeeRemove.Size = new System.Drawing.Size(110, 23);
            this.btnOtherFeeRemove.TabIndex = 44;
            this.btnOtherFeeRemove.Text = "&Delete Selected";
            this.btnOtherFeeRemove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOtherFeeRemove.UseVisualStyleBackColor = true;
            this.btnOtherFeeRemove.Click += new System.EventHandler(this.btnOtherFeeRemove_Click);
            // 
            // tpCollateral
            // 
            this.tpCollateral.Controls.Add(this.collateralControl);
            this.tpCollateral.Location = new System.Drawing.Point(4, 22);
            this.tpCollateral.Name = "tpCollateral";
            this.tpCollateral.Size = new System.Drawing.Size(654, 450);
            this.tpCollateral.TabIndex = 2;
            this.tpCollateral.Text = "Collateral";
            this.tpCollateral.UseVisualStyleBackColor = true;
            // 
            // collateralControl
            // 
            this.collateralControl.ClientFK = ((long)(0));
            this.collateralControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.collateralControl.LoanFK = ((long)(0));
            this.collateralControl.Location = new System.Drawing.Point(0, 0);
            this.collateralControl.Name = "collateralControl";
            this.collateralControl.Size = new System.Drawing.Size(654, 450);
            this.collateralControl.TabIndex = 7;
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
            this.tpOthers.Size = new System.Drawing.Size(654, 450);
            this.tpOthers.TabIndex = 3;
            this.tpOthers.Text = "Others";
            this.tpOthers.UseVisualStyleBackColor = true;
            // 
            // txtDateModified
            // 
            this.txtDateModified.Location = new System.Drawing.Point(104, 102);
            this.txtDateModified.Name = "txtDateModified";
            this.txtDateModified.ReadOnly = true;
            this.txtDateModified.Size = new System.Drawing.Size(241, 21);
            this.txtDateModified.TabIndex = 25;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(25, 105);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(73, 13);
            this.label44.TabIndex = 24;
            this.label44.Text = "Date Modified";
            // 
            // txtLastModifiedBy
            // 
            this.txtLastModifiedBy.Location = new System.Drawing.Point(104, 75);
            this.txtLastModifiedBy.Name = "txtLastModifiedBy";
            this.txtLastModifiedBy.ReadOnly = true;
            this.txtLastModifiedBy.Size = new System.Drawing.Size(241, 21);
            this.txtLastModifiedBy.TabIndex = 23;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(13, 78);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(85, 13);
            this.label43.TabIndex = 22;
            this.label43.Text = "Last Modified By";
            // 
            // txtDateEntered
            // 
            this.txtDateEntered.Location = new System.Drawing.Point(104, 48);
            this.txtDateEntered.Name = "txtDateEntered";
            this.txtDateEntered.ReadOnly = true;
            this.txtDateEntered.Size = new System.Drawing.Size(241, 21);
            this.txtDateEntered.TabIndex = 21;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(27, 51);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(71, 13);
            this.label42.TabIndex = 20;
            this.label42.Text = "Date Entered";
            // 
            // txtEnteredBy
            // 
            this.txtEnteredBy.Location = new System.Drawing.Point(104, 21);
            this.txtEnteredBy.Name = "txtEnteredBy";
            this.txtEnteredBy.ReadOnly = true;
            this.txtEnteredBy.Size = new System.Drawing.Size(241, 21);
            this.txtEnteredBy.TabIndex = 19;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(38, 24);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(60, 13);
            this.label41.TabIndex = 18;
            this.label41.Text = "Entered By";
            // 
            // tpLedger
            // 
            this.tpLedger.Controls.Add(this.gcList);
            this.tpLedger.Controls.Add(this.panel2);
            this.tpLedger.Location = new System.Drawing.Point(4, 22);
            this.tpLedger.Name = "tpLedger";
            this.tpLedger.Size = new System.Drawing.Size(668, 482);
            this.tpLedger.TabIndex = 1;
            this.tpLedger.Text = "Loan Ledger";
            this.tpLedger.UseVisualStyleBackColor = true;
            // 
            // gcList
            // 
            this.gcList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcList.EmbeddedNavigator.Buttons.First.ImageIndex = 0;
            this.gcList.EmbeddedNavigator.Buttons.ImageList = this.imglstNav;
            this.gcList.EmbeddedNavigator.Buttons.Last.ImageIndex = 5;
            this.gcList.EmbeddedNavigator.Buttons.Next.ImageIndex = 3;
            this.gcList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gcList.EmbeddedNavigator.Buttons.Prev.ImageIndex = 2;
            this.gcList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gcList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcList.EmbeddedNavigator.Name = "";
            this.gcList.Location = new System.Drawing.Point(0, 0);
            this.gcList.MainView = this.gvList;
            this.gcList.Name = "gcList";
            this.gcList.Size = new System.Drawing.Size(668, 443);
            this.gcList.TabIndex = 1;
            this.gcList.UseEmbeddedNavigator = true;
            this.gcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvList});
            this.gcList.DoubleClick += new System.EventHandler(this.gcList_DoubleClick);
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
            // gvList
            // 
            this.gvList.Appearance.GroupPanel.BackColor = System.Drawing.SystemColors.Control;
            this.gvList.Appearance.GroupPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvList.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvList.Appearance.HorzLine.BackColor = System.Drawing.Color.Transparent;
            this.gvList.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvList.Appearance.VertLine.BackColor = System.Drawing.Color.Transparent;
            this.gvList.Appearance.VertLine.Options.UseBackColor = true;
            this.gvList.BestFitMaxRowCount = 50;
            this.gvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcTransactionNo,
            this.gcBatchTransactionNo,
            this.gcTransactionDate,
            this.gcTransactionType,
            this.gcParticulars,
            this.gcPaymentType,
            this.gcEffect,
            this.gcAmount,
            this.gcBalance,
            this.gcPK});
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.Column = this.gcEffect;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition3.Value1 = "-";
            styleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition4.Appearance.Options.UseForeColor = true;
            styleFormatCondition4.Column = this.gcEffect;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition4.Value1 = "+";
            this.gvList.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition3,
            styleFormatCondition4});
            this.gvList.GridControl = this.gcList;
            this.gvList.Name = "gvList";
            this.gvList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvList.OptionsView.ColumnAutoWidth = false;
            this.gvList.OptionsView.ShowAutoFilterRow = true;
            this.gvList.OptionsView.ShowFooter = true;
            this.gvList.OptionsView.ShowHorzLines = false;
            this.gvList.OptionsView.ShowIndicator = false;
            this.gvList.OptionsView.ShowVertLines = false;
            // 
            // gcTransactionNo
            // 
            this.gcTransactionNo.Caption = "Transaction No";
            this.gcTransactionNo.FieldName = "TransactionNo";
            this.gcTransactionNo.Name = "gcTransactionNo";
            this.gcTransactionNo.OptionsColumn.AllowEdit = false;
            this.gcTransactionNo.Visible = true;
            this.gcTransactionNo.VisibleIndex = 0;
            this.gcTransactionNo.Width = 141;
            // 
            // gcBatchTransactionNo
            // 
            this.gcBatchTransactionNo.Caption = "Batch Transaction No";
            this.gcBatchTransactionNo.FieldName = "BatchTransactionNo";
            this.gcBatchTransactionNo.Name = "gcBatchTransactionNo";
            this.gcBatchTransactionNo.OptionsColumn.AllowEdit = false;
            this.gcBatchTransactionNo.Visible = true;
            this.gcBatchTransactionNo.VisibleIndex = 5;
            this.gcBatchTransactionNo.Width = 147;
            // 
            // gcTransactionDate
            // 
            this.gcTransactionDate.Caption = "Date";
            this.gcTransactionDate.DisplayFormat.FormatString = "MMM-dd-yyyy";
            this.gcTransactionDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcTransactionDate.FieldName = "Date";
            this.gcTransactionDate.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gcTransactionDate.Name = "gcTransactionDate";
            this.gcTransactionDate.OptionsColumn.AllowEdit = false;
            this.gcTransactionDate.Visible = true;
            this.gcTransactionDate.VisibleIndex = 2;
            this.gcTransactionDate.Width = 151;
            // 
            // gcTransactionType
            // 
            this.gcTransactionType.Caption = "Transaction Type";
            this.gcTransactionType.FieldName = "TransactionType";
            this.gcTransactionType.Name = "gcTransactionType";
            this.gcTransactionType.OptionsColumn.AllowEdit = false;
            this.gcTransactionType.Visible = true;
            this.gcTransactionType.VisibleIndex = 3;
            this.gcTransactionType.Width = 151;
            // 
            // gcParticulars
            // 
            this.gcParticulars.Caption = "Particulars";
            this.gcParticulars.FieldName = "Particulars";
            this.gcParticulars.Name = "gcParticulars";
            this.gcParticulars.OptionsColumn.AllowEdit = false;
            this.gcParticulars.Visible = true;
            this.gcParticulars.VisibleIndex = 1;
            this.gcParticulars.Width = 220;
            // 
            // gcPaymentType
            // 
            this.gcPaymentType.Caption = "Payment Type";
            this.gcPaymentType.FieldName = "PaymentType";
            this.gcPaymentType.Name = "gcPaymentType";
            this.gcPaymentType.OptionsColumn.AllowEdit = false;
            this.gcPaymentType.Visible = true;
            this.gcPaymentType.VisibleIndex = 4;
            this.gcPaymentType.Width = 137;
            // 
            // gcAmount
            // 
            this.gcAmount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcAmount.AppearanceCell.Options.UseFont = true;
            this.gcAmount.Caption = "Amount";
            this.gcAmount.DisplayFormat.FormatString = "#,##0.00";
            this.gcAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcAmount.FieldName = "Amount";
            this.gcAmount.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.OptionsColumn.AllowEdit = false;
            this.gcAmount.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.gcAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcAmount.Visible = true;
            this.gcAmount.VisibleIndex = 7;
            this.gcAmount.Width = 103;
            // 
            // gcBalance
            // 
            this.gcBalance.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcBalance.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.gcBalance.AppearanceCell.Options.UseFont = true;
            this.gcBalance.AppearanceCell.Options.UseForeColor = true;
            this.gcBalance.Caption = "Balance";
            this.gcBalance.DisplayFormat.FormatString = "#,##0.00";
            this.gcBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcBalance.FieldName = "Balance";
            this.gcBalance.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gcBalance.Name = "gcBalance";
            this.gcBalance.OptionsColumn.AllowEdit = false;
            this.gcBalance.Visible = true;
            this.gcBalance.VisibleIndex = 8;
            this.gcBalance.Width = 93;
            // 
            // gcPK
            // 
            this.gcPK.Caption = "PK";
            this.gcPK.FieldName = "PK";
            this.gcPK.Name = "gcPK";
            this.gcPK.OptionsColumn.AllowEdit = false;
            this.gcPK.OptionsColumn.ReadOnly = true;
            this.gcPK.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnRefresh);
            this.panel2.Controls.Add(this.btnOpen);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 443);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(668, 39);
            this.panel2.TabIndex = 3;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::Velsabex.Properties.Resources.refresh;
            this.btnRefresh.Location = new System.Drawing.Point(86, 6);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.Text = "R&efresh";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Image = global::Velsabex.Properties.Resources.folder_out;
            this.btnOpen.Location = new System.Drawing.Point(5, 6);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(75, 23);
            this.btnOpen.TabIndex = 4;
            this.btnOpen.Text = "&Open";
            this.btnOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.ldSave);
            this.panel1.Controls.Add(this.ldDownload);
            this.panel1.Controls.Add(this.lblErrorInfo);
            this.panel1.Controls.Add(this.ctrlCover);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 514);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(676, 39);
            this.panel1.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::Velsabex.Properties.Resources.printer2;
            this.btnPrint.Location = new System.Drawing.Point(14, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "&Print";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::Velsabex.Properties.Resources.exit16;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(593, 3);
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
            this.btnSave.Image = global::Velsabex.Properties.Resources.disk_blue;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(483, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 23);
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
            this.pnlTopMargin.Size = new System.Drawing.Size(676, 10);
            this.pnlTopMargin.TabIndex = 3;
            // 
            // frmEditLoan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(676, 553);
            this.Controls.Add(this.tabRecord);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlTopMargin);
            this.Name = "frmEditLoan";
            this.Text = "Edit Loan For ";
            this.Load += new System.EventHandler(this.frmEditLoan_Load);
            this.tabRecord.ResumeLayout(false);
            this.tpLoanInfo.ResumeLayout(false);
            this.tabLoanInfo.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tpGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinNoOfHolidays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcInterestPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcAmortAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTerms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAmortSched.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcInterestAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcAmountLoan.Properties)).EndInit();
            this.tpOtherFee.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOtherFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOtherFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repOFeeAmount)).EndInit();
            this.panel5.ResumeLayout(false);
            this.tpCollateral.ResumeLayout(false);
            this.tpOthers.ResumeLayout(false);
            this.tpOthers.PerformLayout();
            this.tpLedger.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errpRequireInput)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabRecord;
        private System.Windows.Forms.TabPage tpLoanInfo;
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
        private System.Windows.Forms.TextBox txtCustomerName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAcctNo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtLoanNo;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.DateTimePicker dtpLoanDate;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.SpinEdit spinTerms;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtTermName;
        private System.Windows.Forms.DateTimePicker dtpDueDate;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtTermOfInterest;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.CalcEdit calcInterestAmount;
        private DevExpress.XtraEditors.CalcEdit calcAmountLoan;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.CalcEdit calcAmortAmount;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.LookUpEdit lkpAmortSched;
        private System.Windows.Forms.Button btnManageLoanStatusList;
        private System.Windows.Forms.ComboBox cbxLoanStatus;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox chkIsActive;
        private DevExpress.XtraEditors.CalcEdit calcInterestPer;
        private System.Windows.Forms.Button btnManageRefType;
        private System.Windows.Forms.ComboBox cbxRefNo;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabControl tabLoanInfo;
        private System.Windows.Forms.TabPage tpGeneral;
        private System.Windows.Forms.TabPage tpOtherFee;
        private System.Windows.Forms.TabPage tpLedger;
        private System.Windows.Forms.TabPage tpCollateral;
        private System.Windows.Forms.TabPage tpOthers;
        private System.Windows.Forms.TextBox txtDateModified;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtLastModifiedBy;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txtDateEntered;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtEnteredBy;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button btnOtherFeeRemove;
        internal DevExpress.XtraGrid.GridControl gcOtherFee;
        internal DevExpress.XtraGrid.Views.Grid.GridView gvOtherFee;
        internal DevExpress.XtraGrid.Columns.GridColumn colOFeeDescription;
        internal DevExpress.XtraGrid.Columns.GridColumn colOFeePK;
        private DevExpress.XtraGrid.Columns.GridColumn colOFeeAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repOFeeAmount;
        private System.Windows.Forms.Label lblSummary;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtLoanedAndInterest;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPenalty;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtAmountPaid;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtCurrBalance;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtLoanType;
        private System.Windows.Forms.TextBox txtOtherFee;
        private System.Windows.Forms.Label label22;
        private Velsabex.Controls.CollateralControl collateralControl;
        private DevExpress.XtraGrid.GridControl gcList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvList;
        private DevExpress.XtraGrid.Columns.GridColumn gcTransactionNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcBatchTransactionNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcTransactionDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcTransactionType;
        private DevExpress.XtraGrid.Columns.GridColumn gcParticulars;
        private DevExpress.XtraGrid.Columns.GridColumn gcPaymentType;
        private DevExpress.XtraGrid.Columns.GridColumn gcEffect;
        private DevExpress.XtraGrid.Columns.GridColumn gcAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcPK;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnOpen;
        private DevExpress.XtraGrid.Columns.GridColumn gcBalance;
        private DevExpress.XtraEditors.SpinEdit spinNoOfHolidays;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Panel pnlTopMargin;
    }
}
