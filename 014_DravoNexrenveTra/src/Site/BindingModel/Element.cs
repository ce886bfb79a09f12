using System;
using System.Windows.Forms;

namespace DravoNex.renveTra.BindingModel
{
    /// <summary>
    /// One element of a site page bound to one member of an entity. Value is the element's
    /// text: the value of an input, select or textarea, the inner text of any other element.
    /// </summary>
    public class Element
    {
        public Element(HtmlElement htmlElement)
        {
            this.HtmlElement = htmlElement;
        }

        public HtmlElement HtmlElement { get; private set; }

        public IAccessor Accessor { get; set; }

        public Direction Direction { get; set; }

        private bool HasValueAttribute
        {
            get
            {
                string tag = this.HtmlElement.TagName;
                return string.Equals(tag, "INPUT", StringComparison.OrdinalIgnoreCase)
                    || string.Equals(tag, "SELECT", StringComparison.OrdinalIgnoreCase)
                    || string.Equals(tag, "TEXTAREA", StringComparison.OrdinalIgnoreCase);
            }
        }

        public virtual string Value
        {
            get
            {
                if (this.HtmlElement == null)
                    return null;
                return this.HasValueAttribute ? this.HtmlElement.GetAttribute("value") : this.HtmlElement.InnerText;
            }
            set
            {
                if (this.HasValueAttribute)
                    this.HtmlElement.SetAttribute("value", value);
                else
                    this.HtmlElement.InnerText = value;
            }
        }
    }
}
