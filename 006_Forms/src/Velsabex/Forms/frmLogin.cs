using System;
using System.Windows.Forms;
using Common;
using Common.Utils;

namespace Velsabex.Forms
{
    public partial class frmLogin : BaseComponents._BaseFormQuickForm
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        #region Methods

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                BusinessLogic.UserLogin.GetLoginInfo(txtUserName.Text, txtPassword.Text);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (MyException ex)
            {
                MessageBox.Show(ex.Message, SharedVariables.AppSettings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPassword.Text = "";
                txtUserName.Focus();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion
    }
}
