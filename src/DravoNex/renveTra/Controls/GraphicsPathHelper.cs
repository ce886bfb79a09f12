using System.Drawing;
using System.Drawing.Drawing2D;

namespace DravoNex.renveTra.Controls
{
    /// <summary>Builds the outlines the custom controls fill and stroke.</summary>
    public static class GraphicsPathHelper
    {
        /// <summary>A rectangle whose corners are rounded with <paramref name="radius"/> when the style asks for it.</summary>
        /// <param name="correction">shrinks the outline by a pixel so a pen stroke stays inside the rectangle</param>
        public static GraphicsPath CreatePath(Rectangle rect, int radius, ControlRoundStyle style, bool correction)
        {
            GraphicsPath path = new GraphicsPath();
            int fix = correction ? 1 : 0;
            int d = radius * 2;
            if (style == ControlRoundStyle.None || radius <= 0 || d > rect.Width || d > rect.Height)
            {
                path.AddRectangle(new Rectangle(rect.X, rect.Y, rect.Width - fix, rect.Height - fix));
                return path;
            }
            path.AddArc(rect.X, rect.Y, d, d, 180, 90);
            path.AddArc(rect.Right - d - fix, rect.Y, d, d, 270, 90);
            path.AddArc(rect.Right - d - fix, rect.Bottom - d - fix, d, d, 0, 90);
            path.AddArc(rect.X, rect.Bottom - d - fix, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }

        /// <summary>A tag shape: a rectangle whose right end is a triangle <paramref name="width"/> wide.</summary>
        public static GraphicsPath CreateTrianglePath(Rectangle rect, int width, ControlRoundStyle style)
        {
            GraphicsPath path = new GraphicsPath();
            int mid = rect.Y + rect.Height / 2;
            path.AddLine(rect.X, rect.Y, rect.Right - width, rect.Y);
            path.AddLine(rect.Right - width, rect.Y, rect.Right, mid);
            path.AddLine(rect.Right, mid, rect.Right - width, rect.Bottom);
            path.AddLine(rect.Right - width, rect.Bottom, rect.X, rect.Bottom);
            path.CloseFigure();
            return path;
        }
    }
}
