using System;
using System.Windows.Forms;
using BaseComponents;

namespace Velsabex.Forms
{
    public partial class frmMain : _BaseForm
    {
        public frmMain()
        {
            InitializeComponent();
        }

        #region Data Members
        frmMenu menu = null;
        #endregion

        #region Methods

        private void frmMain_Load(object sender, EventArgs e)
        {
            this.Text = Common.SharedVariables.AppSettings.AppTitle + " - " + Common.SharedVariables.CurrentUserInfo.FullName;

            menu = new frmMenu();
            menu.MdiParent = this;
            menu.ActionPerformed += new ActionPerformedHandler(menu_ActionPerformed);
            menu.Show();

            mnuMain.Visible = Common.SharedVariables.AppSettings.IsWorkOffline;
        }

        private void menu_ActionPerformed(string action)
        {
            if (!action.StartsWith("load_")) return;

            string formName = action.Substring("load_".Length);
            if (LoadChildForm(formName)) return;

            _BaseForm form = null;
            switch (formName)
            {
                case "frmLoanType":
                    form = new frmLoanType();
                    break;
                case "frmAmortizationSchedList":
                    form = new frmAmortizationSchedList();
                    break;
                case "frmArea":
                    form = new frmArea();
                    break;
                case "frmEmployeeProfile":
                    form = new frmEmployeeProfile();
                    break;
                case "frmUsers":
                    form = new frmUsers();
                    break;
                case "frmCollateralType":
                    form = new frmCollateralType();
                    break;
                case "frmTermsList":
                    form = new frmTermsList();
                    break;
                case "frmCompanyProfile":
                    form = new frmCompanyProfile();
                    break;
                case "frmCustomerProfile":
                    form = new frmCustomerProfile();
                    break;
                case "frmNewLoan":
                    form = new frmNewLoan();
                    break;
                case "frmLoan":
                    form = new frmLoan();
                    break;
                case "frmTransaction":
                    form = new frmTransaction();
                    break;
                case "frmBatchTransaction":
                    form = new frmBatchTransaction();
                    break;
                case "frmPopupListBank":
                    form = new frmPopupList { strRecordType = "Bank" };
                    break;
                case "frmPopupListLivingStatus":
                    form = new frmPopupList { strRecordType = "Living Status" };
                    break;
                case "frmPopupListBusinessType":
                    form = new frmPopupList { strRecordType = "Business Type" };
                    break;
                case "frmPopupListEmployeePosition":
                    form = new frmPopupList { strRecordType = "Employee Position" };
                    break;
                case "frmPopupListReferenceType":
                    form = new frmPopupList { strRecordType = "Reference Type" };
                    break;
            }
            if (form == null) return;

            form.MdiParent = this;
            form.Show();
        }

        private void frmMain_EventMsg(string msg)
        {
            lblStatus.Text = msg;
        }

        private void frmMain_ReceiveProgress(int progress)
        {
            pbStatus.Value = Math.Max(pbStatus.Minimum, Math.Min(pbStatus.Maximum, progress));
        }

        #endregion

        #region Work Offline

        /// <summary>
        /// Copies the work done offline into the live database, then works online with a new login
        /// </summary>
        private void mnuSynchronize_Click(object sender, EventArgs e)
        {
            bool synchronized = false;
            string reason = string.Empty;
            Common.SharedVariables.AppSettings.DBConnectionString = Common.SharedVariables.AppSettings.LiveConnectionString;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                synchronized = BusinessLogic.Syncronizer.SyncronizeOfflineData();
            }
            catch (Common.Utils.MyException ex)
            {
                reason = (ex.UnexpectedException ?? ex).Message;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            if (!synchronized)
            {
                Common.SharedVariables.AppSettings.DBConnectionString = Common.SharedVariables.AppSettings.CacheConnectionString;
                MessageBox.Show("The work done offline was not synchronized; the program keeps working offline.\r\n\r\nReason: " + reason, "Synchronization Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Common.SharedVariables.AppSettings.IsWorkOffline = false;
            DataAccess.Generic.Config.ConnectionString = Common.SharedVariables.AppSettings.DBConnectionString;
            mnuMain.Visible = false;
            foreach (Form form in this.MdiChildren)
            {
                if (form != menu) form.Close(); // they show the records of the cache
            }
            MessageBox.Show("The work done offline is now in the live database, and the program works online.\r\n\r\nPlease log in to the live database.", "Synchronization Completed", MessageBoxButtons.OK, MessageBoxIcon.Information);

            if (new frmLogin().ShowDialog() != DialogResult.OK)
            {
                this.Close();
                return;
            }
            this.Text = Common.SharedVariables.AppSettings.AppTitle + " - " + Common.SharedVariables.CurrentUserInfo.FullName;
        }

        #endregion
    }
}
