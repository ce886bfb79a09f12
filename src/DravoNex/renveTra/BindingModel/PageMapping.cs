using System.Collections.Generic;
using System.Xml.Serialization;

namespace DravoNex.renveTra.BindingModel
{
    /// <summary>
    /// One page of a site operation: its address, the button the program adds to it, the list it
    /// shows and its elements bound to the operation's data.
    /// </summary>
    public class PageMapping
    {
        /// <summary>
        /// Code of the page that takes the search key words.
        /// </summary>
        public const string CodeTypeSearchKeyWorkCode = "SearchKeyWork";

        /// <summary>
        /// Codes of the pages where a site asks for a verification code, for a login, for the
        /// company's information, and where it confirms an operation.
        /// </summary>
        public const string CodeTypeVerification = "Verification";
        public const string CodeTypeLogin = "Login";
        public const string CodeTypeCompanyInfo = "CompanyInfo";
        public const string CodeTypeConfirm = "Confirm";

        [XmlAttribute("code")]
        public string Code { get; set; }

        [XmlAttribute("url")]
        public string Url { get; set; }

        [XmlElement("button")]
        public ButtonMapping ButtonMapping { get; set; }

        [XmlElement("list")]
        public ListMapping ListMapping { get; set; }

        /// <summary>
        /// The elements of the page bound to the operation's data.
        /// </summary>
        [XmlElement("element")]
        public List<ElementMapping> ElementMappings { get; set; }
    }
}
