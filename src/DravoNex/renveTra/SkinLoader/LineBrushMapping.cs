/*
 * Describes a gradient as an XML-serializable list of color stops with an angle, a name and an
 * optional fixed width. CreateGradientBrush turns it into a GDI+ linear gradient brush for a given
 * rectangle, choosing a plain two-color brush, a three-stop blend placed by FixedWidth, or a
 * multi-stop blend from each stop's Position. Copy produces an independent duplicate, copying each
 * color mapping.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace DravoNex.renveTra.SkinLoader
{
    /// <summary>
    /// 线条画刷映射类
    /// </summary>
    public class LineBrushMapping
    {
        public LineBrushMapping()
        {
           
            // Defaults to 90, but CreateGradientBrush takes its angle as a parameter and does not
            // read this value.
            _Angle = 90F;
        }

        private List<ColorMapping> _ColorMappings;
        [XmlElement("ColorMapping")]
        public List<ColorMapping> ColorMappings
        {
            get
            {
                // The getter never returns null, even after null is assigned, so Copy and
                // CreateGradientBrush can enumerate it directly.
                if (_ColorMappings == null)
                    _ColorMappings = new List<ColorMapping>();
                return _ColorMappings;
            }
            set { _ColorMappings = value; }
        }

        private float _Angle;
        [XmlAttribute("Angle")]
        public float Angle
        {
            get { return _Angle; }
            set { _Angle = value; }
        }

        private string _Name;
        [XmlAttribute("Name")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private bool _IsHasFixedWidth;
        [XmlAttribute("IsHasFixedWidth")]
        public bool IsHasFixedWidth
        {
            get { return _IsHasFixedWidth; }
            set { _IsHasFixedWidth = value; }
        }

        private int _FixedWidth;
        [XmlAttribute("FixedWidth")]
        public int FixedWidth
        {
            get { return _FixedWidth; }
            set { _FixedWidth = value; }
        }

        /// <summary>
        /// 拷贝皮肤样式
        /// </summary>
        /// <returns></returns>
        public LineBrushMapping Copy()
        {
            var lineBrush = new LineBrushMapping();
            lineBrush.Name = Name;
            lineBrush.IsHasFixedWidth = IsHasFixedWidth;
            lineBrush.FixedWidth = FixedWidth;
            lineBrush.Angle = Angle;
            // Each color mapping is copied through its own Copy rather than shared with the
            // original.
            foreach (ColorMapping colorMapping in ColorMappings)
            {
                lineBrush.ColorMappings.Add(colorMapping.Copy());
            }
            return lineBrush;
        }

        /// <summary>
        /// 根据给定的矩形区域，创建渐变线形画刷 
        /// </summary>
        /// <param name="rect">渐变区域</param>
        /// <param name="_angle">渐变角度</param>
        /// <returns></returns>
        public LinearGradientBrush CreateGradientBrush(RectangleF rect, float _angle)
        {
            // At least one color mapping is required or this throws; a single mapping gives a
            // solid brush, and with exactly two the brush is returned without a blend.
            var brush = new LinearGradientBrush(rect, ColorMappings[0].Value,
                ColorMappings.Count > 1 ? ColorMappings[1].Value : ColorMappings[0].Value, _angle);
            // The fixed-width blend applies only to horizontal or vertical gradients with three or
            // more stops when FixedWidth is shorter than the gradient's extent; for a height of
            // 200 and FixedWidth 50 the stops sit at 0, 0.25 and 1, and any colors past the third
            // are ignored.
            if ((_angle == 0 || _angle == 90) && IsHasFixedWidth && FixedWidth > 0 && ColorMappings.Count > 2 &&
                ((_angle == 90 && FixedWidth < rect.Height) || (_angle == 0 && FixedWidth < rect.Width)))
            {
                //如果有宽度固定标志，如果是垂直三节渐变色，则3个点为：顶部、中间、底部，分别使用渐变色起点、中点、终点
                var colorBlend = new ColorBlend();
                colorBlend.Colors = new Color[] {ColorMappings[0].Value, ColorMappings[1].Value,ColorMappings[2].Value};
                float pointFloat = FixedWidth / (_angle == 90 ? rect.Height : rect.Width);
                colorBlend.Positions = new[] { 0, pointFloat, 1 };
                brush.InterpolationColors = colorBlend;
            }
            else
            {
                if (ColorMappings.Count > 2)
                {
                    var colorBlend = new ColorBlend();
                    var colorList = new List<Color>();
                    var positionList = new List<float>();
                    foreach (var mapping in ColorMappings)
                    {
                        colorList.Add(mapping.Value);
                        positionList.Add(mapping.Position);
                    }
                    colorBlend.Colors = colorList.ToArray();
                    // An interpolation blend has to end at 1, so the last stored position is
                    // overridden; the others, including the first, are used as stored.
                    positionList[positionList.Count - 1] = 1; //最后一个点的位置置为1
                    colorBlend.Positions = positionList.ToArray();
                    brush.InterpolationColors = colorBlend;
                }
            }

            return brush;
        }
    }
}
