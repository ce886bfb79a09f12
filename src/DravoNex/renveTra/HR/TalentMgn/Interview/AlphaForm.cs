/*
 * Shows a borderless popup at a given screen point, kept off the taskbar, whose pixels come from a
 * bitmap with per-pixel transparency. The form is created as a layered window, and SetBits pushes
 * a 32-bit alpha bitmap to it through UpdateLayeredWindow. Callers therefore set the picture once
 * the window handle exists. Losing focus closes the popup, and the second constructor also closes
 * it after a delay given in seconds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NativeInterop;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// 透明窗体封装类 
    /// </summary>
    public class AlphaForm : Form
    {
        System.Windows.Forms.Timer _timer;
        private Form _owner=null;
        /// <summary>
        /// Popup with no auto-close timer; it stays open until it loses focus.
        /// </summary>
        public AlphaForm(Form owner,Point showPoint)
        {
            InitializeComponent();
            _owner = owner;
            base.Owner = owner;
            this.Owner = owner;
            this.Location = showPoint;
            this.LostFocus +=(s1,s2)=> { this.Close(); };
        }
        public AlphaForm(Form owner, int timinginterval,Point ShowPoint)
        {
            InitializeComponent();
            this.LostFocus += (s1, s2) => { this.Close(); };
            _owner = owner;
            this.Owner = owner;
            this.Location = ShowPoint;
            _timer = new System.Windows.Forms.Timer();
            // The interval is given in whole seconds and converted to milliseconds, so 3 becomes
            // 3000.
            _timer.Interval = timinginterval*1000;
            _timer.Tick += new EventHandler(tmr_tick);
            _timer.Start();
        }

        void tmr_tick(object sender, EventArgs e)
        {
            // Disabling and clearing the timer makes this handler close the form only once.
            if (_timer != null)
            {                
                _timer.Enabled = false;
                _timer = null;
                this.Close();
            }
        }

        public void SetBits(Bitmap bitmap, byte opacity)
        {
            // Only canonical formats with an alpha channel pass, because UpdateLayeredWindow
            // blends each pixel using the bitmap's own alpha.
            if (!Bitmap.IsCanonicalPixelFormat(bitmap.PixelFormat) || !Bitmap.IsAlphaPixelFormat(bitmap.PixelFormat))
            {
                throw new ApplicationException("The bitmap must be a 32-bit image with an alpha channel.");
            }
            IntPtr oldBits = IntPtr.Zero;
            IntPtr screenDC = Win32.GetDC(IntPtr.Zero);
            IntPtr hBitmap = IntPtr.Zero;
            IntPtr memDc = Win32.CreateCompatibleDC(screenDC);
            try
            {
                Win32.Point topLoc = new Win32.Point(this.Left, this.Top);
                Win32.Size bitMapSize = new Win32.Size(bitmap.Width, bitmap.Height);
                Win32.BlendFunction blendFunc;
                blendFunc = new Win32.BlendFunction();
                Win32.Point srcLoc = new Win32.Point(0, 0);
                // The GDI bitmap uses a transparent black background and is selected into a
                // screen-compatible memory DC, which serves as the blend source.
                hBitmap = bitmap.GetHbitmap(Color.FromArgb(0));
                oldBits = Win32.SelectObject(memDc, hBitmap);
                blendFunc.BlendOp = 0;
                blendFunc.SourceConstantAlpha = 255;
                // A constant alpha of 255 with the source-alpha format lets each pixel's alpha
                // alone decide its transparency, and the final flag requests alpha blending.
                blendFunc.AlphaFormat = 1;
                blendFunc.BlendFlags = 0;
                Win32.UpdateLayeredWindow(Handle, screenDC, ref topLoc, ref bitMapSize, memDc, ref srcLoc, 0, ref blendFunc, 2);
               
            }
            finally
            {
                // The original object is put back before hBitmap is deleted, because a bitmap
                // still selected into a DC must not be deleted.
                if (hBitmap != IntPtr.Zero)
                {
                    Win32.SelectObject(memDc, oldBits);
                    Win32.DeleteObject(hBitmap);
                }
                Win32.ReleaseDC(IntPtr.Zero, screenDC);
                Win32.DeleteDC(memDc); 
            }
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Sets the layered-window extended style, which UpdateLayeredWindow requires.
                cp.ExStyle |= 0x80000;
                return cp;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (_timer != null))
            {
                _timer.Enabled = false;
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 窗体布局代码
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AlphaForm
            // 
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlphaForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
