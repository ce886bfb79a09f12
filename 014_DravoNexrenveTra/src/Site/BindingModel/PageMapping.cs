using System.Xml.Serialization;

namespace DravoNex.renveTra.BindingModel
{
    /// <summary>
    /// One page of a site operation: its address and the button the program adds to it.
    /// </summary>
    public class PageMapping
    {
        /// <summary>
        /// Code of the page that takes the search key words.
        /// </summary>
        public const string CodeTypeSearchKeyWorkCode = "SearchKeyWork";

        [XmlAttribute("code")]
        public string Code { get; set; }

        [XmlAttribute("url")]
        public string Url { get; set; }

        [XmlElement("button")]
        public ButtonMapping ButtonMapping { get; set; }
    }
}
