/*
 * Calls user32 directly to strip the last two entries from a window's system menu and to press the
 * Caps Lock key. UseUpperCase checks KeyboardInfo first, so it presses Caps Lock only when the key
 * is reported as off.
 */
using System;
using System.Runtime.InteropServices;

namespace Common.Utils
{
	/// <summary>
	/// UNMANAGE WIN32 API Class
	/// </summary>
	public class Win32API
	{
		#region DOT NET IMPORTS

		[DllImport("user32.dll")]
		static extern IntPtr GetSystemMenu(IntPtr hwnd, int revert);

		[DllImport("user32.dll")]
		static extern int GetMenuItemCount(IntPtr hmenu);

		[DllImport("user32.dll")]
		static extern int RemoveMenu(IntPtr hmenu, int npos, int wflags);

		[DllImport("user32.dll")]
		static extern int DrawMenuBar(IntPtr hwnd);

		[DllImport("user32.dll")]
		private static extern void keybd_event(

			byte bVk,                   // virtual-key code
			byte bScan,                 // hardware scan code
			uint dwFlags,               // flags specifying various function options
			UIntPtr dwExtraInfo         // additional data associated with keystroke

		);

		#endregion


		#region PRIVATE VARIABLES AND CONSTANTS

		/// <summary>
		/// MF_BYPOSITION makes RemoveMenu treat its second argument as an index rather than a
		/// command id.
		/// </summary>
		const int MF_BYPOSITION = 0x400;
		const int MF_DISABLED = 0x2;
		const uint KEYEVENTF_EXTENDEDKEY = 0x1;
		const uint KEYEVENTF_KEYUP = 0x2;

		#endregion



		#region PUBLIC METHODS

		public static void RemoveFormXButton(IntPtr hwnd)
		{
			IntPtr hmenu = GetSystemMenu(hwnd, 0);
			int cnt = GetMenuItemCount(hmenu);
			// Removes the last item before the one above it, because removing by position shifts
			// the later items. With 7 items, index 6 goes first, then index 5.
			RemoveMenu(hmenu, cnt - 1, MF_DISABLED | MF_BYPOSITION);
			RemoveMenu(hmenu, cnt - 2, MF_DISABLED | MF_BYPOSITION);
			DrawMenuBar(hwnd);
		}

		public static void UseCapslock()
		{
			//Toggle CAPSLOCK
			keybd_event((byte)System.Windows.Forms.Keys.CapsLock, 0x45, KEYEVENTF_EXTENDEDKEY | 0, (System.UIntPtr)0);
			// A key-down followed by a key-up forms one press, which flips the Caps Lock toggle.
			keybd_event((byte)System.Windows.Forms.Keys.CapsLock, 0x45, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, (System.UIntPtr)0);
		}

		public static void UseUpperCase()
		{
			if(!KeyboardInfo.GetKeyState(System.Windows.Forms.Keys.Capital).IsToggled)
			{
				UseCapslock();
			}
		}
		#endregion
	}
}
