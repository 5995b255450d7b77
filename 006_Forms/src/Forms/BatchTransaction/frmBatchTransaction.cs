/*
 * Shows batch transaction records in a grid and lets the user refresh, open, add and delete them.
 * Downloads and deletes each run on their own BackgroundWorker, and the shared DataTable dtRecords
 * ties the worker threads, the grid binding and the add/edit dialog callbacks together. Each
 * operation first covers the form with a panel and a loading display, then uncovers it and
 * re-enables the buttons in its completed handler. CheckUserRights must run last in every path
 * that enables Open or Delete, because the earlier steps enable them unconditionally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Velsabex.Classes;
using Common;
using Common.Utils;
using Utils = Common.Utils;

namespace Velsabex.Forms
{
    public partial class frmBatchTransaction : BaseComponents._BaseForm
    {
        public frmBatchTransaction()
        {
            InitializeComponent();
        }

        #region Data Members

        /// <summary>
        /// Raised after a download: with the focused row's PK and row when rows exist, or with ""
        /// and null when the table is empty.
        /// </summary>
        delegate void EventRowSelectedHandler(String key, DataRow selectedRow);
        event EventRowSelectedHandler EventRowSelectedEvent;
        /// <summary>
        /// Null until the first download. The download worker replaces it, the grid binds to it,
        /// and deletion and the add/edit callback change its rows in place.
        /// </summary>
        private DataTable dtRecords = null;
        /// <summary>
        /// Written by the delete worker and read on the UI thread by the completed handler. It is
        /// also true when the record was already gone, so the stale row still leaves the grid.
        /// </summary>
        private bool isDeletionSucceeded;

        #endregion

        #region Event Handlers

        private void btnFind_Click(object sender, EventArgs e)
        {
            gvList.ShowCustomFilterDialog(gvList.FocusedColumn);
        }

        /// <summary>
        /// The cover is docked and brought to front before the display, so the display sits above
        /// it. Centering example: a form 500 pixels tall with a 48-pixel display gives Top = (500 -
        /// 48) / 2 = 226.
        /// </summary>
        private void DownloadRecordsStart()
        {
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
        /// Enables Open and Delete regardless of row count; callers disable them again for an empty
        /// table or a restricted user.
        /// </summary>
        private void DownloadRecordsEnd()
        {
            this.ldDownload.Visible = false;
            this.ctrlCover.Visible = false;
            this.ctrlCover.Dock = DockStyle.None;

            this.gcList.Enabled = true;
            this.btnEdit.Enabled = true;
            this.btnDelete.Enabled = true;
            this.btnRefresh.Enabled = true;
        }

        /// <summary>
        /// CancelAsync only requests a stop, and IsBusy stays true until the running DoWork
        /// returns. The second check therefore skips starting a new run, because RunWorkerAsync
        /// throws while busy. The cover then stays up until the current run completes.
        /// </summary>
        public void DownloadRecords()
        {
            if (this.bwDownload.IsBusy)
            {
                this.bwDownload.CancelAsync();
            }

            DownloadRecordsStart();

            if (!this.bwDownload.IsBusy)
            {
                this.bwDownload.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the worker thread. The connection and session checks return before dtRecords is
        /// touched.
        /// </summary>
        private void bwDownload_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (!Functions.IsConnected())
            {
                this.bwDownload.CancelAsync(); return;
            }
            if (!Functions.IsSessionOK())
            {
                this.bwDownload.CancelAsync(); return;
            }

            // dtRecords is replaced before the query. After a general exception the code falls
            // through and binds this empty table, so the completed handler disables Open and
            // Delete. After a MyException, LoadRecords is skipped.
            dtRecords = new DataTable();

            try
            {
                // Newest records come first because PK is sorted descending.
                dtRecords = BusinessLogic.Instant.GetDataTable("vw_LoanDetailsBatchTransaction ORDER BY [PK] DESC");
            }
            catch (Utils.MyException exErr)
            {
                if (exErr.UnexpectedException == null)
                    MessageBox.Show(exErr.Message, "Downloading Failed!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                else
                    MessageBox.Show(exErr.GetLastSavedErrorMsg(), "Downloading Failed!", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                this.bwDownload.CancelAsync(); return;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
            LoadRecords();
        }

        private delegate void loadRecordHandler();
        /// <summary>
        /// Off the UI thread it re-runs itself through Invoke, which blocks the worker until
        /// binding finishes, so the completed handler sees the bound grid. Filters are cleared
        /// first so that a leftover auto-filter cannot hide the fresh rows.
        /// </summary>
        private void LoadRecords()
        {
            if (this.InvokeRequired)
            {
                loadRecordHandler lvinvoker = new loadRecordHandler(LoadRecords);
                this.Invoke(lvinvoker); return;
            }
            else
            {
                gvList.ClearColumnsFilter();
                gcList.DataSource = dtRecords;
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork, including after its early returns. In those cases
        /// dtRecords may still hold the previous table.
        /// </summary>
        private void bwDownload_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            DownloadRecordsEnd();

            if (dtRecords != null)
            {
                if (dtRecords.Rows.Count > 0)
                {
                    if (EventRowSelectedEvent != null) EventRowSelectedEvent(gvList.GetFocusedRowCellValue("PK").ToString(), gvList.GetDataRow(gvList.FocusedRowHandle));
                }
                else
                {
                    if (EventRowSelectedEvent != null) EventRowSelectedEvent("", null);

                    this.btnEdit.Enabled = false;
                    this.btnDelete.Enabled = false;
                }
            }

            CheckUserRights();
        }

        /// <summary>
        /// The cover goes up before the busy check, so a request made during a running delete
        /// leaves the cover until that run ends.
        /// </summary>
        private void DeleteSelected()
        {
            DeleteSelectedStart();

            if (this.bwDeleteSelected.IsBusy)
            {
                this.bwDeleteSelected.CancelAsync();
            }

            if (!this.bwDeleteSelected.IsBusy)
            {
                this.bwDeleteSelected.RunWorkerAsync();
            }
        }

        private void DeleteSelectedStart()
        {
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

        private void DeleteSelectedEnd()
        {
            this.ldDownload.Visible = false;
            this.ctrlCover.Visible = false;
            this.ctrlCover.Dock = DockStyle.None;

            this.gcList.Enabled = true;
            this.btnEdit.Enabled = true;
            this.btnDelete.Enabled = true;
            this.btnRefresh.Enabled = true;
        }

        /// <summary>
        /// The flag is reset first, so any early return reads as a failure. The existence check and
        /// the delete both use the focused row's PK, because the grid is disabled and cannot change
        /// focus meanwhile.
        /// </summary>
        private void bwDeleteSelected_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            isDeletionSucceeded = false;

            if (!Functions.IsConnected())
            {
                this.bwDeleteSelected.CancelAsync(); return;
            }
            if (!Functions.IsSessionOK())
            {
                this.bwDeleteSelected.CancelAsync(); return;
            }
            if (!Functions.IsRecordExist(gvList.GetFocusedRowCellValue("PK").ToString(), "PK", "tb_LoanDetailsBatchTransaction"))
            {
                MessageBox.Show("The selected record is no longer exist.", "Deletion Failed!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                isDeletionSucceeded = true;
                this.bwDeleteSelected.CancelAsync();
                return;
            }

            try
            {
                BusinessLogic.BatchTransaction.DeleteRecord(gvList.GetFocusedRowCellValue("PK").ToString());
            }
            catch (Utils.MyException exErr)
            {
                if (exErr.UnexpectedException == null)
                    MessageBox.Show(exErr.Message, "Deletion Failed!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                else
                    MessageBox.Show(exErr.GetLastSavedErrorMsg(), "Deletion Failed!", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                this.bwDownload.CancelAsync(); return;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
                return;
            }

            isDeletionSucceeded = true;
        }

        /// <summary>
        /// Finds the deleted row in dtRecords through a "PK=" filter on the still-focused PK and
        /// removes it. Removing the last row disables Open and Delete.
        /// </summary>
        private void bwDeleteSelected_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            DeleteSelectedEnd();

            if (isDeletionSucceeded)
            {
                dtRecords.Rows.Remove(dtRecords.Select("PK=" + gvList.GetFocusedRowCellValue("PK").ToString())[0]);

                if (!(dtRecords.Rows.Count > 0))
                {
                    this.btnEdit.Enabled = false;
                    this.btnDelete.Enabled = false;
                }
            }

            CheckUserRights();
        }

        /// <summary>
        /// Show runs before DownloadRecords so the form's final Width and Height are used to center
        /// the loading display.
        /// </summary>
        private void frmBatchTransaction_Load(object sender, EventArgs e)
        {
            if (FormState == FormStateEnum.SelectSingleRecord)
            {
                btnSelect.Visible = true;
            }

            this.Show();
            DownloadRecords();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            DownloadRecords();
        }

        /// <summary>
        /// Ties Select to Open, so every path that enables or disables Open, including
        /// CheckUserRights, also sets Select.
        /// </summary>
        private void btnEdit_EnabledChanged(object sender, EventArgs e)
        {
            btnSelect.Enabled = btnEdit.Enabled;
        }

        /// <summary>
        /// Only a Yes answer starts the delete.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure to delete the selected record?" + Environment.NewLine + Environment.NewLine + "WARNING: You cannot undo this operation anymore.", "Confirm Deletion", MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.Yes)
            {
                DeleteSelected();
            }
        }

        /// <summary>
        /// Callback from the add/edit dialog. If it is raised off the UI thread, it re-invokes
        /// itself with the same arguments.
        /// </summary>
        private void ReceiveRowChanged(DataRow changedRow, String action)
        {
            if (this.InvokeRequired)
            {
                frmBatchTransactionAddEdit.EventRowChangedHandler method = new frmBatchTransactionAddEdit.EventRowChangedHandler(ReceiveRowChanged);
                this.Invoke(method, new object[] { changedRow, action });
            }
            else
            {
                // "new" adds a fresh row built from the dialog row's values and focuses the last
                // row handle. "edit" copies values into the dtRecords row whose PK matches the
                // focused row.
                if (action == "new")
                {
                    dtRecords.Rows.Add(changedRow.ItemArray);
                    gvList.FocusedRowHandle = gvList.GetRowHandle(dtRecords.Rows.Count - 1);
                }
                if (action == "edit")
                {
                    Common.Utils.RecordsetHelper.SyncronizeDataRowValues(changedRow, ref dtRecords.Select("PK=" + gvList.GetFocusedRowCellValue(gvList.Columns["PK"]))[0]);
                }

                if (dtRecords.Rows.Count > 0)
                {
                    this.btnEdit.Enabled = true;
                    this.btnDelete.Enabled = true;
                }
                else
                {
                    this.btnEdit.Enabled = false;
                    this.btnDelete.Enabled = false;
                }
                this.CheckUserRights();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditSelectedRecord();
        }

        /// <summary>
        /// The Enabled guard makes double-click follow the same rules as Open, including user
        /// rights and the disabled state during work. Negative handles, such as the auto-filter
        /// row, are excluded.
        /// </summary>
        private void EditSelectedRecord()
        {
            if (!btnEdit.Enabled) return;

            if (gvList.RowCount > 0)
            {
                if (gvList.FocusedRowHandle >= 0)
                {
                    frmBatchTransactionAddEdit frm = new frmBatchTransactionAddEdit();
                    // The modal dialog reports its save through ReceiveRowChanged, which runs
                    // before ShowDialog returns.
                    frm.lPK = long.Parse(gvList.GetFocusedRowCellValue(gvList.Columns["PK"]).ToString());
                    frm.EventRowChanged += new frmBatchTransactionAddEdit.EventRowChangedHandler(ReceiveRowChanged);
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

        /// <summary>
        /// The "User" rule locks Open and Delete, and through btnEdit_EnabledChanged also locks
        /// Select.
        /// </summary>
        private void CheckUserRights()
        {
            if (Common.SharedVariables.CurrentUserInfo.Rule == "User")
            {
                this.btnDelete.Enabled = false;
                this.btnEdit.Enabled = false;
            }
        }

        /// <summary>
        /// Opens an empty dialog with bUseMainArea set and no lPK; a saved record arrives as action
        /// "new".
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            frmBatchTransactionAddEdit frm = new frmBatchTransactionAddEdit();
            frm.bUseMainArea = true;
            frm.EventRowChanged += new frmBatchTransactionAddEdit.EventRowChangedHandler(ReceiveRowChanged);
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens a new-batch dialog for the area whose PK is in the selected row. A null row does
        /// nothing.
        /// </summary>
        private void ReceiveSelectedAreaForNewBatchTrans(String key, DataRow selectedRow)
        {
            if (selectedRow != null)
            {
                frmBatchTransactionAddEdit frm = new frmBatchTransactionAddEdit();
                frm.lMainAreaFK = Number.GetLong(selectedRow["PK"]);
                frm.EventRowChanged += new frmBatchTransactionAddEdit.EventRowChangedHandler(ReceiveRowChanged);
                frm.ShowDialog();
            }
        }
        #endregion
    }
}
