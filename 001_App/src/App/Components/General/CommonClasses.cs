/*
 * Declares the Win32 SetParent import and holds static message and progress values that forms
 * write and a timer polls.
 */
using System.Runtime.InteropServices;

namespace BaseComponents
{
	public class Win32API
	{
		[DllImport("user32.dll")]
		public static extern System.IntPtr SetParent(System.IntPtr hWndChild, System.IntPtr hWndNewParent);
	}

	public class SharedVariables
	{
		public static string ApplicationEventMessage = string.Empty;
		public static int ApplicationEventProgress = 0;

		public SharedVariables()
		{
		}
	}
}
