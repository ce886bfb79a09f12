using System.Collections.Generic;
using System.Xml.Serialization;

namespace DravoNex.renveTra.BindingModel
{
    /// <summary>
    /// The list a page shows (&lt;list&gt;: search results, delivered résumés): XPaths of its rows,
    /// of the number of pages and of items, and of the next page's address; its elements are read
    /// from each row.
    /// </summary>
    public class ListMapping
    {
        [XmlAttribute("row")]
        public string Row { get; set; }

        [XmlAttribute("pagecount")]
        public string PageCount { get; set; }

        [XmlAttribute("total")]
        public string Total { get; set; }

        [XmlAttribute("next")]
        public string Next { get; set; }

        [XmlElement("element")]
        public List<ElementMapping> ElementMappings { get; set; }
    }
}
