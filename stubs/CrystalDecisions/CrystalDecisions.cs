// Stand-in for the Crystal Reports runtime (CrystalDecisions.*), which no package registry serves.
// It holds only what the generated report class reports/rptStatementOfAcctDetails.cs names, so that it builds.
// Its .rpt layout is not in the project, so a report here has no sections and prints nothing.
// For the report viewer form, a report document also keeps its title and data set, and CrystalReportViewer
// shows that data set, table by table, under the title.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CrystalDecisions.CrystalReports.Engine
{
	public class ReportDocument : Component
	{
		private readonly ReportDefinition reportDefinition = new ReportDefinition();
		private readonly SummaryInfo summaryInfo = new SummaryInfo();

		public virtual string ResourceName { get; set; }

		public ReportDefinition ReportDefinition
		{
			get { return reportDefinition; }
		}

		public SummaryInfo SummaryInfo
		{
			get { return summaryInfo; }
		}

		internal DataSet DataSource { get; private set; }

		public void SetDataSource(DataSet dataSet)
		{
			DataSource = dataSet;
		}
	}

	public class SummaryInfo
	{
		public string ReportTitle { get; set; } = "";
	}

	public class ReportClass : ReportDocument
	{
	}

	public class ReportDefinition
	{
		private readonly Sections sections = new Sections();

		public Sections Sections
		{
			get { return sections; }
		}
	}

	public class Sections
	{
		public Section this[int index]
		{
			// No layout is loaded, so there is no section to return.
			get { throw new ArgumentOutOfRangeException("index"); }
		}
	}

	public class Section
	{
	}
}

namespace CrystalDecisions.ReportSource
{
	public interface ICachedReport
	{
	}

	public static class CachedReportConstants
	{
		public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(20);
	}
}

namespace CrystalDecisions.Shared
{
	public class ExportOptions
	{
	}

	public class RequestContext
	{
	}
}

namespace CrystalDecisions.Windows.Forms
{
	// Shows a ReportDocument's title and then each table of its data set as a read-only grid.
	public class CrystalReportViewer : UserControl
	{
		private object reportSource;

		public CrystalReportViewer()
		{
			AutoScroll = true;
			BackColor = Color.White;
		}

		public object ReportSource
		{
			get { return reportSource; }
			set
			{
				reportSource = value;
				ShowReport();
			}
		}

		private void ShowReport()
		{
			Controls.Clear();
			CrystalDecisions.CrystalReports.Engine.ReportDocument report = reportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument;
			if (report == null) return;

			AddPart(new Label { Text = report.SummaryInfo.ReportTitle, Font = new Font(Font.FontFamily, 14F, FontStyle.Bold), Height = 40, TextAlign = ContentAlignment.MiddleLeft });
			if (report.DataSource == null) return;
			foreach (DataTable table in report.DataSource.Tables)
			{
				DataGridView grid = new DataGridView
				{
					ReadOnly = true,
					AllowUserToAddRows = false,
					AllowUserToDeleteRows = false,
					RowHeadersVisible = false,
					BackgroundColor = Color.White,
					ScrollBars = ScrollBars.Horizontal,
					AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
					DataSource = table
				};
				grid.Height = grid.ColumnHeadersHeight + table.Rows.Count * grid.RowTemplate.Height + SystemInformation.HorizontalScrollBarHeight + 4;
				grid.CellFormatting += FormatCell;
				AddPart(grid);
			}
		}

		// Parts are docked to the top in the order added.
		private void AddPart(Control part)
		{
			part.Dock = DockStyle.Top;
			Controls.Add(part);
			Controls.SetChildIndex(part, 0);
		}

		private static void FormatCell(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.Value is decimal || e.Value is double)
			{
				e.Value = Convert.ToDecimal(e.Value).ToString("#,##0.00");
				e.FormattingApplied = true;
			}
			else if (e.Value is DateTime)
			{
				e.Value = ((DateTime)e.Value).ToString("MMM-dd-yyyy");
				e.FormattingApplied = true;
			}
		}
	}
}
