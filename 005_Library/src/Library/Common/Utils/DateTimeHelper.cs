using System;

namespace Common.Utils
{
	/// <summary>
	/// Summary description for DateTimeHelper.
	/// </summary>
	public class DateTimeHelper
	{
		#region Public Methods
		/// <summary>
		/// Get The Specific Name Day
		/// </summary>
		/// <param name="date">Date to Determine the Day</param>
		/// <returns>Return the Name of the Day</returns>
		public static string GetDayName(DateTime date)
		{
			string dayName = string.Empty;
			try
			{
				// The "dddd" name follows the current culture, so comparisons with dayName depend
				// on it.
				dayName = date.ToString("dddd");
			}
			catch
			{}
			return dayName;
		}

		/// <summary>
		/// Counts days matching dayName after date, excluding date itself: from a Monday with 7
		/// added days, "monday" counts 1. Negative addedDays gives 0.
		/// </summary>
		public static int GetNoOfDayName(DateTime date, int addedDays, string dayName)
		{
			if(addedDays == 0)return 0;

			int noOfday = 0;
			try
			{
				for(int i= 1 ; i <= addedDays; i++)
				{
					if(GetDayName(date.AddDays(i)).ToLower() == dayName.ToLower())
						noOfday++;
				}
				
			}
			catch
			{
				
			}
			return noOfday;
		}
		#endregion
	}
}
