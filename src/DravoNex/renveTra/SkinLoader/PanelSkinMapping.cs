/*
 * Names a content panel's skin and holds the line brush that paints its gradient, with a Copy that
 * duplicates both.
 */
using System.Xml.Serialization;

namespace DravoNex.renveTra.SkinLoader
{
    /// <summary>
    /// 内容区域皮肤映射类
    /// </summary>
    public class PanelSkinMapping
    {
        private string _Name;
        private LineBrushMapping _LineBrush;

        [XmlAttribute("Name")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        [XmlElement("LineBrush")]
        public LineBrushMapping LineBrush
        {
            get { return _LineBrush; }
            set { _LineBrush = value; }
        }

        public PanelSkinMapping()
        {
            
        }

        /// <summary>
        /// 拷贝皮肤样式
        /// </summary>
        /// <returns></returns>
        public PanelSkinMapping Copy()
        {
            var panelSkin = new PanelSkinMapping();
            panelSkin.Name = Name;
            // The brush is duplicated through LineBrushMapping.Copy, so the copy shares no stops
            // with the original; a missing brush stays null.
            if (LineBrush != null)
            {
                panelSkin.LineBrush = LineBrush.Copy();
            }
            return panelSkin;
        }
    }
}
