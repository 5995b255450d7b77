namespace Velsabex.Forms
{
    partial class frmBatchTransactionAddEdit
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
        private System.Windows.Forms.TextBox txtDateModified;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtLastModifiedBy;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txtDateEntered;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtEnteredBy;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtBatchTransNo;
        private System.Windows.Forms.Label label46;
        private DevExpress.XtraGrid.GridControl gcList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvList;
        private DevExpress.XtraGrid.Columns.GridColumn gcLoanNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcClientName;
        private DevExpress.XtraGrid.Columns.GridColumn gcParticulars;
        private DevExpress.XtraGrid.Columns.GridColumn gcAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcPK;
        private System.Windows.Forms.DateTimePicker dtpTransDate;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.LookUpEdit lkpCollector;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LookUpEdit lkpReceiveBy;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.LookUpEdit lkpArea;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repAmount;
        private System.Windows.Forms.ComboBox cbxTransactionType;
        private System.Windows.Forms.ComboBox cbxEffectOnBalance;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraGrid.Columns.GridColumn gcReference;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repLoanNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcLoanFK;
        private DevExpress.XtraGrid.Columns.GridColumn gcAmortAmount;
        private System.Windows.Forms.ComboBox cbxReceiveBy;
        private System.Windows.Forms.ComboBox cbxCollector;
        private DevExpress.XtraGrid.Columns.GridColumn colLoanDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDueDate;
        private System.Windows.Forms.Panel pnlTopMargin;
        private DevExpress.XtraGrid.Columns.GridColumn gcArea;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBatchTransactionAddEdit));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.tabRecord = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.cbxCollector = new System.Windows.Forms.ComboBox();
            this.cbxReceiveBy = new System.Windows.Forms.ComboBox();
            this.cbxTransactionType = new System.Windows.Forms.ComboBox();
            this.cbxEffectOnBalance = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lkpArea = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lkpReceiveBy = new DevExpress.XtraEditors.LookUpEdit();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lkpCollector = new DevExpress.XtraEditors.LookUpEdit();
            this.dtpTransDate = new System.Windows.Forms.DateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.gcList = new DevExpress.XtraGrid.GridControl();
            this.imglstNav = new System.Windows.Forms.ImageList(this.components);
            this.gvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcLoanNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repLoanNo = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcAmortAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoanDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcParticulars = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repAmount = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gcPK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLoanFK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtBatchTransNo = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.tpOthers = new System.Windows.Forms.TabPage();
            this.txtDateModified = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtLastModifiedBy = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtDateEntered = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtEnteredBy = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.lkpReceiveBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCollector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLoanNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAmount)).BeginInit();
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
            this.tabRecord.Size = new System.Drawing.Size(822, 451);
            this.tabRecord.TabIndex = 0;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.cbxCollector);
            this.tpGeneral.Controls.Add(this.cbxReceiveBy);
            this.tpGeneral.Controls.Add(this.cbxTransactionType);
            this.tpGeneral.Controls.Add(this.cbxEffectOnBalance);
            this.tpGeneral.Controls.Add(this.label16);
            this.tpGeneral.Controls.Add(this.label5);
            this.tpGeneral.Controls.Add(this.label4);
            this.tpGeneral.Controls.Add(this.lkpArea);
            this.tpGeneral.Controls.Add(this.label1);
            this.tpGeneral.Controls.Add(this.lkpReceiveBy);
            this.tpGeneral.Controls.Add(this.txtNotes);
            this.tpGeneral.Controls.Add(this.label3);
            this.tpGeneral.Controls.Add(this.label18);
            this.tpGeneral.Controls.Add(this.lkpCollector);
            this.tpGeneral.Controls.Add(this.dtpTransDate);
            this.tpGeneral.Controls.Add(this.label19);
            this.tpGeneral.Controls.Add(this.gcList);
            this.tpGeneral.Controls.Add(this.txtBatchTransNo);
            this.tpGeneral.Controls.Add(this.label46);
            this.tpGeneral.Location = new System.Drawing.Point(4, 22);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneral.Size = new System.Drawing.Size(814, 425);
            this.tpGeneral.TabIndex = 0;
            this.tpGeneral.Text = "General";
            this.tpGeneral.UseVisualStyleBackColor = true;
            this.tpGeneral.Click += new System.EventHandler(this.tpGeneral_Click);
            // 
            // cbxCollector
            // 
            this.cbxCollector.FormattingEnabled = true;
            this.cbxCollector.Location = new System.Drawing.Point(96, 124);
            this.cbxCollector.Name = "cbxCollector";
            this.cbxCollector.Size = new System.Drawing.Size(293, 21);
            this.cbxCollector.TabIndex = 5;
            // 
            // cbxReceiveBy
            // 
            this.cbxReceiveBy.FormattingEnabled = true;
            this.cbxReceiveBy.Location = new System.Drawing.Point(96, 98);
            this.cbxReceiveBy.Name = "cbxReceiveBy";
            this.cbxReceiveBy.Size = new System.Drawing.Size(293, 21);
            this.cbxReceiveBy.TabIndex = 4;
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
            this.cbxTransactionType.Location = new System.Drawing.Point(96, 150);
            this.cbxTransactionType.Name = "cbxTransactionType";
            this.cbxTransactionType.Size = new System.Drawing.Size(138, 21);
            this.cbxTransactionType.TabIndex = 6;
            this.cbxTransactionType.Validated += new System.EventHandler(this.cbxTransactionType_Validated);
            this.cbxTransactionType.SelectedValueChanged += new System.EventHandler(this.cbxTransactionType_SelectedValueChanged);
            this.cbxTransactionType.Click += new System.EventHandler(this.cbxTransactionType_Click);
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
            this.cbxEffectOnBalance.Location = new System.Drawing.Point(339, 150);
            this.cbxEffectOnBalance.Name = "cbxEffectOnBalance";
            this.cbxEffectOnBalance.Size = new System.Drawing.Size(50, 21);
            this.cbxEffectOnBalance.TabIndex = 7;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(256, 150);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 28);
            this.label16.TabIndex = 96;
            this.label16.Text = "Effects On Balance";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 150);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 32);
            this.label5.TabIndex = 95;
            this.label5.Text = "Transaction Type";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(60, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 92;
            this.label4.Text = "Area";
            // 
            // lkpArea
            // 
            this.lkpArea.Location = new System.Drawing.Point(96, 73);
            this.lkpArea.Name = "lkpArea";
            this.lkpArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpArea.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AreaName", "Area", 200),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Encharge", "Encharge", 150, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lkpArea.Properties.DisplayMember = "AreaName";
            this.lkpArea.Properties.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            this.lkpArea.Properties.NullText = "";
            this.lkpArea.Properties.PopupWidth = 350;
            this.lkpArea.Properties.ValueMember = "PK";
            this.lkpArea.Size = new System.Drawing.Size(293, 20);
            this.lkpArea.TabIndex = 3;
            this.lkpArea.Validating += new System.ComponentModel.CancelEventHandler(this.lkpArea_Validating);
            this.lkpArea.EditValueChanged += new System.EventHandler(this.lkpArea_EditValueChanged);
            this.lkpArea.Validated += new System.EventHandler(this.lkpArea_Validated);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 90;
            this.label1.Text = "Received By";
            // 
            // lkpReceiveBy
            // 
            this.lkpReceiveBy.Location = new System.Drawing.Point(525, 116);
            this.lkpReceiveBy.Name = "lkpReceiveBy";
            this.lkpReceiveBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpReceiveBy.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 300)});
            this.lkpReceiveBy.Properties.DisplayMember = "Name";
            this.lkpReceiveBy.Properties.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            this.lkpReceiveBy.Properties.NullText = "";
            this.lkpReceiveBy.Properties.PopupWidth = 350;
            this.lkpReceiveBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpReceiveBy.Size = new System.Drawing.Size(293, 20);
            this.lkpReceiveBy.TabIndex = 4;
            this.lkpReceiveBy.Visible = false;
            // 
            // txtNotes
            // 
            this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotes.Location = new System.Drawing.Point(403, 32);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtNotes.Size = new System.Drawing.Size(403, 139);
            this.txtNotes.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(400, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 88;
            this.label3.Text = "Notes:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(42, 127);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(49, 13);
            this.label18.TabIndex = 86;
            this.label18.Text = "Collector";
            // 
            // lkpCollector
            // 
            this.lkpCollector.Location = new System.Drawing.Point(525, 142);
            this.lkpCollector.Name = "lkpCollector";
            this.lkpCollector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCollector.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 300)});
            this.lkpCollector.Properties.DisplayMember = "Name";
            this.lkpCollector.Properties.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
            this.lkpCollector.Properties.NullText = "";
            this.lkpCollector.Properties.PopupWidth = 350;
            this.lkpCollector.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpCollector.Size = new System.Drawing.Size(293, 20);
            this.lkpCollector.TabIndex = 5;
            this.lkpCollector.Visible = false;
            // 
            // dtpTransDate
            // 
            this.dtpTransDate.CustomFormat = "MMM-dd-yyyy";
            this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransDate.Location = new System.Drawing.Point(96, 46);
            this.dtpTransDate.Name = "dtpTransDate";
            this.dtpTransDate.Size = new System.Drawing.Size(138, 21);
            this.dtpTransDate.TabIndex = 2;
            this.dtpTransDate.ValueChanged += new System.EventHandler(this.dtpTransDate_ValueChanged);
            this.dtpTransDate.Validating += new System.ComponentModel.CancelEventHandler(this.dtpTransDate_Validating);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(2, 43);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(88, 30);
            this.label19.TabIndex = 84;
            this.label19.Text = "Transaction Date";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gcList
            // 
            this.gcList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.gcList.Location = new System.Drawing.Point(3, 187);
            this.gcList.MainView = this.gvList;
            this.gcList.Name = "gcList";
            this.gcList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repAmount,
            this.repLoanNo});
            this.gcList.Size = new System.Drawing.Size(805, 232);
            this.gcList.TabIndex = 9;
            this.gcList.UseEmbeddedNavigator = true;
            this.gcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvList});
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
            this.gvList.Appearance.HorzLine.BackColor = System.Drawing.SystemColors.Control;
            this.gvList.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvList.Appearance.VertLine.BackColor = System.Drawing.SystemColors.Control;
            this.gvList.Appearance.VertLine.Options.UseBackColor = true;
            this.gvList.BestFitMaxRowCount = 50;
            this.gvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcLoanNo,
            this.gcAmortAmount,
            this.gcArea,
            this.gcClientName,
            this.colLoanDate,
            this.colDueDate,
            this.gcParticulars,
            this.gcReference,
            this.gcAmount,
            this.gcPK,
            this.gcLoanFK});
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "-";
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = "+";
            this.gvList.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gvList.GridControl = this.gcList;
            this.gvList.GroupCount = 1;
            this.gvList.Name = "gvList";
            this.gvList.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvList.OptionsView.ColumnAutoWidth = false;
            this.gvList.OptionsView.ShowFooter = true;
            this.gvList.OptionsView.ShowGroupPanel = false;
            this.gvList.OptionsView.ShowIndicator = false;
            this.gvList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcArea, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gcLoanNo
            // 
            this.gcLoanNo.AppearanceCell.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.gcLoanNo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcLoanNo.AppearanceCell.Options.UseBackColor = true;
            this.gcLoanNo.AppearanceCell.Options.UseFont = true;
            this.gcLoanNo.Caption = "Loan No";
            this.gcLoanNo.ColumnEdit = this.repLoanNo;
            this.gcLoanNo.FieldName = "LoanNo";
            this.gcLoanNo.Name = "gcLoanNo";
            this.gcLoanNo.OptionsColumn.ReadOnly = true;
            this.gcLoanNo.Visible = true;
            this.gcLoanNo.VisibleIndex = 0;
            this.gcLoanNo.Width = 94;
            // 
            // repLoanNo
            // 
            this.repLoanNo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.repLoanNo.Appearance.Options.UseFont = true;
            this.repLoanNo.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.repLoanNo.AppearanceDisabled.Options.UseFont = true;
            this.repLoanNo.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.repLoanNo.AppearanceFocused.Options.UseFont = true;
            this.repLoanNo.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.repLoanNo.AppearanceReadOnly.Options.UseFont = true;
            this.repLoanNo.AutoHeight = false;
            this.repLoanNo.Name = "repLoanNo";
            this.repLoanNo.Click += new System.EventHandler(this.repLoanNo_Click);
            // 
            // gcAmortAmount
            // 
            this.gcAmortAmount.AppearanceCell.BackColor = System.Drawing.SystemColors.Control;
            this.gcAmortAmount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcAmortAmount.AppearanceCell.Options.UseBackColor = true;
            this.gcAmortAmount.AppearanceCell.Options.UseFont = true;
            this.gcAmortAmount.Caption = "Amort. Amount";
            this.gcAmortAmount.DisplayFormat.FormatString = "#,##0.00";
            this.gcAmortAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcAmortAmount.FieldName = "AmortAmount";
            this.gcAmortAmount.Name = "gcAmortAmount";
            this.gcAmortAmount.OptionsColumn.AllowEdit = false;
            this.gcAmortAmount.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.gcAmortAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcAmortAmount.Visible = true;
            this.gcAmortAmount.VisibleIndex = 1;
            this.gcAmortAmount.Width = 98;
            // 
            // gcArea
            // 
            this.gcArea.AppearanceCell.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.gcArea.AppearanceCell.Options.UseBackColor = true;
            this.gcArea.Caption = "Area Name";
            this.gcArea.FieldName = "AreaName";
            this.gcArea.Name = "gcArea";
            this.gcArea.OptionsColumn.AllowEdit = false;
            this.gcArea.Visible = true;
            this.gcArea.VisibleIndex = 2;
            this.gcArea.Width = 136;
            // 
            // gcClientName
            // 
            this.gcClientName.AppearanceCell.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.gcClientName.AppearanceCell.Options.UseBackColor = true;
            this.gcClientName.Caption = "Customer Name";
            this.gcClientName.DisplayFormat.FormatString = "ClientName";
            this.gcClientName.FieldName = "ClientName";
            this.gcClientName.Name = "gcClientName";
            this.gcClientName.OptionsColumn.AllowEdit = false;
            this.gcClientName.Visible = true;
            this.gcClientName.VisibleIndex = 2;
            this.gcClientName.Width = 217;
            // 
            // colLoanDate
            // 
            this.colLoanDate.AppearanceCell.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.colLoanDate.AppearanceCell.Options.UseBackColor = true;
            this.colLoanDate.Caption = "Loan Date";
            this.colLoanDate.DisplayFormat.FormatString = "MMM-dd-yyyy";
            this.colLoanDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLoanDate.FieldName = "LoanDate";
            this.colLoanDate.Name = "colLoanDate";
            this.colLoanDate.OptionsColumn.AllowEdit = false;
            this.colLoanDate.OptionsColumn.ReadOnly = true;
            this.colLoanDate.Visible = true;
            this.colLoanDate.VisibleIndex = 3;
            // 
            // colDueDate
            // 
            this.colDueDate.AppearanceCell.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.colDueDate.AppearanceCell.Options.UseBackColor = true;
            this.colDueDate.Caption = "Due Date";
            this.colDueDate.DisplayFormat.FormatString = "MMM-dd-yyyy";
            this.colDueDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDueDate.FieldName = "LoanDueDate";
            this.colDueDate.Name = "colDueDate";
            this.colDueDate.OptionsColumn.AllowEdit = false;
            this.colDueDate.Visible = true;
            this.colDueDate.VisibleIndex = 4;
            // 
            // gcParticulars
            // 
            this.gcParticulars.Caption = "Particulars";
            this.gcParticulars.FieldName = "Particulars";
            this.gcParticulars.Name = "gcParticulars";
            this.gcParticulars.Visible = true;
            this.gcParticulars.VisibleIndex = 5;
            this.gcParticulars.Width = 261;
            // 
            // gcReference
            // 
            this.gcReference.Caption = "Reference";
            this.gcReference.FieldName = "Reference";
            this.gcReference.Name = "gcReference";
            this.gcReference.Visible = true;
            this.gcReference.VisibleIndex = 6;
            this.gcReference.Width = 232;
            // 
            // gcAmount
            // 
            this.gcAmount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcAmount.AppearanceCell.Options.UseFont = true;
            this.gcAmount.Caption = "Amount";
            this.gcAmount.ColumnEdit = this.repAmount;
            this.gcAmount.DisplayFormat.FormatString = "###0.00";
            this.gcAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcAmount.FieldName = "Amount";
            this.gcAmount.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.gcAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcAmount.Visible = true;
            this.gcAmount.VisibleIndex = 7;
            this.gcAmount.Width = 80;
            // 
            // repAmount
            // 
            this.repAmount.AutoHeight = false;
            this.repAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repAmount.DisplayFormat.FormatString = "#,##0.00";
            this.repAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repAmount.EditFormat.FormatString = "#,##0.00";
            this.repAmount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repAmount.Name = "repAmount";
            this.repAmount.NullText = "0.00";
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
            // gcLoanFK
            // 
            this.gcLoanFK.Caption = "LoanFK";
            this.gcLoanFK.FieldName = "LoanFK";
            this.gcLoanFK.Name = "gcLoanFK";
            // 
            // txtBatchTransNo
            // 
            this.txtBatchTransNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBatchTransNo.Location = new System.Drawing.Point(96, 19);
            this.txtBatchTransNo.Name = "txtBatchTransNo";
            this.txtBatchTransNo.ReadOnly = true;
            this.txtBatchTransNo.Size = new System.Drawing.Size(202, 21);
            this.txtBatchTransNo.TabIndex = 1;
            this.txtBatchTransNo.TextChanged += new System.EventHandler(this.txtBatchTransNo_TextChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(6, 22);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(84, 13);
            this.label46.TabIndex = 43;
            this.label46.Text = "Batch Trans. No";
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
            this.tpOthers.Size = new System.Drawing.Size(814, 425);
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
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.ldSave);
            this.panel1.Controls.Add(this.ldDownload);
            this.panel1.Controls.Add(this.lblErrorInfo);
            this.panel1.Controls.Add(this.ctrlCover);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 461);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(822, 39);
            this.panel1.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::Velsabex.Properties.Resources.exit16;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(736, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 23);
            this.btnCancel.TabIndex = 11;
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
            this.btnSave.Location = new System.Drawing.Point(632, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 23);
            this.btnSave.TabIndex = 10;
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
            this.pnlTopMargin.Size = new System.Drawing.Size(822, 10);
            this.pnlTopMargin.TabIndex = 3;
            // 
            // frmBatchTransactionAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(822, 500);
            this.Controls.Add(this.tabRecord);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlTopMargin);
            this.MaximizeBox = true;
            this.Name = "frmBatchTransactionAddEdit";
            this.Text = "New Batch Transaction - ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmBatchTransactionAddEdit_Load);
            this.tabRecord.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tpGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpReceiveBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCollector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLoanNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAmount)).EndInit();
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
