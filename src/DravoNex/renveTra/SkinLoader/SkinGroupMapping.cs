/*
 * Maps an XML SkinGroup element, taking its Name attribute and each repeated Skin child element
 * into SkinList.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DravoNex.renveTra.SkinLoader
{
    [XmlRoot("SkinGroup")]
    public class SkinGroupMapping
    {
        [XmlAttribute("Name")]
        public string Name { get; set; }
        [XmlElement("Skin")]
        public List<SkinMapping> SkinList { get; set; }
    }
}
