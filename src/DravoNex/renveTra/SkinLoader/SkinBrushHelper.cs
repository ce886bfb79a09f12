/*
 * Extension helpers that turn skin settings into GDI+ values: strings parse into points,
 * rectangles and colors, colors get an alpha override, and rectangles become gradient brushes.
 * ClipImage cuts a region out of a bitmap, trimming it at the right and bottom edges, and
 * GetMergerColor blends two colors by drawing on 1×1 bitmaps. Returned bitmaps and brushes belong
 * to the caller to dispose.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace DravoNex.renveTra.SkinLoader
{
    public static class SkinBrushHelper
    {
        public static Bitmap ClipImage(this Bitmap imageSource, Rectangle cloneRect)
        {
            PixelFormat format = imageSource.PixelFormat;
            // This trims overflow at the bottom: a 100-pixel-high image with Y 80 and Height 50
            // gets Height 20. Only the far edge is adjusted.
            if (cloneRect.Height + cloneRect.Y > imageSource.Height)
            {
                cloneRect.Height = imageSource.Height - cloneRect.Y;
            }
            if (cloneRect.Width + cloneRect.X > imageSource.Width)
            {
                cloneRect.Width = imageSource.Width - cloneRect.X;
            }
            return imageSource.Clone(cloneRect, format);
        }
        public static Point ToPoint(this string Value)
        {
            // Null or empty input returns the Empty value without reaching the converter, and the
            // sibling parsers do the same.
            if (string.IsNullOrEmpty(Value))
            {
                return Point.Empty;
            }
            PointConverter pointConverter = new PointConverter();
            // Parses text such as "10, 20"; malformed text makes the converter throw.
            return (Point)pointConverter.ConvertFrom(Value);
        }

        public static Rectangle ToRectangle(this string Value)
        {
            if (string.IsNullOrEmpty(Value))
            {
                return Rectangle.Empty;
            }
            RectangleConverter pointConverter = new RectangleConverter();
            return (Rectangle)pointConverter.ConvertFrom(Value);
        }

        public static Color ToColor(this string Value)
        {
            if (string.IsNullOrEmpty(Value))
            {
                return Color.Empty;
            }
            ColorConverter pointConverter = new ColorConverter();
            return (Color)pointConverter.ConvertFrom(Value);
        }

        /// <summary>
        /// 转换代替色
        /// </summary>
        public static Color ToOpacityColor(this string  Value,float opacity)
        {
            Color color = ToColor(Value);
            if (color == Color.Empty||opacity>=1.0f||opacity<0) //表示不处理的情况
            {
                return color;
            }
            // Alpha is replaced, not scaled: opacity 0.5 gives (int)127.5 = 127, whatever the
            // original alpha was.
            return Color.FromArgb((int)(opacity * 255), color);
        }

        /// <summary>
        /// 转换代替色
        /// </summary>
        public static Color ToOpacityColor(this Color color, float opacity)
        {
            if (color == Color.Empty || opacity >=1.0f || opacity < 0) //表示不处理的情况
            {
                return color;
            }
            return Color.FromArgb((int)(opacity * 255), color);
        }

        /// <summary>
        /// 创建渐变画刷
        /// </summary>
        public static LinearGradientBrush CreateGradientBrush(this RectangleF rect, Color color1, Color color2, Color color3, bool IsHasFixedWidth, int FixedWidth, bool IsVertical = true)
        {
            LinearGradientBrush bru = new LinearGradientBrush(rect, color1, color2, IsVertical ? 90 : 0f);
            if (IsHasFixedWidth)
            {
                if (FixedWidth > 0)
                {
                    // The blend is applied only when the fixed band is shorter than the gradient
                    // length. Otherwise the brush stays a plain color1-to-color2 gradient and
                    // color3 is unused.
                    if ((IsVertical && FixedWidth < rect.Height) || (!IsVertical && FixedWidth < rect.Width))
                    {
                        // The divisor is a float, so this is real division: FixedWidth 20 over a
                        // height of 80 gives 0.25, which places color2 a quarter of the way along.
                        float position = FixedWidth / (IsVertical ? rect.Height: rect.Width);

                        ColorBlend colBlend = new ColorBlend();
                        colBlend.Colors = new Color[] { 
             
            color1, color2, color3};
                        colBlend.Positions = new float[] { 0, position, 1 };
                        bru.InterpolationColors = colBlend;
                    }
                }
            }
            return bru;
        }


        public static Color GetMergerColor(this Color backColor, Color foreColor)
        {
            Color color1 = backColor;
            Color color2 = foreColor;
            Bitmap newBitmap = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);

            Bitmap drawBitmap = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            newBitmap.SetPixel(0, 0, color1);
            drawBitmap.SetPixel(0, 0, color2);
            Graphics g = Graphics.FromImage(newBitmap);

            // GDI+ alpha-blends the fore pixel onto the back pixel, so a half-transparent
            // foreColor gives a color between the two, and an opaque foreColor simply replaces
            // backColor.
            g.DrawImage(drawBitmap, 0, 0);  //在原图上画
            g.Save();
            var newColor= newBitmap.GetPixel(0, 0);
            g.Dispose();
            newBitmap.Dispose();
            drawBitmap.Dispose();
            return newColor;
        }
    }
}
