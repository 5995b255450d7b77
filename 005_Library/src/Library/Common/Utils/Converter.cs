using System;
using System.Data.OleDb;

namespace Common.Utils
{
	/// <summary>
	/// Convert certain data from one type to another type
	/// </summary>
	public class Converter
	{

		#region Convert System Datatype into OLDB
		/// <summary>
		/// Convert the .net datatype into OLE DB Datatype
		/// </summary>
		public static OleDbType GetOleDbType(Type sysType)
		{
			// Types not listed below fall back to IUnknown, so callers should check for it.
			OleDbType currentType = OleDbType.IUnknown;
			if (sysType == typeof(string))
			{
				currentType = OleDbType.VarChar;
			}
			else if (sysType == typeof(int))
			{
				currentType = OleDbType.Integer;
			}
			else if (sysType == typeof(bool))
			{
				currentType = OleDbType.Boolean;
			}
			else if (sysType == typeof(DateTime))
			{
				currentType = OleDbType.Date;
			}
			else if (sysType == typeof(char))
			{
				currentType = OleDbType.Char;
			}
			else if (sysType == typeof(decimal))
			{
				currentType = OleDbType.Decimal;
			}
			else if (sysType == typeof(Double))
			{
				currentType = OleDbType.Double;
			}
			else if (sysType == typeof(Single))
			{
				currentType = OleDbType.Single;
			}
			else if (sysType == typeof(byte))
			{
				currentType = OleDbType.Binary;
			}
			else if (sysType == typeof(Guid))
			{
				currentType = OleDbType.Guid;
			}
			return currentType;
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Get the information of a file provided the length in bytes
		/// </summary>
		/// <param name="bytes">Length of the file in bytes</param>
		/// <returns>Return the file information in string</returns>
		public static string GetFileSizeInfo(long bytes)
		{
			string finalString = string.Empty;
			string sizeDescriptor = "bytes";
			long orignalLong = bytes;
			// Each step divides by 1024 only when the quotient exceeds 1, so the unit changes from
			// 2048 upward: 2047 stays "2047.0 bytes".
			if(orignalLong/1024 > 1)
			{
				// Integer division drops the remainder, so 3000 bytes shows as "2.0 KB" rather
				// than 2.9.
				orignalLong = orignalLong / 1024;
				sizeDescriptor = "KB";

				if(orignalLong/1024 > 1)
				{
					orignalLong = orignalLong / 1024;
					sizeDescriptor = "MB";

					if(orignalLong/1024 > 1)
					{
						orignalLong = orignalLong / 1024;
						sizeDescriptor = "GB";

						if(orignalLong/1024 > 1)
						{
							orignalLong = orignalLong / 1024;
							// TB is the largest unit; bigger sizes just show a larger TB figure.
							sizeDescriptor = "TB";
						}
					}

				}

			}

			// The value is a whole number, so the decimal place always shows .0.
			finalString = string.Format("{0:###0.0} {1}", orignalLong,sizeDescriptor);
			return finalString;
		}

		#endregion
	}
}
