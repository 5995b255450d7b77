// Stand-in for the DevExpress controls (DevExpress.XtraEditors.Repository), a commercial library no registry serves.
// A repository item holds an editor's settings: the Properties of an editor, or a grid column's ColumnEdit.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
	public class RepositoryItem : ISupportInitialize
	{
		private readonly AppearanceObject appearance = new AppearanceObject();
		private readonly AppearanceObject appearanceDisabled = new AppearanceObject();
		private readonly AppearanceObject appearanceFocused = new AppearanceObject();
		private readonly AppearanceObject appearanceReadOnly = new AppearanceObject();
		private readonly FormatInfo displayFormat = new FormatInfo();
		private readonly FormatInfo editFormat = new FormatInfo();

		// Tells the editor that owns these settings to apply them again.
		internal event Action Changed;

		public AppearanceObject Appearance
		{
			get { return appearance; }
		}

		public AppearanceObject AppearanceDisabled
		{
			get { return appearanceDisabled; }
		}

		public AppearanceObject AppearanceFocused
		{
			get { return appearanceFocused; }
		}

		public AppearanceObject AppearanceReadOnly
		{
			get { return appearanceReadOnly; }
		}

		public bool AutoHeight { get; set; } = true;
		public bool ReadOnly { get; set; }
		public string Name { get; set; } = "";

		public FormatInfo DisplayFormat
		{
			get { return displayFormat; }
		}

		public FormatInfo EditFormat
		{
			get { return editFormat; }
		}

		internal void OnChanged()
		{
			if (Changed != null) Changed();
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
			OnChanged();
		}
	}

	public class RepositoryItemTextEdit : RepositoryItem
	{
		public string NullText { get; set; } = "";
	}

	public class RepositoryItemButtonEdit : RepositoryItemTextEdit
	{
		private readonly EditorButtonCollection buttons = new EditorButtonCollection();

		public EditorButtonCollection Buttons
		{
			get { return buttons; }
		}

		public TextEditStyles TextEditStyle { get; set; } = TextEditStyles.Standard;
	}

	public class RepositoryItemPopupBase : RepositoryItemButtonEdit
	{
		public int PopupWidth { get; set; }
		public ShowDropDown ShowDropDown { get; set; }
	}

	public class RepositoryItemCalcEdit : RepositoryItemPopupBase
	{
	}

	public class MaskProperties
	{
		public string EditMask { get; set; } = "";
	}

	public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
	{
		private readonly MaskProperties mask = new MaskProperties();

		public MaskProperties Mask
		{
			get { return mask; }
		}

		// "F0", "N2", ... give the number of decimals shown.
		internal int DecimalPlaces
		{
			get
			{
				int places;
				string editMask = mask.EditMask ?? "";
				return editMask.Length > 1 && int.TryParse(editMask.Substring(1), out places) ? places : 0;
			}
		}
	}

	// In a grid column: the cell shows its value as a link and a click on it raises Click.
	public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
	{
		public event EventHandler Click;

		internal void OnClick()
		{
			if (Click != null) Click(this, EventArgs.Empty);
		}
	}

	public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
	{
		private readonly LookUpColumnInfoCollection columns = new LookUpColumnInfoCollection();
		private object dataSource;

		public HeaderClickMode HeaderClickMode { get; set; }
		public int DropDownRows { get; set; } = 7;
		public string DisplayMember { get; set; } = "";
		public string ValueMember { get; set; } = "";

		public LookUpColumnInfoCollection Columns
		{
			get { return columns; }
		}

		public object DataSource
		{
			get { return dataSource; }
			set
			{
				dataSource = value;
				OnChanged();
			}
		}

		// The rows of DataSource (a DataTable or DataView) in their order.
		internal List<DataRowView> Rows()
		{
			List<DataRowView> rows = new List<DataRowView>();
			DataTable table = dataSource as DataTable;
			DataView view = table != null ? table.DefaultView : dataSource as DataView;
			if (view != null)
			{
				foreach (DataRowView row in view) rows.Add(row);
			}
			return rows;
		}

		internal object ValueOf(DataRowView row)
		{
			return Field(row, string.IsNullOrEmpty(ValueMember) ? DisplayMember : ValueMember);
		}

		internal string TextOf(DataRowView row)
		{
			return Convert.ToString(Field(row, DisplayMember));
		}

		internal static object Field(DataRowView row, string name)
		{
			return row != null && !string.IsNullOrEmpty(name) && row.Row.Table.Columns.Contains(name) ? row[name] : null;
		}

		// An Int32 key also matches the same number given as Int64 or text.
		internal bool Matches(DataRowView row, object value)
		{
			object key = ValueOf(row);
			return value != null && !(value is DBNull) && key != null && (Equals(key, value) || key.ToString() == value.ToString());
		}

		internal string DisplayText(object value)
		{
			foreach (DataRowView row in Rows())
			{
				if (Matches(row, value)) return TextOf(row);
			}
			return "";
		}
	}
}
