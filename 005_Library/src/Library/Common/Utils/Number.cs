using System;

namespace Common.Utils
{
	/// <summary>
	/// Helper Methods for Numbers
	/// </summary>
	public class Number
	{
		#region Public Methods
		/// <summary>
		/// Change any value into Double
		/// </summary>
		/// <param name="expression">Value to convert</param>
		/// <returns>Double Equivalent Of the Expression</returns>
		public static double GetDouble(object expression)
		{
			double result = 0;
			try
			{
				// Parsing uses the current culture; null, empty or unparsable input gives 0.
				result = double.Parse(expression.ToString());
			}
			catch(Exception ex)
			{
				result =0;
			}
			return result;
		}
		/// <summary>
		/// Change any value into Int
		/// </summary>
		/// <param name="expression">Value to convert</param>
		/// <returns>Integer Equivalent Of the Expression</returns>
		public static int GetInt(object expression)
		{
			int result = 0;
			try
			{
				// Decimal text such as "3.5" or values beyond the int range give 0 rather than
				// rounding or clamping.
				result = int.Parse(expression.ToString());
			}
			catch(Exception ex)
			{
				result =0;
			}
			return result;
		}
		/// <summary>
		/// Change any value into Long
		/// </summary>
		/// <param name="expression">Value to convert</param>
		/// <returns>Long Equivalent Of the Expression</returns>
		public static Int64 GetLong(object expression)
		{
			Int64 result = 0;
			try
			{
				result = Int64.Parse(expression.ToString());
			}
			catch(Exception ex)
			{
				result =0;
			}
			return result;
		}
		/// <summary>
		/// Change any value into Boolean
		/// </summary>
		/// <param name="expression">Value to convert</param>
		/// <returns>Lboolean Equivalent Of the Expression</returns>
		public static bool GetBool(object expression)
		{
			bool result = false;
			try
			{
				// Only "true" or "false" in any letter case parse; "1", "yes" and null give false.
				result = bool.Parse(expression.ToString());
			}
			catch(Exception ex)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// percentage is on a 0-100 scale: 200 at 15 gives 30.
		/// </summary>
		public static double GetPercentValue(double number, double percentage)
		{
			return number * (percentage/100);
		}
		#endregion
	}
}
