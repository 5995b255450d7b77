// Part of the stand-in for System.Data.OleDb (see OleDbConnection.cs): turns the program's Access (Jet)
// SQL and OleDb parameters into SQLite SQL and values, and reads SQLite results back typed as the
// Access columns were (Long -> Int32, Currency -> Decimal, Date/Time -> DateTime, Yes/No -> Boolean).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	internal static class OleDbSql
	{
		/// <summary>
		/// The text form of stored DateTime values; #date# literals become the same text.
		/// </summary>
		internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";

		private static readonly CultureInfo invariant = CultureInfo.InvariantCulture;
		private static readonly Regex deleteAll = new Regex(@"\GDELETE\s+(?:(?:\[[^\]]*\]|\w+)\.)?\*\s*(?=FROM\b)", RegexOptions.IgnoreCase);
		private static readonly Regex dateLiteral = new Regex(@"\G#([^#'\r\n]+)#");
		private static readonly string[] literalFormats = { "yyyy/M/d", "yyyy-M-d", "yyyy.M.d", "M/d/yyyy", "yyyy/M/d H:m:s", "yyyy-M-d H:m:s", "M/d/yyyy H:m:s", "M/d/yyyy h:m:s tt" };
		private static readonly string[] storedFormats = { DateFormat, "yyyy-MM-dd", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF" };

		#region SQL and parameters
		/// <summary>
		/// Sets the command text and parameters. '...', "..." and [...] are copied as they are; '?' takes the
		/// parameters by position, '@Name' by name (or, when no parameter has that name, by the order of the
		/// names); #date# becomes a date text; "DELETE * FROM" loses its '*'.
		/// </summary>
		internal static void Prepare(SqliteCommand command, string sql, OleDbParameterCollection parameters)
		{
			StringBuilder text = new StringBuilder(sql.Length + 16);
			bool[] bound = new bool[parameters.Count];
			List<string> names = new List<string>();
			int questionMarks = 0;
			int i = 0;
			while (i < sql.Length)
			{
				char c = sql[i];
				int start = i;
				Match match;
				DateTime date;
				if (c == '\'' || c == '"' || c == '[')
				{
					i = sql.IndexOf(c == '[' ? ']' : c, i + 1);
					i = i < 0 ? sql.Length : i + 1;
					text.Append(sql, start, i - start);
				}
				else if (c == '#' && (match = dateLiteral.Match(sql, i)).Success && TryParseLiteral(match.Groups[1].Value, out date))
				{
					text.Append('\'').Append(date.ToString(DateFormat, invariant)).Append('\'');
					i += match.Length;
				}
				else if (c == '?')
				{
					Bind(command, parameters, bound, questionMarks++, text);
					i++;
				}
				else if (c == '@' && i + 1 < sql.Length && (char.IsLetter(sql[i + 1]) || sql[i + 1] == '_'))
				{
					for (i++; i < sql.Length && IsWordChar(sql[i]); i++)
					{
					}
					string name = sql.Substring(start, i - start);
					int order = names.IndexOf(name.ToUpperInvariant());
					if (order < 0)
					{
						names.Add(name.ToUpperInvariant());
						order = names.Count - 1;
					}
					int index = parameters.IndexOf(name);
					Bind(command, parameters, bound, index < 0 ? order : index, text);
				}
				else if ((c == 'D' || c == 'd') && (match = deleteAll.Match(sql, i)).Success)
				{
					text.Append("DELETE ");
					i += match.Length;
				}
				else
				{
					for (i++; IsWordChar(c) && i < sql.Length && IsWordChar(sql[i]); i++)
					{
					}
					text.Append(sql, start, i - start);
				}
			}
			command.CommandText = text.ToString();
		}

		private static void Bind(SqliteCommand command, OleDbParameterCollection parameters, bool[] bound, int index, StringBuilder text)
		{
			if (index >= parameters.Count)
				throw new InvalidOperationException("No value given for one or more required parameters.");
			string name = "@p" + index;
			text.Append(name);
			if (!bound[index])
			{
				bound[index] = true;
				command.Parameters.Add(new SqliteParameter(name, ToStored(parameters[index])));
			}
		}

		/// <summary>
		/// The value as SQLite stores it: NULL, dates as DateFormat text, Yes/No as 1/0, enums as numbers.
		/// </summary>
		private static object ToStored(OleDbParameter parameter)
		{
			object value = parameter.Value;
			DateTime date;
			if (value == null || value is DBNull)
				return DBNull.Value;
			if (value is string && parameter.OleDbType == OleDbType.Date && DateTime.TryParse((string)value, out date))
				value = date;
			if (value is DateTime)
				return ((DateTime)value).ToString(DateFormat, invariant);
			if (value is bool)
				return (bool)value ? 1L : 0L;
			if (value is Enum)
				return Convert.ToInt64(value, invariant);
			if (value is decimal || value is float)
				return Convert.ToDouble(value, invariant);
			if (value is char || value is Guid)
				return value.ToString();
			return value;
		}

		private static bool TryParseLiteral(string text, out DateTime date)
		{
			return DateTime.TryParseExact(text.Trim(), literalFormats, invariant, DateTimeStyles.AllowInnerWhite, out date);
		}

		private static bool IsWordChar(char c)
		{
			return char.IsLetterOrDigit(c) || c == '_';
		}
		#endregion

		#region Results
		/// <summary>
		/// Adds the rows (as unchanged rows) and any missing columns to the table. A column's type comes
		/// from its declared type, or, for a computed column, from its values (Object when there are none).
		/// </summary>
		internal static void Load(SqliteDataReader reader, DataTable table)
		{
			int count = reader.FieldCount;
			Type[] types = new Type[count];
			for (int i = 0; i < count; i++)
				types[i] = TypeOf(reader.GetDataTypeName(i));

			List<object[]> rows = new List<object[]>();
			while (reader.Read())
			{
				object[] values = new object[count];
				for (int i = 0; i < count; i++)
					values[i] = Read(reader, i);
				rows.Add(values);
			}

			int[] ordinals = new int[count];
			List<string> names = new List<string>();
			for (int i = 0; i < count; i++)
			{
				string name = reader.GetName(i);
				for (int n = 1; names.Contains(name.ToUpperInvariant()); n++)
					name = reader.GetName(i) + n;
				names.Add(name.ToUpperInvariant());
				DataColumn column = table.Columns[name] ?? table.Columns.Add(name, types[i] ?? TypeOfValues(rows, i));
				ordinals[i] = column.Ordinal;
				types[i] = column.DataType;
			}

			table.BeginLoadData();
			foreach (object[] values in rows)
			{
				object[] item = new object[table.Columns.Count];
				for (int i = 0; i < count; i++)
					item[ordinals[i]] = ToType(values[i], types[i]);
				table.LoadDataRow(item, true);
			}
			table.EndLoadData();
		}

		private static object Read(SqliteDataReader reader, int i)
		{
			if (reader.IsDBNull(i))
				return DBNull.Value;
			try
			{
				return reader.GetValue(i);
			}
			catch (FormatException)
			{
				// A date text the driver does not know: ToType reads it.
				return reader.GetString(i);
			}
		}

		private static Type TypeOf(string declaredType)
		{
			string t = (declaredType ?? string.Empty).ToUpperInvariant();
			if (t.Length == 0)
				return null;
			if (t.Contains("CHAR") || t.Contains("TEXT") || t.Contains("MEMO") || t.Contains("CLOB") || t.Contains("STRING"))
				return typeof(string);
			if (t.Contains("DATE") || t.Contains("TIME"))
				return typeof(DateTime);
			if (t.Contains("BIT") || t.Contains("BOOL") || t.Contains("YESNO") || t.Contains("LOGICAL"))
				return typeof(bool);
			if (t.Contains("INT") || t.Contains("LONG") || t.Contains("COUNTER") || t.Contains("SHORT") || t.Contains("BYTE"))
				return typeof(int);
			if (t.Contains("CURRENCY") || t.Contains("MONEY") || t.Contains("DEC") || t.Contains("NUM") || t.Contains("REAL") || t.Contains("FLOA") || t.Contains("DOUB") || t.Contains("SINGLE"))
				return typeof(decimal);
			return null;
		}

		private static Type TypeOfValues(List<object[]> rows, int i)
		{
			Type type = null;
			foreach (object[] values in rows)
			{
				object value = values[i];
				if (value is DBNull)
					continue;
				Type t = value.GetType();
				if (value is long)
					t = (long)value < int.MinValue || (long)value > int.MaxValue ? typeof(decimal) : typeof(int);
				else if (value is double)
					t = typeof(decimal);
				if (type == null || type == t)
					type = t;
				else if ((type == typeof(int) || type == typeof(decimal)) && (t == typeof(int) || t == typeof(decimal)))
					type = typeof(decimal);
				else
					type = type == typeof(string) || t == typeof(string) ? typeof(string) : typeof(object);
			}
			return type ?? typeof(object);
		}

		private static object ToType(object value, Type type)
		{
			if (value is DBNull || type == typeof(object) || type.IsInstanceOfType(value))
				return value;
			string text = value as string;
			DateTime date;
			if (type == typeof(DateTime))
			{
				if (text != null && (DateTime.TryParseExact(text.Trim(), storedFormats, invariant, DateTimeStyles.None, out date) || DateTime.TryParse(text, invariant, DateTimeStyles.None, out date)))
					return date;
				throw new InvalidCastException("Cannot read '" + value + "' as a date.");
			}
			if (type == typeof(bool))
			{
				if (text == null)
					return Convert.ToDouble(value, invariant) != 0;
				text = text.Trim();
				return text == "1" || text == "-1" || text.Equals("true", StringComparison.OrdinalIgnoreCase) || text.Equals("yes", StringComparison.OrdinalIgnoreCase);
			}
			return Convert.ChangeType(value, type, invariant);
		}
		#endregion
	}
}
