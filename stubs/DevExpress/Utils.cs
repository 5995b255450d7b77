// Stand-in for the DevExpress controls (DevExpress.Utils), a commercial library no registry serves.
// Appearance settings are kept as plain properties; FormatInfo also formats the values the grid and editors show.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
	public enum FormatType
	{
		None,
		Numeric,
		DateTime
	}

	public enum HorzAlignment
	{
		Default,
		Center
	}

	public class FormatInfo
	{
		public FormatType FormatType { get; set; }
		public string FormatString { get; set; } = "";

		internal bool IsSet
		{
			get { return FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString); }
		}

		internal string Format(object value)
		{
			return IsSet ? Format(value, FormatString) : Format(value, null);
		}

		// Formats a value with "#,##0.00" or "{0:#,##0.00}" style format strings; null and DBNull give "".
		internal static string Format(object value, string format)
		{
			if (value == null || value is DBNull) return "";
			if (string.IsNullOrEmpty(format)) return value.ToString();
			if (format.Contains("{")) return string.Format(format, value);
			IFormattable formattable = value as IFormattable;
			return formattable != null ? formattable.ToString(format, null) : value.ToString();
		}
	}

	public class AppearanceOptions
	{
		public bool UseBackColor { get; set; }
		public bool UseFont { get; set; }
		public bool UseForeColor { get; set; }
		public bool UseTextOptions { get; set; }
	}

	public class TextOptions
	{
		public HorzAlignment HAlignment { get; set; }
	}

	public class AppearanceObject
	{
		private readonly AppearanceOptions options = new AppearanceOptions();
		private readonly TextOptions textOptions = new TextOptions();

		public Color BackColor { get; set; }
		public Color ForeColor { get; set; }
		public Font Font { get; set; }
		public LinearGradientMode GradientMode { get; set; }

		public AppearanceOptions Options
		{
			get { return options; }
		}

		public TextOptions TextOptions
		{
			get { return textOptions; }
		}
	}
}
