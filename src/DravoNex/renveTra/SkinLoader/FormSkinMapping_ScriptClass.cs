/*
 * Turns skin strings into drawing values and builds a form's background bitmap from one source
 * image. TileBackgroundImage lays the source out at the requested size, widening it with repeat
 * strips cut from RepeatHorizontalRectangle and RepeatVerticalRectangle, or showing a window of it
 * picked by RelativePoint when the target is narrower. RenderBackground then paints the panel's
 * vertical gradient over the inner area. The strips are cached in fields on first use and reused
 * for every later call, whatever bitmap is passed.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DravoNex.renveTra.SkinLoader
{
    public partial class FormSkinMapping
    {
        /// <summary>
        /// Raw attribute text, kept so the string properties return exactly what was read.
        /// </summary>
        private string _RepeatHorizontalRectangleString;
        private string _RepeatVerticalRectangleString;
        private string _RelativePointString;
        /// <summary>
        /// Repeat strips cut from the first background seen; nothing here ever resets them.
        /// </summary>
        private Bitmap repeatVerticalImage;
        private Bitmap repeatHorizontalImage;
        private object _SyncRoot;
        
        /// <summary>
        /// 点坐标字符串转换成Point格式 
        /// </summary>
        /// <param name="_PointString"></param>
        /// <returns></returns>
        internal static Point ParsePoint(string _PointString)
        {
            // For example "10, 20" gives Point(10, 20); null or empty gives Point.Empty instead of
            // calling the converter.
            if (string.IsNullOrEmpty(_PointString))
                return Point.Empty;

            var converter = new PointConverter();
            // The invariant culture is used, so its list separator splits the numbers on any
            // machine.
            return (Point) converter.ConvertFromInvariantString(_PointString);
        }

        /// <summary>
        /// 矩形字符串转换成Rectangle格式
        /// </summary>
        /// <param name="_RectangleString"></param>
        /// <returns></returns>
        internal static Rectangle ParseRectangle(string _RectangleString)
        {
            if (string.IsNullOrEmpty(_RectangleString))
                return Rectangle.Empty;

            // For example "0,0,6,30" gives a rectangle at the origin 6 wide and 30 high.
            var converter = new RectangleConverter();
            return (Rectangle) converter.ConvertFromInvariantString(_RectangleString);
        }

        /// <summary>
        /// 颜色字符串转换成Color格式
        /// </summary>
        /// <param name="_ColorString"></param>
        /// <returns></returns>
        internal static Color ParseColor(string _ColorString)
        {
            if (string.IsNullOrEmpty(_ColorString))
                return Color.Empty;

            // Accepts color names and forms such as "#FF0000"; unlike the two parsers above it
            // calls ConvertFrom, not the invariant-string method.
            var converter = new ColorConverter();
            return (Color) converter.ConvertFrom(_ColorString);
        }

        /// <summary>
        /// 生成窗体背景图片
        /// </summary>        
        /// <param name="_TargetSize">目标大小</param>
        /// <returns></returns>
        internal Bitmap RenderBackground(Size _TargetSize,Bitmap bg,int left,int top,int bottom,bool separateFilling =false)
        {
            //位图重叠拉伸填充
            Bitmap image=  TileBackgroundImage(_TargetSize,bg);
            //绘制渐变色
            System.Drawing.RectangleF lineRange = new System.Drawing.RectangleF(left, top+1, Convert.ToSingle(_TargetSize.Width - (left * 2)), Convert.ToSingle(_TargetSize.Height-top-bottom-1));
            // With a 400x300 target, left 1, top 30 and bottom 1 the range is (1, 31, 398, 268); a
            // target too small for the margins gives zero or negative size, and the tiled image is
            // returned without a gradient.
            if (lineRange.Width <= 0 || lineRange.Height <= 0)
                return image;

            // When separateFilling is true the panel area keeps only the tiled background.
            if (!separateFilling)
            {
                using (Graphics g = Graphics.FromImage(image))
                {
                    //FIX:插入右边框错误问题上下canvas延长一像素
                    lineRange.Height += 1;
                    // An angle of 90 runs the gradient from top to bottom; PanelSkin and its
                    // LineBrush must be set, or this throws.
                    using (Brush lineBrush = this.PanelSkin.LineBrush.CreateGradientBrush(lineRange, 90))
                    {
                        g.FillRectangle(lineBrush, lineRange);
                    }
                }
            }

            return image;
        }

        /// <summary>
        /// 位图重叠拉伸填充
        /// </summary>
        /// <param name="imageSize"></param>
        /// <param name="backgroudImage"></param>
        /// <returns></returns>
        internal Bitmap TileBackgroundImage(Size imageSize, Bitmap backgroudImage)
        {
            // The lock keeps concurrent calls from both seeing a null strip and building it twice.
            lock (_SyncRoot)
            {
                var resultImage = new Bitmap(imageSize.Width, imageSize.Height);
                // 绘制背景图片
                using (var g = Graphics.FromImage(resultImage))
                {
                    if (repeatVerticalImage == null)
                    {
                        repeatVerticalImage = backgroudImage.ClipImage(RepeatVerticalRectangle);
                    }

                    if (repeatHorizontalImage == null)
                    {
                        repeatHorizontalImage = backgroudImage.ClipImage(RepeatHorizontalRectangle);
                    }

                    // Three layouts: target at least as large as the image in both directions,
                    // wider but shorter, or narrower.
                    if (imageSize.Width >= backgroudImage.Width) //当主窗体的宽大于原图片的宽时
                    {
                        if (imageSize.Height >= backgroudImage.Height) //当主窗体的高大于原图片的高时
                        {
                            // The whole image sits against the right edge; with an 800x600 target
                            // and a 500x100 image it fills (300, 0, 500, 100).
                            var rectTop = new Rectangle(imageSize.Width - backgroudImage.Width, 0,
                                backgroudImage.Width, backgroudImage.Height);
                            using (var textureBrush = new TextureBrush(backgroudImage))
                            {
                                // A texture brush tiles from the canvas origin, so shifting it by
                                // the rectangle's left edge makes the image start at that edge
                                // instead of showing an offset slice.
                                textureBrush.TranslateTransform(imageSize.Width - backgroudImage.Width, 0);
                                g.FillRectangle(textureBrush, rectTop);
                            }

                            var rectLeft = new Rectangle(0, 0, imageSize.Width - backgroudImage.Width,
                                backgroudImage.Height);
                            

                            using (var textureBrush = new TextureBrush(repeatHorizontalImage))
                            {
                                textureBrush.TranslateTransform(imageSize.Width - backgroudImage.Width, 0);
                                g.FillRectangle(textureBrush, rectLeft);
                            }

                            // The vertical strip starts 2 pixels above the image's bottom and
                            // overlaps it; in the example above it covers (0, 98, 800, 502).
                            var rectBottom = new Rectangle(0, backgroudImage.Height - 2, imageSize.Width,
                                imageSize.Height - backgroudImage.Height + 2);
                            using (var textureBrush = new TextureBrush(repeatVerticalImage))
                            {
                                textureBrush.TranslateTransform(0,backgroudImage.Height); //FIX: 窗体右边线丢失一像素问题
                                g.FillRectangle(textureBrush, rectBottom);
                            }
                        }
                        else
                        {
                            // Only the top of the image, cut to the target height, is drawn at the
                            // right; the horizontal strip fills the rest to its left.
                            var rect = new Rectangle(imageSize.Width - backgroudImage.Width, 0,
                                backgroudImage.Width, imageSize.Height);
                            using (var textureBrush =
                                new TextureBrush(backgroudImage.ClipImage(new Rectangle(0, 0, backgroudImage.Width,
                                    imageSize.Height))))
                            {
                                textureBrush.TranslateTransform(imageSize.Width - backgroudImage.Width, 0);
                                g.FillRectangle(textureBrush, rect);
                            }

                            rect = new Rectangle(0, 0, imageSize.Width - backgroudImage.Width, imageSize.Height);
                            using (var textureBrush =
                                new TextureBrush(repeatHorizontalImage))
                            {
                                g.FillRectangle(textureBrush, rect);
                            }
                        }
                    }
                    else //主窗体的宽小于原图片的宽时
                    {
                        // Keeps RelativePoint at the same fraction of the width: with X 300, image
                        // width 500 and target 400, left = 300 - 240 = 60, so image column 300
                        // lands at target column 240; negative values clamp to 0.
                        var _Point = RelativePoint;
                        var left = _Point.X -
                                   (int) ((double) RelativePoint.X/backgroudImage.Width*imageSize.Width);
                        if (left < 0)
                            left = 0;

                        if (imageSize.Height >= backgroudImage.Height)
                        {
                            var rect = new Rectangle(0, 0, imageSize.Width, backgroudImage.Height);
                            using (var textureBrush =
                                new TextureBrush(backgroudImage.ClipImage(new Rectangle(left, 0,
                                    imageSize.Width, backgroudImage.Height))))
                            {
                                g.FillRectangle(textureBrush, rect);
                            }

                            // The vertical strip is drawn only when rows are left below the image.
                            if (imageSize.Height > backgroudImage.Height)
                            {
                                rect = new Rectangle(0, backgroudImage.Height, imageSize.Width,
                                    imageSize.Height - backgroudImage.Height);
                                using (var textureBrush = new TextureBrush(repeatVerticalImage))
                                {
                                    g.FillRectangle(textureBrush, rect);
                                }
                            }
                        }
                        else
                        {
                            var rect = new Rectangle(0, 0, imageSize.Width, imageSize.Height);
                            using (var textureBrush =
                                new TextureBrush(backgroudImage.ClipImage(new Rectangle(left, 0,
                                    imageSize.Width, imageSize.Height))))
                            {
                                g.FillRectangle(textureBrush, rect);
                            }
                        }
                    }
                }
                return resultImage;
            }
        }

        /// <summary>
        /// 准备重复填充用的图片
        /// </summary>
        /// <param name="backgroudImage"></param>
        internal void PrepareRepeatImages(Bitmap backgroudImage)
        {
            // The same lazy creation TileBackgroundImage does, but without taking the lock.
            if (repeatVerticalImage == null)
            {
                repeatVerticalImage = backgroudImage.ClipImage(RepeatVerticalRectangle);
            }

            if (repeatHorizontalImage == null)
            {
                repeatHorizontalImage = backgroudImage.ClipImage(RepeatHorizontalRectangle);
            }
        }
    }
}
