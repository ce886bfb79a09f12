using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DravoNex.renveTra.BindingModel
{
    /// <summary>
    /// A button the program puts into a site page (for example "parse this resume").
    /// </summary>
    public class ButtonMapping
    {
        private readonly List<HtmlElement> buttons = new List<HtmlElement>();

        [XmlAttribute("id")]
        public string Id { get; set; }

        [XmlAttribute("text")]
        public string Text { get; set; }

        /// <summary>
        /// Adds the button to the element (once) and calls click when it is clicked.
        /// </summary>
        public void CreateButton(HtmlElement parent, HtmlElementEventHandler click)
        {
            if (parent == null || parent.Document == null)
                return;
            string id = string.IsNullOrEmpty(Id) ? "renveTraButton" : Id;
            if (parent.Document.GetElementById(id) != null)
                return;
            HtmlElement button = parent.Document.CreateElement("input");
            button.Id = id;
            button.SetAttribute("type", "button");
            button.SetAttribute("value", Text ?? string.Empty);
            button.Click += click;
            parent.AppendChild(button);
            buttons.Add(button);
        }

        /// <summary>
        /// Takes the buttons back out of their pages.
        /// </summary>
        public void ClearButton(HtmlElementEventHandler click)
        {
            foreach (HtmlElement button in buttons)
            {
                button.Click -= click;
                if (button.Parent != null)
                    button.OuterHtml = string.Empty;
            }
            buttons.Clear();
        }
    }
}
