// Stand-in for the DevExpress controls (DevExpress.XtraGrid.Views), a commercial library no registry serves.
// A view keeps the rows its GridControl shows: its DataSource through a DataView of its own, sorted by SortInfo
// and filtered by the columns' filters. A row handle is a row's index in that DataView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
	public class BaseView : ISupportInitialize
	{
		public string Name { get; set; } = "";
		public GridControl GridControl { get; set; }

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
			if (GridControl != null) GridControl.Rebuild();
		}
	}

	public class ColumnView : BaseView
	{
		internal const int InvalidRowHandle = int.MinValue;
		internal const int NewItemRowHandle = int.MinValue + 1;

		private readonly GridColumnCollection columns = new GridColumnCollection();
		private readonly GridColumnSortInfoCollection sortInfo = new GridColumnSortInfoCollection();
		private readonly StyleFormatConditionCollection formatConditions = new StyleFormatConditionCollection();
		private readonly Dictionary<GridColumn, string> filters = new Dictionary<GridColumn, string>();
		private object source;
		private DataView rows;
		private int focused = InvalidRowHandle;

		// Raised for the columns whose SummaryItem.SummaryType is Custom.
		public event CustomSummaryEventHandler CustomSummaryCalculate;

		public GridColumnCollection Columns
		{
			get { return columns; }
		}

		public GridColumnSortInfoCollection SortInfo
		{
			get { return sortInfo; }
		}

		public StyleFormatConditionCollection FormatConditions
		{
			get { return formatConditions; }
		}

		public int RowCount
		{
			get { return rows == null ? 0 : rows.Count; }
		}

		public int FocusedRowHandle
		{
			get
			{
				if (focused == NewItemRowHandle) return focused;
				return RowCount == 0 ? InvalidRowHandle : Math.Max(0, Math.Min(focused, RowCount - 1));
			}
			set
			{
				focused = value;
				if (GridControl == null) return;
				GridControl.FocusRow(value);
				GridControl.RefreshInfo();
			}
		}

		public GridColumn FocusedColumn
		{
			get
			{
				GridColumn column = GridControl != null ? GridControl.CurrentColumn() : null;
				return column ?? ShownColumns().FirstOrDefault();
			}
		}

		// The columns' filters as a DataTable.Select expression ("" when there is none).
		public string RowFilter
		{
			get
			{
				List<string> parts = new List<string>();
				foreach (KeyValuePair<GridColumn, string> filter in filters)
				{
					string part = FilterExpression(filter.Key, filter.Value);
					if (part != null) parts.Add("(" + part + ")");
				}
				return string.Join(" AND ", parts);
			}
		}

		internal DataView Rows
		{
			get { return rows; }
		}

		public DataRow GetDataRow(int rowHandle)
		{
			return rowHandle >= 0 && rowHandle < RowCount ? rows[rowHandle].Row : null;
		}

		// The handle of the row at dataSourceIndex in the DataSource (a DataTable's Rows, or a DataView).
		public int GetRowHandle(int dataSourceIndex)
		{
			DataTable table = source as DataTable;
			DataView view = source as DataView;
			DataRow row = null;
			if (table != null && dataSourceIndex >= 0 && dataSourceIndex < table.Rows.Count) row = table.Rows[dataSourceIndex];
			if (view != null && dataSourceIndex >= 0 && dataSourceIndex < view.Count) row = view[dataSourceIndex].Row;
			for (int handle = 0; row != null && handle < RowCount; handle++)
			{
				if (rows[handle].Row == row) return handle;
			}
			return InvalidRowHandle;
		}

		public object GetFocusedRowCellValue(GridColumn column)
		{
			return column == null ? null : GetFocusedRowCellValue(column.FieldName);
		}

		public object GetFocusedRowCellValue(string fieldName)
		{
			int handle = FocusedRowHandle;
			return handle >= 0 && rows.Table.Columns.Contains(fieldName) ? rows[handle][fieldName] : null;
		}

		// Deletes the row from its DataTable (a row that was added since the last AcceptChanges goes away).
		public void DeleteRow(int rowHandle)
		{
			if (GetDataRow(rowHandle) != null) rows.Delete(rowHandle);
		}

		// Posts the cell being edited, and its row, to the DataTable.
		public void CloseEditor()
		{
			if (GridControl != null) GridControl.EndEdit();
		}

		public void UpdateCurrentRow()
		{
			if (GridControl != null) GridControl.EndEdit();
		}

		public void ClearColumnsFilter()
		{
			filters.Clear();
			ApplyFilter();
		}

		// Asks for a text and shows only the rows whose value in the column contains it (a date or number: equals it).
		public void ShowCustomFilterDialog(GridColumn column)
		{
			// This stub asks for one "contains" text; the DevExpress custom filter dialog offers
			// operators and two conditions per column.
			if (column == null || rows == null || !column.OptionsFilter.AllowFilter) return;
			string value;
			filters.TryGetValue(column, out value);
			using (Form dialog = new Form())
			{
				Label label = new Label { Text = "Show rows where \"" + (column.Caption.Length > 0 ? column.Caption : column.FieldName) + "\" contains:", Location = new Point(10, 12), AutoSize = true };
				TextBox box = new TextBox { Text = value ?? "", Location = new Point(10, 32), Width = 280 };
				Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(134, 62) };
				Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(215, 62) };
				dialog.Text = "Custom Filter";
				dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
				dialog.StartPosition = FormStartPosition.CenterParent;
				dialog.MinimizeBox = false;
				dialog.MaximizeBox = false;
				dialog.ShowInTaskbar = false;
				dialog.ClientSize = new Size(300, 96);
				dialog.Controls.AddRange(new Control[] { label, box, ok, cancel });
				dialog.AcceptButton = ok;
				dialog.CancelButton = cancel;
				if (dialog.ShowDialog(GridControl != null ? GridControl.FindForm() : null) != DialogResult.OK) return;
				value = box.Text.Trim();
			}
			if (value.Length == 0) filters.Remove(column);
			else filters[column] = value;
			ApplyFilter();
		}

		internal void Bind(object dataSource)
		{
			if (rows != null) rows.ListChanged -= RowsChanged;
			source = dataSource;
			DataView view = dataSource as DataView;
			DataTable table = view != null ? view.Table : dataSource as DataTable;
			rows = table == null ? null : new DataView(table);
			if (rows != null)
			{
				// Only ascending sort entries are applied here; descending ones are skipped, while
				// DevExpress sorts by them as well.
				rows.Sort = string.Join(", ", sortInfo.Items
					.Where(sort => sort.SortOrder == ColumnSortOrder.Ascending && sort.Column != null && table.Columns.Contains(sort.Column.FieldName))
					.Select(sort => Field(sort.Column.FieldName) + " ASC"));
				ApplyFilter();
				rows.ListChanged += RowsChanged;
			}
			focused = RowCount > 0 ? 0 : InvalidRowHandle;
			UpdateSummaries();
		}

		// The visible columns in the order shown: by VisibleIndex, the ones fixed on the right last.
		internal List<GridColumn> ShownColumns()
		{
			return columns.Items.Where(column => column.Visible)
				.OrderBy(column => column.Fixed == FixedStyle.Right ? 1 : 0).ThenBy(column => column.VisibleIndex).ToList();
		}

		internal void GridFocusChanged(int rowHandle)
		{
			focused = rowHandle;
			if (GridControl != null) GridControl.RefreshInfo();
		}

		internal void AddRow()
		{
			if (rows == null) return;
			DataRowView row = rows.AddNew();
			try
			{
				row.EndEdit();
			}
			catch (DataException ex)
			{
				row.CancelEdit();
				MessageBox.Show(ex.Message, "Append", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			for (int handle = 0; handle < RowCount; handle++)
			{
				if (rows[handle].Row == row.Row) FocusedRowHandle = handle;
			}
		}

		internal void UpdateSummaries()
		{
			foreach (GridColumn column in columns.Items)
			{
				GridSummaryItem summary = column.SummaryItem;
				// Only Sum and Custom summaries get a value in this stub; DevExpress also computes
				// Count, Average, Min and Max.
				if (summary.SummaryType == SummaryItemType.Sum) summary.SummaryValue = Sum(column.FieldName);
				// Raised once per column with empty arguments here; DevExpress raises it for the
				// Start, Calculate and Finalize stages, with the summary item and each row's
				// value.
				if (summary.SummaryType == SummaryItemType.Custom && CustomSummaryCalculate != null) CustomSummaryCalculate(this, new CustomSummaryEventArgs());
			}
			if (GridControl != null) GridControl.RefreshInfo();
		}

		private decimal Sum(string fieldName)
		{
			decimal total = 0;
			if (rows == null || !rows.Table.Columns.Contains(fieldName)) return total;
			foreach (DataRowView row in rows)
			{
				object value = BaseEdit.ToNumber(row[fieldName]);
				if (value is decimal) total += (decimal)value;
			}
			return total;
		}

		private void RowsChanged(object sender, ListChangedEventArgs e)
		{
			UpdateSummaries();
		}

		private void ApplyFilter()
		{
			if (rows == null) return;
			DataView view = source as DataView;
			string sourceFilter = view != null ? view.RowFilter : "";
			string filter = RowFilter;
			if (!string.IsNullOrEmpty(sourceFilter)) filter = filter.Length == 0 ? sourceFilter : "(" + sourceFilter + ") AND " + filter;
			rows.RowFilter = filter;
		}

		private string FilterExpression(GridColumn column, string text)
		{
			DataColumn data = rows == null ? null : rows.Table.Columns[column.FieldName];
			if (data == null) return null;
			string field = Field(data.ColumnName);
			TypeCode type = Type.GetTypeCode(data.DataType);
			DateTime date;
			decimal number;
			if (type == TypeCode.DateTime && DateTime.TryParse(text, out date))
				return string.Format(CultureInfo.InvariantCulture, "{0} >= #{1:MM/dd/yyyy}# AND {0} < #{2:MM/dd/yyyy}#", field, date.Date, date.Date.AddDays(1));
			if (type >= TypeCode.SByte && type <= TypeCode.Decimal && decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out number))
				return field + " = " + number.ToString(CultureInfo.InvariantCulture);
			if (type != TypeCode.String) field = "Convert(" + field + ", 'System.String')";
			StringBuilder pattern = new StringBuilder();
			foreach (char c in text)
			{
				if (c == '\'') pattern.Append("''");
				else if (c == '*' || c == '%' || c == '[' || c == ']') pattern.Append('[').Append(c).Append(']');
				else pattern.Append(c);
			}
			return field + " LIKE '%" + pattern + "%'";
		}

		private static string Field(string name)
		{
			return "[" + name.Replace("\\", "\\\\").Replace("]", "\\]") + "]";
		}
	}
}

namespace DevExpress.XtraGrid.Views.Grid
{
	public enum NewItemRowPosition
	{
		None,
		Bottom
	}

	public class GridOptionsBehavior
	{
		public bool AutoExpandAllGroups { get; set; }
	}

	public class GridOptionsCustomization
	{
		public bool AllowGroup { get; set; } = true;
	}

	public class GridOptionsNavigation
	{
		public bool AutoFocusNewRow { get; set; }
	}

	public class GridOptionsSelection
	{
		public bool EnableAppearanceFocusedCell { get; set; } = true;
		public bool EnableAppearanceFocusedRow { get; set; } = true;
	}

	public class GridOptionsView
	{
		public bool ColumnAutoWidth { get; set; } = true;
		public bool RowAutoHeight { get; set; }
		public bool ShowAutoFilterRow { get; set; }
		public bool ShowFooter { get; set; }
		public bool ShowGroupPanel { get; set; } = true;
		public bool ShowHorzLines { get; set; } = true;
		public bool ShowIndicator { get; set; } = true;
		public bool ShowVertLines { get; set; } = true;
		public NewItemRowPosition NewItemRowPosition { get; set; }
	}

	public class GridViewAppearances
	{
		private readonly AppearanceObject groupPanel = new AppearanceObject();
		private readonly AppearanceObject horzLine = new AppearanceObject();
		private readonly AppearanceObject vertLine = new AppearanceObject();

		public AppearanceObject GroupPanel
		{
			get { return groupPanel; }
		}

		public AppearanceObject HorzLine
		{
			get { return horzLine; }
		}

		public AppearanceObject VertLine
		{
			get { return vertLine; }
		}
	}

	// The grid shows OptionsView's footer, indicator, lines, column widths and new item row; the other options are kept as they are set.
	public class GridView : DevExpress.XtraGrid.Views.Base.ColumnView
	{
		private readonly GridOptionsBehavior optionsBehavior = new GridOptionsBehavior();
		private readonly GridOptionsCustomization optionsCustomization = new GridOptionsCustomization();
		private readonly GridOptionsNavigation optionsNavigation = new GridOptionsNavigation();
		private readonly GridOptionsSelection optionsSelection = new GridOptionsSelection();
		private readonly GridOptionsView optionsView = new GridOptionsView();
		private readonly GridViewAppearances appearance = new GridViewAppearances();

		public int BestFitMaxRowCount { get; set; }
		public int GroupCount { get; set; }

		public GridOptionsBehavior OptionsBehavior
		{
			get { return optionsBehavior; }
		}

		public GridOptionsCustomization OptionsCustomization
		{
			get { return optionsCustomization; }
		}

		public GridOptionsNavigation OptionsNavigation
		{
			get { return optionsNavigation; }
		}

		public GridOptionsSelection OptionsSelection
		{
			get { return optionsSelection; }
		}

		public GridOptionsView OptionsView
		{
			get { return optionsView; }
		}

		public GridViewAppearances Appearance
		{
			get { return appearance; }
		}
	}
}
