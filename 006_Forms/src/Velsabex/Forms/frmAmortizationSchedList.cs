/*
 * Loads the amortization schedule list into an editable grid and lets the user add rows through
 * the bottom new-item row, delete the focused row and save the edits. Downloading and saving each
 * run on a BackgroundWorker. Each Start method disables the tab page and Save button and covers
 * the form with a panel and a centred loading display, the worker calls AmortizationSchedList, and
 * the completed handler calls the matching End method to remove the cover. The table dtRecord is
 * shared by both paths: the download fills it and binds it to the grid, and the save sends only
 * its pending changes. After a successful save, EventDataChanged subscribers receive the table and
 * the form closes.
 */
namespace Velsabex.Forms
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Grid;
    using Velsabex.Classes;
    using BaseComponents;
    using BusinessLogic;
    using Common;
    using Common.Utils;
    using Components;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;

    public class frmAmortizationSchedList : _BaseFormQuickForm
    {
        /// <summary>
        /// Holds the image lists and error provider created with it, so Dispose releases them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabRecord;
        private System.Windows.Forms.TabPage tpGeneral;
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
        internal DevExpress.XtraGrid.GridControl gcList;
        internal DevExpress.XtraGrid.Views.Grid.GridView gvList;
        internal DevExpress.XtraGrid.Columns.GridColumn colSchedName;
        internal DevExpress.XtraGrid.Columns.GridColumn colPK;
        /// <summary>
        /// First table of the downloaded DataSet and the grid's data source; grid edits land here
        /// and stay pending until saved.
        /// </summary>
        private System.Data.DataTable dtRecord = null;
        private System.Data.DataRow drRowChanged = null;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.Columns.GridColumn colDays;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repYears;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repMonth;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repDays;
        private System.Windows.Forms.Panel pnlTopMargin;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: gvList shows SchedName and Days, and PK is a column that is never
        /// made visible. Days uses the repDays spin editor with mask "F0" (whole numbers), and null
        /// shows as "0".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(frmAmortizationSchedList));
            this.tabRecord = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.gcList = new DevExpress.XtraGrid.GridControl();
            this.gvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSchedName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repDays = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repYears = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repMonth = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnRemove = new System.Windows.Forms.Button();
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
            ((System.ComponentModel.ISupportInitialize) this.gcList).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.gvList).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.repDays).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.repYears).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.repMonth).BeginInit();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.errpRequireInput).BeginInit();
            base.SuspendLayout();
            this.tabRecord.Controls.Add(this.tpGeneral);
            this.tabRecord.Dock = DockStyle.Fill;
            this.tabRecord.Location = new Point(0, 10);
            this.tabRecord.Multiline = true;
            this.tabRecord.Name = "tabRecord";
            this.tabRecord.SelectedIndex = 0;
            this.tabRecord.Size = new Size(0x163, 0x179);
            this.tabRecord.TabIndex = 0;
            this.tpGeneral.Controls.Add(this.gcList);
            this.tpGeneral.Controls.Add(this.panel2);
            this.tpGeneral.Controls.Add(this.panel4);
            this.tpGeneral.Location = new Point(4, 0x16);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new Padding(3);
            this.tpGeneral.Size = new Size(0x157, 0x15f);
            this.tpGeneral.TabIndex = 0;
            this.tpGeneral.Text = "General";
            this.tpGeneral.UseVisualStyleBackColor = true;
            this.gcList.Dock = DockStyle.Fill;
            this.gcList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcList.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gcList.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gcList.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gcList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gcList.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gcList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gcList.EmbeddedNavigator.Buttons.Remove.Hint = "Remove Selected";
            this.gcList.EmbeddedNavigator.Buttons.Remove.ImageIndex = 0;
            DevExpress.XtraEditors.NavigatorCustomButton[] buttons = new DevExpress.XtraEditors.NavigatorCustomButton[] { 
                new DevExpress.XtraEditors.NavigatorCustomButton(0, 1, true, false, "Show Details", null)
             };
            this.gcList.EmbeddedNavigator.CustomButtons.AddRange(buttons);
            this.gcList.EmbeddedNavigator.Name = "";
            this.gcList.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.gcList.Location = new Point(3, 0x24);
            this.gcList.MainView = this.gvList;
            this.gcList.Name = "gcList";
            this.gcList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repYears, this.repMonth, this.repDays });
            this.gcList.Size = new Size(0x155, 0x111);
            this.gcList.TabIndex = 0x2c;
            this.gcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvList });
            this.gvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colSchedName, this.colDays, this.colPK });
            this.gvList.GridControl = this.gcList;
            this.gvList.Name = "gvList";
            this.gvList.OptionsCustomization.AllowGroup = false;
            this.gvList.OptionsNavigation.AutoFocusNewRow = true;
            this.gvList.OptionsView.ColumnAutoWidth = false;
            this.gvList.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvList.OptionsView.RowAutoHeight = true;
            this.gvList.OptionsView.ShowGroupPanel = false;
            this.gvList.OptionsView.ShowIndicator = false;
            this.colSchedName.Caption = "Scheadule Name";
            this.colSchedName.FieldName = "SchedName";
            this.colSchedName.Name = "colSchedName";
            this.colSchedName.Visible = true;
            this.colSchedName.VisibleIndex = 0;
            this.colSchedName.Width = 0xfc;
            this.colDays.Caption = "Days";
            this.colDays.ColumnEdit = this.repDays;
            this.colDays.FieldName = "Days";
            this.colDays.Name = "colDays";
            this.colDays.OptionsFilter.AllowFilter = false;
            this.colDays.Visible = true;
            this.colDays.VisibleIndex = 1;
            this.colDays.Width = 0x40;
            this.repDays.AutoHeight = false;
            this.repDays.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.repDays.Mask.EditMask = "F0";
            this.repDays.Name = "repDays";
            this.repDays.NullText = "0";
            this.colPK.Caption = "PK";
            this.colPK.FieldName = "PK";
            this.colPK.Name = "colPK";
            this.colPK.OptionsColumn.ShowInCustomizationForm = false;
            this.repYears.AutoHeight = false;
            this.repYears.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.repYears.Mask.EditMask = "F0";
            this.repYears.Name = "repYears";
            this.repYears.NullText = "0";
            this.repMonth.AutoHeight = false;
            this.repMonth.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.repMonth.Mask.EditMask = "F0";
            this.repMonth.Name = "repMonth";
            this.repMonth.NullText = "0";
            this.panel2.Controls.Add(this.lblTitle);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x155, 0x21);
            this.panel2.TabIndex = 0x2e;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTitle.Location = new Point(4, 14);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(0x8e, 13);
            this.lblTitle.TabIndex = 0x2d;
            this.lblTitle.Text = "Amortization Scheadule List:";
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.panel4.Controls.Add(this.btnRemove);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new Point(3, 0x135);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0x155, 0x27);
            this.panel4.TabIndex = 0x2b;
            this.btnRemove.Image = Velsabex.Properties.Resources.delete16;
            this.btnRemove.Location = new Point(3, 6);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new Size(110, 0x17);
            this.btnRemove.TabIndex = 0x2b;
            this.btnRemove.Text = "&Delete Selected";
            this.btnRemove.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            this.imglstNav.ImageStream = (System.Windows.Forms.ImageListStreamer) manager.GetObject("imglstNav.ImageStream");
            this.imglstNav.TransparentColor = Color.Transparent;
            this.imglstNav.Images.SetKeyName(0, "control_start_blue.png");
            this.imglstNav.Images.SetKeyName(1, "control_rewind_blue.png");
            this.imglstNav.Images.SetKeyName(2, "control_play2_blue.png");
            this.imglstNav.Images.SetKeyName(3, "control_play_blue.png");
            this.imglstNav.Images.SetKeyName(4, "control_fastforward_blue.png");
            this.imglstNav.Images.SetKeyName(5, "control_end_blue.png");
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.ldSave);
            this.panel1.Controls.Add(this.ldDownload);
            this.panel1.Controls.Add(this.lblErrorInfo);
            this.panel1.Controls.Add(this.ctrlCover);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 0x183);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x163, 0x27);
            this.panel1.TabIndex = 1;
            this.btnCancel.Image = Velsabex.Properties.Resources.exit16;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(0x110, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4c, 0x17);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnSave.Image = Velsabex.Properties.Resources.disk_blue;
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(0xa8, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 0x17);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "&Save Changes";
            this.btnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.ldSave.BackColor = Color.White;
            this.ldSave.BorderColor = Color.Silver;
            this.ldSave.DetailsText = "Please wait!";
            this.ldSave.HeaderText = "Saving...";
            this.ldSave.LoadingImage = null;
            this.ldSave.Location = new Point(0x73, 0x11);
            this.ldSave.MinimumSize = new Size(150, 0x30);
            this.ldSave.Name = "ldSave";
            this.ldSave.Size = new Size(150, 0x30);
            this.ldSave.TabIndex = 0x12;
            this.ldSave.Visible = false;
            this.ldDownload.BackColor = Color.White;
            this.ldDownload.BorderColor = Color.Silver;
            this.ldDownload.DetailsText = "Please wait!";
            this.ldDownload.ForeColor = Color.DimGray;
            this.ldDownload.HeaderText = "Downloading Data...";
            this.ldDownload.LoadingImage = (System.Drawing.Image) manager.GetObject("ldDownload.LoadingImage");
            this.ldDownload.Location = new Point(0x52, -11);
            this.ldDownload.MinimumSize = new Size(150, 0x30);
            this.ldDownload.Name = "ldDownload";
            this.ldDownload.Size = new Size(0xb8, 0x30);
            this.ldDownload.TabIndex = 0x11;
            this.ldDownload.Visible = false;
            this.lblErrorInfo.AutoSize = true;
            this.lblErrorInfo.ForeColor = Color.Red;
            this.lblErrorInfo.Location = new Point(7, 8);
            this.lblErrorInfo.Name = "lblErrorInfo";
            this.lblErrorInfo.Size = new Size(0, 13);
            this.lblErrorInfo.TabIndex = 2;
            this.ctrlCover.BackColor = Color.Fuchsia;
            this.ctrlCover.LoadingControl = null;
            this.ctrlCover.LoadingControlParent = null;
            this.ctrlCover.Location = new Point(0x10f, 0x1f);
            this.ctrlCover.Name = "ctrlCover";
            this.ctrlCover.Opacity = 0.5;
            this.ctrlCover.Size = new Size(0x4e, 0x48);
            this.ctrlCover.TabIndex = 0x10;
            this.ctrlCover.Userkey = "sample_user";
            this.ctrlCover.Visible = false;
            this.ImageList1.ImageStream = (System.Windows.Forms.ImageListStreamer) manager.GetObject("ImageList1.ImageStream");
            this.ImageList1.TransparentColor = Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "delete16.png");
            this.ImageList1.Images.SetKeyName(1, "form_blue.png");
            this.ImageList1.Images.SetKeyName(2, "pencil.png");
            this.bwSaveRecord.WorkerSupportsCancellation = true;
            this.bwSaveRecord.DoWork += new DoWorkEventHandler(this.bwSaveRecord_DoWork);
            this.bwSaveRecord.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwSaveRecord_RunWorkerCompleted);
            this.bwDownload.WorkerSupportsCancellation = true;
            this.bwDownload.DoWork += new DoWorkEventHandler(this.bwDownload_DoWork);
            this.bwDownload.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwDownload_RunWorkerCompleted);
            this.errpRequireInput.ContainerControl = this;
            this.pnlTopMargin.Dock = DockStyle.Top;
            this.pnlTopMargin.Location = new Point(0, 0);
            this.pnlTopMargin.Name = "pnlTopMargin";
            this.pnlTopMargin.Size = new Size(0x163, 10);
            this.pnlTopMargin.TabIndex = 2;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.ClientSize = new Size(0x163, 0x1aa);
            base.Controls.Add(this.tabRecord);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.pnlTopMargin);
            base.Name = "frmAmortizationSchedList";
            this.Text = " Amortization Scheadule Records";
            base.Load += new EventHandler(this.frmAmortizationSchedList_Load);
            this.tabRecord.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) this.gcList).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.gvList).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repDays).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repYears).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.repMonth).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.errpRequireInput).EndInit();
            base.ResumeLayout(false);
        }

        public frmAmortizationSchedList()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Backing delegate for EventDataChanged, combined and removed by hand in the accessors
        /// below.
        /// </summary>
        private frmAmortizationSchedList.EventDataChangedHandler EventDataChangedEvent;
        public event frmAmortizationSchedList.EventDataChangedHandler EventDataChanged
        {
            add
            {
                this.EventDataChangedEvent = (frmAmortizationSchedList.EventDataChangedHandler) System.Delegate.Combine(this.EventDataChangedEvent, value);
            }
            remove
            {
                this.EventDataChangedEvent = (frmAmortizationSchedList.EventDataChangedHandler) System.Delegate.Remove(this.EventDataChangedEvent, value);
            }
        }

        /// <summary>
        /// Shows the form first so the cover and loading display appear on a visible window while
        /// the data downloads.
        /// </summary>
        private void frmAmortizationSchedList_Load(object sender, EventArgs e)
        {
            base.Show();
            this.DownloadRecords();
        }

        /// <summary>
        /// Centres the loader with integer division; for example, a form 460 high and a loader 48
        /// high give Top = (460 - 48) / 2 = 206.
        /// </summary>
        private void DownloadRecordsStart()
        {
            this.tabRecord.Enabled = false;
            this.btnSave.Enabled = false;
            this.ctrlCover.Parent = this;
            this.ctrlCover.BackColor = Color.White;
            this.ctrlCover.BringToFront();
            this.ctrlCover.Dock = DockStyle.Fill;
            this.ctrlCover.Visible = true;
            this.ldDownload.Parent = this;
            this.ldDownload.BringToFront();
            this.ldDownload.Top = (base.Height - this.ldDownload.Height) / 2;
            this.ldDownload.Left = (base.Width - this.ldDownload.Width) / 2;
            this.ldDownload.Visible = true;
        }

        /// <summary>
        /// Undocks the cover as well as hiding it, so the next Start call can dock it to fill the
        /// form again.
        /// </summary>
        private void DownloadRecordsEnd()
        {
            this.ldDownload.Visible = false;
            this.ctrlCover.Visible = false;
            this.ctrlCover.Dock = DockStyle.None;
            this.tabRecord.Enabled = true;
            this.btnSave.Enabled = true;
        }

        /// <summary>
        /// The Start step runs on the UI thread before the worker starts, so the form is locked
        /// before any fetch begins.
        /// </summary>
        private void DownloadRecords()
        {
            this.DownloadRecordsStart();
            this.bwDownload.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread. On connection, session or fetch failure it calls CancelAsync
        /// and returns without data; the completed handler still runs, so the cover is removed but
        /// the grid stays unbound.
        /// </summary>
        private void bwDownload_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!Functions.IsConnected())
            {
                this.bwDownload.CancelAsync();
            }
            else if (!Functions.IsSessionOK())
            {
                this.bwDownload.CancelAsync();
            }
            else
            {
                DataSet objDataSource = null;
                try
                {
                    objDataSource = AmortizationSchedList.GetDataset();
                }
                catch (Common.Utils.MyException e2)
                {
                    if (e2.UnexpectedException == null)
                    {
                        MessageBox.Show(e2.Message, "Deletion Failed!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        MessageBox.Show(e2.GetLastSavedErrorMsg(), "Downloading Failed!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    this.bwDownload.CancelAsync();
                    return;
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.ToString());
                    this.bwDownload.CancelAsync();
                    return;
                }
                this.LoadRecordInfo(objDataSource);
            }
        }

        /// <summary>
        /// The worker calls this off the UI thread, so it re-enters itself through Invoke before
        /// touching the grid. It expects a DataSet with at least one table.
        /// </summary>
        public void LoadRecordInfo(object objDataSource)
        {
            if (base.InvokeRequired)
            {
                loadRecordInfoDataHandler method = new loadRecordInfoDataHandler(this.LoadRecordInfo);
                object[] args = new object[] { objDataSource };
                base.Invoke(method, args);
            }
            else
            {
                this.dtRecord = ((DataSet) objDataSource).Tables[0];
                this.BindDataControls();
            }
        }

        private void BindDataControls()
        {
            this.gcList.DataSource = this.dtRecord;
        }

        /// <summary>
        /// Unlocks the form, then disables Delete Selected when the current user's Rule is "User".
        /// </summary>
        private void bwDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.DownloadRecordsEnd();
            if (Common.SharedVariables.CurrentUserInfo.Rule == "User")
            {
                this.btnRemove.Enabled = false;
            }
        }

        /// <summary>
        /// Same locking sequence as the download, but it shows the "Saving..." display instead.
        /// </summary>
        private void SaveRecordsStart()
        {
            this.tabRecord.Enabled = false;
            this.btnSave.Enabled = false;
            this.ctrlCover.Parent = this;
            this.ctrlCover.BackColor = Color.White;
            this.ctrlCover.BringToFront();
            this.ctrlCover.Dock = DockStyle.Fill;
            this.ctrlCover.Visible = true;
            this.ldSave.Parent = this;
            this.ldSave.BringToFront();
            this.ldSave.Top = (base.Height - this.ldSave.Height) / 2;
            this.ldSave.Left = (base.Width - this.ldSave.Width) / 2;
            this.ldSave.Visible = true;
        }

        private void SaveRecordsEnd()
        {
            this.ldSave.Visible = false;
            this.ctrlCover.Visible = false;
            this.ctrlCover.Dock = DockStyle.None;
            this.tabRecord.Enabled = true;
            this.btnSave.Enabled = true;
        }

        private void SaveRecords()
        {
            this.SaveRecordsStart();
            this.bwSaveRecord.RunWorkerAsync();
        }

        /// <summary>
        /// Reset at the start of every save and read by bwSaveRecord_RunWorkerCompleted to decide
        /// whether to notify subscribers and close.
        /// </summary>
        private bool isSavingSuccess = false;
        private bool isCurrencyLost = false;
        /// <summary>
        /// Passes only the rows added, modified or deleted since the last AcceptChanges.
        /// DataTable.GetChanges returns null when there are none, and that null is passed on as is.
        /// </summary>
        private void bwSaveRecord_DoWork(object sender, DoWorkEventArgs e)
        {
            this.isSavingSuccess = false;
            this.isCurrencyLost = false;
            if (!Functions.IsConnected())
            {
                this.bwSaveRecord.CancelAsync();
            }
            else if (!Functions.IsSessionOK())
            {
                this.bwSaveRecord.CancelAsync();
            }
            else
            {
                try
                {
                    AmortizationSchedList.SaveRecord(this.dtRecord.GetChanges());
                }
                catch (Common.Utils.MyException e2)
                {
                    if (e2.UnexpectedException == null)
                    {
                        MessageBox.Show(e2.Message, "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        MessageBox.Show(e2.GetLastSavedErrorMsg(), "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    this.bwSaveRecord.CancelAsync();
                    return;
                }
                // Reached only if SaveRecord returned normally; exceptions other than MyException
                // leave the worker and surface as e.Error.
                this.isSavingSuccess = true;
                this.drRowChanged = this.dtRecord.Rows[0];
            }
        }

        /// <summary>
        /// An exception from the worker shows a message and keeps the form open with the edits
        /// intact. A successful save sends the whole table, with an empty action string, to
        /// subscribers and then closes the form.
        /// </summary>
        private void bwSaveRecord_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.SaveRecordsEnd();
            if (e.Error != null && !this.isSavingSuccess)
            {
                MessageBox.Show(e.Error.Message, "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (this.isCurrencyLost)
            {
                this.DownloadRecords();
            }
            if (this.isSavingSuccess && this.isSavingSuccess)
            {
                if (this.EventDataChangedEvent != null)
                {
                    this.EventDataChangedEvent(this.dtRecord, "");
                }
                base.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Clears earlier error marks and text so that only messages from this save attempt are
        /// shown.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.errpRequireInput.Clear();
            this.lblErrorInfo.Text = "";
            this.SaveRecords();
        }

        /// <summary>
        /// Removes the focused row from the grid's bound table. Nothing reaches the server until
        /// Save Changes sends it as part of GetChanges.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            this.gvList.DeleteRow(this.gvList.FocusedRowHandle);
        }

        /// <summary>
        /// Signature that matches LoadRecordInfo, so Invoke can marshal the call to the UI thread.
        /// </summary>
        private delegate void loadRecordInfoDataHandler(object objDataSource);

        /// <summary>
        /// Signature for EventDataChanged: the edited table and an action string, which this form
        /// always passes as empty.
        /// </summary>
        public delegate void EventDataChangedHandler(DataTable changedData, string action);
    }
}
