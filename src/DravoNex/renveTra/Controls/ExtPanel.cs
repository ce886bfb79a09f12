using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls
{
    /// <summary>
    /// A panel that paints a one to three colour gradient background (vertical or horizontal),
    /// round corners and an outer and inner border.
    /// </summary>
    public class ExtPanel : Panel
    {
        private Color borderColor = Color.Empty;
        private Color innerBorderColor = Color.Empty;
        private Color backgroundColor1 = Color.Empty;
        private Color backgroundColor2 = Color.Empty;
        private Color backgroundColor3 = Color.Empty;
        private short radius;
        private ControlRoundStyle roundStyle = ControlRoundStyle.None;
        private ControlBorderStyle borderStyle = ControlBorderStyle.None;
        private bool isVertical = true;
        private bool isPaintByControl;
        private int fixedWidth;
        private bool isHasFixedWidth;

        public ExtPanel()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public Color BorderColor { get { return borderColor; } set { borderColor = value; Invalidate(); } }
        public Color InnerBorderColor { get { return innerBorderColor; } set { innerBorderColor = value; Invalidate(); } }
        public Color BackgroundColor1 { get { return backgroundColor1; } set { backgroundColor1 = value; Invalidate(); } }
        public Color BackgroundColor2 { get { return backgroundColor2; } set { backgroundColor2 = value; Invalidate(); } }
        public Color BackgroundColor3 { get { return backgroundColor3; } set { backgroundColor3 = value; Invalidate(); } }

        /// <summary>Corner radius used when <see cref="RoundStyle"/> is not None.</summary>
        public short Radius { get { return radius; } set { radius = value; Invalidate(); } }

        public ControlRoundStyle RoundStyle { get { return roundStyle; } set { roundStyle = value; Invalidate(); } }

        /// <summary>The border this panel draws (replaces Panel's BorderStyle).</summary>
        public new ControlBorderStyle BorderStyle { get { return borderStyle; } set { borderStyle = value; Invalidate(); } }

        /// <summary>True runs the background gradient from top to bottom, false from left to right.</summary>
        [DefaultValue(true)]
        public bool IsVertical { get { return isVertical; } set { isVertical = value; Invalidate(); } }

        /// <summary>True lets the handler of Paint draw the panel; the panel then draws nothing itself.</summary>
        public bool IsPaintByControl { get { return isPaintByControl; } set { isPaintByControl = value; Invalidate(); } }

        /// <summary>The width kept when <see cref="IsHasFixedWidth"/> is true.</summary>
        public int FixedWidth { get { return fixedWidth; } set { fixedWidth = value; ApplyFixedWidth(); } }

        public bool IsHasFixedWidth { get { return isHasFixedWidth; } set { isHasFixedWidth = value; ApplyFixedWidth(); } }

        private void ApplyFixedWidth()
        {
            if (isHasFixedWidth && fixedWidth > 0 && Width != fixedWidth)
                Width = fixedWidth;
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplyFixedWidth();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (isPaintByControl || Width <= 0 || Height <= 0)
                return;
            Rectangle rect = ClientRectangle;
            Graphics g = e.Graphics;
            SmoothingMode mode = g.SmoothingMode;
            if (roundStyle != ControlRoundStyle.None && radius > 0)
                g.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath path = GraphicsPathHelper.CreatePath(rect, radius, roundStyle, false))
            {
                if (!backgroundColor1.IsEmpty)
                {
                    Color c2 = backgroundColor2.IsEmpty ? backgroundColor1 : backgroundColor2;
                    using (LinearGradientBrush brush = new LinearGradientBrush(rect, backgroundColor1, c2, isVertical ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal))
                    {
                        if (!backgroundColor3.IsEmpty)
                        {
                            ColorBlend blend = new ColorBlend(3);
                            blend.Colors = new Color[] { backgroundColor1, c2, backgroundColor3 };
                            blend.Positions = new float[] { 0f, 0.5f, 1f };
                            brush.InterpolationColors = blend;
                        }
                        g.FillPath(brush, path);
                    }
                }
            }
            DrawBorder(g, rect);
            g.SmoothingMode = mode;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            GraphicsControl(e.Graphics);
        }

        /// <summary>Draws what a derived panel shows over the background and border.</summary>
        protected virtual void GraphicsControl(Graphics graphics)
        {
        }

        private void DrawBorder(Graphics g, Rectangle rect)
        {
            if (borderStyle == ControlBorderStyle.None || borderColor.IsEmpty)
                return;
            using (Pen pen = new Pen(borderColor))
            {
                switch (borderStyle)
                {
                    case ControlBorderStyle.Bottom:
                        g.DrawLine(pen, rect.X, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1);
                        return;
                    case ControlBorderStyle.Right:
                    case ControlBorderStyle.RightBorder:
                        g.DrawLine(pen, rect.Right - 1, rect.Y, rect.Right - 1, rect.Bottom - 1);
                        return;
                    case ControlBorderStyle.TopNone:
                        g.DrawLine(pen, rect.X, rect.Y, rect.X, rect.Bottom - 1);
                        g.DrawLine(pen, rect.X, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1);
                        g.DrawLine(pen, rect.Right - 1, rect.Y, rect.Right - 1, rect.Bottom - 1);
                        return;
                }
                using (GraphicsPath path = GraphicsPathHelper.CreatePath(rect, radius, roundStyle, true))
                    g.DrawPath(pen, path);
            }
            if (!innerBorderColor.IsEmpty && rect.Width > 2 && rect.Height > 2)
            {
                Rectangle inner = Rectangle.Inflate(rect, -1, -1);
                using (Pen pen = new Pen(innerBorderColor))
                using (GraphicsPath path = GraphicsPathHelper.CreatePath(inner, radius, roundStyle, true))
                    g.DrawPath(pen, path);
            }
        }
    }
}
