/*
 * Shows the loan type records in a read-only grid and lets the user refresh, add, open and delete
 * them. Loading and deleting each run on a BackgroundWorker. A Start method locks the form and
 * shows a cover with a loading panel, DoWork talks to the data layer, and RunWorkerCompleted calls
 * the matching End method. The fetched DataTable stays in dtLoanTypeList and is patched in place
 * after a delete or after the add/edit dialog reports a row, rather than being downloaded again.
 * Each of these paths ends with CheckUserRights, so its restriction wins over the buttons they
 * enable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using BusinessLogic;
using Common.Utils;
using Common;
using Velsabex.Classes;

namespace Velsabex.Forms
{
    public class frmLoanType : BaseComponents._BaseForm
    {
        /// <summary>
        /// Bound as the grid's DataSource, so rows removed from or added to it show up in the grid
        /// without another download.
        /// </summary>
        private DataTable dtLoanTypeList = null;
        /// <summary>
        /// Set by bwDeleteSelected_DoWork and read by bwDeleteSelected_RunWorkerCompleted to decide
        /// whether the focused row is dropped from dtLoanTypeList.
        /// </summary>
        private bool isDeletionSucceeded;

        public frmLoanType()
        {
            InitializeComponent();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // The Filter button starts hidden, so this runs only once something makes it visible.
            gvList.ShowCustomFilterDialog(gvList.FocusedColumn);
        }

        //Download Records
        private void DownloadRecordsStart()
        {
            // Locks the grid and every toolbar action that could start another operation until
            // DownloadRecordsEnd re-enables them.
            gcList.Enabled = false;
            btnNew.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnRefresh.Enabled = false;

            //Loading...
            ctrlCover.Parent = this;
            // The cover is parented to the form, docked to fill it and brought to front so it sits
            // over the grid and toolbar; its fuchsia color is replaced with white.
            ctrlCover.BackColor = Color.White;
            ctrlCover.BringToFront();
            ctrlCover.Dock = DockStyle.Fill;
            ctrlCover.Visible = true;

            ldDownload.Parent = this;
            ldDownload.BringToFront();
            // Centres the panel with integer division: a form 700 wide and a panel 179 wide give
            // Left = (700 - 179) / 2 = 260.
            ldDownload.Top = (this.Height - ldDownload.Height) / 2;
            ldDownload.Left = (this.Width - ldDownload.Width) / 2;
            ldDownload.HeaderText = "Downloading...";
            ldDownload.DetailsText = "Please wait!";
            ldDownload.Visible = true;
        }
        private void DownloadRecordsEnd()
        {
            //Finished Loading...
            ldDownload.Visible = false;
            ctrlCover.Visible = false;
            ctrlCover.Dock = DockStyle.None;

            gcList.Enabled = true;
            btnNew.Enabled = true;
            btnEdit.Enabled = true;
            btnDelete.Enabled = true;
            btnRefresh.Enabled = true;
        }

        /// <summary>
        /// Entry point for form load and Refresh. If a download is running, CancelAsync only
        /// requests cancellation and IsBusy stays true, so the second check skips RunWorkerAsync
        /// and the running download is left to finish.
        /// </summary>
        public void DownloadRecords()
        {
            //Cancel if on progress
            if (bwDownload.IsBusy) { bwDownload.CancelAsync(); }
            DownloadRecordsStart();
            if (!bwDownload.IsBusy) { bwDownload.RunWorkerAsync(); }
        }

        private void bwDownload_DoWork(object sender, DoWorkEventArgs e)
        {
            // Either failed check ends the work before dtLoanTypeList is replaced, so the
            // completed handler still sees the previous table.
            if (!Functions.IsConnected()) { bwDownload.CancelAsync(); return; }
            if (!Functions.IsSessionOK()) { bwDownload.CancelAsync(); return; }

            dtLoanTypeList = new DataTable();
            try
            {
                // The table name carries the ORDER BY clause, so rows arrive sorted by LoanType
                // ascending.
                dtLoanTypeList = Instant.GetDataTable("tb_LoanType ORDER BY [LoanType] ASC");
            }
            catch (MyException ex)
            {
                // A MyException without an UnexpectedException shows its own Message; otherwise
                // GetLastSavedErrorMsg() is shown. On this path dtLoanTypeList is the empty table
                // created above, so the completed handler disables Edit and Delete.
                if (ex.UnexpectedException == null)
                    { MessageBox.Show(ex.Message, "Downloading Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                else
                    { MessageBox.Show(ex.GetLastSavedErrorMsg(), "Downloading Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                bwDownload.CancelAsync();
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            // Reached after a successful query, and also after a general exception, which is only
            // shown.
            LoadRecords();
        }

        /// <summary>
        /// DoWork runs off the UI thread, so LoadRecords re-invokes itself through this delegate on
        /// the form's thread before touching the grid.
        /// </summary>
        delegate void loadRecordHandler();
        private void LoadRecords()
        {
            if (InvokeRequired) { loadRecordHandler d = new loadRecordHandler(LoadRecords); Invoke(d); }
            else
            {
                // Clearing column filters first keeps a value typed into the auto-filter row from
                // hiding rows of the fresh table.
                gvList.ClearColumnsFilter();
                gcList.DataSource = dtLoanTypeList;
            }
        }

        /// <summary>
        /// Runs after DoWork returns, including its early returns, so the form is always unlocked
        /// here.
        /// </summary>
        private void bwDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DownloadRecordsEnd();

            if (dtLoanTypeList != null)
            {
                // With rows, any attached handler gets the focused row's PK text and DataRow. With
                // none it gets an empty key and null, and Edit and Delete are disabled, which
                // through btnEdit_EnabledChanged also disables Select.
                if (dtLoanTypeList.Rows.Count > 0)
                { if (EventRowSelectedEvent != null) EventRowSelectedEvent(gvList.GetFocusedRowCellValue("PK").ToString(), gvList.GetDataRow(gvList.FocusedRowHandle)); }
                else
                {
                    if (EventRowSelectedEvent != null) EventRowSelectedEvent("", null);
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
            }
            CheckUserRights();
        }

        private void DeleteSelected()
        {
            // The form is locked before the worker starts; the IsBusy pair works as in
            // DownloadRecords.
            DeleteSelectedStart();

            if (bwDeleteSelected.IsBusy) { bwDeleteSelected.CancelAsync(); }
            if (!bwDeleteSelected.IsBusy) { bwDeleteSelected.RunWorkerAsync(); }
        }

        //Delete Selected
        private void DeleteSelectedStart()
        {
            gcList.Enabled = false;
            btnNew.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnRefresh.Enabled = false;

            //Loading...
            ctrlCover.Parent = this;
            ctrlCover.BackColor = Color.White;
            ctrlCover.BringToFront();
            ctrlCover.Dock = DockStyle.Fill;
            ctrlCover.Visible = true;

            ldDownload.Parent = this;
            ldDownload.BringToFront();
            ldDownload.Top = (this.Height - ldDownload.Height) / 2;
            ldDownload.Left = (this.Width - ldDownload.Width) / 2;
            ldDownload.HeaderText = "Deleting...";
            ldDownload.DetailsText = "Please wait!";
            ldDownload.Visible = true;
        }

        private void DeleteSelectedEnd()
        {
            //Finished Loading...
            ldDownload.Visible = false;
            ctrlCover.Visible = false;
            ctrlCover.Dock = DockStyle.None;

            gcList.Enabled = true;
            btnNew.Enabled = true;
            btnEdit.Enabled = true;
            btnDelete.Enabled = true;
            btnRefresh.Enabled = true;
        }

        private void bwDeleteSelected_DoWork(object sender, DoWorkEventArgs e)
        {
            // Reset first so a run that fails or stops early leaves it false and the row stays in
            // the grid.
            isDeletionSucceeded = false;

            if (!Functions.IsConnected()) { bwDeleteSelected.CancelAsync(); return; }
            if (!Functions.IsSessionOK()) { bwDeleteSelected.CancelAsync(); return; }
            // The focused PK is read while DeleteSelectedStart keeps the grid disabled, so focus
            // does not move during the delete.
            if (!Functions.IsRecordExist(gvList.GetFocusedRowCellValue("PK").ToString(), "PK", "tb_LoanType"))
            {
                MessageBox.Show("The selected record is no longer exist.", "Deletion Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Counting a vanished record as success makes the completed handler drop the stale
                // row from the grid.
                isDeletionSucceeded = true;
                bwDeleteSelected.CancelAsync();
                return;
            }

            try
            {
                BusinessLogic.LoanType.DeleteRecord(gvList.GetFocusedRowCellValue("PK").ToString());
            }
            catch (MyException ex)
            {
                if (ex.UnexpectedException == null)
                    { MessageBox.Show(ex.Message, "Deletion Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                else
                    { MessageBox.Show(ex.GetLastSavedErrorMsg(), "Deletion Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                bwDownload.CancelAsync();
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return;
            }

            // Reached only when DeleteRecord returned without throwing; the general catch above
            // returns first and leaves the row.
            isDeletionSucceeded = true;
        }

        private void bwDeleteSelected_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DeleteSelectedEnd();
            if (isDeletionSucceeded)
            {
                // Finds the row by a filter expression: focused PK 12 gives Select("PK=12"), and
                // its first match is removed from the table and so from the grid.
                dtLoanTypeList.Rows.Remove(dtLoanTypeList.Select("PK=" + gvList.GetFocusedRowCellValue("PK").ToString()) [0]);
                // DeleteSelectedEnd re-enabled Edit and Delete, so they are turned off again once
                // the last row is gone.
                if (!(dtLoanTypeList.Rows.Count > 0))
                {
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
            }
            CheckUserRights();
        }

        private void frmLoanType_Load(object sender, EventArgs e)
        {
            // Only selection mode shows Select; its Enabled state then follows btnEdit through
            // btnEdit_EnabledChanged.
            if (FormState == FormStateEnum.ForSelecting)
            {
                btnSelect.Visible = true;
            }
            // The form is shown first so the cover and loading panel appear over it while the
            // download runs.
            this.Show();
            DownloadRecords();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            DownloadRecords();
        }

        private void btnEdit_EnabledChanged(object sender, EventArgs e)
        {
            // Keeps Select in step with Open, so a record can be selected only when it could be
            // opened.
            btnSelect.Enabled = btnEdit.Enabled;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure to delete the selected record?\r\n\r\nWARNING: You cannot undo this operation anymore.", "Confirm Deletion", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
            {
                DeleteSelected();
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            frmLoanTypeAddEdit frm = new frmLoanTypeAddEdit();
            // The dialog reports a saved row through EventRowChanged, and ReceiveRowChanged
            // patches dtLoanTypeList instead of downloading again.
            frm.EventRowChanged += new frmLoanTypeAddEdit.EventRowChangedHandler(ReceiveRowChanged);
            frm.ShowDialog();
        }

        private void ReceiveRowChanged(DataRow changedRow, string action)
        {
            // Marshals to the UI thread if the event is raised from another thread, passing both
            // arguments through.
            if (InvokeRequired) { frmLoanTypeAddEdit.EventRowChangedHandler d = new frmLoanTypeAddEdit.EventRowChangedHandler(ReceiveRowChanged); Invoke(d, new object[2] { changedRow, action }); }
            else
            {
                // "new" appends the row's values and focuses the handle of the last table row.
                // "edit" copies the changed values onto the table row whose PK matches the focused
                // grid row. Any other action string only updates the buttons.
                if (action == "new")
                {
                    dtLoanTypeList.Rows.Add(changedRow.ItemArray);
                    gvList.FocusedRowHandle = gvList.GetRowHandle(dtLoanTypeList.Rows.Count - 1);
                }
                if (action == "edit")
                {
                    RecordsetHelper.SyncronizeDataRowValues(changedRow,ref dtLoanTypeList.Select("PK=" + gvList.GetFocusedRowCellValue(gvList.Columns["PK"]).ToString()) [0]);
                }
                // Edit and Delete follow whether any row exists, and CheckUserRights may then
                // disable them again.
                if (dtLoanTypeList.Rows.Count > 0)
                {
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                }
                else
                {
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                CheckUserRights();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditSelectedRecord();
        }

        private void EditSelectedRecord()
        {
            // Double-clicking the grid also lands here, so this check applies the same empty-list
            // and user-rights rules as the Open button.
            if (!btnEdit.Enabled) return;
            if (gvList.RowCount > 0)
            {
                // A negative handle means no data row is focused, as on the auto-filter row.
                if (gvList.FocusedRowHandle >= 0)
                {
                    frmLoanTypeAddEdit frm = new frmLoanTypeAddEdit();
                    // lPK tells the dialog which record to open; btnNew_Click leaves it unset.
                    frm.lPK = long.Parse(gvList.GetFocusedRowCellValue(gvList.Columns["PK"]).ToString());
                    frm.EventRowChanged += new frmLoanTypeAddEdit.EventRowChangedHandler(ReceiveRowChanged);
                    frm.ShowDialog();
                }
            }
        }

        private void gcList_DoubleClick(object sender, EventArgs e)
        {
            EditSelectedRecord();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CheckUserRights()
        {
            // Any Rule other than the exact text "User" leaves the buttons as the caller set them.
            if (SharedVariables.CurrentUserInfo.Rule == "User")
            {
                btnDelete.Enabled = false;
                btnEdit.Enabled = false;
            }
        }

        /// <summary>
        /// Raised by bwDownload_RunWorkerCompleted only when a handler is attached.
        /// </summary>
        private event EventRowSelectedHandler EventRowSelectedEvent;
        private delegate void EventRowSelectedHandler(string key, DataRow selectedRow);

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The container holds the two image lists, so they are disposed along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and the grid with its four columns. PK has no VisibleIndex, so it
        /// stays hidden yet readable through GetFocusedRowCellValue. It also adds the hidden cover
        /// and loading panel and wires both BackgroundWorkers with cancellation support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoanType));
            this.imglstNav = new System.Windows.Forms.ImageList(this.components);
            this.gcList = new DevExpress.XtraGrid.GridControl();
            this.gvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcLoanType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLoanInterest = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gcLoanType,
            this.gcDescription,
            this.gcLoanInterest,
            this.gcPK});
            this.gvList.GridControl = this.gcList;
            this.gvList.Name = "gvList";
            this.gvList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvList.OptionsView.ColumnAutoWidth = false;
            this.gvList.OptionsView.ShowAutoFilterRow = true;
            this.gvList.OptionsView.ShowHorzLines = false;
            this.gvList.OptionsView.ShowIndicator = false;
            this.gvList.OptionsView.ShowVertLines = false;
            // 
            // gcLoanType
            // 
            this.gcLoanType.Caption = "Loan Type";
            this.gcLoanType.FieldName = "LoanType";
            this.gcLoanType.Name = "gcLoanType";
            this.gcLoanType.OptionsColumn.AllowEdit = false;
            this.gcLoanType.Visible = true;
            this.gcLoanType.VisibleIndex = 0;
            this.gcLoanType.Width = 222;
            // 
            // gcDescription
            // 
            this.gcDescription.Caption = "Description";
            this.gcDescription.FieldName = "Description";
            this.gcDescription.Name = "gcDescription";
            this.gcDescription.OptionsColumn.AllowEdit = false;
            this.gcDescription.Visible = true;
            this.gcDescription.VisibleIndex = 1;
            this.gcDescription.Width = 312;
            // 
            // gcLoanInterest
            // 
            this.gcLoanInterest.Caption = "Loan Interest (%)";
            this.gcLoanInterest.DisplayFormat.FormatString = "###0.00";
            this.gcLoanInterest.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcLoanInterest.FieldName = "LoanInterest";
            this.gcLoanInterest.Name = "gcLoanInterest";
            this.gcLoanInterest.OptionsColumn.AllowEdit = false;
            this.gcLoanInterest.Visible = true;
            this.gcLoanInterest.VisibleIndex = 2;
            this.gcLoanInterest.Width = 112;
            // 
            // gcPK
            // 
            this.gcPK.Caption = "PK";
            this.gcPK.FieldName = "PK";
            this.gcPK.Name = "gcPK";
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
            // frmLoanType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(692, 448);
            this.Controls.Add(this.ctrlCover);
            this.Controls.Add(this.ldDownload);
            this.Controls.Add(this.gcList);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmLoanType";
            this.Text = "Loan Type";
            this.Load += new System.EventHandler(this.frmLoanType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.ImageList imglstNav;
        private DevExpress.XtraGrid.GridControl gcList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvList;
        private DevExpress.XtraGrid.Columns.GridColumn gcLoanInterest;
        private DevExpress.XtraGrid.Columns.GridColumn gcPK;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnFind;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private DevExpress.XtraGrid.Columns.GridColumn gcLoanType;
        /// <summary>
        /// Covers the whole form during work; the Start methods restyle and dock it, and the End
        /// methods undock it.
        /// </summary>
        internal TransparentPanel.TransparentPanel ctrlCover;
        internal Components.LoadingDisplay ldDownload;
        internal System.ComponentModel.BackgroundWorker bwDownload;
        /// <summary>
        /// Runs the delete of the focused record; its handlers are wired in InitializeComponent.
        /// </summary>
        internal System.ComponentModel.BackgroundWorker bwDeleteSelected;
        internal System.Windows.Forms.ImageList imglstGrid;
        private System.Windows.Forms.ToolStripButton btnSelect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnClose;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescription;
    }
}
