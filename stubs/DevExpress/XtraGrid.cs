// Stand-in for the DevExpress controls (DevExpress.XtraGrid), a commercial library no registry serves.
// GridControl shows its DataSource (a DataTable or DataView) through its MainView in an inner DataGridView,
// with a footer for the column summaries and the embedded navigator below it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
	/// <summary>
	/// This stub has only DisplayText. DevExpress also has Value, which comes first and is the
	/// default.
	/// </summary>
	public enum ColumnFilterMode
	{
		DisplayText
	}

	/// <summary>
	/// This stub has two conditions, so a new StyleFormatCondition starts as Equal. In DevExpress
	/// the enum has more values and starts with None.
	/// </summary>
	public enum FormatConditionEnum
	{
		Equal,
		LessOrEqual
	}

	public class StyleFormatCondition
	{
		private readonly AppearanceObject appearance = new AppearanceObject();

		public AppearanceObject Appearance
		{
			get { return appearance; }
		}

		public bool ApplyToRow { get; set; }
		public FormatConditionEnum Condition { get; set; }
		public GridColumn Column { get; set; }
		public object Value1 { get; set; }
	}

	public class StyleFormatConditionCollection
	{
		internal readonly List<StyleFormatCondition> Items = new List<StyleFormatCondition>();

		public void AddRange(StyleFormatCondition[] conditions)
		{
			Items.AddRange(conditions);
		}
	}

	public class ViewRepositoryCollection
	{
		internal readonly List<BaseView> Items = new List<BaseView>();

		public void AddRange(BaseView[] views)
		{
			Items.AddRange(views);
		}
	}

	public class RepositoryItemCollection
	{
		internal readonly List<RepositoryItem> Items = new List<RepositoryItem>();

		public void AddRange(RepositoryItem[] items)
		{
			Items.AddRange(items);
		}
	}

	public class NavigatorButton
	{
		internal readonly string Symbol;

		internal NavigatorButton(string symbol, string hint)
		{
			Symbol = symbol;
			Hint = hint;
		}

		public bool Visible { get; set; } = true;
		public int ImageIndex { get; set; } = -1;
		public string Hint { get; set; }
	}

	public class NavigatorButtons
	{
		private readonly NavigatorButton first = new NavigatorButton("|<", "First");
		private readonly NavigatorButton prevPage = new NavigatorButton("<<", "Previous Page");
		private readonly NavigatorButton prev = new NavigatorButton("<", "Previous");
		private readonly NavigatorButton next = new NavigatorButton(">", "Next");
		private readonly NavigatorButton nextPage = new NavigatorButton(">>", "Next Page");
		private readonly NavigatorButton last = new NavigatorButton(">|", "Last");
		private readonly NavigatorButton append = new NavigatorButton("+", "Append");
		private readonly NavigatorButton remove = new NavigatorButton("-", "Delete");
		private readonly NavigatorButton edit = new NavigatorButton("E", "Edit");
		private readonly NavigatorButton endEdit = new NavigatorButton("OK", "End Edit");
		private readonly NavigatorButton cancelEdit = new NavigatorButton("X", "Cancel Edit");

		public NavigatorButton First { get { return first; } }
		public NavigatorButton PrevPage { get { return prevPage; } }
		public NavigatorButton Prev { get { return prev; } }
		public NavigatorButton Next { get { return next; } }
		public NavigatorButton NextPage { get { return nextPage; } }
		public NavigatorButton Last { get { return last; } }
		public NavigatorButton Append { get { return append; } }
		public NavigatorButton Remove { get { return remove; } }
		public NavigatorButton Edit { get { return edit; } }
		public NavigatorButton EndEdit { get { return endEdit; } }
		public NavigatorButton CancelEdit { get { return cancelEdit; } }

		// An ImageList; a button with an ImageIndex in it shows that image instead of its symbol.
		public object ImageList { get; set; }

		internal NavigatorButton[] All()
		{
			return new[] { first, prevPage, prev, next, nextPage, last, append, remove, edit, endEdit, cancelEdit };
		}
	}

	public class NavigatorCustomButtons
	{
		internal readonly List<NavigatorCustomButton> Items = new List<NavigatorCustomButton>();

		public void AddRange(NavigatorCustomButton[] buttons)
		{
			Items.AddRange(buttons);
		}
	}

	// The row of buttons under a grid, with "Record N of M" after them.
	public class ControlNavigator : FlowLayoutPanel
	{
		private readonly GridControl gridControl;
		private readonly NavigatorButtons buttons = new NavigatorButtons();
		private readonly NavigatorCustomButtons customButtons = new NavigatorCustomButtons();
		private readonly Label position = new Label { AutoSize = true, Margin = new Padding(6, 6, 3, 0) };
		private readonly ToolTip toolTip = new ToolTip();

		internal ControlNavigator(GridControl gridControl)
		{
			this.gridControl = gridControl;
			Height = 24;
			WrapContents = false;
		}

		public NavigatorButtons Buttons
		{
			get { return buttons; }
		}

		public NavigatorCustomButtons CustomButtons
		{
			get { return customButtons; }
		}

		public NavigatorButtonsTextLocation TextLocation { get; set; } = NavigatorButtonsTextLocation.Center;

		internal void Rebuild()
		{
			while (Controls.Count > 0)
			{
				Control old = Controls[0];
				Controls.RemoveAt(0);
				if (old != position) old.Dispose();
			}
			ImageList images = buttons.ImageList as ImageList;
			foreach (NavigatorButton button in buttons.All())
			{
				if (!button.Visible) continue;
				NavigatorButton clicked = button;
				Button control = new Button { AutoSize = true, MinimumSize = new Size(24, 20), Size = new Size(24, 20), Margin = new Padding(1), TabStop = false };
				if (images != null && button.ImageIndex >= 0 && button.ImageIndex < images.Images.Count) control.Image = images.Images[button.ImageIndex];
				else control.Text = button.Symbol;
				toolTip.SetToolTip(control, button.Hint);
				control.Click += delegate { gridControl.Navigate(clicked); };
				Controls.Add(control);
			}
			// This stub only tells None apart from the other values, and the record text always
			// follows the buttons. In DevExpress, Begin puts it before them.
			if (TextLocation != NavigatorButtonsTextLocation.None) Controls.Add(position);
		}

		internal void ShowPosition(int rowHandle, int rowCount)
		{
			position.Text = string.Format("Record {0} of {1}", rowHandle >= 0 ? rowHandle + 1 : 0, rowCount);
		}
	}

	public class GridControl : UserControl, ISupportInitialize
	{
		private readonly DataGridView grid = new DataGridView();
		private readonly NewItemGrid newItemRow = new NewItemGrid();
		private readonly Panel newItemBox = new Panel();
		private readonly Panel footer = new Panel();
		private readonly ControlNavigator navigator;
		private readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
		private readonly ViewRepositoryCollection viewCollection = new ViewRepositoryCollection();
		private object dataSource;
		private BaseView mainView;
		private bool useEmbeddedNavigator;
		private bool initializing;
		private bool rebuilding;

		public GridControl()
		{
			navigator = new ControlNavigator(this) { Dock = DockStyle.Bottom, Visible = false };
			footer.Dock = DockStyle.Bottom;
			footer.Height = 20;
			footer.Visible = false;
			footer.Paint += PaintFooter;
			grid.Dock = DockStyle.Fill;
			grid.AutoGenerateColumns = false;
			grid.AllowUserToAddRows = false;
			grid.AllowUserToDeleteRows = false;
			grid.AllowUserToResizeRows = false;
			grid.MultiSelect = false;
			grid.BackgroundColor = SystemColors.Window;
			grid.BorderStyle = BorderStyle.None;
			grid.RowHeadersWidth = 24;
			grid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
			grid.DoubleClick += delegate(object sender, EventArgs e) { OnDoubleClick(e); };
			grid.MouseDown += TakeFocus;
			grid.CurrentCellChanged += GridCurrentCellChanged;
			grid.CellClick += GridCellClick;
			grid.CellFormatting += GridCellFormatting;
			grid.CellValueChanged += delegate
			{
				if (View != null) View.UpdateSummaries();
			};
			grid.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
			grid.Leave += delegate { EndEdit(); };
			grid.Scroll += delegate { footer.Invalidate(); };
			grid.ColumnWidthChanged += delegate
			{
				footer.Invalidate();
				SizeNewItemRow();
			};
			newItemBox.Dock = DockStyle.Bottom;
			newItemBox.Visible = false;
			newItemBox.Controls.Add(newItemRow);
			newItemRow.Dock = DockStyle.Fill;
			newItemRow.AllowUserToAddRows = false;
			newItemRow.AllowUserToDeleteRows = false;
			newItemRow.AllowUserToResizeRows = false;
			newItemRow.ColumnHeadersVisible = false;
			newItemRow.ScrollBars = ScrollBars.None;
			newItemRow.BackgroundColor = SystemColors.Window;
			newItemRow.BorderStyle = BorderStyle.None;
			newItemRow.RowHeadersWidth = grid.RowHeadersWidth;
			newItemRow.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
			newItemRow.MouseDown += TakeFocus;
			newItemRow.CellFormatting += GridCellFormatting;
			newItemRow.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
			newItemRow.Enter += delegate
			{
				if (View != null) View.GridFocusChanged(ColumnView.NewItemRowHandle);
			};
			newItemRow.Leave += delegate
			{
				AddNewItem();
				newItemRow.ClearSelection();
			};
			newItemRow.RowDone += delegate { AddNewItem(); };
			Controls.Add(grid);
			Controls.Add(newItemBox);
			Controls.Add(footer);
			Controls.Add(navigator);
			Size = new Size(400, 200);
		}

		public object DataSource
		{
			get { return dataSource; }
			set
			{
				dataSource = value;
				Rebuild();
			}
		}

		public BaseView MainView
		{
			get { return mainView; }
			set
			{
				mainView = value;
				if (value != null && value.GridControl == null) value.GridControl = this;
				Rebuild();
			}
		}

		public bool UseEmbeddedNavigator
		{
			get { return useEmbeddedNavigator; }
			set
			{
				useEmbeddedNavigator = value;
				navigator.Visible = value;
			}
		}

		public ControlNavigator EmbeddedNavigator
		{
			get { return navigator; }
		}

		public RepositoryItemCollection RepositoryItems
		{
			get { return repositoryItems; }
		}

		public ViewRepositoryCollection ViewCollection
		{
			get { return viewCollection; }
		}

		private ColumnView View
		{
			get { return mainView as ColumnView; }
		}

		void ISupportInitialize.BeginInit()
		{
			initializing = true;
		}

		void ISupportInitialize.EndInit()
		{
			initializing = false;
			Rebuild();
		}

		// Binds the view to DataSource and lays out the inner grid from the view's columns and options.
		internal void Rebuild()
		{
			// A window's download worker may set DataSource: Mono takes a window made on that thread into a queue that
			// no one reads, so the new item row is made by the thread that made the grid.
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(Rebuild));
				return;
			}
			ColumnView view = View;
			if (initializing || view == null) return;
			GridView gridView = view as GridView;
			GridOptionsView options = gridView != null ? gridView.OptionsView : new GridOptionsView();
			rebuilding = true;
			grid.CancelEdit();
			newItemRow.CancelEdit();
			grid.DataSource = null;
			grid.Columns.Clear();
			view.Bind(dataSource);
			bool editable = false;
			foreach (GridColumn column in view.ShownColumns())
			{
				DataGridViewColumn gridColumn = CreateColumn(column);
				editable |= !gridColumn.ReadOnly;
				grid.Columns.Add(gridColumn);
			}
			grid.AutoSizeColumnsMode = options.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
			grid.RowHeadersVisible = options.ShowIndicator;
			grid.CellBorderStyle = options.ShowHorzLines
				? (options.ShowVertLines ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.SingleHorizontal)
				: (options.ShowVertLines ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None);
			grid.SelectionMode = editable ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
			grid.DataSource = view.Rows;
			newItemRow.Rows.Clear();
			newItemRow.Columns.Clear();
			foreach (GridColumn column in view.ShownColumns())
			{
				DataGridViewColumn newColumn = CreateColumn(column);
				DataColumn data = view.Rows != null ? view.Rows.Table.Columns[column.FieldName] : null;
				if (data != null) newColumn.ValueType = data.DataType;
				newItemRow.Columns.Add(newColumn);
			}
			newItemRow.RowHeadersVisible = options.ShowIndicator;
			newItemRow.CellBorderStyle = grid.CellBorderStyle;
			if (newItemRow.Columns.Count > 0) newItemRow.Rows.Add();
			newItemBox.Visible = editable && view.Rows != null && options.NewItemRowPosition == NewItemRowPosition.Bottom;
			newItemRow.ClearSelection();
			SizeNewItemRow();
			footer.Visible = options.ShowFooter;
			navigator.Rebuild();
			rebuilding = false;
			RefreshInfo();
		}

		private static DataGridViewColumn CreateColumn(GridColumn column)
		{
			DataGridViewColumn gridColumn;
			RepositoryItemLookUpEdit lookUp = column.ColumnEdit as RepositoryItemLookUpEdit;
			if (column.ColumnEdit is RepositoryItemHyperLinkEdit)
				gridColumn = new DataGridViewLinkColumn();
			else if (lookUp != null)
				gridColumn = new DataGridViewComboBoxColumn { CellTemplate = new LookUpCell(), DataSource = lookUp.DataSource, DisplayMember = lookUp.DisplayMember, ValueMember = lookUp.ValueMember };
			else
				gridColumn = new DataGridViewTextBoxColumn { CellTemplate = new NumberCell() };
			gridColumn.Name = column.Name;
			gridColumn.DataPropertyName = column.FieldName;
			gridColumn.HeaderText = column.Caption.Length > 0 ? column.Caption : column.FieldName;
			gridColumn.Width = Math.Max(2, column.Width);
			gridColumn.FillWeight = Math.Max(1, Math.Min(column.Width, 65535));
			gridColumn.ReadOnly = !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly || (column.ColumnEdit != null && column.ColumnEdit.ReadOnly);
			gridColumn.Tag = column;
			DataGridViewCellStyle style = gridColumn.DefaultCellStyle;
			AppearanceObject appearance = column.AppearanceCell;
			if (appearance.Options.UseBackColor) style.BackColor = appearance.BackColor;
			if (appearance.Options.UseForeColor) style.ForeColor = appearance.ForeColor;
			if (appearance.Options.UseFont && appearance.Font != null) style.Font = appearance.Font;
			if (column.DisplayFormat.FormatType == FormatType.Numeric) style.Alignment = DataGridViewContentAlignment.MiddleRight;
			return gridColumn;
		}

		internal void FocusRow(int rowHandle)
		{
			if (rowHandle < 0 || rowHandle >= grid.Rows.Count || grid.Rows[rowHandle].IsNewRow || grid.Columns.Count == 0) return;
			int columnIndex = grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : 0;
			try
			{
				grid.CurrentCell = grid.Rows[rowHandle].Cells[columnIndex];
			}
			catch (InvalidOperationException)
			{
			}
		}

		internal GridColumn CurrentColumn()
		{
			return grid.CurrentCell != null ? grid.Columns[grid.CurrentCell.ColumnIndex].Tag as GridColumn : null;
		}

		internal void RefreshInfo()
		{
			footer.Invalidate();
			if (View != null) navigator.ShowPosition(View.FocusedRowHandle, View.RowCount);
		}

		internal void Navigate(NavigatorButton button)
		{
			ColumnView view = View;
			if (view == null) return;
			NavigatorButtons buttons = navigator.Buttons;
			int handle = view.FocusedRowHandle;
			int last = view.RowCount - 1;
			int page = Math.Max(1, grid.DisplayedRowCount(false));
			if (button == buttons.Append) view.AddRow();
			else if (button == buttons.Remove) view.DeleteRow(handle);
			else if (button == buttons.Edit) grid.BeginEdit(true);
			else if (button == buttons.EndEdit) EndEdit();
			else if (button == buttons.CancelEdit) CancelEdit();
			else if (last >= 0)
			{
				if (button == buttons.First) handle = 0;
				if (button == buttons.PrevPage) handle -= page;
				if (button == buttons.Prev) handle--;
				if (button == buttons.Next) handle++;
				if (button == buttons.NextPage) handle += page;
				if (button == buttons.Last) handle = last;
				view.FocusedRowHandle = Math.Max(0, Math.Min(last, handle));
			}
		}

		// Posts the cell and row being edited to the DataTable, as the grid does when it loses focus.
		internal void EndEdit()
		{
			try
			{
				// LeaveControl: the grid does not take the focus back.
				grid.EndEdit(DataGridViewDataErrorContexts.LeaveControl);
				CurrencyManager manager = Manager();
				if (manager != null) manager.EndCurrentEdit();
			}
			catch (DataException ex)
			{
				MessageBox.Show(ex.Message, "Edit", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			catch (InvalidOperationException)
			{
			}
		}

		// Adds what was typed into the new item row to the DataTable as a new row and empties the new item row.
		private void AddNewItem()
		{
			newItemRow.EndEdit(DataGridViewDataErrorContexts.LeaveControl);
			DataView rows = View != null ? View.Rows : null;
			if (rows == null || newItemRow.Rows.Count == 0) return;
			DataRow row = rows.Table.NewRow();
			bool typed = false;
			try
			{
				foreach (DataGridViewCell cell in newItemRow.Rows[0].Cells)
				{
					string field = newItemRow.Columns[cell.ColumnIndex].DataPropertyName;
					if (cell.Value == null || cell.Value is DBNull || "".Equals(cell.Value) || !rows.Table.Columns.Contains(field)) continue;
					row[field] = cell.Value;
					typed = true;
				}
				if (!typed) return;
				rows.Table.Rows.Add(row);
			}
			catch (Exception ex) when (ex is ArgumentException || ex is DataException)
			{
				MessageBox.Show(ex.Message, "New Row", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			foreach (DataGridViewCell cell in newItemRow.Rows[0].Cells) cell.Value = null;
		}

		// Gives the new item row the widths of the grid's columns and the height of one row.
		private void SizeNewItemRow()
		{
			for (int i = 0; i < newItemRow.Columns.Count && i < grid.Columns.Count; i++) newItemRow.Columns[i].Width = grid.Columns[i].Width;
			if (newItemRow.Rows.Count > 0) newItemBox.Height = newItemRow.Rows[0].Height + 1;
		}

		private void CancelEdit()
		{
			grid.CancelEdit();
			CurrencyManager manager = Manager();
			if (manager != null) manager.CancelCurrentEdit();
		}

		private CurrencyManager Manager()
		{
			return grid.DataSource != null && grid.BindingContext != null ? grid.BindingContext[grid.DataSource] as CurrencyManager : null;
		}

		// Mono's grid that lost the focus while editing a cell does not take it back when clicked.
		private static void TakeFocus(object sender, MouseEventArgs e)
		{
			Control control = (Control)sender;
			if (!control.Focused) control.Focus();
		}

		private void GridCurrentCellChanged(object sender, EventArgs e)
		{
			if (rebuilding || View == null || grid.CurrentCell == null) return;
			int row = grid.CurrentCell.RowIndex;
			View.GridFocusChanged(grid.Rows[row].IsNewRow ? ColumnView.NewItemRowHandle : row);
		}

		// A click on a hyperlink column focuses the row and raises the repository item's Click.
		private void GridCellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0 || e.ColumnIndex < 0 || View == null || grid.Rows[e.RowIndex].IsNewRow) return;
			GridColumn column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
			RepositoryItemHyperLinkEdit link = column != null ? column.ColumnEdit as RepositoryItemHyperLinkEdit : null;
			if (link == null) return;
			View.FocusedRowHandle = e.RowIndex;
			link.OnClick();
		}

		// Shows a cell with its column's DisplayFormat, or else its ColumnEdit's DisplayFormat; a lookup cell shows its DisplayMember.
		private void GridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			DataGridView owner = (DataGridView)sender;
			GridColumn column = e.ColumnIndex >= 0 ? owner.Columns[e.ColumnIndex].Tag as GridColumn : null;
			if (column == null || e.Value == null || e.Value is DBNull) return;
			RepositoryItemLookUpEdit lookUp = column.ColumnEdit as RepositoryItemLookUpEdit;
			if (lookUp != null)
			{
				e.Value = lookUp.DisplayText(e.Value);
				e.FormattingApplied = true;
			}
			if (!(owner.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)) return;
			FormatInfo format = column.DisplayFormat.IsSet ? column.DisplayFormat : null;
			if (format == null && column.ColumnEdit != null && column.ColumnEdit.DisplayFormat.IsSet) format = column.ColumnEdit.DisplayFormat;
			if (format == null) return;
			e.Value = format.Format(e.Value);
			e.FormattingApplied = true;
		}

		private void PaintFooter(object sender, PaintEventArgs e)
		{
			e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, footer.Width, 0);
			foreach (DataGridViewColumn gridColumn in grid.Columns)
			{
				GridColumn column = gridColumn.Tag as GridColumn;
				Rectangle bounds = grid.GetColumnDisplayRectangle(gridColumn.Index, false);
				if (column == null || bounds.Width <= 4) continue;
				bounds = new Rectangle(bounds.Left + 2, 1, bounds.Width - 4, footer.Height - 1);
				TextRenderer.DrawText(e.Graphics, column.SummaryText, Font, bounds, ForeColor,
					TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
			}
		}

		// The new item row (NewItemRowPosition.Bottom), a one-row grid in a box under the rows: Mono's grid cannot add rows to
		// a bound list itself (entering its new row adds an empty row first). Tab or Enter at the end of the row raises RowDone.
		private class NewItemGrid : DataGridView
		{
			internal event EventHandler RowDone;

			protected override bool ProcessDialogKey(Keys keyData)
			{
				bool atEnd = CurrentCell != null && CurrentCell.ColumnIndex == Columns.Count - 1;
				if ((keyData == Keys.Enter || (keyData == Keys.Tab && atEnd)) && RowDone != null)
				{
					EndEdit();
					RowDone(this, EventArgs.Empty);
					if (Columns.Count > 0 && Rows.Count > 0) CurrentCell = Rows[0].Cells[0];
					return true;
				}
				return base.ProcessDialogKey(keyData);
			}
		}

		// A text cell that also reads typed numbers with group separators ("1,234.50"), as the numeric editors do.
		private class NumberCell : DataGridViewTextBoxCell
		{
			public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
			{
				// The bound column's type (Mono leaves the cell's ValueType unset).
				DataView rows = DataGridView != null ? DataGridView.DataSource as DataView : null;
				DataColumn column = rows != null && OwningColumn != null ? rows.Table.Columns[OwningColumn.DataPropertyName] : null;
				Type valueType = column != null ? column.DataType : ValueType;
				TypeCode type = valueType != null ? Type.GetTypeCode(valueType) : TypeCode.Empty;
				string text = formattedValue as string;
				decimal number;
				if (text != null && type >= TypeCode.SByte && type <= TypeCode.Decimal && decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out number))
				{
					try
					{
						return Convert.ChangeType(number, valueType);
					}
					catch (OverflowException)
					{
					}
				}
				return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
			}
		}

		// A drop-down cell that turns the chosen DisplayMember back into its ValueMember (Mono's cell does not).
		private class LookUpCell : DataGridViewComboBoxCell
		{
			public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
			{
				GridColumn column = OwningColumn != null ? OwningColumn.Tag as GridColumn : null;
				RepositoryItemLookUpEdit lookUp = column != null ? column.ColumnEdit as RepositoryItemLookUpEdit : null;
				foreach (DataRowView row in lookUp != null ? lookUp.Rows() : new List<DataRowView>())
				{
					if (lookUp.TextOf(row) == Convert.ToString(formattedValue)) return lookUp.ValueOf(row);
				}
				return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
			}
		}
	}
}
