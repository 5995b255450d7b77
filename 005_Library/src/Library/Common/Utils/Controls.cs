using System;
using System.Data;
using System.Windows.Forms;

namespace Common.Utils
{
	/// <summary>
	/// Summary description for Controls.
	/// </summary>
	public class Controls
	{
		#region Public Methods
		/// <summary>
		/// Fill the data in comboBox
		/// </summary>
		/// <param name="comboCtrl">Name of the combobox to populate</param>
		/// <param name="fieldName">The primary column in the data rows collection to</param>
		public static void FillComboBox(ref ComboBox comboCtrl, string fieldName, DataRowCollection rows)
		{
			FillComboBox(ref comboCtrl,fieldName,rows,"","");
		}

		/// <summary>
		/// Each row's fieldName value is wrapped in prefix and suffix, e.g. prefix "ID-" and value
		/// 7 give "ID-7".
		/// </summary>
		public static void FillComboBox(ref ComboBox comboCtrl, string fieldName, DataRowCollection rows, string prefix, string suffix)
		{
			// Items are cleared first, so a null or empty row set leaves the box empty.
			comboCtrl.Items.Clear();
			try
			{
				if(rows != null)
				{
					if(rows.Count == 0)
					{
						return;
					}

					for(int i = 0; i < rows.Count; i++)
					{
						comboCtrl.Items.Add(prefix + rows[i][fieldName] + suffix);
					}
				}
			}
			catch(Exception ex)
			{}
		}

		#endregion
	}
}
