using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Common;
using Common.Utils;
using Velsabex.Classes;
using Velsabex.Forms;

namespace Velsabex
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            LoadSettings();

            if (!Functions.IsConnected()) return;

            frmLogin login = new frmLogin();
            if (login.ShowDialog() != DialogResult.OK) return;

            LoadCompanyProfile();
            SharedVariables.IsLogged = true;

            Application.Run(new frmMain());
        }

        #region Methods

        /// <summary>
        /// Fills the application settings from the program's settings
        /// </summary>
        public static void LoadSettings()
        {
            Properties.Settings settings = Properties.Settings.Default;

            SharedVariables.AppSettings.AppTitle = settings.AppTitle;
            SharedVariables.AppSettings.ApplicationPath = Application.StartupPath;
            SharedVariables.AppSettings.ComputerName = Computer.GetComputerName();
            SharedVariables.AppSettings.ComputerIP = Computer.GetComputerIP();
            SharedVariables.AppSettings.IsWorkOffline = settings.IsWorkOffline;
            SharedVariables.AppSettings.LiveConnectionString = GetConnectionString(settings.DatabaseFile);
            SharedVariables.AppSettings.CacheConnectionString = GetConnectionString(settings.CacheDatabaseFile);
            SharedVariables.AppSettings.DBConnectionString = settings.IsWorkOffline
                ? SharedVariables.AppSettings.CacheConnectionString
                : SharedVariables.AppSettings.LiveConnectionString;
            DataAccess.Generic.Config.ConnectionString = SharedVariables.AppSettings.DBConnectionString;
        }

        /// <summary>
        /// Copies the company record into the application settings
        /// </summary>
        public static void LoadCompanyProfile()
        {
            DataTable dt = BusinessLogic.CompanyProfile.GetDataset("1").Tables[0];
            if (dt.Rows.Count == 0) return;

            DataRow dr = dt.Rows[0];
            SharedVariables.AppSettings.CompanyFK = (int)dr["PK"];
            SharedVariables.AppSettings.CompanyName = dr["CompanyName"].ToString();
            SharedVariables.AppSettings.CompanyAddress = dr["Address"].ToString();
            SharedVariables.AppSettings.CompanyReportDisplayAddress = dr["ReportDisplayAddress"].ToString();
            SharedVariables.AppSettings.CompanyOffDay1 = dr["OffDay1"].ToString();
            SharedVariables.AppSettings.CompanyOffDay2 = dr["OffDay2"].ToString();
        }

        private static string GetConnectionString(string databaseFile)
        {
            return @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + databaseFile + ";Persist Security Info=False";
        }

        #endregion
    }
}
