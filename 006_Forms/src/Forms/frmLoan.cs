/*
 * Shows loan records from the vw_Loan view in a grid, filtered by the view combo box to unpaid
 * loans (Balance > 0), paid loans (Balance <= 0) or all loans, newest PK first. Downloads and
 * deletions run on two BackgroundWorkers. A Start method covers the form and disables the grid and
 * buttons, DoWork makes the database call, and RunWorkerCompleted calls the matching End method,
 * then resets button states and applies CheckUserRights. dtRecords is shared by every action: the
 * download fills it, the grid binds to it, and delete, the edit callback, select and print read or
 * change it in place instead of downloading again. In selection mode a chosen row is handed to the
 * caller through EventRowSelectedEvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Velsabex.Classes;

using Common;
using Common.Utils;

using BusinessLogic;

namespace Velsabex.Forms {
    public partial class frmLoan : BaseComponents._BaseForm {

        #region ""Declaration""

        /// <summary>
        /// Grid data source; null until the first download. Added, edited and deleted rows are
        /// changed here directly, and the grid follows through its binding.
        /// </summary>
        private DataTable dtRecords = null;

        /// <summary>
        /// isDeletionSucceeded is written by the delete worker and read by its completion handler.
        /// isFormInitialize is set only at the end of Load, so setting the combo index during Load
        /// does not start a second download.
        /// </summary>
        private bool isDeletionSucceeded = false, isFormInitialize = false;

        /// <summary>
        /// key is the PK as text. It is an empty string with a null row when no data row is
        /// focused.
        /// </summary>
        public delegate void EventRowSelectedHandler(string key, DataRow selectedRow);
        public event EventRowSelectedHandler EventRowSelectedEvent;

        #endregion

        #region ""Event Subs & Functions""

        /// <summary>
        /// btnFind is hidden by the designer. When visible, it opens the grid's custom filter
        /// dialog for the focused column.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e) {
            this.gvList.ShowCustomFilterDialog(this.gvList.FocusedColumn);
        }

        #endregion

        #region ""Downloading Records""

        /// <summary>
        /// The cover is docked to fill the form and brought to the front, so the grid and toolbar
        /// can't be clicked while the worker runs. The loader is centred on the form's outer size.
        /// For example, Width 708 and loader width 179 give Left = (708 - 179) / 2 = 264 with
        /// integer division.
        /// </summary>
        private void DownloadRecordsStart() {
            this.gcList.Enabled = false;

            this.btnEdit.Enabled = false;
            this.btnDelete.Enabled = false;
            this.btnRefresh.Enabled = false;

            this.ctrlCover.Parent = this;
            this.ctrlCover.BackColor = Color.White;
            this.ctrlCover.BringToFront();
            this.ctrlCover.Dock = DockStyle.Fill;
            this.ctrlCover.Visible = true;

            this.ldDownload.Parent = this;
            this.ldDownload.BringToFront();
            this.ldDownload.Top = (this.Height - this.ldDownload.Height) / 2;
            this.ldDownload.Left = (this.Width - this.ldDownload.Width) / 2;
            this.ldDownload.HeaderText = "Downloading...";
            this.ldDownload.DetailsText = "Please wait!";
            this.ldDownload.Visible = true;
        }

        /// <summary>
        /// Re-enables Edit, Delete and Refresh in all cases. Callers must run the row-count checks
        /// and CheckUserRights after this, or those restrictions would be undone.
        /// </summary>
        private void DownloadRecordsEnd() {
            this.ldDownload.Visible = false;
            this.ctrlCover.Visible = false;
            this.ctrlCover.Dock = DockStyle.None;

            this.gcList.Enabled = true;

            this.btnEdit.Enabled = true;
            this.btnDelete.Enabled = true;
            this.btnRefresh.Enabled = true;
        }

        /// <summary>
        /// CancelAsync only requests cancellation, so a busy worker stays busy. The second IsBusy
        /// check then skips RunWorkerAsync, which would throw on a busy worker, and the running
        /// download's completion handler ends the busy state.
        /// </summary>
        public void DownloadRecords() {
            if (this.bwDownload.IsBusy) {
                this.bwDownload.CancelAsync();
            }
            DownloadRecordsStart();
            if (!this.bwDownload.IsBusy) {
                this.bwDownload.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on a worker thread. When the connection or session check fails, it returns with
        /// dtRecords unchanged, and RunWorkerCompleted still removes the cover.
        /// </summary>
        private void bwDownload_DoWork(object sender, DoWorkEventArgs e) {
            if (!Functions.IsConnected()) {
                bwDownload.CancelAsync();
                return;
            } else if (!Functions.IsSessionOK()) {
                bwDownload.CancelAsync();
                return;
            }

            // If SelectedIndex matches no case, the grid is bound to this empty table.
            this.dtRecords = new DataTable();

            try {
                switch (this.cbxViewType.SelectedIndex) {
                    case 0://Unpaid Loans
                        this.dtRecords = BusinessLogic.Instant.GetDataTable("vw_Loan WHERE([Balance] > 0) ORDER BY [PK] DESC");
                        break;
                    case 1://Paid Loans
                        this.dtRecords = BusinessLogic.Instant.GetDataTable("vw_Loan WHERE([Balance] <= 0) ORDER BY [PK] DESC");
                        break;
                    case 2://all records
                        this.dtRecords = BusinessLogic.Instant.GetDataTable("vw_Loan ORDER BY [PK] DESC");
                        break;

                }
               
            } catch (MyException ex) {
                // A MyException with no UnexpectedException carries its own message; otherwise the
                // last saved error text is shown. The return skips LoadRecords, so the grid keeps
                // its old binding while dtRecords is already the empty table created above.
                if (ex.UnexpectedException == null) {
                    MessageBox.Show(ex.Message, "Downloading Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                } else {
                    MessageBox.Show(ex.GetLastSavedErrorMsg(), "Downloading Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                bwDownload.CancelAsync();
                return;
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString());
            }

            LoadRecords();
        }

        private delegate void loadRecordHandler();

        /// <summary>
        /// Called from DoWork, so it re-enters itself on the UI thread through a synchronous Invoke
        /// before touching the grid. Column filters are cleared so auto-filter values from the
        /// previous view can't hide the new rows.
        /// </summary>
        private void LoadRecords() {
            if (this.InvokeRequired) {
                loadRecordHandler d = new loadRecordHandler(LoadRecords);
                this.Invoke(d);
            } else {
                gvList.ClearColumnsFilter();
                this.gcList.DataSource = this.dtRecords;
            }
        }

        /// <summary>
        /// With zero rows, Edit, Select and Delete are disabled; otherwise they keep the enabled
        /// state set by DownloadRecordsEnd. CheckUserRights runs last so the role rule takes
        /// priority.
        /// </summary>
        private void bwDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            DownloadRecordsEnd();

            if (this.dtRecords != null) {
                if (this.dtRecords.Rows.Count > 0) {
                } else {
                    this.btnEdit.Enabled = false;
                    this.btnSelect.Enabled = false;
                    this.btnDelete.Enabled = false;
                }
            }

            CheckUserRights();
        }

        #endregion

        #region ""Deleting Selected Records""

        /// <summary>
        /// The Start method runs before the busy check, so the cover appears even when a running
        /// deletion keeps this call from starting a new one.
        /// </summary>
        private void DeleteSelected() {
            DeleteSelectedStart();

            if (this.bwDeleteSelected.IsBusy) {
                this.bwDeleteSelected.CancelAsync();
            }
            if (!this.bwDeleteSelected.IsBusy) {
                this.bwDeleteSelected.RunWorkerAsync();
            }
        }
        private void DeleteSelectedStart() {
            this.gcList.Enabled = false;

            this.btnEdit.Enabled = false;
            this.btnDelete.Enabled = false;
            this.btnRefresh.Enabled = false;

            this.ctrlCover.Parent = this;
            this.ctrlCover.BackColor = Color.White;
            this.ctrlCover.BringToFront();
            this.ctrlCover.Dock = DockStyle.Fill;
            this.ctrlCover.Visible = true;

            this.ldDownload.Parent = this;
            this.ldDownload.BringToFront();
            this.ldDownload.Top = (this.Height - this.ldDownload.Height) / 2;
            this.ldDownload.Left = (this.Width - this.ldDownload.Width) / 2;
            this.ldDownload.HeaderText = "Deleting...";
            this.ldDownload.DetailsText = "Please wait!";
            this.ldDownload.Visible = true;
        }
        private void DeleteSelectedEnd() {
            this.ldDownload.Visible = false;
            this.ctrlCover.Visible = false;
            this.ctrlCover.Dock = DockStyle.None;

            this.gcList.Enabled = true;

            this.btnEdit.Enabled = true;
            this.btnDelete.Enabled = true;
            this.btnRefresh.Enabled = true;
        }

        /// <summary>
        /// Works on the grid's focused row. If that PK is already missing from tb_Loan, the flag is
        /// still set to true so the completion handler removes the stale row from dtRecords.
        /// Otherwise the flag becomes true only after Loan.DeleteRecord returns without throwing.
        /// </summary>
        private void bwDeleteSelected_DoWork(object sender, DoWorkEventArgs e) {
            this.isDeletionSucceeded = false;



            if (!Functions.IsConnected()) {
                bwDeleteSelected.CancelAsync();
                return;
            } else if (!Functions.IsSessionOK()) {
                bwDeleteSelected.CancelAsync();
                return;
            } else if (!Functions.IsRecordExist(this.gvList.GetFocusedRowCellValue("PK").ToString(), "PK", "tb_Loan")) {
                MessageBox.Show("The selected record is no longer exist.", "Deletion Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.isDeletionSucceeded = true;
                bwDeleteSelected.CancelAsync();
                return;
            }

            try {
                Loan.DeleteRecord(this.gvList.GetFocusedRowCellValue("PK").ToString());
            } catch (MyException ex) {
                if (ex.UnexpectedException == null) {
                    MessageBox.Show(ex.Message, "Deletion Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                } else {
                    MessageBox.Show(ex.GetLastSavedErrorMsg(), "Deletion Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                bwDownload.CancelAsync();
                return;
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString());
                return;
            }

            this.isDeletionSucceeded = true;
        }

        /// <summary>
        /// Finds the local row with a DataTable.Select expression on the numeric PK, e.g. "PK=15",
        /// and removes the first match. It uses whatever row is focused when the worker completes.
        /// </summary>
        private void bwDeleteSelected_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            DeleteSelectedEnd();
            if (this.isDeletionSucceeded) {
                this.dtRecords.Rows.Remove(this.dtRecords.Select("PK=" + this.gvList.GetFocusedRowCellValue("PK").ToString())[0]);
                if (!(this.dtRecords.Rows.Count > 0)) {
                    this.btnEdit.Enabled = false;
                    this.btnDelete.Enabled = false;
                }
            }

            CheckUserRights();
        }

        #endregion

        public frmLoan() {
            InitializeComponent();
        }

        /// <summary>
        /// btnSelect appears only when the form is opened in Selection state. Index 0 selects
        /// "Unpaid Loans". Because isFormInitialize is still false here, the change handler does
        /// not refresh, and the download is started once, explicitly, after Show makes the form
        /// visible.
        /// </summary>
        private void frmLoan_Load(object sender, EventArgs e) {
            if (this.FormState == FormStateEnum.Selection) {
                this.btnSelect.Visible = true;
            }

            this.cbxViewType.SelectedIndex = 0;

            this.Show();
            DownloadRecords();

            isFormInitialize = true;
        }

        private void btnRefresh_Click(object sender, EventArgs e) {
            DownloadRecords();
        }

        private void btnEdit_EnabledChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Only a Yes answer starts the background deletion.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e) {
            if (MessageBox.Show("Are you sure to delete the selected record?\r\n\r\nWARNING: You cannot undo this operation anymore.",
                "Confirm Deletion", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes) {
                DeleteSelected();
            }
        }

        /// <summary>
        /// Callback raised by frmEditLoan. If it arrives off the UI thread, it re-invokes itself
        /// there with the same arguments. "new" appends a copy of the row's values and focuses its
        /// handle. "edit" copies values into the dtRecords row whose PK matches the focused grid
        /// row. Any other action only refreshes button states.
        /// </summary>
        private void ReceiveRowChanged(DataRow changedRow, string action = "") {
            if (this.InvokeRequired) {
                frmEditLoan.EventRowChangedHandler d = new frmEditLoan.EventRowChangedHandler(ReceiveRowChanged);
                this.Invoke(d, changedRow, action);
            } else {                
                if (action == "new") {
                    this.dtRecords.Rows.Add(changedRow.ItemArray);
                    this.gvList.FocusedRowHandle = this.gvList.GetRowHandle(this.dtRecords.Rows.Count - 1);
                }
                if (action == "edit") {
                    RecordsetHelper.SyncronizeDataRowValues(changedRow, ref this.dtRecords.Select("PK=" + this.gvList.GetFocusedRowCellValue(this.gvList.Columns["PK"]).ToString())[0]);
                }

                if (this.dtRecords.Rows.Count > 0) {
                    this.btnEdit.Enabled = true;
                    this.btnDelete.Enabled = true;
                } else {
                    this.btnEdit.Enabled = false;
                    this.btnDelete.Enabled = false;                        
                }
                this.CheckUserRights();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e) {
            EditSelectedRecord();
        }

        /// <summary>
        /// When Edit is disabled but View Ledger is enabled, for example for the "User" role, a
        /// double-click opens the ledger instead. A negative FocusedRowHandle means no data row is
        /// focused, so nothing opens. The editor is modal and receives the PK parsed as a long.
        /// </summary>
        private void EditSelectedRecord() {
            if (!this.btnEdit.Enabled && this.btnViewLedger.Enabled) {
                this.btnViewLedger.PerformClick();
                return;
            }
            if (!this.btnEdit.Enabled) { return; }
            
            if (this.gvList.RowCount > 0) {
                if (this.gvList.FocusedRowHandle >= 0) {
                    frmEditLoan fm = new frmEditLoan();
                    fm.lPK = long.Parse(this.gvList.GetFocusedRowCellValue(this.gvList.Columns["PK"]).ToString());
                    fm.EventRowChanged += new frmEditLoan.EventRowChangedHandler(ReceiveRowChanged);
                    fm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// In Selection state a double-click picks the row; otherwise it opens it.
        /// </summary>
        private void gcList_DoubleClick(object sender, EventArgs e) {
            if (this.FormState == FormStateEnum.Selection) {
                SelectRecord();
            } else { 
                EditSelectedRecord();
            }
        }

        private void btnClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Only a Rule of exactly "User" loses Edit and Delete; other roles keep the current state.
        /// It runs after every step that re-enables those buttons.
        /// </summary>
        private void CheckUserRights() {
            if (SharedVariables.CurrentUserInfo.Rule == "User") {
                this.btnDelete.Enabled = false;
                this.btnEdit.Enabled = false;
            }
        }

        private void btnSelect_Click(object sender, EventArgs e) {
            SelectRecord();
        }

        /// <summary>
        /// With a focused data row, it raises the event with the PK and the matching dtRecords row,
        /// then closes the form. With no focused data row, it raises ("", null) and the form stays
        /// open. With zero rows, no event is raised.
        /// </summary>
        private void SelectRecord() {

            if (this.gvList != null) {
                #region ""Raise EventRowSelectedEvent""
                if (this.gvList.RowCount > 0) {
                    if (this.gvList.FocusedRowHandle >= 0) {
                        if (this.EventRowSelectedEvent != null) { EventRowSelectedEvent(this.gvList.GetFocusedRowCellValue("PK").ToString(), this.dtRecords.Select("PK=" + this.gvList.GetFocusedRowCellValue(this.gvList.Columns["PK"]).ToString())[0]); }
                        this.Close();
                    } else {
                        if (this.EventRowSelectedEvent != null) { EventRowSelectedEvent("", null); }
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Prints a copy of dtRecords. When the grid has a RowFilter, the copy is emptied and
        /// refilled with only the rows that match that filter expression, so the report shows what
        /// the grid shows. With no filter, every downloaded row is printed.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e) {
            System.Data.DataSet ds = new System.Data.DataSet();
            DataTable dtDueLoans = new DataTable();

            if (dtRecords == null) { return; }
            dtDueLoans = dtRecords.Copy();

            if (this.gvList.RowFilter != "") {
                RecordsetHelper.DeleteAllTableRows(ref dtDueLoans);
                dtDueLoans.AcceptChanges();
                RecordsetHelper.InsertRowsToTable(ref dtDueLoans, dtRecords.Copy().Select(this.gvList.RowFilter));
                dtDueLoans.AcceptChanges();
            }
            ds.Tables.Add(dtDueLoans);

            frmReportViewer fm = new frmReportViewer(frmReportViewer.ReportTypeEnum.RPT_ALL_DUELOANS, ds);
            fm.ShowDialog();
        }

        private void btnEdit_VisibleChanged(object sender, EventArgs e) {
            
        }

        /// <summary>
        /// The guard keeps a disabled button from opening the viewer. The header text combines the
        /// focused row's LoanNo and ClientName, e.g. "Loan No: L-01     Customer:Ann".
        /// </summary>
        private void btnViewLedger_Click(object sender, EventArgs e) {

            if (!this.btnViewLedger.Enabled) { return; }

            if (this.gvList.RowCount > 0) {
                if (this.gvList.FocusedRowHandle >= 0) {
                    frmLedgerViewer fm = new frmLedgerViewer();
                    fm.lPK = long.Parse(this.gvList.GetFocusedRowCellValue(this.gvList.Columns["PK"]).ToString());
                    fm.loanInfo = string.Format("Loan No: {0}     Customer:{1}",
                        this.gvList.GetFocusedRowCellValue(this.gvList.Columns["LoanNo"]).ToString(),
                        this.gvList.GetFocusedRowCellValue(this.gvList.Columns["ClientName"]).ToString());
                    fm.ShowDialog();
                }
            }


        }

        /// <summary>
        /// Changing the view re-downloads through the Refresh button, but only after Load has
        /// finished.
        /// </summary>
        private void cbxViewType_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.isFormInitialize) {
                this.btnRefresh.PerformClick();
            }
        }

    }
}
