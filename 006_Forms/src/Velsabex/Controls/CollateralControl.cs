/*
 * A WinForms user control that lists one loan's collateral records in a grid and lets the user
 * refresh, add, open and delete them. Changing LoanFK or ClientFK calls DownloadRecords, which
 * covers the control with a loading overlay. The bwDownload worker then fetches rows, LoadRecords
 * binds them on the UI thread, and the completion handler restores the buttons. Deletion follows
 * the same path through bwDeleteSelected, with isDeletionSucceeded passing the worker's outcome to
 * its completion handler. New and edit open a modal dialog whose EventRowChanged callback patches
 * dtRecords in place, and CheckUserRights runs last after each of these flows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Common;
using Common.Utils;
using Velsabex.Classes;
using Velsabex.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Velsabex.Controls
{
	public class CollateralControl : System.Windows.Forms.UserControl
	{	
		//------------------------------
		// Members
		//------------------------------
		private event EventRowSelectedHandler EventRowSelectedEvent; private delegate void EventRowSelectedHandler(string key, DataRow selectedRow);
		/// <summary>
		/// Replaced by each download and bound to the grid; the delete and dialog handlers add,
		/// remove or change its rows directly so the grid updates without a reload.
		/// </summary>
		private System.Data.DataTable dtRecords = null;	
		private long lLoanFK = 0;
		private long lClientFK = 0;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Written by the delete worker and read by its completion handler. It is also set when the
		/// record was already gone, so the stale row is still dropped from the grid.
		/// </summary>
		private bool isDeletionSucceeded;

		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.Button btnNew;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private DevExpress.XtraGrid.GridControl gcList;
		internal System.Windows.Forms.ImageList imglstNav;
		private DevExpress.XtraGrid.Views.Grid.GridView gvList;
		private DevExpress.XtraGrid.Columns.GridColumn gcCollateralTypeName;
		private DevExpress.XtraGrid.Columns.GridColumn gcPK;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Button btnRefresh;
		internal System.ComponentModel.BackgroundWorker bwDeleteSelected;
		internal System.Windows.Forms.ImageList imglstGrid;
		internal System.ComponentModel.BackgroundWorker bwDownload;
		private DevExpress.XtraGrid.Columns.GridColumn gcCollateralName;
		internal TransparentPanel.TransparentPanel ctrlCover;
		internal Components.LoadingDisplay ldDownload;

		public CollateralControl()
		{
			InitializeComponent();
		}	

		//------------------------------
		// Properties
		//------------------------------
		public long LoanFK
		{
			get { return lLoanFK; }
			set 
			{
				// Only a changed value reloads, so assigning the same id again does not refetch.
				if(lLoanFK != value)
				{
					lLoanFK = value;
					DownloadRecords();
				}
			}
		}

		public long ClientFK
		{
			get { return lClientFK; }
			set 
			{
				if(lClientFK != value)
				{
					lClientFK = value;
					DownloadRecords();
				}
			}
		}

		//------------------------------
		// Methods and Functions
		//------------------------------
		private void btnFind_Click(object sender, System.EventArgs e)
		{					
			gvList.ShowCustomFilterDialog(gvList.FocusedColumn);
		}

		/// <summary>
		/// Disables the grid and buttons, docks ctrlCover over the whole control and centres
		/// ldDownload. For example, a 693x471 control with a 179x48 display gives Top (471-48)/2 =
		/// 211 and Left (693-179)/2 = 257.
		/// </summary>
		private void DownloadRecordsStart()
		{
			//get rid of flickering
			gcList.Enabled = false;
			btnNew.Enabled = false;
			btnEdit.Enabled = false;
			btnDelete.Enabled = false;
			btnRefresh.Enabled = false;
			
			ctrlCover.Parent = this;
			ctrlCover.BackColor = Color.White;
			ctrlCover.BringToFront();
			ctrlCover.Dock = DockStyle.Fill;
			ctrlCover.Visible = true;

			ldDownload.Parent = this;
			ldDownload.BringToFront();
			ldDownload.Top = (this.Height - ldDownload.Height)/2; ldDownload.Left = (this.Width - ldDownload.Width)/2;
			ldDownload.HeaderText = "Downloading...";
			ldDownload.DetailsText = "Please wait!";
			ldDownload.Visible = true;
		}
	
		/// <summary>
		/// Undocking the cover after hiding it lets the next call to DownloadRecordsStart or
		/// DeleteSelectedStart dock it again.
		/// </summary>
		private void DownloadRecordsEnd()
		{	
			ldDownload.Visible = false;
			ctrlCover.Visible = false;		
			ctrlCover.Dock = DockStyle.None;
	
			gcList.Enabled = true;
			btnNew.Enabled = true;
			btnEdit.Enabled = true;
			btnDelete.Enabled = true;
			btnRefresh.Enabled = true;
		}

		public void DownloadRecords()
		{		
			if(bwDownload.IsBusy == true)
			{
				bwDownload.CancelAsync();
			}		

			DownloadRecordsStart();
				
			if(bwDownload.IsBusy != true)
			{
				bwDownload.RunWorkerAsync();
			}
		}
		
		private void bwDownload_DoWork(object sender, DoWorkEventArgs e)
		{	
			// An early return leaves dtRecords as it was, but RunWorkerCompleted still fires and
			// re-enables the controls.
			if(Functions.IsConnected() == false)
			{
				bwDownload.CancelAsync();
				return;
			}

			if(Functions.IsSessionOK() == false)
			{
				bwDownload.CancelAsync();
				return;
			}

			// The table is reset before the query, so a MyException leaves it empty but not null.
			// The completion handler then reports no selection and disables Open and Delete.
			dtRecords = new DataTable();
			try
			{
				dtRecords = BusinessLogic.Instant.GetDataTable("tb_LoanDetailsCollateral WHERE([LoanFK]=" + lLoanFK + ") ORDER BY [CollateralName] ASC");
			}
			catch(MyException myExcept)
			{			
				if(myExcept.UnexpectedException == null)
				{
					MessageBox.Show(myExcept.Message, "Downloading Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);	
				}
				else
				{
					MessageBox.Show(myExcept.GetLastSavedErrorMsg(), "Downloading Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);	
				}

				bwDownload.CancelAsync();
			
				return;
			}
			catch(System.Exception ex)
			{
				// A general exception does not return, so LoadRecords binds whatever dtRecords
				// holds at that point.
				MessageBox.Show(ex.ToString());
			}

			LoadRecords();
		}
       
		private delegate void loadRecordHandler();
		/// <summary>
		/// Called from the worker thread. Invoke runs it synchronously on the UI thread, where
		/// column filters are cleared before the new table is bound.
		/// </summary>
		private void LoadRecords()
		{						
			if(this.InvokeRequired)
			{
				loadRecordHandler DR = new loadRecordHandler(LoadRecords);
				this.Invoke(DR);
			}
			else
			{
				gvList.ClearColumnsFilter();	
				gcList.DataSource = dtRecords;
			}
		}

		private void bwDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{		
			// Runs on the UI thread. DownloadRecordsEnd re-enables every button first, then the
			// row count decides whether Open and Delete are disabled again.
			DownloadRecordsEnd();
	
			if(dtRecords != null)
			{
				if(dtRecords.Rows.Count > 0)
				{				
					if(this.EventRowSelectedEvent != null)
						this.EventRowSelectedEvent(gvList.GetFocusedRowCellValue("PK").ToString(), gvList.GetDataRow(gvList.FocusedRowHandle) );					
					
				}
				else
				{
					if(this.EventRowSelectedEvent != null)
						this.EventRowSelectedEvent("", null);					
				
					btnEdit.Enabled = false;
					btnDelete.Enabled = false;
				}
			}
		
			// Kept last so role restrictions override the enabling done above.
			CheckUserRights();
		}

		private void DeleteSelected()
		{
			// The overlay is shown before the busy check, so a request made while a deletion is
			// running relies on that deletion's completion handler to hide it.
			DeleteSelectedStart();

			if(bwDeleteSelected.IsBusy==true)
			{
				bwDeleteSelected.CancelAsync();
			}

			if(bwDeleteSelected.IsBusy!=true)
			{
				bwDeleteSelected.RunWorkerAsync();
			}
		}

		private void DeleteSelectedStart()
		{
			//get rid of flickering
			gcList.Enabled = false;
			btnNew.Enabled = false;
			btnEdit.Enabled = false;
			btnDelete.Enabled = false;
			btnRefresh.Enabled = false;
			
			ctrlCover.Parent = this;
			ctrlCover.BackColor = Color.White;
			ctrlCover.BringToFront();
			ctrlCover.Dock = DockStyle.Fill;
			ctrlCover.Visible = true;

			ldDownload.Parent = this;
			ldDownload.BringToFront();
			ldDownload.Top = (this.Height - ldDownload.Height)/2; ldDownload.Left = (this.Width - ldDownload.Width)/2;
			ldDownload.HeaderText = "Deleting...";
			ldDownload.DetailsText = "Please wait!";
			ldDownload.Visible = true;
		}
	
		private void DeleteSelectedEnd()
		{	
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
		/// Reads the focused PK from the grid. The grid is disabled while deleting, so the focused
		/// row is the one the user confirmed.
		/// </summary>
		private void bwDeleteSelected_DoWork(object sender, DoWorkEventArgs e)
		{
			isDeletionSucceeded = false;

			if(Functions.IsConnected() == false)
			{
				bwDeleteSelected.CancelAsync();
				return;
			}

			if(Functions.IsSessionOK() == false)
			{
				bwDeleteSelected.CancelAsync();
				return;
			}
		
			// If the record has already been removed, this path still counts as success so the
			// local row is dropped as well.
			if(Functions.IsRecordExist(gvList.GetFocusedRowCellValue("PK").ToString(), "PK", "tb_LoanDetailsCollateral") == false)
			{
				MessageBox.Show("The selected record is no longer exist.", "Deletion Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);	

				isDeletionSucceeded = true;
				bwDeleteSelected.CancelAsync();

				return;
			}

			try
			{		
				BusinessLogic.Collateral.DeleteRecord(gvList.GetFocusedRowCellValue("PK").ToString());
			}
			catch(MyException myExcept)
			{			
				if(myExcept.UnexpectedException == null)
				{
					MessageBox.Show(myExcept.Message, "Deletion Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);	
				}
				else
				{
					MessageBox.Show(myExcept.GetLastSavedErrorMsg(), "Deletion Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);	
				}

				bwDownload.CancelAsync();
			
				return;
			}
			catch(System.Exception ex)
			{
				MessageBox.Show(ex.ToString());
				return;
			}
			
			// Reached only when DeleteRecord returns normally; every failure path above returns
			// with the flag still false.
			isDeletionSucceeded = true;
		}
			
		private void bwDeleteSelected_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			DeleteSelectedEnd();

			if(isDeletionSucceeded)
			{
				// Builds a filter such as "PK=42" and removes the first matching row from the
				// local table.
				dtRecords.Rows.Remove( dtRecords.Select("" + "PK" + "=" + gvList.GetFocusedRowCellValue("PK").ToString() + "") [0]);

				if(dtRecords.Rows.Count <= 0)
				{
					btnEdit.Enabled = false;
					btnDelete.Enabled = false;
				}
			}
						
			CheckUserRights();
		}

		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			DownloadRecords();
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			// Deletion starts only on Yes.
			if(System.Windows.Forms.MessageBox.Show("Are you sure to delete the selected record?\r\n\r\nWARNING: You cannot undo this operation anymore.", "Confirm Deletion", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Error) == System.Windows.Forms.DialogResult.Yes)
			{				
				DeleteSelected();
			}
		}

		/// <summary>
		/// No lPK is set on the dialog. The row it reports comes back through ReceiveRowChanged
		/// with the action "new".
		/// </summary>
		private void btnNew_Click(object sender, System.EventArgs e)
		{	
			frmLoanDetailsCollateralAE frm = new frmLoanDetailsCollateralAE();
			frm.lLoanFK = lLoanFK;
			frm.lCustomerFK = lClientFK;

			frm.EventRowChanged += new Forms.frmLoanDetailsCollateralAE.EventRowChangedHandler(ReceiveRowChanged);

			frm.ShowDialog();
		}
		
		/// <summary>
		/// Marshals onto the UI thread when needed. A "new" row is appended as a copy of its
		/// ItemArray and focused. An "edit" row's values are copied into the local row matching the
		/// focused PK. Any other action string only refreshes the button state.
		/// </summary>
		private void ReceiveRowChanged(DataRow changedRow, string action)
		{
			if(this.InvokeRequired)
			{
				Forms.frmLoanDetailsCollateralAE.EventRowChangedHandler myDelegate = new Velsabex.Forms.frmLoanDetailsCollateralAE.EventRowChangedHandler(ReceiveRowChanged);
				this.Invoke(myDelegate, new object[] { changedRow, action });
			}
			else
			{
				if(action == "new")
				{
					dtRecords.Rows.Add(changedRow.ItemArray);	
					// Takes the grid handle for the last data-source index, so the newly added
					// record becomes the focused row.
					gvList.FocusedRowHandle = gvList.GetRowHandle(dtRecords.Rows.Count - 1);
				}

				if(action == "edit")
				{
					RecordsetHelper.SyncronizeDataRowValues(changedRow, ref dtRecords.Select("PK=" + gvList.GetFocusedRowCellValue( gvList.Columns["PK"]).ToString())[0] );						
				}

				if(dtRecords.Rows.Count > 0)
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

		private void btnEdit_Click(object sender, System.EventArgs e)
		{			
			EditSelectedRecord();
		}

		private void EditSelectedRecord()
		{
			// Requires at least one row and a data row in focus; negative handles, such as no
			// focus, are skipped before the PK is parsed as a long.
			if(gvList.RowCount > 0)
			{
				if(gvList.FocusedRowHandle >= 0)
				{					
					frmLoanDetailsCollateralAE frm = new frmLoanDetailsCollateralAE();
					frm.lPK = long.Parse(gvList.GetFocusedRowCellValue(gvList.Columns["PK"]).ToString());
					frm.lLoanFK = lLoanFK;
					frm.lCustomerFK = lClientFK;

					frm.EventRowChanged += new Forms.frmLoanDetailsCollateralAE.EventRowChangedHandler(ReceiveRowChanged);
					
					frm.ShowDialog();
				}
			}
		}

		private void gcList_DoubleClick(object sender, System.EventArgs e)
		{			
			EditSelectedRecord();
		}

		/// <summary>
		/// Only disables buttons and never enables them, so each caller re-enables them first. The
		/// match is an exact comparison against "User".
		/// </summary>
		private void CheckUserRights()
		{
			//for user
			if(SharedVariables.CurrentUserInfo.Rule == "User")
			{
				btnDelete.Enabled = false;

				btnEdit.Enabled = false;
			}
		}

		/// <summary>
		/// This is the handler wired to the grid's DoubleClick. It goes through PerformClick so the
		/// Open button's enabled state, including role restrictions, governs double-click editing
		/// too.
		/// </summary>
		private void gcList_DoubleClick_1(object sender, EventArgs e)
		{
			btnEdit.PerformClick();
		}
	
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Both workers are created with WorkerSupportsCancellation set and wired to their DoWork
		/// and RunWorkerCompleted handlers. ctrlCover and ldDownload start hidden until a download
		/// or delete shows them.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(CollateralControl));
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnNew = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.gcList = new DevExpress.XtraGrid.GridControl();
			this.imglstNav = new System.Windows.Forms.ImageList(this.components);
			this.gvList = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcCollateralName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcCollateralTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcPK = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ctrlCover = new TransparentPanel.TransparentPanel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.ldDownload = new Components.LoadingDisplay();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.bwDeleteSelected = new System.ComponentModel.BackgroundWorker();
			this.imglstGrid = new System.Windows.Forms.ImageList(this.components);
			this.bwDownload = new System.ComponentModel.BackgroundWorker();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			//
			//btnDelete
			//
			this.btnDelete.Image =  global::Velsabex.Properties.Resources.delete16;
			this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnDelete.Location = new System.Drawing.Point(249, 6);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(75, 23);
			this.btnDelete.TabIndex = 4;
			this.btnDelete.Text = "&Delete";
			this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			//
			//btnEdit
			//
			this.btnEdit.Image =  global::Velsabex.Properties.Resources.folder_out;
			this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnEdit.Location = new System.Drawing.Point(168, 6);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(75, 23);
			this.btnEdit.TabIndex = 3;
			this.btnEdit.Text = "&Open";
			this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnEdit.UseVisualStyleBackColor = true;
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			//
			//btnNew
			//
			this.btnNew.Image =  global::Velsabex.Properties.Resources.document_new;
			this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnNew.Location = new System.Drawing.Point(87, 6);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(75, 23);
			this.btnNew.TabIndex = 2;
			this.btnNew.Text = "&New";
			this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnNew.UseVisualStyleBackColor = true;
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			//
			//tabControl1
			//
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(693, 471);
			this.tabControl1.TabIndex = 13;
			//
			//tabPage1
			//
			this.tabPage1.Controls.Add(this.gcList);
			this.tabPage1.Controls.Add(this.ctrlCover);
			this.tabPage1.Controls.Add(this.panel4);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(685, 445);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "General";
			this.tabPage1.UseVisualStyleBackColor = true;
			//
			//gcList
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
			this.gcList.Location = new System.Drawing.Point(3, 3);
			this.gcList.MainView = this.gvList;
			this.gcList.Name = "gcList";
			this.gcList.Size = new System.Drawing.Size(679, 400);
			this.gcList.TabIndex = 0;
			this.gcList.UseEmbeddedNavigator = true;
			this.gcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvList});
			this.gcList.DoubleClick += new System.EventHandler(this.gcList_DoubleClick_1);
			//
			//imglstNav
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
			//gvList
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
            this.gcCollateralName,
            this.gcCollateralTypeName,
            this.gcPK});
			this.gvList.GridControl = this.gcList;
			this.gvList.Name = "gvList";
			this.gvList.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvList.OptionsView.ColumnAutoWidth = false;
			this.gvList.OptionsView.ShowGroupPanel = false;
			this.gvList.OptionsView.ShowHorzLines = false;
			this.gvList.OptionsView.ShowIndicator = false;
			this.gvList.OptionsView.ShowVertLines = false;
			//
			//gcCollateralName
			//
			this.gcCollateralName.Caption = "Collateral Name";
			this.gcCollateralName.FieldName = "CollateralName";
			this.gcCollateralName.Name = "gcCollateralName";
			this.gcCollateralName.OptionsColumn.AllowEdit = false;
			this.gcCollateralName.Visible = true;
			this.gcCollateralName.VisibleIndex = 0;
			this.gcCollateralName.Width = 373;
			//
			//gcCollateralTypeName
			//
			this.gcCollateralTypeName.Caption = "Collateral Type";
			this.gcCollateralTypeName.FieldName = "CollateralType";
			this.gcCollateralTypeName.Name = "gcCollateralTypeName";
			this.gcCollateralTypeName.OptionsColumn.AllowEdit = false;
			this.gcCollateralTypeName.Visible = true;
			this.gcCollateralTypeName.VisibleIndex = 1;
			this.gcCollateralTypeName.Width = 282;
			//
			//gcPK
			//
			this.gcPK.Caption = "PK";
			this.gcPK.FieldName = "PK";
			this.gcPK.Name = "gcPK";
			this.gcPK.OptionsColumn.ReadOnly = true;
			this.gcPK.OptionsColumn.ShowInCustomizationForm = false;
			//
			//ctrlCover
			//
			this.ctrlCover.BackColor = System.Drawing.Color.Fuchsia;
			this.ctrlCover.LoadingControl = null;
			this.ctrlCover.LoadingControlParent = null;
			this.ctrlCover.Location = new System.Drawing.Point(376, 386);
			this.ctrlCover.Name = "ctrlCover";
			this.ctrlCover.Opacity = 0.5;
			this.ctrlCover.Size = new System.Drawing.Size(78, 72);
			this.ctrlCover.TabIndex = 10;
			this.ctrlCover.Userkey = "USER_KEY_PLACEHOLDER";
			this.ctrlCover.Visible = false;
			//
			//panel4
			//
			this.panel4.Controls.Add(this.ldDownload);
			this.panel4.Controls.Add(this.btnDelete);
			this.panel4.Controls.Add(this.btnEdit);
			this.panel4.Controls.Add(this.btnNew);
			this.panel4.Controls.Add(this.btnRefresh);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel4.Location = new System.Drawing.Point(3, 403);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(679, 39);
			this.panel4.TabIndex = 6;
			//
			//ldDownload
			//
			this.ldDownload.BackColor = System.Drawing.Color.White;
			this.ldDownload.BorderColor = System.Drawing.Color.LightGray;
			this.ldDownload.DetailsText = "Please wait!";
			this.ldDownload.ForeColor = System.Drawing.Color.DimGray;
			this.ldDownload.HeaderText = "Downloading Data...";
			this.ldDownload.LoadingImage = ((System.Drawing.Image)(resources.GetObject("ldDownload.LoadingImage")));
			this.ldDownload.Location = new System.Drawing.Point(416, -6);
			this.ldDownload.MinimumSize = new System.Drawing.Size(150, 48);
			this.ldDownload.Name = "ldDownload";
			this.ldDownload.Size = new System.Drawing.Size(179, 48);
			this.ldDownload.TabIndex = 11;
			this.ldDownload.Visible = false;
			//
			//btnRefresh
			//
			this.btnRefresh.Image =  global::Velsabex.Properties.Resources.refresh;
			this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnRefresh.Location = new System.Drawing.Point(6, 6);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(75, 23);
			this.btnRefresh.TabIndex = 1;
			this.btnRefresh.Text = "&Refresh";
			this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			//
			//bwDeleteSelected
			//
			this.bwDeleteSelected.WorkerSupportsCancellation = true;
			this.bwDeleteSelected.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwDeleteSelected_DoWork);
			this.bwDeleteSelected.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwDeleteSelected_RunWorkerCompleted);
			//
			//imglstGrid
			//
			this.imglstGrid.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstGrid.ImageStream")));
			this.imglstGrid.TransparentColor = System.Drawing.Color.Transparent;
			this.imglstGrid.Images.SetKeyName(0, "businessmen.png");
			//
			//bwDownload
			//
			this.bwDownload.WorkerSupportsCancellation = true;
			this.bwDownload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwDownload_DoWork);
			this.bwDownload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwDownload_RunWorkerCompleted);
			//
			//this
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl1);
			this.Name = "CollateralControl";
			this.Size = new System.Drawing.Size(693, 471);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
			this.panel4.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
