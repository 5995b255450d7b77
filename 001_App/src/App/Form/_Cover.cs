#region Using Directives

using System.Windows.Forms;

#endregion

namespace BaseComponents
{
	/// <summary>
	/// Panel that covers a form while it is busy (see _BaseForm.DisplayCover)
	/// </summary>
	public class _Cover : Panel
	{
	}
}
