using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls
{
    /// <summary>
    /// A progress bar that draws itself and can show <see cref="Message"/> (or the percentage)
    /// over the bar in <see cref="TextColor"/> / <see cref="TextFont"/>.
    /// </summary>
    public class ExtProgressBar : ProgressBar
    {
        private string message = string.Empty;
        private bool isShowMessage;
        private bool isTextVisible = true;
        private Color textColor = Color.Black;
        private Font textFont;

        public ExtProgressBar()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public bool IsShowMessage { get { return isShowMessage; } set { isShowMessage = value; Invalidate(); } }
        public bool IsTextVisible { get { return isTextVisible; } set { isTextVisible = value; Invalidate(); } }
        public string Message { get { return message; } set { message = value ?? string.Empty; Invalidate(); } }
        public Color TextColor { get { return textColor; } set { textColor = value; Invalidate(); } }
        public Font TextFont { get { return textFont ?? Font; } set { textFont = value; Invalidate(); } }

        /// <summary>Pixels the marquee block moves per step (every 50 ms) while Style is Marquee.</summary>
        public float Speed { get { return speed; } set { speed = value; } }

        private float speed = 1f;
        private float marqueeOffset;
        private readonly Timer marqueeTimer = new Timer();

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            marqueeTimer.Interval = 50;
            marqueeTimer.Tick += (sender, args) =>
            {
                if (Style != ProgressBarStyle.Marquee)
                    return;
                marqueeOffset += speed;
                if (marqueeOffset > Width)
                    marqueeOffset = -Width / 4f;
                Invalidate();
            };
            marqueeTimer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                marqueeTimer.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rect = ClientRectangle;
            using (SolidBrush back = new SolidBrush(BackColor))
                e.Graphics.FillRectangle(back, rect);
            int range = Maximum - Minimum;
            int width = range <= 0 ? 0 : (int)((long)(rect.Width - 2) * (Value - Minimum) / range);
            using (SolidBrush bar = new SolidBrush(ForeColor))
            {
                if (Style == ProgressBarStyle.Marquee)
                    e.Graphics.FillRectangle(bar, 1 + marqueeOffset, 1, rect.Width / 4f, rect.Height - 2);
                else
                    e.Graphics.FillRectangle(bar, 1, 1, width, rect.Height - 2);
            }
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, rect.Width - 1, rect.Height - 1);
            if (isTextVisible)
            {
                string text = isShowMessage ? message : (range <= 0 ? 0 : (Value - Minimum) * 100 / range) + "%";
                TextRenderer.DrawText(e.Graphics, text, TextFont, rect, textColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }
    }
}
