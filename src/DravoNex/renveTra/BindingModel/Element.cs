using System;
using System.Windows.Forms;
using System.Xml;

namespace DravoNex.renveTra.BindingModel
{
    /// <summary>
    /// One element of a site page bound to one member of an entity: an element of the browser's
    /// page, or a node (element or attribute) of the page read from its HTML. Value is the element's text: the value
    /// of an input, select or textarea, the inner text of any other element.
    /// </summary>
    public class Element
    {
        public Element(HtmlElement htmlElement)
        {
            this.HtmlElement = htmlElement;
        }

        public Element(XmlNode node)
        {
            this.Node = node;
        }

        public HtmlElement HtmlElement { get; private set; }

        public XmlNode Node { get; private set; }

        public IAccessor Accessor { get; set; }

        public Direction Direction { get; set; }

        private bool HasValueAttribute
        {
            get
            {
                string tag = this.HtmlElement != null ? this.HtmlElement.TagName : this.Node.LocalName;
                return string.Equals(tag, "INPUT", StringComparison.OrdinalIgnoreCase)
                    || string.Equals(tag, "SELECT", StringComparison.OrdinalIgnoreCase)
                    || string.Equals(tag, "TEXTAREA", StringComparison.OrdinalIgnoreCase);
            }
        }

        public virtual string Value
        {
            get
            {
                if (this.Node != null)
                    return this.HasValueAttribute ? ((XmlElement)this.Node).GetAttribute("value") : this.Node.InnerText;
                if (this.HtmlElement == null)
                    return null;
                return this.HasValueAttribute ? this.HtmlElement.GetAttribute("value") : this.HtmlElement.InnerText;
            }
            set
            {
                if (this.Node != null && this.HasValueAttribute)
                    ((XmlElement)this.Node).SetAttribute("value", value);
                else if (this.Node != null)
                    this.Node.InnerText = value;
                else if (this.HasValueAttribute)
                    this.HtmlElement.SetAttribute("value", value);
                else
                    this.HtmlElement.InnerText = value;
            }
        }
    }
}
