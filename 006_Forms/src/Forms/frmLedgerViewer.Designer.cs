namespace Velsabex.Forms
{
    partial class frmLedgerViewer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLedgerViewer));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.gcEffect = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.ldDownload = new Components.LoadingDisplay();
            this.ctrlCover = new TransparentPanel.TransparentPanel();
            this.pnlLoanInfo = new System.Windows.Forms.Panel();
            this.lblLoanInfo = new System.Windows.Forms.Label();
            this.bwDownload = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlLoanInfo.SuspendLayout();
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
            this.gcList.Location = new System.Drawing.Point(0, 30);
            this.gcList.MainView = this.gvList;
            this.gcList.Name = "gcList";
            this.gcList.Size = new System.Drawing.Size(900, 413);
            this.gcList.TabIndex = 1;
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
            this.gcTransactionNo.Width = 120;
            // 
            // gcBatchTransactionNo
            // 
            this.gcBatchTransactionNo.Caption = "Batch Transaction No";
            this.gcBatchTransactionNo.FieldName = "BatchTransactionNo";
            this.gcBatchTransactionNo.Name = "gcBatchTransactionNo";
            this.gcBatchTransactionNo.OptionsColumn.AllowEdit = false;
            this.gcBatchTransactionNo.Visible = true;
            this.gcBatchTransactionNo.VisibleIndex = 5;
            this.gcBatchTransactionNo.Width = 110;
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
            this.gcTransactionDate.Width = 90;
            // 
            // gcTransactionType
            // 
            this.gcTransactionType.Caption = "Transaction Type";
            this.gcTransactionType.FieldName = "TransactionType";
            this.gcTransactionType.Name = "gcTransactionType";
            this.gcTransactionType.OptionsColumn.AllowEdit = false;
            this.gcTransactionType.Visible = true;
            this.gcTransactionType.VisibleIndex = 3;
            this.gcTransactionType.Width = 100;
            // 
            // gcParticulars
            // 
            this.gcParticulars.Caption = "Particulars";
            this.gcParticulars.FieldName = "Particulars";
            this.gcParticulars.Name = "gcParticulars";
            this.gcParticulars.OptionsColumn.AllowEdit = false;
            this.gcParticulars.Visible = true;
            this.gcParticulars.VisibleIndex = 1;
            this.gcParticulars.Width = 160;
            // 
            // gcPaymentType
            // 
            this.gcPaymentType.Caption = "Payment Type";
            this.gcPaymentType.FieldName = "PaymentType";
            this.gcPaymentType.Name = "gcPaymentType";
            this.gcPaymentType.OptionsColumn.AllowEdit = false;
            this.gcPaymentType.Visible = true;
            this.gcPaymentType.VisibleIndex = 4;
            this.gcPaymentType.Width = 90;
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
            this.gcAmount.Width = 90;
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
            this.gcBalance.Width = 90;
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
            // panel1
            // 
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Controls.Add(this.ldDownload);
            this.panel1.Controls.Add(this.ctrlCover);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 443);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 39);
            this.panel1.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = global::Velsabex.Properties.Resources.exit16;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(812, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(76, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::Velsabex.Properties.Resources.refresh;
            this.btnRefresh.Location = new System.Drawing.Point(5, 6);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Text = "R&efresh";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // ldDownload
            // 
            this.ldDownload.BackColor = System.Drawing.Color.White;
            this.ldDownload.BorderColor = System.Drawing.Color.Silver;
            this.ldDownload.DetailsText = "Please wait!";
            this.ldDownload.ForeColor = System.Drawing.Color.DimGray;
            this.ldDownload.HeaderText = "Downloading Data...";
            this.ldDownload.LoadingImage = ((System.Drawing.Image)(resources.GetObject("ldDownload.LoadingImage")));
            this.ldDownload.Location = new System.Drawing.Point(358, -12);
            this.ldDownload.MinimumSize = new System.Drawing.Size(150, 48);
            this.ldDownload.Name = "ldDownload";
            this.ldDownload.Size = new System.Drawing.Size(184, 48);
            this.ldDownload.TabIndex = 17;
            this.ldDownload.Visible = false;
            // 
            // ctrlCover
            // 
            this.ctrlCover.BackColor = System.Drawing.Color.Fuchsia;
            this.ctrlCover.LoadingControl = null;
            this.ctrlCover.LoadingControlParent = null;
            this.ctrlCover.Location = new System.Drawing.Point(557, 31);
            this.ctrlCover.Name = "ctrlCover";
            this.ctrlCover.Opacity = 0.5D;
            this.ctrlCover.Size = new System.Drawing.Size(78, 72);
            this.ctrlCover.TabIndex = 16;
            this.ctrlCover.Userkey = "sample_user";
            this.ctrlCover.Visible = false;
            // 
            // pnlLoanInfo
            // 
            this.pnlLoanInfo.Controls.Add(this.lblLoanInfo);
            this.pnlLoanInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLoanInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlLoanInfo.Name = "pnlLoanInfo";
            this.pnlLoanInfo.Size = new System.Drawing.Size(900, 30);
            this.pnlLoanInfo.TabIndex = 0;
            // 
            // lblLoanInfo
            // 
            this.lblLoanInfo.AutoSize = true;
            this.lblLoanInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblLoanInfo.Location = new System.Drawing.Point(5, 9);
            this.lblLoanInfo.Name = "lblLoanInfo";
            this.lblLoanInfo.Size = new System.Drawing.Size(0, 13);
            this.lblLoanInfo.TabIndex = 0;
            // 
            // bwDownload
            // 
            this.bwDownload.WorkerSupportsCancellation = true;
            this.bwDownload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwDownload_DoWork);
            this.bwDownload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwDownload_RunWorkerCompleted);
            // 
            // frmLedgerViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(900, 482);
            this.Controls.Add(this.gcList);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlLoanInfo);
            this.Name = "frmLedgerViewer";
            this.Text = "Loan Ledger";
            this.Load += new System.EventHandler(this.frmLedgerViewer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlLoanInfo.ResumeLayout(false);
            this.pnlLoanInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal DevExpress.XtraGrid.GridControl gcList;
        internal DevExpress.XtraGrid.Views.Grid.GridView gvList;
        private DevExpress.XtraGrid.Columns.GridColumn gcTransactionNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcBatchTransactionNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcTransactionDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcTransactionType;
        private DevExpress.XtraGrid.Columns.GridColumn gcParticulars;
        private DevExpress.XtraGrid.Columns.GridColumn gcPaymentType;
        private DevExpress.XtraGrid.Columns.GridColumn gcEffect;
        private DevExpress.XtraGrid.Columns.GridColumn gcAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcBalance;
        private DevExpress.XtraGrid.Columns.GridColumn gcPK;
        internal System.Windows.Forms.ImageList imglstNav;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnRefresh;
        internal Components.LoadingDisplay ldDownload;
        internal TransparentPanel.TransparentPanel ctrlCover;
        private System.Windows.Forms.Panel pnlLoanInfo;
        private System.Windows.Forms.Label lblLoanInfo;
        internal System.ComponentModel.BackgroundWorker bwDownload;
    }
}
