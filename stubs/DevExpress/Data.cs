// Stand-in for the DevExpress controls (DevExpress.Data), a commercial library no registry serves.
using System;

namespace DevExpress.Data
{
	public enum ColumnSortOrder
	{
		None,
		Ascending
	}

	public enum SummaryItemType
	{
		None,
		Sum,
		// The grid raises ColumnView.CustomSummaryCalculate for these.
		Custom
	}

	public class CustomSummaryEventArgs : EventArgs
	{
	}

	public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}
