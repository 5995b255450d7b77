using System;
using System.Data;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using BusinessLogic;
using Common;
using Common.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Velsabex.Forms;
using Xunit;
using static Velsabex.Tests.TestDatabase;
using static Velsabex.Tests.TestUI;

namespace Velsabex.Tests
{
    /// <summary>
    /// The area, employee, user and collateral type lists, opened from the menu of the main window, and their add/edit forms.
    /// </summary>
    public class SetupListFormsTests : IDisposable
    {
        /// <summary>
        /// Created on first use; a test may dispose it and set it to null so the next list opens in
        /// a new main window.
        /// </summary>
        private frmMain main;

        public SetupListFormsTests()
        {
            Reset();
            Messages.Clear();
            Answer = DialogResult.Yes;
        }

        public void Dispose()
        {
            if (main != null) main.Dispose();
        }

        #region Helpers

        /// <summary>Opens a list from the menu of the main window, as the user does, and waits for its rows.</summary>
        private T Open<T>(string tag) where T : Form
        {
            if (main == null)
            {
                main = new frmMain();
                main.Show();
            }
            Field<frmMenu>(main, "menu").SendActionPerformed(tag);
            // Exactly one window of the type must be open.
            T list = main.MdiChildren.OfType<T>().Single();
            // The list is loaded once Refresh is enabled again.
            Until(() => Field<ToolStripButton>(list, "btnRefresh").Enabled);
            return list;
        }

        /// <summary>
        /// Presses a toolbar button of a list that opens a dialog, works the dialog once it has its record, and waits for
        /// the dialog to close; a failure closes the dialog and fails the test.
        /// </summary>
        private static void Dialog<T>(Form list, string button, Action<T> work) where T : Form
        {
            // The dialog is modal, so the button click below returns only when it closes; the work
            // therefore runs from a timer tick, which the dialog's message loop delivers.
            Exception failure = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                T dialog = OpenForm<T>();
                // Until the dialog has its record and Save is enabled, the tick returns and the
                // timer ticks again.
                if (dialog == null || Field<DataTable>(dialog, "dtRecord") == null || !Find<Button>(dialog, "btnSave").Enabled) return;
                // Stopped before the work so a later tick does not start it a second time while it
                // runs.
                timer.Stop();
                try
                {
                    work(dialog);
                    Until(() => !dialog.Visible, 10);
                }
                catch (Exception ex)
                {
                    failure = ex;
                    // Closing the dialog lets the click return; the failure is then thrown again
                    // on the test's side.
                    dialog.DialogResult = DialogResult.Abort;
                }
            };
            timer.Start();
            Field<ToolStripButton>(list, button).PerformClick();
            timer.Dispose();
            // Throws again with the original stack trace.
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>Leaves the fields typed in (as a click on Save does) and saves; false when the form refused to save.</summary>
        private static bool Save(Form dialog)
        {
            Find<Button>(dialog, "btnSave").Focus();
            // Validates the fields as leaving them would, before the click.
            dialog.ValidateChildren();
            Find<Button>(dialog, "btnSave").PerformClick();
            // A save that is refused leaves the dialog open with Save enabled again.
            Until(() => !dialog.Visible || Find<Button>(dialog, "btnSave").Enabled);
            // An empty error label means the save was accepted.
            return Find<Label>(dialog, "lblErrorInfo").Text == "";
        }

        /// <summary>Types into the cell of the grid row that shows the row of the table.</summary>
        private static void TypeCell(Form form, DataRow row, string field, string text)
        {
            DataGridView cells = Find<GridControl>(form, "gcList").Controls.OfType<DataGridView>().Single();
            DataGridViewRow shown = cells.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow && ((DataRowView)r.DataBoundItem).Row == row);
            cells.Focus();
            cells.CurrentCell = shown.Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == field);
            cells.BeginEdit(true);
            cells.EditingControl.Text = text;
        }

        private static DataTable Rows(Form list)
        {
            return (DataTable)Find<GridControl>(list, "gcList").DataSource;
        }

        /// <summary>Clicks the row of the list whose column holds the value.</summary>
        private static void SelectRow(Form list, string column, string value)
        {
            GridView view = Field<GridView>(list, "gvList");
            // The row handles are searched from 0 to RowCount; exactly one row must have the
            // value.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(h => view.GetDataRow(h)[column].ToString() == value);
        }

        private static void Delete(Form list)
        {
            Field<ToolStripButton>(list, "btnDelete").PerformClick();
            // The list reloads after a delete; Refresh is enabled again once that is done.
            Until(() => Field<ToolStripButton>(list, "btnRefresh").Enabled);
        }

        private static int NewArea(string name)
        {
            DataRow area = AddRow(Area.GetDataset("-1").Tables[0], "AreaName", name);
            Area.SaveRecord(area, true);
            // The save fills in PK on the row.
            return (int)area["PK"];
        }

        #endregion

        [Fact]
        public void AreaList_AddsAMainAreaAndASubArea_AndShowsTheMainAreasNameAfterAnEdit()
        {
            frmArea list = Open<frmArea>("load_frmArea");

            Dialog<frmAreaAddEdit>(list, "btnNew", d => { Find<TextBox>(d, "txtAreaName").Text = "North"; Save(d); });
            Dialog<frmAreaAddEdit>(list, "btnNew", d =>
            {
                Find<TextBox>(d, "txtAreaName").Text = "Riverside";
                // The main area is chosen by its key, as shown in the list.
                Find<LookUpEdit>(d, "lkpArea").EditValue = Rows(list).Select("AreaName='North'")[0]["PK"];
                Save(d);
            });
            Assert.Equal("North", Rows(list).Select("AreaName='Riverside'")[0]["MainAreaName"]);

            SelectRow(list, "AreaName", "North");
            Dialog<frmAreaAddEdit>(list, "btnEdit", d => { Find<TextBox>(d, "txtAreaName").Text = "Northern"; Save(d); });
            // After editing North, the list shows the new name for its sub-area without a refresh;
            // the refresh below checks that the database agrees.
            Assert.Equal("Northern", Rows(list).Select("AreaName='Riverside'")[0]["MainAreaName"]);

            Field<ToolStripButton>(list, "btnRefresh").PerformClick();
            Until(() => Field<ToolStripButton>(list, "btnRefresh").Enabled);
            // A main area has no main area of its own, so its MainAreaName shows as empty.
            Assert.Equal(new[] { "Northern:", "Riverside:Northern" },
                Rows(list).Rows.Cast<DataRow>().Select(r => r["AreaName"] + ":" + r["MainAreaName"]));
        }

        [Fact]
        public void AreaAddEdit_WithoutAName_SavesNothing()
        {
            frmArea list = Open<frmArea>("load_frmArea");

            Dialog<frmAreaAddEdit>(list, "btnNew", d =>
            {
                Find<TextBox>(d, "txtEncharge").Text = "Ben";
                Assert.False(Save(d));
                Assert.Equal("Please enter area name.", Find<Label>(d, "lblErrorInfo").Text);
                Find<Button>(d, "btnCancel").PerformClick();
            });

            Assert.Equal(0, Rows(list).Rows.Count);
            // Neither the list nor the table has a row.
            Assert.Equal(0, Instant.GetRecordCount("tb_Area", ""));
        }

        [Fact]
        public void AreaList_DeletesAnUnusedArea_AndKeepsAMainAreaThatHasSubAreas()
        {
            int north = NewArea("North");
            DataRow sub = AddRow(Area.GetDataset("-1").Tables[0], "AreaName", "Riverside", "MainAreaFK", north);
            Area.SaveRecord(sub, true);
            frmArea list = Open<frmArea>("load_frmArea");

            SelectRow(list, "AreaName", "North");
            Delete(list);
            // North is in use by Riverside, so it is kept and a message says why.
            Assert.Contains("Cannot delete the selected record because other record is using it.", Messages);

            SelectRow(list, "AreaName", "Riverside");
            Delete(list);
            Assert.Equal(new[] { "North" }, Rows(list).Rows.Cast<DataRow>().Select(r => (string)r["AreaName"]));
            Assert.Equal(1, Instant.GetRecordCount("tb_Area", ""));
        }

        [Fact]
        public void AreaAddEdit_SavedAfterAnotherUsersChange_ShowsThatChange()
        {
            string north = NewArea("North").ToString();
            frmArea list = Open<frmArea>("load_frmArea");

            SelectRow(list, "AreaName", "North");
            Dialog<frmAreaAddEdit>(list, "btnEdit", d =>
            {
                // Another user renames the area between the dialog loading it and saving it.
                DataRow other = Area.GetDataset(north).Tables[0].Rows[0];
                other["AreaName"] = "Northern";
                Area.SaveRecord(other, false);
                Find<TextBox>(d, "txtEncharge").Text = "Ben";
                Save(d);
                Until(() => Ready(d));
                Assert.Contains(Messages, m => m.StartsWith("Some changes made by other user has been detected."));
                // The dialog reloads the record and shows the other user's name.
                Assert.Equal("Northern", Find<TextBox>(d, "txtAreaName").Text);
                Find<Button>(d, "btnCancel").PerformClick();
            });
        }

        [Fact]
        public void EmployeeList_AddsAnEmployeeWithPositionAndArea_AndEditsHim()
        {
            int area = NewArea("Downtown");
            frmEmployeeProfile list = Open<frmEmployeeProfile>("load_frmEmployeeProfile");

            Dialog<frmEmployeeProfileAddEdit>(list, "btnNew", d =>
            {
                Find<TextBox>(d, "txtName").Text = "Ana Cruz";
                Find<ComboBox>(d, "cbxPosition").Text = "Collector";
                Find<LookUpEdit>(d, "lkpArea").EditValue = area;
                Save(d);
            });
            DataRow row = Rows(list).Rows.Cast<DataRow>().Single();
            // A new employee is active.
            Assert.Equal(new object[] { "Ana Cruz", "Collector", "Downtown", true }, new[] { row["Name"], row["Position"], row["AreaName"], row["IsActive"] });

            SelectRow(list, "Name", "Ana Cruz");
            Dialog<frmEmployeeProfileAddEdit>(list, "btnEdit", d => { Find<ComboBox>(d, "cbxPosition").Text = "Cashier"; Save(d); });
            Assert.Equal("Cashier", Rows(list).Rows[0]["Position"]);
            Assert.Equal("Cashier", EmployeeProfile.GetDataset(row["PK"].ToString()).Tables[0].Rows[0]["Position"]);
        }

        [Fact]
        public void UserList_AddsAUserWithRuleUser_WhoLogsInAndCannotEditOrDelete()
        {
            NewArea("North");
            frmUsers list = Open<frmUsers>("load_frmUsers");

            Dialog<frmUsersAddEdit>(list, "btnNew", d =>
            {
                Find<TextBox>(d, "txtUserName").Text = "clerk";
                Find<TextBox>(d, "txtPassword").Text = "secret";
                Find<TextBox>(d, "txtPasswordRe").Text = "secret";
                Find<TextBox>(d, "txtName").Text = "Carla Clerk";
                Save(d);
            });
            // A new user gets the rule "User"; the list shows neither user names nor passwords.
            Assert.Equal("User", Rows(list).Select("FullName='Carla Clerk'")[0]["Rule"]);
            Assert.False(Rows(list).Columns.Contains("UserName") || Rows(list).Columns.Contains("Password"));
            // The next list opens in a new main window under the clerk's login.
            main.Dispose();
            main = null;

            UserLogin.GetLoginInfo("clerk", "secret");
            frmArea areas = Open<frmArea>("load_frmArea");
            Assert.True(Field<ToolStripButton>(areas, "btnNew").Enabled);
            // Rule "User" may add records but not edit or delete them.
            Assert.False(Field<ToolStripButton>(areas, "btnEdit").Enabled || Field<ToolStripButton>(areas, "btnDelete").Enabled);
        }

        [Fact]
        public void UserList_EditingAnotherUser_LeavesTheLoggedInUserAsHeWas()
        {
            // The user name and password are stored encoded, the same way the program encodes
            // them.
            DataRow user = AddRow(UserProfile.GetDataset("-1").Tables[0], "UserName", Encryption.Encode("clerk"),
                "Password", Encryption.Encode("secret", 256), "FullName", "Carla Clerk", "Rule", "User", "IsActive", true);
            UserProfile.SaveRecord(user, true);
            frmUsers list = Open<frmUsers>("load_frmUsers");

            SelectRow(list, "FullName", "Carla Clerk");
            Dialog<frmUsersAddEdit>(list, "btnEdit", d =>
            {
                Find<TextBox>(d, "txtPassword").Text = "";
                // An empty password is refused.
                Assert.False(Save(d));
                Assert.Equal("Please enter password.", Find<Label>(d, "lblErrorInfo").Text);
                Find<Button>(d, "btnCancel").PerformClick();
            });
            Dialog<frmUsersAddEdit>(list, "btnEdit", d => { Find<TextBox>(d, "txtJobTitle").Text = "Cashier"; Save(d); });

            Assert.Equal("Cashier", Rows(list).Select("FullName='Carla Clerk'")[0]["JobTitle"]);
            // Saving another user must not change the user who is logged in.
            Assert.Equal("Administrator", SharedVariables.CurrentUserInfo.FullName);
            Assert.Equal(Encryption.Encode("admin"), SharedVariables.CurrentUserInfo.EncodedUsername);
            // Editing only the job title leaves the stored password as it was.
            Assert.Equal("secret", Encryption.Decode(UserProfile.GetDataset(user["PK"].ToString()).Tables[0].Rows[0]["Password"].ToString(), 256));
        }

        [Fact]
        public void CollateralTypeList_AddsATypeWithThreeTitles_EditsIt_AndDeletesAnother()
        {
            frmCollateralType list = Open<frmCollateralType>("load_frmCollateralType");

            Dialog<frmCollateralTypeAddEdit>(list, "btnNew", d =>
            {
                Find<TextBox>(d, "txtCollateralTypeName").Text = "Vehicle";
                DataTable titles = (DataTable)Find<GridControl>(d, "gcList").DataSource;
                // Titles are added out of SortNo order; the edit dialog must list them by SortNo.
                AddRow(titles, "SortNo", 1, "Title", "Make");
                AddRow(titles, "SortNo", 3, "Title", "Plate No");
                AddRow(titles, "SortNo", 2, "Title", "Model");
                Save(d);
            });
            Dialog<frmCollateralTypeAddEdit>(list, "btnNew", d => { Find<TextBox>(d, "txtCollateralTypeName").Text = "Jewelry"; Save(d); });

            SelectRow(list, "CollateralTypeName", "Vehicle");
            Dialog<frmCollateralTypeAddEdit>(list, "btnEdit", d =>
            {
                GridView titles = Field<GridView>(d, "gvList");
                Assert.Equal(new[] { "Make", "Model", "Plate No" }, Enumerable.Range(0, titles.RowCount).Select(h => titles.GetDataRow(h)["Title"]));
                // Row 2 is Plate No and row 1 is Model, in SortNo order; Model is the one removed.
                TypeCell(d, titles.GetDataRow(2), "Title", "Plate Number");
                titles.FocusedRowHandle = 1;
                Find<Button>(d, "btnRemove").PerformClick();
                Save(d);
            });
            string vehicle = Rows(list).Select("CollateralTypeName='Vehicle'")[0]["PK"].ToString();
            Assert.Equal(new[] { "Make", "Plate Number" },
                CollateralType.GetDataset(vehicle).Tables[1].Rows.Cast<DataRow>().Select(r => (string)r["Title"]));

            SelectRow(list, "CollateralTypeName", "Jewelry");
            Delete(list);
            Assert.Equal(new[] { "Vehicle" }, Rows(list).Rows.Cast<DataRow>().Select(r => (string)r["CollateralTypeName"]));
            Assert.Equal(1, Instant.GetRecordCount("tb_CollateralType", ""));
        }
    }
}
