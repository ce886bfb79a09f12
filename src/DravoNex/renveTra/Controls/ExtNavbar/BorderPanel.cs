using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls.ExtNavbar
{
    /// <summary>
    /// A panel framed by a one pixel border in <see cref="BorderColor"/> (when <see cref="IsNeedBorder"/>),
    /// with corners rounded by <see cref="SmoothRadius"/> when <see cref="IsNeedSmooth"/>.
    /// </summary>
    public class BorderPanel : Panel
    {
        private Color borderColor = Color.FromArgb(159, 195, 218);
        private bool isNeedBorder = true;
        private bool isNeedSmooth;
        private int smoothRadius = 8;

        public BorderPanel()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Color BorderColor { get { return borderColor; } set { borderColor = value; Invalidate(); } }
        public bool IsNeedBorder { get { return isNeedBorder; } set { isNeedBorder = value; Invalidate(); } }
        public bool IsNeedSmooth { get { return isNeedSmooth; } set { isNeedSmooth = value; Invalidate(); } }
        public int SmoothRadius { get { return smoothRadius; } set { smoothRadius = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!isNeedBorder)
                return;
            System.Drawing.Drawing2D.SmoothingMode mode = e.Graphics.SmoothingMode;
            if (isNeedSmooth)
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (Pen pen = new Pen(borderColor))
            using (System.Drawing.Drawing2D.GraphicsPath path = GraphicsPathHelper.CreatePath(ClientRectangle, isNeedSmooth ? smoothRadius : 0, isNeedSmooth ? ControlRoundStyle.All : ControlRoundStyle.None, true))
                e.Graphics.DrawPath(pen, path);
            e.Graphics.SmoothingMode = mode;
        }
    }
}
