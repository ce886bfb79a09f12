using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls
{
    /// <summary>
    /// A separator line: drawn across the middle of the control in the orientation given, in
    /// ForeColor, with an optional second line in <see cref="InnerColor"/> beside it.
    /// </summary>
    public class Border : Control
    {
        private Orientation orientation = Orientation.Horizontal;
        private Color innerColor = Color.Empty;

        public Border()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            this.BackColor = Color.Transparent;
            this.TabStop = false;
        }

        [DefaultValue(Orientation.Horizontal)]
        public Orientation Orientation { get { return orientation; } set { orientation = value; Invalidate(); } }

        public Color InnerColor { get { return innerColor; } set { innerColor = value; Invalidate(); } }

        protected override Size DefaultSize
        {
            get { return new Size(100, 2); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(ForeColor))
            using (Pen inner = new Pen(innerColor.IsEmpty ? Color.Transparent : innerColor))
            {
                if (orientation == Orientation.Horizontal)
                {
                    int y = (Height - (innerColor.IsEmpty ? 1 : 2)) / 2;
                    e.Graphics.DrawLine(pen, 0, y, Width, y);
                    if (!innerColor.IsEmpty)
                        e.Graphics.DrawLine(inner, 0, y + 1, Width, y + 1);
                }
                else
                {
                    int x = (Width - (innerColor.IsEmpty ? 1 : 2)) / 2;
                    e.Graphics.DrawLine(pen, x, 0, x, Height);
                    if (!innerColor.IsEmpty)
                        e.Graphics.DrawLine(inner, x + 1, 0, x + 1, Height);
                }
            }
        }
    }
}
