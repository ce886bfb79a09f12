using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls.ExtContextMenuStrip
{
    /// <summary>Draws context menu items with a light rounded highlight under the pointer and a thin border around the menu.</summary>
    public class ExtContextMenuItemRenderer : ToolStripProfessionalRenderer
    {
        private readonly Color highlight = Color.FromArgb(205, 245, 255);
        private readonly Color highlightBorder = Color.FromArgb(143, 187, 214);

        public ExtContextMenuItemRenderer() : base(new ToolStripColorTable())
        {
            RoundedEdges = false;
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            if (!e.Item.Selected || !e.Item.Enabled)
            {
                base.OnRenderMenuItemBackground(e);
                return;
            }
            Rectangle rect = new Rectangle(2, 1, e.Item.Width - 4, e.Item.Height - 2);
            SmoothingMode mode = e.Graphics.SmoothingMode;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath path = GraphicsPathHelper.CreatePath(rect, 2, ControlRoundStyle.All, true))
            using (SolidBrush brush = new SolidBrush(highlight))
            using (Pen pen = new Pen(highlightBorder))
            {
                e.Graphics.FillPath(brush, path);
                e.Graphics.DrawPath(pen, path);
            }
            e.Graphics.SmoothingMode = mode;
        }
    }
}
