using System.Xml.Serialization;

namespace DravoNex.renveTra.SkinLoader
{
    /// <summary>
    /// 控件皮肤: a control's colours per state.
    /// </summary>
    public class ControlSkinMapping
    {
        [XmlAttribute("Name")]
        public string Name { get; set; }

        [XmlElement("NormalState")]
        public ControlStateSkinMapping NormalState { get; set; }

        [XmlElement("HoverState")]
        public ControlStateSkinMapping HoverState { get; set; }

        [XmlElement("AvailableState")]
        public ControlStateSkinMapping AvailableState { get; set; }

        /// <summary>
        /// Deep copy; a null state stays null.
        /// </summary>
        public ControlSkinMapping Copy()
        {
            ControlSkinMapping skin = new ControlSkinMapping();
            skin.Name = Name;
            skin.NormalState = NormalState == null ? null : NormalState.Copy();
            skin.HoverState = HoverState == null ? null : HoverState.Copy();
            skin.AvailableState = AvailableState == null ? null : AvailableState.Copy();
            return skin;
        }
    }
}
