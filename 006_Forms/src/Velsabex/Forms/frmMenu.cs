/*
 * Shows a menu of entries in a list view, grouped into categories that the radio buttons on the
 * left panel select. Each entry carries an action string in its Tag, and opening an entry passes
 * that string to the inherited SendActionPerformed. The four view buttons change how lvMenu is
 * drawn and store the choice in application settings, which are saved when the form closes. On
 * load, the saved view is replayed through the view buttons and then the Records category is
 * shown. Some entries appear only when the current user's Rule is "Administrator".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Velsabex.Forms
{
    public partial class frmMenu : BaseComponents._BaseFormQuickForm
    {
        public frmMenu() {
            InitializeComponent();
        }

        private void frmMenu_Load(object sender, EventArgs e) {
            Common.Utils.Win32API.RemoveFormXButton(this.Handle);

            // Saved values 0 to 3 map to the four view buttons. PerformClick runs the same Click
            // handler a user would, so the check state, the setting and lvMenu.View stay in step;
            // for example, 2 calls btnList_Click, which sets View.List. Any other value falls to
            // default, which leaves lvMenu in its designer view with no button checked.
            switch (Properties.Settings.Default.frmMenu_ViewMode)
            {
                case 0:
                    btnLargeIcons.PerformClick();
                    break;
                case 1:
                    btnSmallIcons.PerformClick();
                    break;
                case 2:
                    btnList.PerformClick();
                    break;
                case 3:
                    btnDetails.PerformClick();
                    break;
                default:
                    break;
            }

            // Records is filled first because the designer starts with rbtnRecords checked, so the
            // list matches the selected radio button.
            DisplayRecords();
        }

        #region Methods
        
        /// <summary>
        /// The view buttons are ToolStripButtons with CheckOnClick, and they toggle on their own
        /// instead of grouping like radio buttons. Clearing all four here lets each view handler
        /// leave exactly one checked. A click on a button that is already checked toggles it off,
        /// and its handler then sets it back to true.
        /// </summary>
        private void RestoreViewMode() {
            btnLargeIcons.Checked = false;
            btnSmallIcons.Checked = false;
            btnList.Checked = false;
            btnDetails.Checked = false;
        }

        /// <summary>
        /// Each view handler clears the checks, stores its index, checks itself and applies the
        /// view, in that order. The index must match the switch in frmMenu_Load: 0 LargeIcon, 1
        /// SmallIcon, 2 List, 3 Details. The setting is changed only in memory until
        /// frmMenu_FormClosed saves it.
        /// </summary>
        private void btnLargeIcons_Click(object sender, EventArgs e) {
            RestoreViewMode();
            Properties.Settings.Default.frmMenu_ViewMode = 0;
            btnLargeIcons.Checked = true;
            lvMenu.View = View.LargeIcon;
        }

        private void btnSmallIcons_Click(object sender, EventArgs e) {
            RestoreViewMode();
            Properties.Settings.Default.frmMenu_ViewMode = 1;
            btnSmallIcons.Checked = true;
            lvMenu.View = View.SmallIcon;
        }

        private void btnList_Click(object sender, EventArgs e) {
            RestoreViewMode();
            Properties.Settings.Default.frmMenu_ViewMode = 2;
            btnList.Checked = true;
            lvMenu.View = View.List;
        }

        private void btnDetails_Click(object sender, EventArgs e) {
            RestoreViewMode();
            Properties.Settings.Default.frmMenu_ViewMode = 3;
            btnDetails.Checked = true;
            lvMenu.View = View.Details;
        }

        /// <summary>
        /// The Open button, a double-click and the Enter key all go through OpenSelectedMenu, so
        /// they behave the same.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e) {
            OpenSelectedMenu();
        }
        
        /// <summary>
        /// The designer sets MultiSelect to false, so at most one item is selected and index 0 is
        /// that item. With nothing selected, the call does nothing. Every item that the Display
        /// methods add gets a string Tag such as "load_frmArea", and that string is what gets sent.
        /// </summary>
        private void OpenSelectedMenu() {
            if (lvMenu.SelectedItems.Count != 0)
            {
                this.SendActionPerformed(lvMenu.SelectedItems[0].Tag.ToString());
            }
        }

        /// <summary>
        /// Writes the view mode set by the view handlers to the user's settings, so the next
        /// frmMenu_Load restores it.
        /// </summary>
        private void frmMenu_FormClosed(object sender, FormClosedEventArgs e) {
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Each Display method clears the list first, so changing category replaces the entries
        /// instead of adding to them. ImageIndex selects by position in both imglstLarge and
        /// imglstSmall, which the designer fills in the same key order. For example, index 13 is
        /// keyed "worker.png" in both lists, so the icon is the same in every view.
        /// </summary>
        private void DisplayRecords() {
            lvMenu.Items.Clear();
            ListViewItem item = null;

            item = lvMenu.Items.Add("Customer Profile");
            item.Tag = "load_frmCustomerProfile";
            item.ToolTipText = "Manage " + item.Text;
            item.ImageIndex = 0;

            item = lvMenu.Items.Add("Area List");
            item.Tag = "load_frmArea";
            item.ToolTipText = "Manage " + item.Text;
            item.ImageIndex = 1;

            item = lvMenu.Items.Add("Employee Profile");
            item.Tag = "load_frmEmployeeProfile";
            item.ToolTipText = "Manage " + item.Text;
            item.ImageIndex = 13;
        }

        /// <summary>
        /// Most tool tips here are "Manage " plus the text. New Loan uses "Create " instead, and
        /// PDC Manager uses its bare text.
        /// </summary>
        private void DisplayTransactions() {
            lvMenu.Items.Clear();
            ListViewItem item = null;

            item = lvMenu.Items.Add("Loan Type");
            item.Tag = "load_frmLoanType";
            item.ToolTipText = "Manage " + item.Text;
            item.ImageIndex = 10;

            item = lvMenu.Items.Add("New Loan");
            item.Tag = "load_frmNewLoan";
            item.ToolTipText = "Create " + item.Text;
            item.ImageIndex = 14;

            item = lvMenu.Items.Add("Loan Records");
            item.Tag = "load_frmLoan";
            item.ToolTipText = "Manage " + item.Text;
            item.ImageIndex = 15;

            item = lvMenu.Items.Add("Transaction Records");
            item.Tag = "load_frmTransaction";
            item.ToolTipText = "Manage " + item.Text;
            item.ImageIndex = 16;

            item = lvMenu.Items.Add("Batch Transaction Records");
            item.Tag = "load_frmBatchTransaction";
            item.ToolTipText = "Manage " + item.Text;
            item.ImageIndex = 17;

            item = lvMenu.Items.Add("PDC Manager");
            item.Tag = "load_frmPDCManager";
            item.ToolTipText = item.Text;
            item.ImageIndex = 19;
        }

        /// <summary>
        /// Every report entry uses ImageIndex 18, keyed "printer.png", and its own text as the tool
        /// tip. The Tags start with "load_report" instead of "load_frm".
        /// </summary>
        private void DisplayReports() {
            lvMenu.Items.Clear();
            ListViewItem item = null;

            item = lvMenu.Items.Add("Today's Detailed Collection Form");
            item.Tag = "load_reportTodayCollectionForm";
            item.ToolTipText = item.Text;
            item.ImageIndex = 18;

            item = lvMenu.Items.Add("Collection Form");
            item.Tag = "load_reportCollectionForm";
            item.ToolTipText = item.Text;
            item.ImageIndex = 18;

            item = lvMenu.Items.Add("Due Checks");
            item.Tag = "load_reportDueChecks";
            item.ToolTipText = item.Text;
            item.ImageIndex = 18;

            item = lvMenu.Items.Add("Due Loans");
            item.Tag = "load_reportDueLoans";
            item.ToolTipText = item.Text;
            item.ImageIndex = 18;

            item = lvMenu.Items.Add("Loan Ledger");
            item.Tag = "load_reportLoanLedger";
            item.ToolTipText = item.Text;
            item.ImageIndex = 18;

            item = lvMenu.Items.Add("All Loans with Balance");
            item.Tag = "load_reportAllLoansWithBalance";
            item.ToolTipText = item.Text;
            item.ImageIndex = 18;

            item = lvMenu.Items.Add("Customer Profile");
            item.Tag = "load_reportCustomerProfile";
            item.ToolTipText = item.Text;
            item.ImageIndex = 18;

            item = lvMenu.Items.Add("Customer List");
            item.Tag = "load_reportCustomerList";
            item.ToolTipText = item.Text;
            item.ImageIndex = 18;

            item = lvMenu.Items.Add("Customer List with Balance");
            item.Tag = "load_reportCustomerListWithBalance";
            item.ToolTipText = item.Text;
            item.ImageIndex = 18;

            item = lvMenu.Items.Add("Customer and Loans");
            item.Tag = "load_reportCustomerAndLoans";
            item.ToolTipText = item.Text;
            item.ImageIndex = 18;

            item = lvMenu.Items.Add("Customer List and Loans");
            item.Tag = "load_reportCustomerListAndLoans";
            item.ToolTipText = item.Text;
            item.ImageIndex = 18;

            item = lvMenu.Items.Add("Customer Statement Of Accounts");
            item.Tag = "load_reportCustomerStatementOfAcct";
            item.ToolTipText = item.Text;
            item.ImageIndex = 18;

            item = lvMenu.Items.Add("Collection Summary by Area");
            item.Tag = "load_reportColllectionByArea";
            item.ToolTipText = item.Text;
            item.ImageIndex = 18;

            item = lvMenu.Items.Add("Collection Summary by Collectors");
            item.Tag = "load_reportCollectionByCollector";
            item.ToolTipText = item.Text;
            item.ImageIndex = 18;

            item = lvMenu.Items.Add("Collectibles by Area");
            item.Tag = "load_reportCollectiblesByArea";
            item.ToolTipText = item.Text;
            item.ImageIndex = 18;

            item = lvMenu.Items.Add("All Collectibles");
            item.Tag = "load_reportAllCollectibles";
            item.ToolTipText = item.Text;
            item.ImageIndex = 18;

            item = lvMenu.Items.Add("Collectible Summary");
            item.Tag = "load_reportCollectibleSummary";
            item.ToolTipText = item.Text;
            item.ImageIndex = 18;
        }

        private void DisplaySystemRecords() {
            lvMenu.Items.Clear();
            ListViewItem item = null;
            // The string == comparison is exact and case-sensitive, so only the Rule value
            // "Administrator" adds Company Profile. Other users see the remaining eight entries,
            // starting with Terms Setup.
            if (Common.SharedVariables.CurrentUserInfo.Rule == "Administrator")
            {
                item = lvMenu.Items.Add("Company Profile");
                item.Tag = "load_frmCompanyProfile";
                item.ToolTipText = "Manage " + item.Text;
                item.ImageIndex = 3;
            }
            item = lvMenu.Items.Add("Terms Setup");
            item.Tag = "load_frmTermsList";
            item.ToolTipText = "Manage " + item.Text;
            item.ImageIndex = 7;

            item = lvMenu.Items.Add("Amortization Scheadule Setup");
            item.Tag = "load_frmAmortizationSchedList";
            item.ToolTipText = "Manage " + item.Text;
            item.ImageIndex = 8;

            item = lvMenu.Items.Add("Collateral Type Setup");
            item.Tag = "load_frmCollateralType";
            item.ToolTipText = "Manage " + item.Text;
            item.ImageIndex = 9;

            item = lvMenu.Items.Add("Bank Popup List");
            item.Tag = "load_frmPopupListBank";
            item.ToolTipText = "Manage " + item.Text;
            item.ImageIndex = 12;

            item = lvMenu.Items.Add("Living Status Popup List");
            item.Tag = "load_frmPopupListLivingStatus";
            item.ToolTipText = "Manage " + item.Text;
            item.ImageIndex = 12;

            item = lvMenu.Items.Add("Business Type Popup List");
            item.Tag = "load_frmPopupListBusinessType";
            item.ToolTipText = "Manage " + item.Text;
            item.ImageIndex = 12;

            item = lvMenu.Items.Add("Employee Position Popup List");
            item.Tag = "load_frmPopupListEmployeePosition";
            item.ToolTipText = "Manage " + item.Text;
            item.ImageIndex = 12;

            item = lvMenu.Items.Add("Reference Type Popup List");
            item.Tag = "load_frmPopupListReferenceType";
            item.ToolTipText = "Manage " + item.Text;
            item.ImageIndex = 12;
        }

        private void DisplaySecurity() {
            lvMenu.Items.Clear();
            ListViewItem item = null;
            // For users whose Rule is not "Administrator", the list stays empty after Clear. The
            // Security category then shows nothing, and OpenSelectedMenu has nothing to send.
            if (Common.SharedVariables.CurrentUserInfo.Rule == "Administrator")
            {
                item = lvMenu.Items.Add("User Profile");
                item.Tag = "load_frmUsers";
                item.ToolTipText = "Manage " + item.Text;
                item.ImageIndex = 11;
            }
        } 
        
        #endregion

        /// <summary>
        /// Each category handler simply rebuilds its list. Clicking the category that is already
        /// selected rebuilds the same entries and drops the current selection.
        /// </summary>
        private void rbtnRecords_Click(object sender, EventArgs e) {
            DisplayRecords();
        }

        private void lvMenu_DoubleClick(object sender, EventArgs e) {
            OpenSelectedMenu();
        }

        private void rbtnTransaction_Click(object sender, EventArgs e) {
            DisplayTransactions();
        }

        private void rbtnReports_Click(object sender, EventArgs e) {
            DisplayReports();
        }

        private void rbtnSystemRecords_Click(object sender, EventArgs e) {
            DisplaySystemRecords();
        }

        private void rbtnSecurity_Click(object sender, EventArgs e) {
            DisplaySecurity();
        }

        private void lvMenu_KeyDown(object sender, KeyEventArgs e) {
            // Only Enter opens the selected entry; the list view handles all other keys in its
            // usual way.
            if (e.KeyCode == Keys.Enter) OpenSelectedMenu();
        }
    }
}
