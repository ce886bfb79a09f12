using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls
{
    /// <summary>A link label with an optional border of <see cref="BorderWidth"/> pixels in <see cref="BorderColor"/>.</summary>
    public class ExtLinkLabel : LinkLabel
    {
        private Color borderColor = Color.Empty;
        private int borderWidth;

        public Color BorderColor { get { return borderColor; } set { borderColor = value; Invalidate(); } }
        public int BorderWidth { get { return borderWidth; } set { borderWidth = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderWidth > 0 && !borderColor.IsEmpty)
            {
                using (Pen pen = new Pen(borderColor, borderWidth))
                {
                    float half = borderWidth / 2f;
                    e.Graphics.DrawRectangle(pen, half, half, Width - borderWidth, Height - borderWidth);
                }
            }
        }
    }
}
