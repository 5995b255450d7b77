using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLogic;
using Common;
using DevExpress.XtraGrid;
using Velsabex.Forms;
using Xunit;
using static Velsabex.Tests.TestDatabase;
using static Velsabex.Tests.TestUI;

namespace Velsabex.Tests
{
    /// <summary>
    /// The popup lists, the terms and the company profile, opened from the menu of the main window.
    /// </summary>
    public class PopupTermsCompanyTests : IDisposable
    {
        private readonly frmMain main;

        public PopupTermsCompanyTests()
        {
            Reset();
            Messages.Clear();
            // Confirmations get the answer Yes.
            Answer = DialogResult.Yes;
            Wait(0); // message boxes get answered from here on
            // Each test opens its windows through the menu of this main window.
            main = new frmMain();
            main.Show();
        }

        public void Dispose()
        {
            main.Dispose();
        }

        #region Helpers

        /// <summary>Opens a window from the menu, as the user does, and waits for its record.</summary>
        private T Open<T>(string tag) where T : Form
        {
            Field<frmMenu>(main, "menu").SendActionPerformed(tag);
            // Last takes the newest window of the type, since several popup lists can be open at
            // once.
            T form = main.MdiChildren.OfType<T>().Last();
            // Nothing is typed until the form has its table and Save is enabled.
            Until(() => Field<DataTable>(form, "dtRecord") != null && Find<Button>(form, "btnSave").Enabled);
            return form;
        }

        private static void Type(Control box, string text)
        {
            // The box is focused first so that a later move of focus leaves it, as when a user
            // types.
            box.Focus();
            box.Text = text;
        }

        /// <summary>Types into the cell of the grid row that shows the row of the table.</summary>
        private static void TypeCell(Form form, DataRow row, string field, string text)
        {
            // The cells of the list are a DataGridView held by the GridControl; there must be
            // exactly one.
            DataGridView cells = Find<GridControl>(form, "gcList").Controls.OfType<DataGridView>().Single();
            // The row is found by the DataRow it shows, not by position, so sorting does not
            // matter; the new-item row is skipped.
            DataGridViewRow shown = cells.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow && ((DataRowView)r.DataBoundItem).Row == row);
            cells.Focus();
            // Columns are matched by their bound field, not by their header.
            cells.CurrentCell = shown.Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == field);
            // The text stays in the cell editor and is not yet committed to the row; the test with
            // Alt+S relies on this.
            cells.BeginEdit(true);
            cells.EditingControl.Text = text;
        }

        /// <summary>Saves and waits for the window to close.</summary>
        private void Save(Form form)
        {
            // Save is focused first so the cell being edited is left and committed, as a mouse
            // click does.
            Find<Button>(form, "btnSave").Focus();
            Find<Button>(form, "btnSave").PerformClick();
            // A form closes only when it has saved.
            Until(() => !main.MdiChildren.Contains(form));
        }

        private static DataRow Row(DataTable table, string field, string value)
        {
            // Throws unless exactly one row has the value.
            return table.Rows.Cast<DataRow>().Single(r => r[field].ToString() == value);
        }

        private static string[] Values(string sql)
        {
            // Only the first column is read; the values are returned as sorted strings.
            return DataAccess.Generic.QuickDataAccess.GetDataTable(sql).Rows.Cast<DataRow>().Select(r => r[0].ToString()).OrderBy(v => v).ToArray();
        }

        #endregion

        [Fact]
        public void PopupList_AddsRenamesAndRemovesValuesOfItsRecordType_AndHandsThemToItsCaller()
        {
            frmPopupList form = Open<frmPopupList>("load_frmPopupListBank");
            DataTable values = Field<DataTable>(form, "dtRecord");
            DataTable handed = null;
            // Keeps the table that the form hands to its caller after saving.
            form.EventDataChanged += (changedData, action) => handed = changedData;

            DataRow added = AddRow(values); // the row the grid's new-item row makes
            Find<Button>(form, "btnSave").PerformClick();
            // An empty value is refused and nothing is saved.
            Assert.Equal("Please enter a value.", Find<Label>(form, "lblErrorInfo").Text);

            TypeCell(form, added, "Value", "Landbank");
            TypeCell(form, Row(values, "Value", "BPI"), "Value", "BPI Family");
            // The data source index is turned into a grid row handle so Remove takes the Metrobank
            // row.
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvList").FocusedRowHandle = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvList").GetRowHandle(values.Rows.IndexOf(Row(values, "Value", "Metrobank")));
            Find<Button>(form, "btnRemove").PerformClick();
            Save(form);

            string[] banks = { "BDO", "BPI Family", "Landbank" };
            Assert.Equal(banks, Values("SELECT [Value] FROM tb_PopupList WHERE [RecordType]='Bank'"));
            Assert.Equal(banks, handed.Rows.Cast<DataRow>().Select(r => r["Value"].ToString()).OrderBy(v => v));
            // Other record types keep their values: LoanStatus still has three.
            Assert.Equal(3, Values("SELECT [Value] FROM tb_PopupList WHERE [RecordType]='LoanStatus'").Length);
        }

        [Fact]
        public void PopupList_EachRecordTypeOpensInItsOwnWindow()
        {
            Open<frmPopupList>("load_frmPopupListBank");
            frmPopupList living = Open<frmPopupList>("load_frmPopupListLivingStatus");
            // Opening Bank again must not open a second Bank window; the windows are told apart by
            // record type in their names.
            Field<frmMenu>(main, "menu").SendActionPerformed("load_frmPopupListBank");

            Assert.Equal(new[] { "frmPopupListBank", "frmPopupListLivingStatus" }, main.MdiChildren.OfType<frmPopupList>().Select(f => f.Name).OrderBy(n => n));
            Assert.Equal(new[] { "Living with Relatives", "Owned", "Rented" },
                Field<DataTable>(living, "dtRecord").Rows.Cast<DataRow>().Select(r => r["Value"].ToString()).OrderBy(v => v));
        }

        [Fact]
        public void TermsList_AddsAndChangesTerms()
        {
            frmTermsList form = Open<frmTermsList>("load_frmTermsList");
            DataTable terms = Field<DataTable>(form, "dtRecord");

            DataRow years = AddRow(terms);
            TypeCell(form, years, "TermName", "Years");
            TypeCell(form, years, "SingleName", "Year");
            TypeCell(form, years, "Days", "365");
            TypeCell(form, Row(terms, "TermName", "Weeks"), "Days", "14");
            Save(form);

            // Besides the new term, the existing ones are listed, with Weeks changed to 14 days.
            Assert.Equal(new[] { "Days 1", "Months 30", "Weeks 14", "Years 365" }, Values("SELECT [TermName] || ' ' || [Days] FROM tb_Terms"));
        }

        [Fact]
        public void TermsList_SavedWithItsKey_TakesTheCellBeingTyped()
        {
            frmTermsList form = Open<frmTermsList>("load_frmTermsList");

            TypeCell(form, Row(Field<DataTable>(form, "dtRecord"), "TermName", "Weeks"), "Days", "14");
            Find<Button>(form, "btnSave").PerformClick(); // Alt+S: the focus stays in the cell
            // The form closes only when it has saved.
            Until(() => !main.MdiChildren.Contains(form));

            Assert.Equal(new[] { "Days 1", "Months 30", "Weeks 14" }, Values("SELECT [TermName] || ' ' || [Days] FROM tb_Terms"));
        }

        [Fact]
        public void CompanyProfile_NeedsAName_AndItsSavedValuesAreThoseTheProgramUses()
        {
            frmCompanyProfile form = Open<frmCompanyProfile>("load_frmCompanyProfile");
            TextBox name = Find<TextBox>(form, "txtCompanyName");

            Type(name, "");
            // Save is focused so the emptied name box is left and checked, as when a user clicks.
            Find<Button>(form, "btnSave").Focus();
            Find<Button>(form, "btnSave").PerformClick();
            Assert.Equal("Please enter company name.", Find<Label>(form, "lblErrorInfo").Text);

            Type(name, "Acme Lending");
            Type(Find<TextBox>(form, "txtAddress"), "12 Main St");
            Find<ComboBox>(form, "cbxOffDay1").SelectedItem = "Saturday";
            Find<ComboBox>(form, "cbxOffDay2").SelectedItem = "Sunday";
            Save(form);

            Assert.Equal(new[] { "Acme Lending 12 Main St Saturday Sunday" },
                Values("SELECT [CompanyName] || ' ' || [Address] || ' ' || [OffDay1] || ' ' || [OffDay2] FROM tb_CompanyProfile"));
            // The settings take the saved values at once, without restarting.
            Assert.Equal("Acme Lending", SharedVariables.AppSettings.CompanyName);
            Assert.Equal("12 Main St", SharedVariables.AppSettings.CompanyAddress);
            Assert.Equal("Saturday", SharedVariables.AppSettings.CompanyOffDay1);
            Assert.Equal("Sunday", SharedVariables.AppSettings.CompanyOffDay2);
        }
    }
}
