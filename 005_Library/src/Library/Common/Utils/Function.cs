/*
 * Builds an identifier from a prefix plus a number that is left-padded with the leading characters
 * of a cover string.
 */
namespace Common.Utils
{
	/// <summary>
	/// Summary description for Function.
	/// </summary>
	public class Function
	{
		#region Public Methods
		public static string GenerateId(string strNum,string strInitial,string strCover)
		{            

			// Example: number "42", prefix "ID" and cover "0000" drop two cover characters and
			// give "ID0042". A number as long as the cover gets no padding.
			if(strCover.Length > strNum.Length)
			{
				return strInitial + strCover.Remove(0,strNum.Length) + strNum;
			}
			else
			{
				return strInitial + strNum;
			}
		}
		#endregion
	}
}
