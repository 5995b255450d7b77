namespace Velsabex.Forms
{
    partial class frmTransaction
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransaction));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.gcEffect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imglstNav = new System.Windows.Forms.ImageList(this.components);
            this.gcList = new DevExpress.XtraGrid.GridControl();
            this.gvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcTransactionNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBatchTransactionNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLoanNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAreaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTransactionType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcParticulars = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPaymentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnSelect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.ctrlCover = new TransparentPanel.TransparentPanel();
            this.ldDownload = new Components.LoadingDisplay();
            this.bwDownload = new System.ComponentModel.BackgroundWorker();
            this.bwDeleteSelected = new System.ComponentModel.BackgroundWorker();
            this.imglstGrid = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            this.toolStrip1.SuspendLayout();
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
            this.gcEffect.VisibleIndex = 9;
            this.gcEffect.Width = 27;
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
            this.gcList.Location = new System.Drawing.Point(0, 25);
            this.gcList.MainView = this.gvList;
            this.gcList.Name = "gcList";
            this.gcList.Size = new System.Drawing.Size(692, 423);
            this.gcList.TabIndex = 0;
            this.gcList.UseEmbeddedNavigator = true;
            this.gcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvList});
            this.gcList.DoubleClick += new System.EventHandler(this.gcList_DoubleClick);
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
            this.gcLoanNo,
            this.gcAreaName,
            this.gcClientName,
            this.gcTransactionType,
            this.gcParticulars,
            this.gcPaymentType,
            this.gcEffect,
            this.gcAmount,
            this.gcPK});
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.gcEffect;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "-";
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Column = this.gcEffect;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = "+";
            this.gvList.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gvList.GridControl = this.gcList;
            this.gvList.Name = "gvList";
            this.gvList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvList.OptionsView.ColumnAutoWidth = false;
            this.gvList.OptionsView.ShowAutoFilterRow = true;
            this.gvList.OptionsView.ShowHorzLines = false;
            this.gvList.OptionsView.ShowIndicator = false;
            this.gvList.OptionsView.ShowVertLines = false;
            // 
            // gcTransactionNo
            // 
            this.gcTransactionNo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcTransactionNo.AppearanceCell.Options.UseFont = true;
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
            this.gcBatchTransactionNo.VisibleIndex = 1;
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
            // gcLoanNo
            // 
            this.gcLoanNo.Caption = "Loan No";
            this.gcLoanNo.FieldName = "LoanNo";
            this.gcLoanNo.Name = "gcLoanNo";
            this.gcLoanNo.OptionsColumn.AllowEdit = false;
            this.gcLoanNo.Visible = true;
            this.gcLoanNo.VisibleIndex = 3;
            this.gcLoanNo.Width = 147;
            // 
            // gcAreaName
            // 
            this.gcAreaName.Caption = "Area";
            this.gcAreaName.FieldName = "AreaName";
            this.gcAreaName.Name = "gcAreaName";
            this.gcAreaName.OptionsColumn.AllowEdit = false;
            this.gcAreaName.Visible = true;
            this.gcAreaName.VisibleIndex = 5;
            this.gcAreaName.Width = 211;
            // 
            // gcClientName
            // 
            this.gcClientName.Caption = "Customer Name";
            this.gcClientName.DisplayFormat.FormatString = "ClientName";
            this.gcClientName.FieldName = "ClientName";
            this.gcClientName.Name = "gcClientName";
            this.gcClientName.OptionsColumn.AllowEdit = false;
            this.gcClientName.Visible = true;
            this.gcClientName.VisibleIndex = 4;
            this.gcClientName.Width = 229;
            // 
            // gcTransactionType
            // 
            this.gcTransactionType.Caption = "Transaction Type";
            this.gcTransactionType.FieldName = "TransactionType";
            this.gcTransactionType.Name = "gcTransactionType";
            this.gcTransactionType.OptionsColumn.AllowEdit = false;
            this.gcTransactionType.Visible = true;
            this.gcTransactionType.VisibleIndex = 6;
            this.gcTransactionType.Width = 151;
            // 
            // gcParticulars
            // 
            this.gcParticulars.Caption = "Particulars";
            this.gcParticulars.FieldName = "Particulars";
            this.gcParticulars.Name = "gcParticulars";
            this.gcParticulars.OptionsColumn.AllowEdit = false;
            this.gcParticulars.Visible = true;
            this.gcParticulars.VisibleIndex = 7;
            this.gcParticulars.Width = 220;
            // 
            // gcPaymentType
            // 
            this.gcPaymentType.Caption = "Payment Type";
            this.gcPaymentType.FieldName = "PaymentType";
            this.gcPaymentType.Name = "gcPaymentType";
            this.gcPaymentType.OptionsColumn.AllowEdit = false;
            this.gcPaymentType.Visible = true;
            this.gcPaymentType.VisibleIndex = 8;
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
            this.gcAmount.Visible = true;
            this.gcAmount.VisibleIndex = 10;
            this.gcAmount.Width = 118;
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
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRefresh,
            this.btnFind,
            this.toolStripSeparator1,
            this.btnNew,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator2,
            this.btnPrint,
            this.btnSelect,
            this.toolStripSeparator3,
            this.btnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(692, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::Velsabex.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(65, 22);
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnFind
            // 
            this.btnFind.Image = global::Velsabex.Properties.Resources.funnel;
            this.btnFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(51, 22);
            this.btnFind.Text = "&Filter";
            this.btnFind.Visible = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnNew
            // 
            this.btnNew.Image = global::Velsabex.Properties.Resources.document_new;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(48, 22);
            this.btnNew.Text = "&New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::Velsabex.Properties.Resources.folder_out;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(53, 22);
            this.btnEdit.Text = "&Open";
            this.btnEdit.EnabledChanged += new System.EventHandler(this.btnEdit_EnabledChanged);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::Velsabex.Properties.Resources.delete16;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(58, 22);
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::Velsabex.Properties.Resources.printer;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(49, 22);
            this.btnPrint.Text = "&Print";
            this.btnPrint.Visible = false;
            // 
            // btnSelect
            // 
            this.btnSelect.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSelect.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelect.Image = global::Velsabex.Properties.Resources.check;
            this.btnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(62, 22);
            this.btnSelect.Text = "&Select";
            this.btnSelect.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator3.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Image = global::Velsabex.Properties.Resources.exit16;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(53, 22);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ctrlCover
            // 
            this.ctrlCover.BackColor = System.Drawing.Color.Fuchsia;
            this.ctrlCover.LoadingControl = null;
            this.ctrlCover.LoadingControlParent = null;
            this.ctrlCover.Location = new System.Drawing.Point(242, 153);
            this.ctrlCover.Name = "ctrlCover";
            this.ctrlCover.Opacity = 0.5;
            this.ctrlCover.Size = new System.Drawing.Size(78, 72);
            this.ctrlCover.TabIndex = 9;
            this.ctrlCover.Userkey = "sample_user";
            this.ctrlCover.Visible = false;
            // 
            // ldDownload
            // 
            this.ldDownload.BackColor = System.Drawing.Color.White;
            this.ldDownload.BorderColor = System.Drawing.Color.LightGray;
            this.ldDownload.DetailsText = "Please wait!";
            this.ldDownload.ForeColor = System.Drawing.Color.DimGray;
            this.ldDownload.HeaderText = "Downloading Data...";
            this.ldDownload.LoadingImage = ((System.Drawing.Image)(resources.GetObject("ldDownload.LoadingImage")));
            this.ldDownload.Location = new System.Drawing.Point(280, 242);
            this.ldDownload.MinimumSize = new System.Drawing.Size(150, 48);
            this.ldDownload.Name = "ldDownload";
            this.ldDownload.Size = new System.Drawing.Size(179, 48);
            this.ldDownload.TabIndex = 8;
            this.ldDownload.Visible = false;
            // 
            // bwDownload
            // 
            this.bwDownload.WorkerSupportsCancellation = true;
            this.bwDownload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwDownload_DoWork);
            this.bwDownload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwDownload_RunWorkerCompleted);
            // 
            // bwDeleteSelected
            // 
            this.bwDeleteSelected.WorkerSupportsCancellation = true;
            this.bwDeleteSelected.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwDeleteSelected_DoWork);
            this.bwDeleteSelected.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwDeleteSelected_RunWorkerCompleted);
            // 
            // imglstGrid
            // 
            this.imglstGrid.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstGrid.ImageStream")));
            this.imglstGrid.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstGrid.Images.SetKeyName(0, "businessmen.png");
            // 
            // frmTransaction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(692, 448);
            this.Controls.Add(this.ctrlCover);
            this.Controls.Add(this.ldDownload);
            this.Controls.Add(this.gcList);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmTransaction";
            this.Text = "Transaction Records";
            this.Load += new System.EventHandler(this.frmTransaction_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.ImageList imglstNav;
        private DevExpress.XtraGrid.GridControl gcList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvList;
        private DevExpress.XtraGrid.Columns.GridColumn gcPK;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnFind;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnPrint;
        internal TransparentPanel.TransparentPanel ctrlCover;
        internal Components.LoadingDisplay ldDownload;
        internal System.ComponentModel.BackgroundWorker bwDownload;
        internal System.ComponentModel.BackgroundWorker bwDeleteSelected;
        internal System.Windows.Forms.ImageList imglstGrid;
        private System.Windows.Forms.ToolStripButton btnSelect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraGrid.Columns.GridColumn gcLoanNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcClientName;
        private System.Windows.Forms.ToolStripButton btnNew;
        private DevExpress.XtraGrid.Columns.GridColumn gcTransactionNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcBatchTransactionNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcTransactionDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcTransactionType;
        private DevExpress.XtraGrid.Columns.GridColumn gcParticulars;
        private DevExpress.XtraGrid.Columns.GridColumn gcPaymentType;
        private DevExpress.XtraGrid.Columns.GridColumn gcAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcEffect;
    }
}
