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
    }
}
