/*
 * Describes a line or band drawn as a color gradient, made of a name, a width and an ordered list
 * of colors with positions. Copy duplicates the color list entry by entry, and CreateGradientBrush
 * turns the list into a GDI+ brush for a given rectangle and angle.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace DravoNex.renveTra.SkinLoader
{
    /// <summary>
    /// 颜色分割线皮肤
    /// </summary>
    public class SplitLineSkinMapping
    {
        #region 构造函数

        /// <summary>
        /// Parameterless constructor, which XmlSerializer needs in order to create instances.
        /// </summary>
        public SplitLineSkinMapping()
        {
        }

        public SplitLineSkinMapping(string name, int width, List<ColorMapping> colorMappings)
        {
            this.Name = name;
            this.Width = width;
            this.ColorMappings = colorMappings;
        }

        #endregion

        #region 公开属性

        /// <summary>
        /// 名称
        /// </summary>
        [XmlAttribute("Name")]
        public string Name { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        [XmlAttribute("Width")]
        public int Width { get; set; }

        /// <summary>
        /// 颜色映射列表
        /// </summary>
        [XmlElement("ColorMapping")]
        public List<ColorMapping> ColorMappings 
        {
            // The list is created on first read, so readers never see null. Assigning null, as
            // GetInstance does by default, just makes the next read return a fresh empty list.
            get
            {
                if (colorMappings == null)
                {
                    colorMappings = new List<ColorMapping>();
               }

               return colorMappings;
            }
            set
            {
                colorMappings = value;
            }
        }
        private List<ColorMapping> colorMappings;

        #endregion

        #region 公共方法

        /// <summary>
        /// 创建
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="width">宽度</param>
        /// <param name="colorMappings">颜色映射列表</param>
        /// <returns>实例</returns>
        public static SplitLineSkinMapping GetInstance(string name = "", int width = 1, List<ColorMapping> colorMappings = null)
        {
            return new SplitLineSkinMapping { Name = name, Width = width, ColorMappings = colorMappings };
        }

        #endregion

        #region 增Auu方法

        /// <summary>
        /// Copy
        /// </summary>
        /// <returns>SplitLineSkin实例</returns>
        public SplitLineSkinMapping Copy()
        {
            SplitLineSkinMapping splitLineSkin = new SplitLineSkinMapping();
            splitLineSkin.Name = Name;
            splitLineSkin.Width = Width;
            // Each ColorMapping goes through its own Copy, so adding to or removing from the
            // copy's list leaves this instance's list unchanged.
            foreach (ColorMapping colorMapping in ColorMappings)
            {
                splitLineSkin.ColorMappings.Add(colorMapping.Copy());
            }

            return splitLineSkin;
        }
        #endregion

        public LinearGradientBrush CreateGradientBrush(RectangleF rect, float _angle)
        {
            // The list needs at least two entries. The first and second colors set the brush's
            // start and end, and with exactly two entries their Position values are not used.
            LinearGradientBrush linearBrush = new LinearGradientBrush(rect, ColorMappings[0].Value, ColorMappings[1].Value, _angle);
            if (ColorMappings.Count > 2)
            {
                ColorBlend cb = new ColorBlend();
                List<Color> cList = new List<Color>();
                List<float> pList = new List<float>();
                foreach (var point in ColorMappings)
                {
                    cList.Add(point.Value);
                    pList.Add(point.Position);
                }
                cb.Colors = cList.ToArray();
                // The last blend position is forced to 1, the end of the brush, whatever the XML
                // gave. For positions 0, 0.5 and 0.9, the blend uses 0, 0.5 and 1.
                pList[pList.Count - 1] = 1f;
                cb.Positions = pList.ToArray();
                linearBrush.InterpolationColors = cb;
            }
            return linearBrush;
        }
    }
}
