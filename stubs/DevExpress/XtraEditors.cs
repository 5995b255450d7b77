// Stand-in for the DevExpress controls (DevExpress.XtraEditors), a commercial library no registry serves.
// Each editor wraps a Windows Forms control. EditValue is bindable: DataBindings.Add("EditValue", table, "Column")
// works because the editor raises EditValueChanged, the <Property>Changed event that Binding listens to.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	public class BaseEdit : UserControl
	{
		private readonly RepositoryItem item;
		private readonly Control editor;
		private object editValue;

		public event EventHandler EditValueChanged;

		internal BaseEdit(RepositoryItem item, Control editor)
		{
			this.item = item;
			this.editor = editor;
			editor.Dock = DockStyle.Fill;
			Controls.Add(editor);
			Size = new Size(100, 20);
			// the editor's buttons are made by the thread that made the editor (see GridControl.Rebuild)
			item.Changed += delegate
			{
				if (InvokeRequired) Invoke(new MethodInvoker(ApplyProperties));
				else ApplyProperties();
			};
		}

		public object EditValue
		{
			get { return editValue; }
			set
			{
				value = Normalize(value);
				if (Equals(editValue, value)) return;
				editValue = value;
				ShowValue();
				if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
			}
		}

		internal virtual object Normalize(object value)
		{
			return value;
		}

		internal virtual void ShowValue()
		{
		}

		internal virtual void ApplyProperties()
		{
			AppearanceObject appearance = item.Appearance;
			if (appearance.Options.UseBackColor) editor.BackColor = appearance.BackColor;
			if (appearance.Options.UseForeColor) editor.ForeColor = appearance.ForeColor;
			if (appearance.Options.UseFont && appearance.Font != null) editor.Font = appearance.Font;
			ShowValue();
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			ApplyProperties();
		}

		// Numbers become decimal; null, DBNull and text that is no number stay as they are.
		internal static object ToNumber(object value)
		{
			decimal number;
			if (value is string)
				return decimal.TryParse((string)value, NumberStyles.Any, CultureInfo.CurrentCulture, out number) ? number : value;
			if (value is IConvertible && !(value is DBNull))
			{
				try
				{
					return Convert.ToDecimal(value);
				}
				catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
				{
				}
			}
			return value;
		}

		internal static decimal ToDecimal(object value)
		{
			return value is decimal ? (decimal)value : 0m;
		}
	}

	public class ButtonEdit : BaseEdit
	{
		private readonly RepositoryItemButtonEdit buttonItem;
		private readonly List<Label> buttons = new List<Label>();
		private readonly ToolTip toolTip = new ToolTip();

		public event ButtonPressedEventHandler ButtonClick;

		internal ButtonEdit(RepositoryItemButtonEdit item, Control editor) : base(item, editor)
		{
			buttonItem = item;
		}

		// The Combo button is the editor's own drop-down; every other button is shown beside it.
		internal override void ApplyProperties()
		{
			foreach (Label old in buttons)
			{
				Controls.Remove(old);
				old.Dispose();
			}
			buttons.Clear();
			foreach (EditorButton editorButton in buttonItem.Buttons.Items)
			{
				if (editorButton.Kind == ButtonPredefines.Combo) continue;
				EditorButton pressed = editorButton;
				// A label, as Mono's Button leaves out its text when it is under 22 pixels high.
				Label button = new Label { Text = "X", Width = 20, Dock = DockStyle.Right, BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand, Enabled = !buttonItem.ReadOnly };
				button.Click += delegate
				{
					if (ButtonClick != null) ButtonClick(this, new ButtonPressedEventArgs(pressed));
				};
				toolTip.SetToolTip(button, editorButton.ToolTip);
				buttons.Add(button);
				Controls.Add(button);
			}
			base.ApplyProperties();
		}
	}

	// A drop-down of Properties.DataSource: it shows DisplayMember (the list shows Properties.Columns)
	// and holds the ValueMember of the chosen row in EditValue.
	public class LookUpEdit : ButtonEdit
	{
		private readonly RepositoryItemLookUpEdit properties;
		private readonly ComboBox combo;
		private bool showing;

		public LookUpEdit() : this(new RepositoryItemLookUpEdit(), new ComboBox())
		{
		}

		private LookUpEdit(RepositoryItemLookUpEdit properties, ComboBox combo) : base(properties, combo)
		{
			this.properties = properties;
			this.combo = combo;
			combo.DropDownStyle = ComboBoxStyle.DropDownList;
			combo.DrawMode = DrawMode.OwnerDrawFixed;
			combo.DrawItem += DrawItem;
			combo.DropDown += delegate
			{
				FillList();
				combo.DropDownWidth = Math.Max(combo.Width, Math.Max(1, properties.PopupWidth));
			};
			// a row chosen with the mouse or the arrow keys (Mono raises SelectionChangeCommitted for the mouse only)
			combo.SelectedIndexChanged += delegate
			{
				DataRowView row = combo.SelectedItem as DataRowView;
				if (row != null && !showing) EditValue = properties.ValueOf(row);
			};
		}

		public RepositoryItemLookUpEdit Properties
		{
			get { return properties; }
		}

		// The display text of EditValue; it reads no window, so a worker thread may ask for it too.
		public override string Text
		{
			get { return properties.DisplayText(EditValue); }
			set { }
		}

		internal override void ApplyProperties()
		{
			combo.Enabled = !properties.ReadOnly;
			combo.DisplayMember = properties.DisplayMember;
			combo.MaxDropDownItems = Math.Min(100, Math.Max(1, properties.DropDownRows));
			FillList();
			base.ApplyProperties();
		}

		internal override void ShowValue()
		{
			int index = -1;
			for (int i = 0; i < combo.Items.Count && index < 0; i++)
			{
				if (properties.Matches((DataRowView)combo.Items[i], EditValue)) index = i;
			}
			showing = true;
			if (combo.SelectedIndex != index) combo.SelectedIndex = index;
			showing = false;
		}

		private void FillList()
		{
			combo.BeginUpdate();
			combo.Items.Clear();
			foreach (DataRowView row in properties.Rows()) combo.Items.Add(row);
			combo.EndUpdate();
			ShowValue();
		}

		private void DrawItem(object sender, DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0 && e.Index < combo.Items.Count)
			{
				DataRowView row = (DataRowView)combo.Items[e.Index];
				List<LookUpColumnInfo> columns = properties.Columns.Items.FindAll(column => column.Visible);
				TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
				if ((e.State & DrawItemState.ComboBoxEdit) != 0 || columns.Count == 0)
				{
					TextRenderer.DrawText(e.Graphics, properties.TextOf(row), e.Font, e.Bounds, e.ForeColor, flags);
				}
				else
				{
					int left = e.Bounds.Left;
					foreach (LookUpColumnInfo column in columns)
					{
						Rectangle cell = new Rectangle(left, e.Bounds.Top, column.Width, e.Bounds.Height);
						string text = column.Format.Format(RepositoryItemLookUpEdit.Field(row, column.FieldName));
						TextRenderer.DrawText(e.Graphics, text, e.Font, cell, e.ForeColor, flags);
						left += column.Width;
					}
				}
			}
			e.DrawFocusRectangle();
		}
	}

	// A numeric text box: EditValue is a decimal, shown with Properties.DisplayFormat (EditFormat while typing).
	public class CalcEdit : ButtonEdit
	{
		private readonly RepositoryItemCalcEdit properties;
		private readonly TextBox box;
		private bool editing;

		public CalcEdit() : this(new RepositoryItemCalcEdit(), new TextBox())
		{
		}

		private CalcEdit(RepositoryItemCalcEdit properties, TextBox box) : base(properties, box)
		{
			this.properties = properties;
			this.box = box;
			box.TextAlign = HorizontalAlignment.Right;
			box.Enter += delegate
			{
				editing = true;
				ShowValue();
			};
			box.Leave += delegate
			{
				Commit();
				editing = false;
				ShowValue();
			};
			box.KeyDown += delegate(object sender, KeyEventArgs e)
			{
				if (e.KeyCode == Keys.Enter) Commit();
			};
		}

		public RepositoryItemCalcEdit Properties
		{
			get { return properties; }
		}

		public decimal Value
		{
			get { return ToDecimal(EditValue); }
			set { EditValue = value; }
		}

		internal override object Normalize(object value)
		{
			return ToNumber(value);
		}

		internal override void ShowValue()
		{
			if (EditValue == null || EditValue is DBNull) box.Text = properties.NullText;
			else box.Text = (editing ? properties.EditFormat : properties.DisplayFormat).Format(EditValue);
		}

		internal override void ApplyProperties()
		{
			box.ReadOnly = properties.ReadOnly || properties.TextEditStyle == TextEditStyles.DisableTextEditor;
			base.ApplyProperties();
		}

		private void Commit()
		{
			if (box.ReadOnly) return;
			string text = box.Text.Trim();
			object value = text.Length == 0 ? 0m : ToNumber(text);
			if (value is decimal) EditValue = value;
			ShowValue();
		}
	}

	// A numeric up-down: EditValue is a decimal; Properties.Mask.EditMask "F0" shows no decimals.
	public class SpinEdit : ButtonEdit
	{
		private readonly RepositoryItemSpinEdit properties;
		private readonly NumericUpDown spin;
		private bool showing;

		public SpinEdit() : this(new RepositoryItemSpinEdit(), new NumericUpDown())
		{
		}

		private SpinEdit(RepositoryItemSpinEdit properties, NumericUpDown spin) : base(properties, spin)
		{
			this.properties = properties;
			this.spin = spin;
			spin.Minimum = -999999999;
			spin.Maximum = 999999999;
			spin.ValueChanged += delegate
			{
				if (!showing) EditValue = spin.Value;
			};
			// a number typed in is taken once the field is left
			spin.Leave += delegate
			{
				decimal typed;
				if (decimal.TryParse(spin.Text, out typed) && typed != spin.Value) spin.Value = typed;
			};
		}

		public RepositoryItemSpinEdit Properties
		{
			get { return properties; }
		}

		internal override object Normalize(object value)
		{
			return ToNumber(value);
		}

		internal override void ShowValue()
		{
			showing = true;
			spin.Value = ToDecimal(EditValue);
			showing = false;
		}

		internal override void ApplyProperties()
		{
			spin.DecimalPlaces = properties.DecimalPlaces;
			spin.ReadOnly = properties.ReadOnly;
			base.ApplyProperties();
		}
	}

	public enum NavigatorButtonsTextLocation
	{
		None,
		Center
	}

	// A grid navigator's extra button; the forms keep theirs hidden, so the navigator does not show them.
	public class NavigatorCustomButton
	{
		public NavigatorCustomButton(int index, int imageIndex, bool enabled, bool visible, string hint, object tag)
		{
		}
	}
}
