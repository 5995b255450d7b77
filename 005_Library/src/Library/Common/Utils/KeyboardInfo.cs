/*
 * Reads a key's state through user32 GetKeyState and splits the returned short into a pressed flag
 * and a toggled flag, then wraps both in a KeyStateInfo.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Common.Utils
{
	public class KeyboardInfo
	{
		[DllImport("user32")]
		private static extern short GetKeyState(int vKey);

		private KeyboardInfo() { }

		public static KeyStateInfo GetKeyState(Keys key)
		{
			short state = GetKeyState((int) key);
			int low = Low (state);
			int high = High (state);
			// isOn is true only when the low 16 bits equal exactly 1. For example, a state of 1
			// gives on and not down.
			bool isOn = (low == 1 ? true : false);
			bool isDown = (high == 1);
			return new KeyStateInfo (key, isDown, isOn);
		}

		private static int High (int keyState)
		{
			// A negative state means the high bit is set. Shifting it right 16 bits gives -1,
			// which masks to 1, so isDown is true only for negative states; a positive or zero
			// state gives 0.
			if (keyState > 0) return keyState >> 16;
			return (keyState >> 16) & 1;
		}

		private static int Low (int keyState)
		{
			return keyState & 65535;
		}
	}
}
