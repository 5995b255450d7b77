using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Velsabex.Classes;
using Common;

namespace Velsabex.Forms
{
    public partial class frmLedgerViewer : BaseComponents._BaseFormQuickForm
    {
        public long lPK = 0;
        public string loanInfo = "";

        private DataTable dtLedger = null;

        public frmLedgerViewer()
        {
            InitializeComponent();
        }

        private void frmLedgerViewer_Load(object sender, EventArgs e)
        {
            this.lblLoanInfo.Text = loanInfo;

            this.Show();
            DownloadRecords();
        }

        #region "Download Records"
        private void DownloadRecordsStart()
        {
            gcList.Enabled = false;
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
            ldDownload.Visible = true;
        }

        private void DownloadRecordsEnd()
        {
            ldDownload.Visible = false;
            ctrlCover.Visible = false;
            ctrlCover.Dock = DockStyle.None;

            gcList.Enabled = true;
            btnRefresh.Enabled = true;
        }

        private void DownloadRecords()
        {
            //Start Windows Controls
            this.DownloadRecordsStart();

            //Start Thread
            this.bwDownload.RunWorkerAsync();
        }

        private void bwDownload_DoWork(object sender, DoWorkEventArgs e)
        {
            //Check if connected to DBServer
            if (Functions.IsConnected() == false)
            {
                //Disconnected
                bwDownload.CancelAsync();
                return;
            }

            //Check Session
            if (Functions.IsSessionOK() == false)
            {
                //Session not ok! Already terminated by another login!
                bwDownload.CancelAsync();
                return;
            }

            DataTable dt = null;

            try
            {
                dt = BusinessLogic.Loan.GetLedgerTable(lPK.ToString());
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

            LoadRecords(dt);
        }

        private delegate void LoadRecordsHandler(DataTable dt);
        private void LoadRecords(DataTable dt)
        {
            if (this.InvokeRequired)
            {
                LoadRecordsHandler d = new LoadRecordsHandler(LoadRecords);
                this.Invoke(d, new object[] { dt });
            }
            else
            {
                dtLedger = dt;
                gcList.DataSource = dtLedger;
            }
        }

        private void bwDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.DownloadRecordsEnd();
        }
        #endregion

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            DownloadRecords();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
