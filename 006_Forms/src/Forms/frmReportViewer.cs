using System;
using System.Data;

using CrystalDecisions.CrystalReports.Engine;

namespace Velsabex.Forms
{
    public partial class frmReportViewer : BaseComponents._BaseForm
    {
        public enum ReportTypeEnum { RPT_LOAN_LEDGER, RPT_ALL_DUELOANS }

        private ReportTypeEnum reportType;
        private DataSet dsData = null;

        public frmReportViewer(ReportTypeEnum reportType, DataSet dsData)
        {
            InitializeComponent();

            this.reportType = reportType;
            this.dsData = dsData;
        }

        private void frmReportViewer_Load(object sender, EventArgs e)
        {
            ReportDocument rptDocument = new ReportDocument();

            switch (reportType)
            {
                case ReportTypeEnum.RPT_LOAN_LEDGER:
                    rptDocument.SummaryInfo.ReportTitle = "Loan Ledger";
                    break;
                case ReportTypeEnum.RPT_ALL_DUELOANS:
                    rptDocument.SummaryInfo.ReportTitle = "All Due Loans";
                    break;
            }

            rptDocument.SetDataSource(dsData);

            this.Text = rptDocument.SummaryInfo.ReportTitle;
            crvReport.ReportSource = rptDocument;
        }
    }
}
