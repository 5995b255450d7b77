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
