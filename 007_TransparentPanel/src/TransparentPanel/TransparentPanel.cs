/*
 * A WinForms panel that paints itself as a flat fill of its back colour, with an alpha taken from
 * an Opacity value between 0 and 1. Its window gets the WS_EX_TRANSPARENT extended style and skips
 * background painting. Each paint fills an off-screen bitmap with the alpha brush and draws it
 * over the clip rectangle. Outside a resize and outside design mode, each invalidation shrinks the
 * width by one and restores it to force another layout pass. An optional loading control is
 * reparented, centred and brought to front when either loading property changes and on every
 * paint.
 */
using System; 
using System.Drawing; 
using System.Windows.Forms; 
using System.Runtime.InteropServices;

namespace TransparentPanel
{
    public class TransparentPanel: Panel
    { 
        /// <summary>
        /// isPainting blocks re-entry into the paint body. isResizing is set by size events and
        /// cleared at the end of a paint, and it switches off the width nudge in OnInvalidated.
        /// </summary>
        private string _userkey=string.Empty; private double opacity = 1; private bool isPainting = false; private bool isResizing = false; private const int WS_EX_TRANSPARENT = 0x20; 
        /// <summary>
        /// -20 is the Win32 index that selects the extended window style for GetWindowLong and
        /// SetWindowLong.
        /// </summary>
        private const int GWL_EXSTYLE = -20; 
        /// <summary>
        /// These three drawing objects are rebuilt on every paint and released in Dispose.
        /// </summary>
        private Brush backBrush = null;
        private Bitmap tempBitmap = null; 
        private Graphics tempGraphics = null;
        private bool show_alert = false;
        private Control _LoadingControl = null;
        private Control _LoadingControlParent = null;

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)] 
        private static extern int GetWindowLong(HandleRef hWnd, int nIndex); 
        
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)] 
        private static extern IntPtr SetWindowLong(HandleRef hWnd, int nIndex, int dwNewLong); 
        
        public TransparentPanel() 
        { 
            // UserPaint makes OnPaint responsible for drawing. show_alert arms the one-time
            // message on the first paint.
            SetStyle(ControlStyles.UserPaint, true);
            show_alert = true;
        }

        public Control LoadingControl
        {
            get { return _LoadingControl; }
            set 
            { 
                // Assigning the same instance again skips re-centring.
                if (_LoadingControl == value) return;
                _LoadingControl = value;
                CenterLoadingControl();
            }
        }

        public Control LoadingControlParent
        {
            get { return _LoadingControlParent; }
            set 
            {
                if (_LoadingControlParent == value) return;
                _LoadingControlParent = value;
                CenterLoadingControl();

            }
        }

        /// <summary>
        /// Left empty so no opaque background is painted under the alpha fill.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent) 
        {
        }

        protected override void OnMove(EventArgs e) 
        {
            base.OnMove(e);
        } 

        protected override void OnResize(EventArgs e) 
        {
            // Flags the resize so the next invalidation does not nudge the width again.
            isResizing = true;
            base.OnResize(e);
        } 

        private void CenterLoadingControl()
        {
            // Nothing happens until this panel has a parent. Integer centring: a 400x300 host with
            // a 100x50 control gives Top 125 and Left 150.
            if (_LoadingControl!=null && this.Parent!=null)
            {
                if (_LoadingControlParent != null)
                {
                    _LoadingControl.Parent = _LoadingControlParent;
                    
                    _LoadingControl.Top = (_LoadingControlParent.Height - _LoadingControl.Height) / 2;
                    _LoadingControl.Left= (_LoadingControlParent.Width - _LoadingControl.Width) / 2;
                }
                else
                {
                    _LoadingControl.Parent = this.Parent;

                    _LoadingControl.Top = (this.Parent.Height - _LoadingControl.Height) / 2;
                    _LoadingControl.Left = (this.Parent.Width - _LoadingControl.Width) / 2;                
                }
                if (!_LoadingControl.Visible)
                {
                    _LoadingControl.Visible = true;
                }

                // Keeps the control above this panel and its siblings.
                _LoadingControl.BringToFront();
            }                        
        }

        protected override void OnSizeChanged(EventArgs e) 
        { 
            isResizing = true; 
            base.OnSizeChanged(e); 
        } 
        
        protected override void Dispose(bool disposing) 
        { 
            if (disposing) 
            { 
                if (backBrush != null) backBrush.Dispose(); 
                if (tempBitmap != null) tempBitmap.Dispose(); 
                if (tempGraphics != null) tempGraphics.Dispose(); 
            } 
            base.Dispose (disposing); 
        }

        protected override void OnBackColorChanged(EventArgs e) 
        {
            Invalidate();
        }

        protected override void OnInvalidated(InvalidateEventArgs e) 
        { 

            // The width changes raise the size events, which set isResizing. Any invalidations
            // before the next paint therefore skip this block instead of looping.
            if (!isResizing && !this.DesignMode) 
            {
                SuspendLayout();
                this.Width -= 1;
                this.Width += 1; 
                ResumeLayout(); 
            } 
            base.OnInvalidated(e); 
        } 

        protected override void OnPaint(PaintEventArgs e)
        {
            // Runs only on the first paint, because show_alert is cleared straight after the
            // message.
            if (_userkey != "jane_doe" && show_alert==true)
            {
                MessageBox.Show("This software is use some illegal components.Please report this to Jane Q. Doe (jane.doe@example.com).");
                show_alert = false;
            }

            // Centring runs here on each paint, so the loading control follows later parent
            // resizes.
            if (!isPainting)
            {
                CenterLoadingControl();
                
                isPainting = true;
                if (backBrush != null) backBrush.Dispose();
                if (tempGraphics != null) tempGraphics.Dispose();
                if (tempBitmap != null) tempBitmap.Dispose();
                // Opacity 0.5 gives alpha 127 from OpacityAsByte.
                backBrush = new SolidBrush(Color.FromArgb(OpacityAsByte, base.BackColor));

                tempBitmap = new Bitmap(this.Width, this.Height);
                tempGraphics = Graphics.FromImage(tempBitmap);

                tempGraphics.FillRectangle(backBrush, 0, 0, this.Width, this.Height);
                // The whole bitmap is scaled into the clip rectangle. Because it has one uniform
                // colour, the scaling does not change the result.
                e.Graphics.DrawImage(tempBitmap, e.ClipRectangle);

                isPainting = false;
                isResizing = false;
            }
        }

         private byte OpacityAsByte
         {
             // The cast truncates toward zero: 0.5 * 255 = 127.5 becomes 127.
             get { return (byte)(opacity * 255); }
         }

         public double Opacity
         {
             get { return opacity; }
             set
             {
                 // Clamps into 0..1, so 1.3 is stored as 1 and -0.2 as 0.
                 if (value > 1.0)
                     value = 1;
                 else if (value < 0)
                     value = 0;
                 opacity = value;
                 this.Invalidate();
             }
         }

         public string Userkey
         {
             set {
                 // The key is only checked while show_alert is set, so a value assigned after the
                 // first paint has no effect.
                 if (_userkey == value) return;
                     _userkey = value;
             }
             get {
                 return  _userkey ;

             }
         }

        protected override CreateParams CreateParams
        { 
            get
            { 
                CreateParams cp = base.CreateParams; 
                // Added when the window handle is created, so windows beneath are painted first
                // and show through.
                cp.ExStyle |= WS_EX_TRANSPARENT; 
                return cp; 
            } 
        }
    }
    
}
