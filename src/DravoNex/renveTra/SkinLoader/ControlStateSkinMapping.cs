using System.Xml.Serialization;

namespace DravoNex.renveTra.SkinLoader
{
    /// <summary>
    /// 控件状态皮肤: the colours of a control in one state (normal, hover, ...).
    /// </summary>
    [XmlInclude(typeof(TabPageSkinStateMapping))]
    public class ControlStateSkinMapping
    {
        [XmlAttribute("Name")]
        public string Name { get; set; }

        [XmlAttribute("StateName")]
        public string StateName { get; set; }

        [XmlElement("BorderColor")]
        public ColorMapping BorderColor { get; set; }

        [XmlElement("ForeColor")]
        public ColorMapping ForeColor { get; set; }

        [XmlElement("InnerBorderColor")]
        public ColorMapping InnerBorderColor { get; set; }

        [XmlElement("InnerBorderColor2")]
        public ColorMapping InnerBorderColor2 { get; set; }

        [XmlElement("BackgroundLineBrush")]
        public LineBrushMapping BackgroundLineBrush { get; set; }

        /// <summary>
        /// Deep copy; a null part stays null.
        /// </summary>
        public virtual ControlStateSkinMapping Copy()
        {
            ControlStateSkinMapping state = new ControlStateSkinMapping();
            state.Name = Name;
            state.StateName = StateName;
            if (BorderColor != null)
            {
                state.BorderColor = BorderColor.Copy();
            }
            if (ForeColor != null)
            {
                state.ForeColor = ForeColor.Copy();
            }
            if (InnerBorderColor != null)
            {
                state.InnerBorderColor = InnerBorderColor.Copy();
            }
            if (InnerBorderColor2 != null)
            {
                state.InnerBorderColor2 = InnerBorderColor2.Copy();
            }
            if (BackgroundLineBrush != null)
            {
                state.BackgroundLineBrush = BackgroundLineBrush.Copy();
            }
            return state;
        }
    }
}
