// Stand-in for the DevExpress controls (DevExpress.XtraGrid.Columns), a commercial library no registry serves.
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid.Columns
{
	public enum FixedStyle
	{
		None,
		Right
	}

	public class OptionsColumn
	{
		public bool AllowEdit { get; set; } = true;
		public bool ReadOnly { get; set; }
		public bool ShowInCustomizationForm { get; set; } = true;
	}

	public class OptionsColumnFilter
	{
		public bool AllowFilter { get; set; } = true;
	}

	public class GridSummaryItem
	{
		public SummaryItemType SummaryType { get; set; }
		public string DisplayFormat { get; set; } = "";

		// Set by the view when its rows change.
		public object SummaryValue { get; internal set; }
	}

	// A column of a grid view; VisibleIndex -1 hides it.
	public class GridColumn
	{
		private readonly AppearanceObject appearanceCell = new AppearanceObject();
		private readonly FormatInfo displayFormat = new FormatInfo();
		private readonly OptionsColumn optionsColumn = new OptionsColumn();
		private readonly OptionsColumnFilter optionsFilter = new OptionsColumnFilter();
		private readonly GridSummaryItem summaryItem = new GridSummaryItem();

		public string Name { get; set; } = "";
		public string Caption { get; set; } = "";
		public string FieldName { get; set; } = "";
		public int VisibleIndex { get; set; } = -1;
		public int Width { get; set; } = 75;
		public FixedStyle Fixed { get; set; }
		public ColumnFilterMode FilterMode { get; set; }
		public RepositoryItem ColumnEdit { get; set; }

		public bool Visible
		{
			get { return VisibleIndex >= 0; }
			set
			{
				if (!value) VisibleIndex = -1;
				else if (VisibleIndex < 0) VisibleIndex = 0;
			}
		}

		public AppearanceObject AppearanceCell
		{
			get { return appearanceCell; }
		}

		public FormatInfo DisplayFormat
		{
			get { return displayFormat; }
		}

		public OptionsColumn OptionsColumn
		{
			get { return optionsColumn; }
		}

		public OptionsColumnFilter OptionsFilter
		{
			get { return optionsFilter; }
		}

		public GridSummaryItem SummaryItem
		{
			get { return summaryItem; }
		}

		// The footer text: SummaryValue shown with SummaryItem.DisplayFormat.
		public string SummaryText
		{
			get { return summaryItem.SummaryType == SummaryItemType.None ? "" : FormatInfo.Format(summaryItem.SummaryValue, summaryItem.DisplayFormat); }
		}
	}

	public class GridColumnCollection
	{
		internal readonly List<GridColumn> Items = new List<GridColumn>();

		public void AddRange(GridColumn[] columns)
		{
			Items.AddRange(columns);
		}

		// The column bound to the field, or null.
		public GridColumn this[string fieldName]
		{
			get { return Items.Find(column => column.FieldName == fieldName); }
		}
	}

	public class GridColumnSortInfo
	{
		internal readonly GridColumn Column;
		internal readonly ColumnSortOrder SortOrder;

		public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
		{
			Column = column;
			SortOrder = sortOrder;
		}
	}

	public class GridColumnSortInfoCollection
	{
		internal readonly List<GridColumnSortInfo> Items = new List<GridColumnSortInfo>();

		public void AddRange(GridColumnSortInfo[] sortInfos)
		{
			Items.AddRange(sortInfos);
		}
	}
}
