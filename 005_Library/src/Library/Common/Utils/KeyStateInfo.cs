using System.Windows.Forms;

namespace Common.Utils
{
	/// <summary>
	/// State of a keyboard key as returned by KeyboardInfo.GetKeyState
	/// </summary>
	public struct KeyStateInfo
	{
		private Keys _key;
		private bool _isPressed;
		private bool _isToggled;

		public KeyStateInfo(Keys key, bool isDown, bool isOn)
		{
			_key = key;
			_isPressed = isDown;
			_isToggled = isOn;
		}

		public Keys Key
		{
			get { return _key; }
		}

		public bool IsPressed
		{
			get { return _isPressed; }
		}

		public bool IsToggled
		{
			get { return _isToggled; }
		}
	}
}
