using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessLogic;
using Common;
using Common.Utils;
using Velsabex.Classes;

namespace Velsabex.Forms
{
    /// <summary>
    /// Editable list of the values of one popup list record type (Bank, Loan Status, Reference Type...).
    /// </summary>
    public class frmPopupList : BaseComponents._BaseFormQuickForm
    {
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
        internal DevExpress.XtraGrid.Columns.GridColumn colValue;
        internal DevExpress.XtraGrid.Columns.GridColumn colPK;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlTopMargin;

        private EventDataChangedHandler EventDataChangedEvent;
        public event EventDataChangedHandler EventDataChanged
        {
            add
            {
                EventDataChangedEvent += value;
            }
            remove
            {
                EventDataChangedEvent -= value;
            }
        }
        public delegate void EventDataChangedHandler(DataTable changedData, string action);
        private delegate void loadRecordInfoDataHandler(object objDataSource);
        /// <summary>
        /// Set this before the form loads. It names the window and picks the rows to load and save.
        /// </summary>
        public string strRecordType = "";
        private DataTable dtRecord = null;
        private bool isSavingSuccess = false;

        public frmPopupList()
        {
            InitializeComponent();
        }

        #region " Windows Form Designer generated code "
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPopupList));
            this.tabRecord = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.gcList = new DevExpress.XtraGrid.GridControl();
            this.gvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPK = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errpRequireInput)).BeginInit();
            this.SuspendLayout();
            // 
            // tabRecord
            // 
            this.tabRecord.Controls.Add(this.tpGeneral);
            this.tabRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRecord.Location = new System.Drawing.Point(0, 10);
            this.tabRecord.Multiline = true;
            this.tabRecord.Name = "tabRecord";
            this.tabRecord.SelectedIndex = 0;
            this.tabRecord.Size = new System.Drawing.Size(355, 377);
            this.tabRecord.TabIndex = 0;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.gcList);
            this.tpGeneral.Controls.Add(this.panel2);
            this.tpGeneral.Controls.Add(this.panel4);
            this.tpGeneral.Location = new System.Drawing.Point(4, 22);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneral.Size = new System.Drawing.Size(347, 351);
            this.tpGeneral.TabIndex = 0;
            this.tpGeneral.Text = "General";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // gcList
            // 
            this.gcList.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.gcList.EmbeddedNavigator.Name = "";
            this.gcList.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.gcList.Location = new System.Drawing.Point(3, 36);
            this.gcList.MainView = this.gvList;
            this.gcList.Name = "gcList";
            this.gcList.Size = new System.Drawing.Size(341, 273);
            this.gcList.TabIndex = 44;
            this.gcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvList});
            // 
            // gvList
            // 
            this.gvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colValue,
            this.colPK});
            this.gvList.GridControl = this.gcList;
            this.gvList.Name = "gvList";
            this.gvList.OptionsCustomization.AllowGroup = false;
            this.gvList.OptionsNavigation.AutoFocusNewRow = true;
            this.gvList.OptionsView.ColumnAutoWidth = false;
            this.gvList.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvList.OptionsView.RowAutoHeight = true;
            this.gvList.OptionsView.ShowGroupPanel = false;
            this.gvList.OptionsView.ShowIndicator = false;
            // 
            // colValue
            // 
            this.colValue.Caption = "Value";
            this.colValue.FieldName = "Value";
            this.colValue.Name = "colValue";
            this.colValue.Visible = true;
            this.colValue.VisibleIndex = 0;
            this.colValue.Width = 316;
            // 
            // colPK
            // 
            this.colPK.Caption = "PK";
            this.colPK.FieldName = "PK";
            this.colPK.Name = "colPK";
            this.colPK.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblTitle);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(341, 33);
            this.panel2.TabIndex = 46;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(4, 14);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(25, 13);
            this.lblTitle.TabIndex = 45;
            this.lblTitle.Text = "List:";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnRemove);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 309);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(341, 39);
            this.panel4.TabIndex = 43;
            // 
            // btnRemove
            // 
            this.btnRemove.Image = global::Velsabex.Properties.Resources.delete16;
            this.btnRemove.Location = new System.Drawing.Point(3, 6);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(110, 23);
            this.btnRemove.TabIndex = 43;
            this.btnRemove.Text = "&Delete Selected";
            this.btnRemove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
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
            this.panel1.Size = new System.Drawing.Size(355, 39);
            this.panel1.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::Velsabex.Properties.Resources.exit16;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(272, 4);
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
            this.btnSave.Location = new System.Drawing.Point(168, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 23);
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
            this.ldDownload.Location = new System.Drawing.Point(82, -11);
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
            this.pnlTopMargin.Size = new System.Drawing.Size(355, 10);
            this.pnlTopMargin.TabIndex = 2;
            // 
            // frmPopupList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(355, 426);
            this.Controls.Add(this.tabRecord);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlTopMargin);
            this.Name = "frmPopupList";
            this.Text = " Popup List Records";
            this.Load += new System.EventHandler(this.frmPopupList_Load);
            this.Shown += new System.EventHandler(this.frmPopupList_Shown);
            this.tabRecord.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errpRequireInput)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region "Loading Sequence"

        private void frmPopupList_Load(object sender, EventArgs e)
        {
            // One window a record type: the main window finds it by this name.
            this.Name = "frmPopupList" + strRecordType.Replace(" ", "");
            this.Text = " " + strRecordType + " Records";
            lblTitle.Text = strRecordType + " List:";

            // Shown before the download starts, so the cover and loader are visible while it runs.
            this.Show();
            DownloadRecords();
        }

        private void frmPopupList_Shown(object sender, EventArgs e)
        {
            // The cover is painted with the window, so its first paint (and the notice it may show) does not come
            // during a save, where an open message box keeps the window from closing.
            if (ctrlCover.Visible) ctrlCover.Refresh();
        }

        #endregion

        #region "Download Records Thread"

        private void DownloadRecordsStart()
        {
            tabRecord.Enabled = false;
            btnSave.Enabled = false;

            // The cover and loader are moved from the bottom panel onto the form itself, so
            // together they block the whole window.
            ctrlCover.Parent = this;
            ctrlCover.BackColor = Color.White;
            ctrlCover.BringToFront();
            ctrlCover.Dock = DockStyle.Fill;
            ctrlCover.Visible = true;

            ldDownload.Parent = this;
            ldDownload.BringToFront();
            // Centred on the outer window size; for example, a 48-high loader on a 465-high window
            // gets Top 208.
            ldDownload.Top = (this.Height - ldDownload.Height) / 2;
            ldDownload.Left = (this.Width - ldDownload.Width) / 2;
            ldDownload.Visible = true;
        }

        private void DownloadRecordsEnd()
        {
            ldDownload.Visible = false;
            ctrlCover.Visible = false;
            ctrlCover.Dock = DockStyle.None;

            tabRecord.Enabled = true;
            btnSave.Enabled = true;
        }

        private void DownloadRecords()
        {
            DownloadRecordsStart();
            bwDownload.RunWorkerAsync();
        }

        private void bwDownload_DoWork(object sender, DoWorkEventArgs e)
        {
            // The early return still raises RunWorkerCompleted, which lifts the cover. No table is
            // bound, so Save does nothing.
            if (!Functions.IsConnected())
            {
                bwDownload.CancelAsync();
                return;
            }

            if (!Functions.IsSessionOK())
            {
                bwDownload.CancelAsync();
                return;
            }

            DataSet ds = null;

            try
            {
                ds = PopupList.GetDataset(strRecordType);
            }
            catch (Common.Utils.MyException ex)
            {
                if (ex.UnexpectedException == null)
                {
                    // The worker waits here until the box is closed, so the cover stays up until
                    // then.
                    MessageBox.Show(ex.Message, "Downloading Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(ex.GetLastSavedErrorMsg(), "Downloading Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                bwDownload.CancelAsync();
                return;
            }

            LoadRecordInfo(ds);
        }

        public void LoadRecordInfo(object objDataSource)
        {
            if (this.InvokeRequired)
            {
                loadRecordInfoDataHandler AsyncDelegate = new loadRecordInfoDataHandler(this.LoadRecordInfo);
                // Invoke is synchronous, so the grid is bound before DoWork returns and before
                // RunWorkerCompleted runs.
                this.Invoke(AsyncDelegate, new object[] { objDataSource });
            }
            else
            {
                // Only the first table is used. The grid expects its Value and PK columns.
                dtRecord = ((DataSet)objDataSource).Tables[0];
                BindDataControls();
            }
        }

        private void BindDataControls()
        {
            gcList.DataSource = dtRecord;
        }

        private void bwDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DownloadRecordsEnd();
            if (e.Error != null) MessageBox.Show(e.Error.Message, "Downloading Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            CheckUserRights();
        }

        private void CheckUserRights()
        {
            // Only the exact rule "User" loses Delete. Adding and editing rows stay open to it.
            if (SharedVariables.CurrentUserInfo.Rule == "User")
            {
                btnRemove.Enabled = false;
            }
        }

        #endregion

        #region "Save Routine"

        private void SaveRecordsStart()
        {
            tabRecord.Enabled = false;
            btnSave.Enabled = false;

            ctrlCover.Parent = this;
            ctrlCover.BackColor = Color.White;
            ctrlCover.BringToFront();
            ctrlCover.Dock = DockStyle.Fill;
            ctrlCover.Visible = true;

            ldSave.Parent = this;
            ldSave.BringToFront();
            ldSave.Top = (this.Height - ldSave.Height) / 2;
            ldSave.Left = (this.Width - ldSave.Width) / 2;
            ldSave.Visible = true;
        }

        private void SaveRecordsEnd()
        {
            ldSave.Visible = false;
            ctrlCover.Visible = false;
            ctrlCover.Dock = DockStyle.None;

            tabRecord.Enabled = true;
            btnSave.Enabled = true;
        }

        private void SaveRecords()
        {
            SaveRecordsStart();
            bwSaveRecord.RunWorkerAsync();
        }

        private void bwSaveRecord_DoWork(object sender, DoWorkEventArgs e)
        {
            // Reset on every run, because the completion handler closes the form only when this
            // ends up true.
            isSavingSuccess = false;

            if (!Functions.IsConnected())
            {
                bwSaveRecord.CancelAsync();
                return;
            }

            if (!Functions.IsSessionOK())
            {
                bwSaveRecord.CancelAsync();
                return;
            }

            try
            {
                // GetChanges returns only added, edited and deleted rows, and null when nothing
                // was changed; that null is passed on as it is.
                PopupList.SaveRecord(dtRecord.GetChanges(), strRecordType);
            }
            catch (Common.Utils.MyException ex)
            {
                if (ex.UnexpectedException == null)
                {
                    MessageBox.Show(ex.Message, "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(ex.GetLastSavedErrorMsg(), "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                bwSaveRecord.CancelAsync();
                return;
            }

            isSavingSuccess = true;
        }

        private void bwSaveRecord_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SaveRecordsEnd();

            if (e.Error != null) MessageBox.Show(e.Error.Message, "Saving Record Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);

            if (isSavingSuccess)
            {
                // The callers refill their combos from these rows: drop the removed ones.
                dtRecord.AcceptChanges();
                // Subscribers get the whole accepted table with an empty action.
                if (EventDataChangedEvent != null) EventDataChangedEvent(dtRecord, "");
                // The form closes only on success; after a failure it stays open with the edits
                // kept.
                this.Close();
            }
        }

        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            errpRequireInput.Clear();
            lblErrorInfo.Text = "";
            // Commit the cell being edited into dtRecord first; otherwise the last typed value is
            // missing from both the check and GetChanges.
            gvList.CloseEditor();
            gvList.UpdateCurrentRow();
            // dtRecord stays null when the download was skipped or failed, so there is nothing to
            // check or save.
            if (dtRecord == null) return;

            foreach (DataRow dr in dtRecord.Rows)
            {
                // Deleted rows are skipped because reading a field of a deleted row throws. Any
                // other row with a blank or whitespace-only Value stops the save.
                if (dr.RowState != DataRowState.Deleted && dr["Value"].ToString().Trim() == "")
                {
                    lblErrorInfo.Text = "Please enter a value.";
                    errpRequireInput.SetError(gcList, lblErrorInfo.Text);
                    gcList.Focus();
                    return;
                }
            }

            SaveRecords();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Rows loaded from the server stay in dtRecord marked Deleted until AcceptChanges, so
            // the save carries their removal.
            gvList.DeleteRow(gvList.FocusedRowHandle);
        }
    }
}
