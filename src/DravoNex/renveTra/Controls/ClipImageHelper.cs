using System.Drawing;
using System.Drawing.Drawing2D;

namespace DravoNex.renveTra.Controls
{
    /// <summary>Cuts parts out of a picture and draws pictures stretched into a rectangle.</summary>
    public static class ClipImageHelper
    {
        /// <summary>The part of <paramref name="image"/> of the given size that starts at (x, y).</summary>
        public static Bitmap ClipImage(Image image, int width, int height, int x, int y)
        {
            return ClipImage(image, new Rectangle(x, y, width, height));
        }

        /// <summary>The part of <paramref name="image"/> inside <paramref name="rect"/>; outside parts stay transparent.</summary>
        public static Bitmap ClipImage(Image image, Rectangle rect)
        {
            Bitmap bitmap = new Bitmap(System.Math.Max(1, rect.Width), System.Math.Max(1, rect.Height));
            if (image == null)
                return bitmap;
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.DrawImage(image, new Rectangle(0, 0, rect.Width, rect.Height), rect, GraphicsUnit.Pixel);
            }
            return bitmap;
        }

        /// <summary>Draws <paramref name="image"/> stretched over <paramref name="rect"/>.</summary>
        public static void DrawStrukImage(Image image, Graphics g, Rectangle rect)
        {
            if (image == null || rect.Width <= 0 || rect.Height <= 0)
                return;
            InterpolationMode mode = g.InterpolationMode;
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.DrawImage(image, rect, new Rectangle(0, 0, image.Width, image.Height), GraphicsUnit.Pixel);
            g.InterpolationMode = mode;
        }
    }
}
