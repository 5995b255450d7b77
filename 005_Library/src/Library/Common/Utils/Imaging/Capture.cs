/*
 * Drives a webcam through an avicap32 capture window. Start creates the window and connects driver
 * 0, each grabbed frame is copied to the clipboard, and returnImage reads the bitmap back from the
 * clipboard, scaled to the set size. All calls share the window handle in mCapHwnd, so Start must
 * run before getNextFrame, and Stop disconnects it. Width and height default to 500 by 400, and
 * SetWidthHeight must be called before Start and returnImage for them to take effect.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Common.Utils.Imaging
{
	/// <summary>
	/// Summary description for Capture.
	/// </summary>
	public class Capture
	{
		#region API

		[DllImport("user32", EntryPoint = "SendMessage")]
		public static extern bool SendMessage(int hWnd, uint Msg, int wParam, int lParam);

		[DllImport("avicap32.dll", EntryPoint = "capCreateCaptureWindowA")]
		public static extern int capCreateCaptureWindowA(string lpszWindowName, int dwStyle, int X, int Y, int nWidth, int nHeight, int hwndParent, int nID);

		[DllImport("avicap32.dll", EntryPoint = "capGetDriverDescriptionA")]
		public static extern bool capGetDriverDescriptionA(long wDriver, string lpszName, long cbName, string lpszVer, long cbVer);

		
		public const int WM_USER = 0x400;

		/// <summary>
		/// Capture-window message codes sent through SendMessage. The dialog, format and preview
		/// codes are offsets from WM_USER.
		/// </summary>
		public const int WM_CAP_CONNECT = 0x40A;
		public const int WM_CAP_DISCONNECT = 0x40B;
		public const int WM_CAP_GET_FRAME = 0x43C;
		public const int WM_CAP_COPY = 0x41E;
		public const int WM_CAP_START = WM_USER;

		public const int WM_CAP_DLG_VIDEOFORMAT = WM_USER + 41;
		public const int WM_CAP_DLG_VIDEOSOURCE = WM_USER + 42;
		public const int WM_CAP_DLG_VIDEODISPLAY = WM_USER + 43;
		public const int WM_CAP_GET_VIDEOFORMAT = WM_USER + 44;
		public const int WM_CAP_SET_VIDEOFORMAT = WM_USER + 45;
		public const int WM_CAP_DLG_VIDEOCOMPRESSION = WM_USER + 46;

		public const int WM_CAP_SET_PREVIEW = WM_USER + 50;

		public const int WM_CAP_SET_CALLBACK_STATUS = WM_USER + 3;

		[DllImport("user32", EntryPoint = "OpenClipboard")]
		public static extern int OpenClipboard (int hWnd);

		[DllImport("user32", EntryPoint = "EmptyClipboard")]
		public static extern int EmptyClipboard ();

		[DllImport("user32", EntryPoint = "CloseClipboard")]
		public static extern int CloseClipboard ();

		#endregion

		#region VARIABLES

		/// <summary>
		/// Last clipboard data object and image read by returnImage, kept between calls.
		/// </summary>
		System.Windows.Forms.IDataObject tempObj;
		System.Drawing.Image tempImg;
		private int m_Width;
		private int m_Height; 

		/// <summary>
		/// Handle of the capture window created in Start; it is zero until Start runs.
		/// </summary>
		private int mCapHwnd;

		#endregion

		#region METHODS

		public void SetWidthHeight(int intWidth, int intHeight)
		{
			m_Height = intHeight;
			m_Width = intWidth;
		}

		public Capture()
		{
			 m_Height = 400;
			 m_Width  = 500;
		}

		public void Stop()
		{
			//disconnect the capture driver
			try
			{
				Application.DoEvents();               
				SendMessage (mCapHwnd, WM_CAP_DISCONNECT, 0, 0);
			}
			catch (Exception)
			{
			}
		}

		public string Start()
		{
		//start video capture
            
			try
			{
				// Disconnects any earlier capture window first, so repeated Start calls do not
				// stack connections.
				Stop();
				mCapHwnd = capCreateCaptureWindowA("WebCap", 0, 0, 0, m_Width, m_Height, 0, 0);
				Application.DoEvents();
				if (SendMessage(mCapHwnd, WM_CAP_CONNECT, 0, 0))
				{					
					// A wParam of 0 leaves preview off. The first frame is then grabbed and
					// copied, so the clipboard holds an image right after a successful start.
					SendMessage(mCapHwnd, WM_CAP_SET_PREVIEW, 0, 0);					
					SendMessage (mCapHwnd, WM_CAP_GET_FRAME, 0, 0);                   
					SendMessage(mCapHwnd,WM_CAP_COPY,0,0);					
					// Success is signalled by the string "true" rather than a bool. Any other
					// return value is a message for the user.
					return "true";					
				}
				else
				{
					Stop();
					return "Camera is off";
				}				  
			}
			catch (Exception ex)
			{
				Stop();
				return "An error ocurred while starting the video capture. Check that your webcamera is connected properly and turned on.\r\n\n" + ex.Message;
			}
		}

		public void getNextFrame()
		{
			//Get the next frame and stick it into the clipboard
			try
			{
				SendMessage(mCapHwnd, WM_CAP_GET_FRAME, 0, 0);
				SendMessage(mCapHwnd,WM_CAP_COPY,0,0);
			}
			catch (Exception ex)
			{
				MessageBox.Show ("An error ocurred while starting the video capture. Check that your webcamera is connected properly and turned on.\r\n\n" + ex.Message);
				Stop();
			}
		}

		public Image returnImage()
		{
			 // Paste the clippboard image
			tempImg = null;
			try
			{
				tempObj=Clipboard.GetDataObject();                
				// If the clipboard holds no bitmap, GetData yields null, the thumbnail call
				// throws, and the catch returns null. The image is whatever the last WM_CAP_COPY
				// or another program placed there.
				tempImg = (System.Drawing.Bitmap)(tempObj.GetData(DataFormats.Bitmap));                
				tempImg = tempImg.GetThumbnailImage (m_Width,
				m_Height, null, System.IntPtr.Zero);  
				return tempImg;
			}
			catch
			{
				return tempImg;
			}
		}

		#endregion
	}
}
