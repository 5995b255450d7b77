/*
 * Shows loan transaction records in a grid and lets the user add, open or delete one. Download and
 * delete follow the same path: a Start method disables the grid and buttons and lays a cover and
 * loading panel over the form, a BackgroundWorker DoWork handler makes the database call, and a
 * RunWorkerCompleted handler calls the matching End method and then CheckUserRights. The DataTable
 * dtRecords is shared by all of them: the download fills it and binds it to the grid, and later
 * adds, edits and deletions change it in place, so the grid updates without another download.
 * CheckUserRights has to run after each End step, because the End methods re-enable Edit and
 * Delete unconditionally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BaseComponents;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using Velsabex.Classes;
using System.ComponentModel;
using Common;
using BusinessLogic;
using DevExpress.XtraGrid.Views.Grid;

namespace Velsabex.Forms
{
    public partial class frmTransaction : _BaseForm
    {

        public frmTransaction()
        {
            InitializeComponent();
        }


        private DevExpress.XtraGrid.Columns.GridColumn gcAreaName;
        private EventRowSelectedHandler EventRowSelectedEvent;
        private delegate void EventRowSelectedHandler(String key, DataRow selectedRow);
        private DataTable dtRecords = null;

        #region "Events"
        private void btnFind_Click(object sender, EventArgs e)
        {
            gvList.ShowCustomFilterDialog(gvList.FocusedColumn);
        }
        #endregion
        #region "Methods"

        /// <summary>
        /// Centers the loading panel with integer division; for example, a form 700 wide and a
        /// panel 179 wide give Left = (700 - 179) / 2 = 260.
        /// </summary>
        private void DownloadRecordsStart()
        {
            gcList.Enabled = false;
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

            ldDownload.Top = (this.Height - ldDownload.Height) / 2;
            ldDownload.Left = (this.Width - ldDownload.Width) / 2;
            ldDownload.HeaderText = "Downloading...";
            ldDownload.DetailsText = "Please wait!";
            ldDownload.Visible = true;
        }
        private void DownloadRecordsEnd()
        {
            ldDownload.Visible = false;
            ctrlCover.Visible = false;
            ctrlCover.Dock = DockStyle.None;

            gcList.Enabled = true;
            btnEdit.Enabled = true;
            btnDelete.Enabled = true;
            btnRefresh.Enabled = true;
        }
        /// <summary>
        /// A new run starts only when the worker is idle. CancelAsync just raises a flag, so a run
        /// that is still active keeps going, and its completion handler removes the cover shown
        /// again here.
        /// </summary>
        public void DownloadRecords()
        {
            if (bwDownload.IsBusy)
            {
                bwDownload.CancelAsync();
            }

            DownloadRecordsStart();
            if (!bwDownload.IsBusy)
            {
                bwDownload.RunWorkerAsync();
            }

        }

        /// <summary>
        /// Runs on a pool thread. The early returns leave dtRecords untouched and skip LoadRecords,
        /// but RunWorkerCompleted still fires, so the cover is always removed.
        /// </summary>
        private void bwDownload_DoWork(object sender, DoWorkEventArgs e)
        {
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
            // The table is replaced before the query. If a MyException aborts the query, the
            // completion handler sees this empty table with zero rows and disables Edit and
            // Delete.
            dtRecords = new DataTable();
            try
            {
                dtRecords = Instant.GetDataTable("vw_LoanDetailsTransaction ORDER BY [PK] DESC");
            }
            catch (Common.Utils.MyException ex)
            {
                if (ex.UnexpectedException == null)
                {
                    MessageBox.Show(ex.Message, "Downloading Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(ex.GetLastSavedErrorMsg(), "Downloading Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                bwDownload.CancelAsync();
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            // This line is also reached after a general exception, so the grid is then bound to
            // the empty table.
            LoadRecords();
        }

        private delegate void loadRecordHandler();
        /// <summary>
        /// The grid must be touched on the UI thread, so a call from the worker is re-sent through
        /// Invoke. Invoke is synchronous, so DoWork finishes only after the binding is done.
        /// </summary>
        private void LoadRecords()
        {
            if (this.InvokeRequired)
            {
                loadRecordHandler MyDelegate = new loadRecordHandler(this.LoadRecords);
                this.Invoke(MyDelegate);
            }
            else
            {
                // Clears auto-filter row criteria left from an earlier load, so they don't hide
                // rows of the new table.
                gvList.ClearColumnsFilter();
                gcList.DataSource = dtRecords;
            }

        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns, whether it returned early or not.
        /// </summary>
        private void bwDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DownloadRecordsEnd();
            if (dtRecords != null)
            {
                if (dtRecords.Rows.Count > 0)
                {
                    if (EventRowSelectedEvent != null)
                        this.EventRowSelectedEvent(gvList.GetFocusedRowCellValue("PK").ToString(), gvList.GetDataRow(gvList.FocusedRowHandle));

                }
                else
                {
                    if (EventRowSelectedEvent != null)
                        EventRowSelectedEvent("", null);
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
            }
            CheckUserRights();
        }


        /// <summary>
        /// The cover is shown before the worker starts, so the grid is already disabled while the
        /// worker reads the focused row.
        /// </summary>
        private void DeleteSelected()
        {
            DeleteSelectedStart();

            if (bwDeleteSelected.IsBusy)
            {
                bwDeleteSelected.CancelAsync();
            }
            if (!bwDeleteSelected.IsBusy)
            {
                bwDeleteSelected.RunWorkerAsync();
            }

        }
        private void DeleteSelectedStart()
        {
            gcList.Enabled = false;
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

            ldDownload.Top = (this.Height - ldDownload.Height) / 2;
            ldDownload.Left = (this.Width - ldDownload.Width) / 2;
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
            btnEdit.Enabled = true;
            btnDelete.Enabled = true;
            btnRefresh.Enabled = true;
        }

        /// <summary>
        /// Written by the delete worker and read by its completion handler. When it is true, the
        /// focused row is removed from dtRecords.
        /// </summary>
        bool isDeletionSucceeded = false;
        private void bwDeleteSelected_DoWork(object sender, DoWorkEventArgs e)
        {
            isDeletionSucceeded = false;
            if (!Functions.IsConnected())
            {
                bwDeleteSelected.CancelAsync();
                return;
            }
            if (!Functions.IsSessionOK())
            {
                bwDeleteSelected.CancelAsync();
                return;
            }

            // The grid is disabled during the run, so the focused row is still the one the user
            // confirmed for deletion.
            if (!Functions.IsRecordExist(gvList.GetFocusedRowCellValue("PK").ToString(), "PK", "tb_LoanDetailsTransaction"))
            {
                MessageBox.Show("The selected record is no longer exist.", "Deletion Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A record that is already gone counts as success, so the completion handler drops
                // the row from the grid as well.
                isDeletionSucceeded = true;
                bwDeleteSelected.CancelAsync();
                return;
            }
            try
            {
                Transaction.DeleteRecord(gvList.GetFocusedRowCellValue("PK").ToString());
            }
            catch (Common.Utils.MyException ex)
            {
                if (ex.UnexpectedException == null)
                {
                    MessageBox.Show(ex.Message, "Deletion Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(ex.GetLastSavedErrorMsg(), "Deletion Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                bwDownload.CancelAsync();
                return;
            }
            catch (Exception ex)
            {
                // Returning here leaves the flag false, so the row stays in the grid.
                MessageBox.Show(ex.ToString());
                return;
            }
            isDeletionSucceeded = true;
        }

        private void bwDeleteSelected_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DeleteSelectedEnd();

            if (isDeletionSucceeded == true)
            {
                // Builds a filter from the focused PK, for example "PK=42", and removes the first
                // matching row. Because the table is bound to the grid, the row disappears from
                // the grid too.
                dtRecords.Rows.Remove(dtRecords.Select("PK=" + gvList.GetFocusedRowCellValue("PK").ToString())[0]);

                if (!(dtRecords.Rows.Count > 0))
                {
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
            }

            CheckUserRights();
        }


        #endregion

        private void frmTransaction_Load(object sender, EventArgs e)
        {
            // In lookup mode the Select button appears. Its enabled state follows btnEdit through
            // btnEdit_EnabledChanged.
            if (FormState == _BaseForm.FormStateEnum.LookUp)
            {
                btnSelect.Visible = true;
            }
            // Shows the form before the download starts, so the cover and loading panel are
            // visible while it runs.
            Show();
            DownloadRecords();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            DownloadRecords();
        }

        private void btnEdit_EnabledChanged(object sender, EventArgs e)
        {
            // Every change to Edit's state, including those made by CheckUserRights, also reaches
            // Select.
            btnSelect.Enabled = this.btnEdit.Enabled;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure to delete the selected record?" + "\r\n\r\n" +
                "WARNING: You cannot undo this operation anymore."
                , "Confirm Deletion", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
            {
                DeleteSelected();
            }
        }

        /// <summary>
        /// Called by the add/edit form with action "new" or "edit". Any other action only refreshes
        /// the button states.
        /// </summary>
        private void ReceiveRowChanged(DataRow changedRow, string action)
        {
            if (this.InvokeRequired)
            {
                frmTransactionAddEdit.EventRowChangedHandler MyDelegate = new frmTransactionAddEdit.EventRowChangedHandler(this.ReceiveRowChanged);
                this.Invoke(MyDelegate, new object[] { changedRow, action });
            }
            else
            {
                if (action == "new")
                {
                    // Adds a copy of the row's values, then focuses the handle of the last table
                    // row.
                    dtRecords.Rows.Add(changedRow.ItemArray);
                    this.gvList.FocusedRowHandle = this.gvList.GetRowHandle(this.dtRecords.Rows.Count - 1);
                }
                if (action == "edit")
                {
                    // Finds the stored row by the focused PK and copies the changed values into it
                    // in place.
                    DataRow oldRow = dtRecords.Select("PK=" + gvList.GetFocusedRowCellValue(gvList.Columns["PK"]).ToString())[0];
                    Common.Utils.RecordsetHelper.SyncronizeDataRowValues(changedRow, ref oldRow);
                }

                if (dtRecords.Rows.Count > 0)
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
            // Double-click comes through here too, so it obeys the same empty-list and user-rights
            // rules as the Open button.
            if (!btnEdit.Enabled) return;

            if (gvList.RowCount > 0)
            {
                // Group rows and the auto-filter row have negative handles, so only real data rows
                // open the editor.
                if (gvList.FocusedRowHandle >= 0)
                {
                    frmTransactionAddEdit MyNewForm = new frmTransactionAddEdit();
                    // Passes the key of the record to edit. long.Parse throws if the PK text is
                    // not an integer.
                    MyNewForm.lPK = long.Parse(gvList.GetFocusedRowCellValue(gvList.Columns["PK"]).ToString());
                    MyNewForm.EventRowChanged += new frmTransactionAddEdit.EventRowChangedHandler(ReceiveRowChanged);
                    MyNewForm.ShowDialog();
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

        /// <summary>
        /// Only the exact Rule value "User" is restricted. Any other value keeps the button states
        /// its caller set.
        /// </summary>
        private void CheckUserRights()
        {
            if (Common.SharedVariables.CurrentUserInfo.Rule == "User")
            {
                btnDelete.Enabled = false;
                btnEdit.Enabled = false;
            }
        }

        /// <summary>
        /// No lPK is set here. A record saved in the add/edit form comes back through
        /// ReceiveRowChanged, which adds it to the grid without another download.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            frmTransactionAddEdit MyNewForm = new frmTransactionAddEdit();
            MyNewForm.EventRowChanged += new frmTransactionAddEdit.EventRowChangedHandler(ReceiveRowChanged);
            MyNewForm.ShowDialog();
        }


    }
}
