namespace Velsabex.Forms
{
    partial class frmMenu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenu));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.rbtnSecurity = new System.Windows.Forms.RadioButton();
            this.rbtnSystemRecords = new System.Windows.Forms.RadioButton();
            this.rbtnReports = new System.Windows.Forms.RadioButton();
            this.rbtnTransaction = new System.Windows.Forms.RadioButton();
            this.rbtnRecords = new System.Windows.Forms.RadioButton();
            this.lvMenu = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.imglstLarge = new System.Windows.Forms.ImageList(this.components);
            this.imglstSmall = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnLargeIcons = new System.Windows.Forms.ToolStripButton();
            this.btnSmallIcons = new System.Windows.Forms.ToolStripButton();
            this.btnList = new System.Windows.Forms.ToolStripButton();
            this.btnDetails = new System.Windows.Forms.ToolStripButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // splitContainer1
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            // splitContainer1.Panel1
            this.splitContainer1.Panel1.Controls.Add(this.rbtnSecurity);
            this.splitContainer1.Panel1.Controls.Add(this.rbtnSystemRecords);
            this.splitContainer1.Panel1.Controls.Add(this.rbtnReports);
            this.splitContainer1.Panel1.Controls.Add(this.rbtnTransaction);
            this.splitContainer1.Panel1.Controls.Add(this.rbtnRecords);
            this.splitContainer1.Panel1MinSize = 150;
            // splitContainer1.Panel2
            this.splitContainer1.Panel2.Controls.Add(this.lvMenu);
            this.splitContainer1.Size = new System.Drawing.Size(583, 356);
            this.splitContainer1.SplitterDistance = 150;
            this.splitContainer1.TabIndex = 4;
            // rbtnSecurity
            this.rbtnSecurity.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbtnSecurity.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbtnSecurity.Image = global::Velsabex.Properties.Resources.shield_red;
            this.rbtnSecurity.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbtnSecurity.Location = new System.Drawing.Point(0, 100);
            this.rbtnSecurity.Margin = new System.Windows.Forms.Padding(5);
            this.rbtnSecurity.Name = "rbtnSecurity";
            this.rbtnSecurity.Size = new System.Drawing.Size(150, 25);
            this.rbtnSecurity.TabIndex = 4;
            this.rbtnSecurity.Text = "Security";
            this.rbtnSecurity.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbtnSecurity.UseVisualStyleBackColor = true;
            this.rbtnSecurity.Click += new System.EventHandler(this.rbtnSecurity_Click);
            // rbtnSystemRecords
            this.rbtnSystemRecords.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbtnSystemRecords.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbtnSystemRecords.Image = global::Velsabex.Properties.Resources.workstation2;
            this.rbtnSystemRecords.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbtnSystemRecords.Location = new System.Drawing.Point(0, 75);
            this.rbtnSystemRecords.Margin = new System.Windows.Forms.Padding(5);
            this.rbtnSystemRecords.Name = "rbtnSystemRecords";
            this.rbtnSystemRecords.Size = new System.Drawing.Size(150, 25);
            this.rbtnSystemRecords.TabIndex = 3;
            this.rbtnSystemRecords.Text = "System Records";
            this.rbtnSystemRecords.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbtnSystemRecords.UseVisualStyleBackColor = true;
            this.rbtnSystemRecords.Click += new System.EventHandler(this.rbtnSystemRecords_Click);
            // rbtnReports
            this.rbtnReports.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbtnReports.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbtnReports.Image = global::Velsabex.Properties.Resources.chart;
            this.rbtnReports.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbtnReports.Location = new System.Drawing.Point(0, 50);
            this.rbtnReports.Margin = new System.Windows.Forms.Padding(5);
            this.rbtnReports.Name = "rbtnReports";
            this.rbtnReports.Size = new System.Drawing.Size(150, 25);
            this.rbtnReports.TabIndex = 2;
            this.rbtnReports.Text = "Reports";
            this.rbtnReports.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbtnReports.UseVisualStyleBackColor = true;
            this.rbtnReports.Click += new System.EventHandler(this.rbtnReports_Click);
            // rbtnTransaction
            this.rbtnTransaction.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbtnTransaction.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbtnTransaction.Image = global::Velsabex.Properties.Resources.gears;
            this.rbtnTransaction.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbtnTransaction.Location = new System.Drawing.Point(0, 25);
            this.rbtnTransaction.Margin = new System.Windows.Forms.Padding(5);
            this.rbtnTransaction.Name = "rbtnTransaction";
            this.rbtnTransaction.Size = new System.Drawing.Size(150, 25);
            this.rbtnTransaction.TabIndex = 1;
            this.rbtnTransaction.Text = "Transactions";
            this.rbtnTransaction.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbtnTransaction.UseVisualStyleBackColor = true;
            this.rbtnTransaction.Click += new System.EventHandler(this.rbtnTransaction_Click);
            // rbtnRecords
            this.rbtnRecords.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbtnRecords.Checked = true;
            this.rbtnRecords.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbtnRecords.Image = global::Velsabex.Properties.Resources.folder_document;
            this.rbtnRecords.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbtnRecords.Location = new System.Drawing.Point(0, 0);
            this.rbtnRecords.Margin = new System.Windows.Forms.Padding(5);
            this.rbtnRecords.Name = "rbtnRecords";
            this.rbtnRecords.Size = new System.Drawing.Size(150, 25);
            this.rbtnRecords.TabIndex = 0;
            this.rbtnRecords.TabStop = true;
            this.rbtnRecords.Text = "Records";
            this.rbtnRecords.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbtnRecords.UseVisualStyleBackColor = true;
            this.rbtnRecords.Click += new System.EventHandler(this.rbtnRecords_Click);
            // lvMenu
            this.lvMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvMenu.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvMenu.LargeImageList = this.imglstLarge;
            this.lvMenu.Location = new System.Drawing.Point(3, 3);
            this.lvMenu.MultiSelect = false;
            this.lvMenu.Name = "lvMenu";
            this.lvMenu.Size = new System.Drawing.Size(423, 350);
            this.lvMenu.SmallImageList = this.imglstSmall;
            this.lvMenu.TabIndex = 0;
            this.lvMenu.UseCompatibleStateImageBehavior = false;
            this.lvMenu.DoubleClick += new System.EventHandler(this.lvMenu_DoubleClick);
            this.lvMenu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvMenu_KeyDown);
            // columnHeader1
            this.columnHeader1.Text = "Item Name";
            this.columnHeader1.Width = 400;
            // imglstLarge
            this.imglstLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstLarge.ImageStream")));
            this.imglstLarge.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstLarge.Images.SetKeyName(0, "");
            this.imglstLarge.Images.SetKeyName(1, "compass.png");
            this.imglstLarge.Images.SetKeyName(2, "security_agent.png");
            this.imglstLarge.Images.SetKeyName(3, "office-building.png");
            this.imglstLarge.Images.SetKeyName(4, "moneybag.png");
            this.imglstLarge.Images.SetKeyName(5, "home.png");
            this.imglstLarge.Images.SetKeyName(6, "pie-chart.png");
            this.imglstLarge.Images.SetKeyName(7, "calendar_preferences.png");
            this.imglstLarge.Images.SetKeyName(8, "table_selection_cell.png");
            this.imglstLarge.Images.SetKeyName(9, "documents_preferences.png");
            this.imglstLarge.Images.SetKeyName(10, "components.png");
            this.imglstLarge.Images.SetKeyName(11, "users1.png");
            this.imglstLarge.Images.SetKeyName(12, "paste.png");
            this.imglstLarge.Images.SetKeyName(13, "worker.png");
            this.imglstLarge.Images.SetKeyName(14, "money_envelope.png");
            this.imglstLarge.Images.SetKeyName(15, "money2.png");
            this.imglstLarge.Images.SetKeyName(16, "gear.png");
            this.imglstLarge.Images.SetKeyName(17, "gears.png");
            this.imglstLarge.Images.SetKeyName(18, "printer.png");
            this.imglstLarge.Images.SetKeyName(19, "note_pinned.png");
            // imglstSmall
            this.imglstSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstSmall.ImageStream")));
            this.imglstSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstSmall.Images.SetKeyName(0, "");
            this.imglstSmall.Images.SetKeyName(1, "");
            this.imglstSmall.Images.SetKeyName(2, "");
            this.imglstSmall.Images.SetKeyName(3, "office-building.png");
            this.imglstSmall.Images.SetKeyName(4, "moneybag.png");
            this.imglstSmall.Images.SetKeyName(5, "home.png");
            this.imglstSmall.Images.SetKeyName(6, "pie-chart.png");
            this.imglstSmall.Images.SetKeyName(7, "calendar_preferences.png");
            this.imglstSmall.Images.SetKeyName(8, "table_selection_cell.png");
            this.imglstSmall.Images.SetKeyName(9, "documents_preferences.png");
            this.imglstSmall.Images.SetKeyName(10, "components.png");
            this.imglstSmall.Images.SetKeyName(11, "users1.png");
            this.imglstSmall.Images.SetKeyName(12, "paste.png");
            this.imglstSmall.Images.SetKeyName(13, "worker.png");
            this.imglstSmall.Images.SetKeyName(14, "money_envelope.png");
            this.imglstSmall.Images.SetKeyName(15, "money2.png");
            this.imglstSmall.Images.SetKeyName(16, "gear.png");
            this.imglstSmall.Images.SetKeyName(17, "gears.png");
            this.imglstSmall.Images.SetKeyName(18, "printer.png");
            this.imglstSmall.Images.SetKeyName(19, "note_pinned.png");
            // toolStrip1
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOpen,
            this.toolStripSeparator1,
            this.btnLargeIcons,
            this.btnSmallIcons,
            this.btnList,
            this.btnDetails});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(583, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // btnOpen
            this.btnOpen.Image = global::Velsabex.Properties.Resources.folder_out;
            this.btnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(53, 22);
            this.btnOpen.Text = "&Open";
            this.btnOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // btnLargeIcons
            this.btnLargeIcons.CheckOnClick = true;
            this.btnLargeIcons.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLargeIcons.Image = global::Velsabex.Properties.Resources._1;
            this.btnLargeIcons.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLargeIcons.Name = "btnLargeIcons";
            this.btnLargeIcons.Size = new System.Drawing.Size(23, 22);
            this.btnLargeIcons.Text = "Large Icons";
            this.btnLargeIcons.Click += new System.EventHandler(this.btnLargeIcons_Click);
            // btnSmallIcons
            this.btnSmallIcons.CheckOnClick = true;
            this.btnSmallIcons.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSmallIcons.Image = ((System.Drawing.Image)(resources.GetObject("btnSmallIcons.Image")));
            this.btnSmallIcons.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSmallIcons.Name = "btnSmallIcons";
            this.btnSmallIcons.Size = new System.Drawing.Size(23, 22);
            this.btnSmallIcons.Text = "Small Icons";
            this.btnSmallIcons.Click += new System.EventHandler(this.btnSmallIcons_Click);
            // btnList
            this.btnList.CheckOnClick = true;
            this.btnList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnList.Image = ((System.Drawing.Image)(resources.GetObject("btnList.Image")));
            this.btnList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnList.Name = "btnList";
            this.btnList.Size = new System.Drawing.Size(23, 22);
            this.btnList.Text = "List";
            this.btnList.Click += new System.EventHandler(this.btnList_Click);
            // btnDetails
            this.btnDetails.CheckOnClick = true;
            this.btnDetails.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDetails.Image = ((System.Drawing.Image)(resources.GetObject("btnDetails.Image")));
            this.btnDetails.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(23, 22);
            this.btnDetails.Text = "Details";
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // frmMenu
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(583, 381);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(591, 415);
            this.Name = "frmMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Velsabex Menu";
            this.Load += new System.EventHandler(this.frmMenu_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMenu_FormClosed);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.RadioButton rbtnSystemRecords;
        private System.Windows.Forms.RadioButton rbtnReports;
        private System.Windows.Forms.RadioButton rbtnTransaction;
        private System.Windows.Forms.RadioButton rbtnRecords;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnLargeIcons;
        private System.Windows.Forms.ToolStripButton btnSmallIcons;
        private System.Windows.Forms.ToolStripButton btnList;
        private System.Windows.Forms.ToolStripButton btnDetails;
        private System.Windows.Forms.ListView lvMenu;
        private System.Windows.Forms.RadioButton rbtnSecurity;
        private System.Windows.Forms.ImageList imglstLarge;
        private System.Windows.Forms.ImageList imglstSmall;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
