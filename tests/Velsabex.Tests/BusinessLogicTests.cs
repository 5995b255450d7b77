extern alias app;

using System;
using System.Data;
using System.IO;
using System.Linq;
using BusinessLogic;
using Common;
using Common.Utils;
using DataAccess.Generic;
using Xunit;
using static Velsabex.Tests.TestDatabase;
using OleDbConnection = app::System.Data.OleDb.OleDbConnection;

namespace Velsabex.Tests
{
    /// <summary>
    /// One test a job of the business layer, on a fresh database made from the scripts.
    /// </summary>
    public class BusinessLogicTests
    {
        public BusinessLogicTests()
        {
            Reset();
        }

        #region Helpers

        internal static int NewArea(string name, object mainAreaFK)
        {
            DataRow area = AddRow(Area.GetDataset("-1").Tables[0], "AreaName", name, "MainAreaFK", mainAreaFK);
            Area.SaveRecord(area, true);
            return (int)area["PK"];
        }

        internal static int NewClient(string name, int areaFK)
        {
            DataSet ds = ClientProfile.GetDataset("-1");
            DataRow client = AddRow(ds.Tables[0], "Name", name, "AreaFK", areaFK, "IsActive", true);
            ClientProfile.SaveRecord(client, ds.Tables[1], ds.Tables[2], ds.Tables[3], ds.Tables[4], true);
            return (int)client["PK"];
        }

        private static DataRow NewLoan(int clientFK, decimal amount, decimal interest, int schedDays)
        {
            DataSet ds = BusinessLogic.NewLoan.GetDataset();
            DataRow loan = AddRow(ds.Tables[0], "ClientFK", clientFK, "LoanType", "Regular", "LoanDate", new DateTime(2026, 1, 2),
                "DueDate", new DateTime(2026, 3, 3), "AmountLoaned", amount, "InterestAmount", interest, "LoanTerms", 2,
                "AmortizationSchedFK", 1, "AmortizationSchedDays", schedDays, "AmortizationAmount", 100m, "IsActive", true);
            AddRow(ds.Tables[1], "Description", "Service Fee", "Amount", 50m);
            BusinessLogic.NewLoan.SaveRecord(loan, ds.Tables[1], true);
            return loan;
        }

        private static void Pay(int loanFK, string type, string effect, decimal amount)
        {
            DataRow tr = AddRow(Transaction.GetDataset("-1").Tables[0], "LoanFK", loanFK, "Date", new DateTime(2026, 1, 10),
                "TransactionType", type, "EffectsOnBalance", effect, "Amount", amount, "PaymentType", "Cash");
            Transaction.SaveRecord(tr, true);
        }

        private static int ErrorNumber(Action action)
        {
            return Assert.Throws<MyException>(action).AppErrorNumber;
        }

        #endregion

        [Fact]
        public void Login_SetsTheUser_AndAWrongPasswordIsRefused()
        {
            Assert.Equal("Administrator", SharedVariables.CurrentUserInfo.Rule);
            Assert.True(Connection.IsSessionValid());
            Assert.Equal(1000, ErrorNumber(() => UserLogin.GetLoginInfo("admin", "wrong")));
        }

        [Fact]
        public void CanConnect_OnlyToTheProgramsDatabase()
        {
            Assert.True(Connection.CanConnect());
            QuickDataAccess.DoSQL("DELETE * FROM tb_DB_IDENTITY");
            Assert.False(Connection.CanConnect());
            SharedVariables.AppSettings.DBConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=missing.mdb";
            Assert.Throws<Exception>(() => Connection.CanConnect());
        }

        [Fact]
        public void LoanType_SavedWithFees_ChangedAndDeleted()
        {
            DataSet ds = LoanType.GetDataset("-1");
            DataRow type = AddRow(ds.Tables[0], "LoanType", "Regular", "LoanInterest", 5m, "LoanInterestTermFK", 1);
            AddRow(ds.Tables[1], "SortNo", 2, "Description", "Notarial", "Amount", 100m);
            AddRow(ds.Tables[1], "SortNo", 1, "Description", "Service", "Amount", 50.5m);
            LoanType.SaveRecord(type, ds.Tables[1], true);

            string pk = type["PK"].ToString();
            ds = LoanType.GetDataset(pk);
            Assert.Equal(5m, ds.Tables[0].Rows[0]["LoanInterest"]);
            Assert.Equal(new[] { "Service", "Notarial" }, ds.Tables[1].Rows.Cast<DataRow>().Select(r => (string)r["Description"]));

            ds.Tables[0].Rows[0]["LoanType"] = "Special";
            ds.Tables[1].Rows[0]["Amount"] = 75m;
            ds.Tables[1].Rows[1].Delete();
            LoanType.SaveRecord(ds.Tables[0].Rows[0], ds.Tables[1], false);
            ds = LoanType.GetDataset(pk);
            Assert.Equal("Special", ds.Tables[0].Rows[0]["LoanType"]);
            Assert.Equal(75m, ds.Tables[1].Rows.Cast<DataRow>().Single()["Amount"]);

            // a fee that another user deleted meanwhile: nothing of the change is kept
            ds.Tables[0].Rows[0]["LoanType"] = "Extra";
            ds.Tables[1].Rows[0]["Amount"] = 80m;
            QuickDataAccess.DoSQL("DELETE * FROM tb_LoanTypeOtherFee");
            Assert.Throws<MyException>(() => LoanType.SaveRecord(ds.Tables[0].Rows[0], ds.Tables[1], false));
            Assert.Equal("Special", LoanType.GetDataset(pk).Tables[0].Rows[0]["LoanType"]);

            LoanType.DeleteRecord(pk);
            Assert.Equal(0, LoanType.GetDataset(pk).Tables[1].Rows.Count);
        }

        [Fact]
        public void AmortizationSchedules_AndTerms_SaveAddedChangedAndDeletedRows()
        {
            DataTable scheds = AmortizationSchedList.GetDataset().Tables[0];
            AddRow(scheds, "SchedName", "Bi-Weekly", "Days", 14);
            scheds.Select("SchedName='Daily'")[0]["Days"] = 2;
            scheds.Select("SchedName='Weekly'")[0].Delete();
            AmortizationSchedList.SaveRecord(scheds);
            Assert.Equal(new[] { "Bi-Weekly:14", "Daily:2", "Monthly:30", "Semi-Monthly:15" },
                AmortizationSchedList.GetDataset().Tables[0].Rows.Cast<DataRow>().Select(r => r["SchedName"] + ":" + r["Days"]).OrderBy(s => s));

            DataTable terms = TermList.GetDataset().Tables[0];
            AddRow(terms, "TermName", "Years", "SingleName", "Year", "Days", 365);
            terms.Select("TermName='Days'")[0].Delete();
            TermList.SaveRecord(terms);
            Assert.Equal(new[] { "Months", "Weeks", "Years" },
                TermList.GetDataset().Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["TermName"]).OrderBy(s => s));
        }

        [Fact]
        public void PopupList_KeepsValuesByRecordType()
        {
            DataTable values = PopupList.GetDataset("Living Status").Tables[0];
            int before = values.Rows.Count;
            AddRow(values, "Value", "Renting");
            PopupList.SaveRecord(values, "Living Status");

            values = PopupList.GetDataset("Living Status").Tables[0];
            Assert.Equal(before + 1, values.Rows.Count);
            Assert.Equal("LivingStatus", values.Select("Value='Renting'")[0]["RecordType"]);
            DataTable other = values.Copy(); // another user's list
            values.Select("Value='Renting'")[0].Delete();
            PopupList.SaveRecord(values, "Living Status");
            Assert.Equal(before, PopupList.GetDataset("LivingStatus").Tables[0].Rows.Count);

            // the other user's added value is saved though the value he deletes is gone already
            AddRow(other, "Value", "Boarding");
            other.Select("Value='Renting'")[0].Delete();
            PopupList.SaveRecord(other, "Living Status");
            Assert.Single(PopupList.GetDataset("LivingStatus").Tables[0].Select("Value='Boarding'"));
        }

        [Fact]
        public void CompanyProfile_Saved()
        {
            DataRow company = CompanyProfile.GetDataset("1").Tables[0].Rows[0];
            company["CompanyName"] = "Acme Lending";
            company["OffDay2"] = "Saturday";
            CompanyProfile.SaveRecord(company, false);
            Program.LoadCompanyProfile();
            Assert.Equal("Acme Lending", SharedVariables.AppSettings.CompanyName);
            Assert.Equal("Saturday", SharedVariables.AppSettings.CompanyOffDay2);
        }

        [Fact]
        public void Area_InUseCannotBeDeleted()
        {
            int main = NewArea("North", null);
            int sub = NewArea("North East", main);
            Assert.Equal(main, Area.GetDataset(sub.ToString()).Tables[0].Rows[0]["MainAreaFK"]);

            Assert.Equal(1002, ErrorNumber(() => Area.DeleteRecord(main.ToString())));
            Area.DeleteRecord(sub.ToString());
            Area.DeleteRecord(main.ToString());
            Assert.Equal(1001, ErrorNumber(() => Area.DeleteRecord(main.ToString())));
        }

        [Fact]
        public void EmployeeProfile_SavedWithItsArea()
        {
            int area = NewArea("South", null);
            DataRow employee = AddRow(EmployeeProfile.GetDataset("-1").Tables[0], "Name", "Ana Cruz", "Position", "Collector",
                "AreaFK", area, "IsActive", true);
            EmployeeProfile.SaveRecord(employee, true);

            DataRow saved = EmployeeProfile.GetDataset(employee["PK"].ToString()).Tables[0].Rows[0];
            Assert.Equal("South", saved["AreaName"]);
            saved["Position"] = "Cashier";
            EmployeeProfile.SaveRecord(saved, false);
            Assert.Equal("Cashier", EmployeeProfile.GetDataset(employee["PK"].ToString()).Tables[0].Rows[0]["Position"]);
        }

        [Fact]
        public void UserProfile_NewUserCanLogIn()
        {
            DataRow user = AddRow(UserProfile.GetDataset("-1").Tables[0], "UserName", Encryption.Encode("clerk"),
                "Password", Encryption.Encode("secret", 256), "FullName", "Clerk One", "Rule", "User", "IsActive", true);
            UserProfile.SaveRecord(user, true);

            UserLogin.GetLoginInfo("clerk", "secret");
            Assert.Equal("Clerk One", SharedVariables.CurrentUserInfo.FullName);
            Assert.Equal("User", SharedVariables.CurrentUserInfo.Rule);
        }

        [Fact]
        public void ClientProfile_SavedWithItsChildRows()
        {
            int area = NewArea("East", null);
            DataSet ds = ClientProfile.GetDataset("-1");
            DataRow client = AddRow(ds.Tables[0], "Name", "Juan Reyes", "AreaFK", area, "IsActive", true, "RegularIncome", 1000m);
            AddRow(ds.Tables[1], "Name", "Maria", "Age", 7);
            AddRow(ds.Tables[1], "Name", "Jose", "Age", 9);
            AddRow(ds.Tables[2], "Name", "Pedro", "Salary", 500m);
            AddRow(ds.Tables[3], "Name", "Luz");
            AddRow(ds.Tables[4], "PropertyName", "House");
            ClientProfile.SaveRecord(client, ds.Tables[1], ds.Tables[2], ds.Tables[3], ds.Tables[4], true);

            string pk = client["PK"].ToString();
            ds = ClientProfile.GetDataset(pk);
            Assert.False(string.IsNullOrEmpty(ds.Tables[0].Rows[0]["AccountNo"].ToString()));
            Assert.Equal("East", ds.Tables[0].Rows[0]["AreaName"]);
            Assert.Equal(new[] { 2, 1, 1, 1 }, ds.Tables.Cast<DataTable>().Skip(1).Select(t => t.Rows.Count));

            ds.Tables[0].Rows[0]["RegularIncome"] = 1500m;
            ds.Tables[1].Rows[0].Delete();
            ClientProfile.SaveRecord(ds.Tables[0].Rows[0], ds.Tables[1], ds.Tables[2], ds.Tables[3], ds.Tables[4], false);
            ds = ClientProfile.GetDataset(pk);
            Assert.Equal(1500m, ds.Tables[0].Rows[0]["RegularIncome"]);
            Assert.Equal("Maria", ds.Tables[1].Rows.Cast<DataRow>().Single()["Name"]);

            // a dependent that another user deleted meanwhile, before a property is changed: nothing is kept
            ds.Tables[0].Rows[0]["RegularIncome"] = 2000m;
            ds.Tables[1].Rows[0]["Age"] = 8;
            ds.Tables[4].Rows[0]["PropertyName"] = "Lot";
            QuickDataAccess.DoSQL("DELETE * FROM tb_ClientProfileDependents");
            Assert.Throws<MyException>(() => ClientProfile.SaveRecord(ds.Tables[0].Rows[0], ds.Tables[1], ds.Tables[2], ds.Tables[3], ds.Tables[4], false));
            Assert.Equal(1500m, ClientProfile.GetDataset(pk).Tables[0].Rows[0]["RegularIncome"]);

            ClientProfile.DeleteRecord(pk);
            Assert.Equal(0, (int)Scalar("SELECT COUNT(*) FROM tb_ClientProfileDependents"));
        }

        [Fact]
        public void CollateralType_SavedWithDetails()
        {
            DataSet ds = CollateralType.GetDataset("-1");
            DataRow type = AddRow(ds.Tables[0], "CollateralTypeName", "Vehicle");
            AddRow(ds.Tables[1], "SortNo", 1, "Title", "Plate No");
            AddRow(ds.Tables[1], "SortNo", 2, "Title", "Make");
            CollateralType.SaveRecord(type, ds.Tables[1], true);

            string pk = type["PK"].ToString();
            ds = CollateralType.GetDataset(pk);
            ds.Tables[1].Rows[1]["Title"] = "Model";
            CollateralType.SaveRecord(ds.Tables[0].Rows[0], ds.Tables[1], false);
            Assert.Equal("Model", CollateralType.GetDataset(pk).Tables[1].Rows[1]["Title"]);

            CollateralType.DeleteRecord(pk);
            Assert.Equal(0, CollateralType.GetDataset(pk).Tables[1].Rows.Count);
        }

        [Fact]
        public void Collateral_SavedWithDetails()
        {
            DataRow loan = NewLoan(NewClient("Rosa", NewArea("West", null)), 1000m, 100m, 1);
            DataSet ds = Collateral.GetDataset("-1");
            DataRow collateral = AddRow(ds.Tables[0], "LoanFK", loan["PK"], "CollateralName", "Motorcycle", "CollateralType", "Vehicle");
            AddRow(ds.Tables[1], "Title", "Plate No", "Value", "ABC 123");
            AddRow(ds.Tables[1], "Title", "Remarks", "Value", "none");
            Collateral.SaveRecord(collateral, ds.Tables[1], true);

            ds = Collateral.GetDataset(collateral["PK"].ToString());
            Assert.Equal("Motorcycle", ds.Tables[0].Rows[0]["CollateralName"]);
            Assert.Equal("ABC 123", ds.Tables[1].Rows[0]["Value"]);

            // a detail that another user deleted meanwhile, before one that is deleted here: nothing is kept
            ds.Tables[0].Rows[0]["CollateralName"] = "Car";
            ds.Tables[1].Rows[0]["Value"] = "XYZ 9";
            ds.Tables[1].Rows[1].Delete();
            QuickDataAccess.DoSQL("DELETE * FROM tb_LoanDetailsCollateralDetails WHERE [Title]='Plate No'");
            Assert.Throws<MyException>(() => Collateral.SaveRecord(ds.Tables[0].Rows[0], ds.Tables[1], false));
            Assert.Equal("Motorcycle", Collateral.GetDataset(collateral["PK"].ToString()).Tables[0].Rows[0]["CollateralName"]);
            Collateral.DeleteRecord(collateral["PK"].ToString());
            Assert.Equal(0, Collateral.GetDataset(collateral["PK"].ToString()).Tables[1].Rows.Count);
        }

        [Fact]
        public void NewLoan_GetsALoanNumber_AndEditLoanChangesIt()
        {
            DataRow first = NewLoan(NewClient("Ben", NewArea("Central", null)), 1000m, 100m, 1);
            DataRow second = NewLoan((int)first["ClientFK"], 2000m, 200m, 1);
            Assert.NotEqual(first["LoanNo"], second["LoanNo"]);

            DataSet ds = EditLoan.GetDataset(first["PK"].ToString());
            Assert.Equal("Ben", ds.Tables[0].Rows[0]["ClientName"]);
            Assert.Equal(50m, ds.Tables[1].Rows[0]["Amount"]);
            ds.Tables[0].Rows[0]["Notes"] = "renewed";
            ds.Tables[1].Rows[0]["Amount"] = 60m;
            EditLoan.SaveRecord(ds.Tables[0].Rows[0], ds.Tables[1], false);

            ds = EditLoan.GetDataset(first["PK"].ToString());
            Assert.Equal("renewed", ds.Tables[0].Rows[0]["Notes"]);
            Assert.Equal(60m, ds.Tables[1].Rows[0]["Amount"]);

            // a fee that another user deleted meanwhile: the save fails, and is not taken as done
            ds.Tables[1].Rows[0]["Amount"] = 70m;
            QuickDataAccess.DoSQL("DELETE * FROM tb_LoanDetailsOtherFee");
            Assert.Throws<MyException>(() => EditLoan.SaveRecord(ds.Tables[0].Rows[0], ds.Tables[1], false));
        }

        [Fact]
        public void Transactions_FollowTheLoansBalance_AndKeepTheLoanFromDeletion()
        {
            DataRow loan = NewLoan(NewClient("Carla", NewArea("Port", null)), 1000m, 100m, 1);
            int pk = (int)loan["PK"];
            Pay(pk, "Payment", "-", 300m);
            Pay(pk, "Penalty", "+", 20m);
            Pay(pk, "Discount", "-", 20.5m);

            DataTable ledger = Loan.GetLedgerTable(pk.ToString());
            Assert.Equal(new[] { 800m, 820m, 799.5m }, ledger.Rows.Cast<DataRow>().Select(r => (decimal)r["Balance"]));
            DataRow view = QuickDataAccess.GetDataTable("SELECT * FROM vw_Loan WHERE [PK]=" + pk).Rows[0];
            Assert.Equal(799.5m, view["Balance"]);
            Assert.Equal(300m, view["TotalPayment"]);

            Assert.Equal(1002, ErrorNumber(() => Loan.DeleteRecord(pk.ToString())));
            foreach (DataRow tr in ledger.Rows) Transaction.DeleteRecord(tr["PK"].ToString());
            Loan.DeleteRecord(pk.ToString());
            Assert.Equal(0, (int)Scalar("SELECT COUNT(*) FROM tb_LoanDetailsOtherFee"));
        }

        [Fact]
        public void BatchTransaction_MakesTheLoansTransactions_PastTheOffDays()
        {
            int area = NewArea("Market", null);
            DataRow daily = NewLoan(NewClient("Dina", area), 1000m, 100m, 1);
            DataRow weekly = NewLoan(NewClient("Eli", area), 1000m, 100m, 7);
            SharedVariables.AppSettings.CompanyOffDay2 = "Monday";

            DataSet ds = BatchTransaction.GetDataset("-1");
            DateTime saturday = new DateTime(2026, 1, 3);
            DataRow batch = AddRow(ds.Tables[0], "Date", saturday, "AreaFK", area, "Collector", "Ana", "ReceivedBy", "Ben",
                "TransactionType", "Payment", "EffectsOnBalance", "-");
            AddRow(ds.Tables[1], "LoanFK", daily["PK"], "Amount", 100m, "AmortizationSchedDays", 1);
            AddRow(ds.Tables[1], "LoanFK", weekly["PK"], "Amount", 150m, "AmortizationSchedDays", 7);
            BatchTransaction.SaveRecord(batch, ds.Tables[1], true);

            DataTable saved = BatchTransaction.GetDataset(batch["PK"].ToString()).Tables[1];
            DataRow first = saved.Select("LoanFK=" + daily["PK"])[0];
            Assert.Equal(new DateTime(2026, 1, 6), first["NextAmortizationDate"]);   // Sunday and Monday are off days
            Assert.Equal(new DateTime(2026, 1, 10), saved.Select("LoanFK=" + weekly["PK"])[0]["NextAmortizationDate"]);
            Assert.Equal(250m, BatchTransaction.GetDataset(batch["PK"].ToString()).Tables[0].Rows[0]["Amount"]);
            Assert.Equal(1000m, Loan.GetLedgerTable(daily["PK"].ToString()).Rows[0]["Balance"]);
        }

        [Fact]
        public void AFailingCall_WritesTheErrorLog()
        {
            Assert.Throws<MyException>(() => Area.GetDataset("x"));
            DataTable errors = QuickDataAccess.GetDataTable("SELECT * FROM tb_ErrorList",
                "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=errlog\\errorlogs.mdb");
            Assert.Contains("not in a correct format", (string)errors.Rows[0]["ErrorMsg"]);

            // without an error log the error is still the one reported
            OleDbConnection.ReleaseObjectPool();
            File.Delete(Path.Combine(Folder, "errlog", "errorlogs.mdb"));
            Assert.Contains("not in a correct format", Assert.Throws<MyException>(() => Area.GetDataset("x")).GetLastSavedErrorMsg());
        }
    }
}
