using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls
{
    /// <summary>A flow layout panel with a two colour gradient background and a (round) border.</summary>
    public class ExtFlowLayoutPanel : FlowLayoutPanel
    {
        private Color backgroundColor1 = Color.Empty;
        private Color backgroundColor2 = Color.Empty;
        private Color borderColor = Color.Empty;
        private int radius;
        private int borderWidth = 1;
        private ControlRoundStyle roundStyle = ControlRoundStyle.None;

        public ExtFlowLayoutPanel()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color BackgroundColor1 { get { return backgroundColor1; } set { backgroundColor1 = value; Invalidate(); } }
        public Color BackgroundColor2 { get { return backgroundColor2; } set { backgroundColor2 = value; Invalidate(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Invalidate(); } }
        public int Radius { get { return radius; } set { radius = value; Invalidate(); } }
        public int BorderWidth { get { return borderWidth; } set { borderWidth = value; Invalidate(); } }
        public ControlRoundStyle RoundStyle { get { return roundStyle; } set { roundStyle = value; Invalidate(); } }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Rectangle rect = ClientRectangle;
            if (rect.Width <= 0 || rect.Height <= 0)
                return;
            using (GraphicsPath path = GraphicsPathHelper.CreatePath(rect, radius, roundStyle, false))
            {
                if (!backgroundColor1.IsEmpty)
                {
                    using (LinearGradientBrush brush = new LinearGradientBrush(rect, backgroundColor1, backgroundColor2.IsEmpty ? backgroundColor1 : backgroundColor2, LinearGradientMode.Vertical))
                        e.Graphics.FillPath(brush, path);
                }
            }
            if (!borderColor.IsEmpty && borderWidth > 0)
            {
                using (Pen pen = new Pen(borderColor, borderWidth))
                using (GraphicsPath path = GraphicsPathHelper.CreatePath(rect, radius, roundStyle, true))
                    e.Graphics.DrawPath(pen, path);
            }
        }
    }
}
