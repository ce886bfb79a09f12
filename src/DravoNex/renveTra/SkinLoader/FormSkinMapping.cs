/*
 * Describes a form's skin as an object that XML serialization fills from element and attribute
 * values. It holds border, inner border, base and toolbar text colors, two split lines, a
 * background source, the repeat rectangles and relative point used to tile that background, a list
 * of status bar skins and a panel skin. The rectangle and point arrive as string attributes whose
 * setters parse them into typed properties through ParseRectangle and ParsePoint. MergerColor is
 * derived on first read from BaseColor and the panel line brush's second color, then cached.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace DravoNex.renveTra.SkinLoader
{
    /// <summary>
    /// 窗体皮肤映射类
    /// </summary>
    public partial class FormSkinMapping
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FormSkinMapping()
        {
            
            // Color.Empty is the marker that MergerColor has not been computed yet, so the first
            // read of that property does the work.
            _MergerColor = Color.Empty;
            // The lock object TileBackgroundImage takes while it lazily builds and reads the
            // cached repeat strips.
            _SyncRoot = new object();
        }

        private ColorMapping _BorderColor;
        /// <summary>
        /// 边框颜色
        /// </summary>
        [XmlElement("BorderColor")]
        public ColorMapping BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; }
        }

        private ColorMapping _InnerBoderColor;
        /// <summary>
        /// 内边框颜色
        /// </summary>
        [XmlElement("InnerBorderColor")]
        public ColorMapping InnerBorderColor
        {
            get { return _InnerBoderColor; }
            set { _InnerBoderColor = value; }
        }

        private ColorMapping _BaseColor;
        /// <summary>
        /// 基础色
        /// </summary>
        [XmlElement("BaseColor")]
        public ColorMapping BaseColor
        {
            get { return _BaseColor; }
            set { _BaseColor = value; }
        }

        private ColorMapping _ToolBarBoxTextColor;
        /// <summary>
        /// 工具栏信息框文字颜色
        /// </summary>
        [XmlElement("ToolBarBoxTextColor")]
        public ColorMapping ToolBarBoxTextColor
        {
            get { return _ToolBarBoxTextColor; }
            set { _ToolBarBoxTextColor = value; }
        }

        private SplitLineSkinMapping _TitleSplitLine;
        /// <summary>
        /// 标题控制横线
        /// </summary>
        [XmlElement("TitleSplitLine")]
        public SplitLineSkinMapping TitleSplitLine
        {
            get { return _TitleSplitLine; }
            set { _TitleSplitLine = value; }
        }

        private SplitLineSkinMapping _CaptionSplitLine;

        /// <summary>
        /// 标题下方内容上方的分割线
        /// </summary>
        [XmlElement("CaptionSplitLine")]
        public SplitLineSkinMapping CaptionSplitLine
        {
            get { return _CaptionSplitLine; }
            set { _CaptionSplitLine = value; }
        }

        private string _BackgroundSource;
        [XmlAttribute("BackgroundSource")]
        public string BackgroundSource
        {
            get { return _BackgroundSource; }
            set { _BackgroundSource = value; }
        }

        /// <summary>
        /// The typed value the tiling code reads; assigning it directly leaves
        /// RepeatHorizontalRectangleString unchanged, so the two can disagree.
        /// </summary>
        private Rectangle _RepeatHorizontalRectangle;
        public Rectangle RepeatHorizontalRectangle
        {
            get { return _RepeatHorizontalRectangle; }
            set { _RepeatHorizontalRectangle = value; }
        }

        /// <summary>
        /// Each assignment re-parses the text as "x,y,width,height" and overwrites
        /// RepeatHorizontalRectangle; null or empty text gives Rectangle.Empty.
        /// </summary>
        [XmlAttribute("RepeatHorizontalRectangle")]
        public string RepeatHorizontalRectangleString
        {
            get { return _RepeatHorizontalRectangleString; }
            set
            {
                _RepeatHorizontalRectangleString = value;
                this.RepeatHorizontalRectangle = ParseRectangle(value);
            }
        }

        private Rectangle _RepeatVerticalRectangle;
        public Rectangle RepeatVerticalRectangle
        {
            get { return _RepeatVerticalRectangle; }
            set { _RepeatVerticalRectangle = value; }
        }

        [XmlAttribute("RepeatVerticalRectangle")]
        public string RepeatVerticalRectangleString
        {
            get { return _RepeatVerticalRectangleString; }
            set
            {
                _RepeatVerticalRectangleString = value;
                this.RepeatVerticalRectangle = ParseRectangle(value);
            }
        }

        private Point _RelativePoint; //相对位置
        public Point RelativePoint
        {
            get { return _RelativePoint; }
            set { _RelativePoint = value; }
        }

        /// <summary>
        /// Parsed as "X,Y"; only X is read by TileBackgroundImage, to choose which slice of the
        /// background shows when the form is narrower than the image.
        /// </summary>
        [XmlAttribute("RelativePoint")]
        public string RelativePointString
        {
            get { return _RelativePointString; }
            set
            {
                _RelativePointString = value;
                RelativePoint = ParsePoint(value);
            }
        }

        private List<StatusBarSkinMapping> _StatusBarSkins;
        [XmlElement("StatusBarSkin")]
        public List<StatusBarSkinMapping> StatusBarSkins
        {
            get { return _StatusBarSkins; }
            set { _StatusBarSkins = value; }
        }

        private Color _MergerColor;
        public Color MergerColor
        {
            get
            {
                // Needs BaseColor, PanelSkin, its LineBrush and at least two color mappings, or
                // this read throws; once computed the value is kept, so later changes to those
                // colors are not reflected.
                if (_MergerColor == Color.Empty)
                {
                    _MergerColor = SkinBrushHelper.GetMergerColor(BaseColor.Value,
                        PanelSkin.LineBrush.ColorMappings[1].Value);
                }

                return _MergerColor;
            }
        }

        private PanelSkinMapping _PanelSkin;

        [XmlElement("PanelSkin")]
        public PanelSkinMapping PanelSkin
        {
            get { return _PanelSkin; }
            set { _PanelSkin = value; }
        }
    }
}
