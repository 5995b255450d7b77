// Stand-in for the DevExpress controls (DevExpress.XtraEditors.Controls), a commercial library no registry serves.
using System;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
	public enum ButtonPredefines
	{
		Combo,
		Delete
	}

	public enum HeaderClickMode
	{
		AutoSearch
	}

	public enum ShowDropDown
	{
		Never
	}

	public enum TextEditStyles
	{
		Standard,
		DisableTextEditor
	}

	public class EditorButton
	{
		internal readonly ButtonPredefines Kind;
		internal readonly string ToolTip;

		public EditorButton() : this(ButtonPredefines.Combo)
		{
		}

		public EditorButton(ButtonPredefines kind) : this(kind, "")
		{
		}

		public EditorButton(ButtonPredefines kind, string toolTip)
		{
			Kind = kind;
			ToolTip = toolTip;
		}

		// The button's place in its editor's Buttons.
		public int Index { get; internal set; }
	}

	public class EditorButtonCollection
	{
		internal readonly List<EditorButton> Items = new List<EditorButton>();

		public void AddRange(EditorButton[] buttons)
		{
			foreach (EditorButton button in buttons)
			{
				button.Index = Items.Count;
				Items.Add(button);
			}
		}
	}

	public class ButtonPressedEventArgs : EventArgs
	{
		private readonly EditorButton button;

		internal ButtonPressedEventArgs(EditorButton button)
		{
			this.button = button;
		}

		public EditorButton Button
		{
			get { return button; }
		}
	}

	public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

	// One column of a LookUpEdit's drop-down list.
	public class LookUpColumnInfo
	{
		internal readonly string FieldName;
		internal readonly int Width;
		internal readonly bool Visible;
		internal readonly FormatInfo Format = new FormatInfo();

		public LookUpColumnInfo(string fieldName, string caption, int width)
			: this(fieldName, caption, width, FormatType.None, "", true, HorzAlignment.Default, ColumnSortOrder.None)
		{
		}

		public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder)
		{
			FieldName = fieldName;
			Width = width;
			Visible = visible;
			Format.FormatType = formatType;
			Format.FormatString = formatString;
		}
	}

	public class LookUpColumnInfoCollection
	{
		internal readonly List<LookUpColumnInfo> Items = new List<LookUpColumnInfo>();

		public void AddRange(LookUpColumnInfo[] columns)
		{
			Items.AddRange(columns);
		}
	}
}
