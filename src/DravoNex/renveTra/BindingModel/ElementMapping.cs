using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace DravoNex.renveTra.BindingModel
{
    /// <summary>
    /// One element of a site page as the site's package describes it (&lt;element&gt;): where it is
    /// (path: an XPath in the page read from its HTML, relative to the row in a list), the member of
    /// the entity it binds (name; "Position.Name" for a member of a member), which way (direction)
    /// and with which binder (an IElementBinder, or an IComponentBinder when it holds the elements
    /// of a component). Without a binder the text is converted to and from the member's type;
    /// match, a pattern, keeps the first group of the text read.
    /// </summary>
    public class ElementMapping
    {
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("path")]
        public string Path { get; set; }

        [XmlAttribute("match")]
        public string Match { get; set; }

        [XmlAttribute("binder")]
        public string Binder { get; set; }

        [XmlAttribute("direction"), DefaultValue(Direction.Forward)]
        public Direction Direction { get; set; }

        /// <summary>
        /// The elements of a component.
        /// </summary>
        [XmlElement("element")]
        public List<ElementMapping> Elements { get; set; }
    }
}
