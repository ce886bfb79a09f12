using System.Windows.Forms;

namespace DravoNex.renveTra.BindingModel
{
    /// <summary>
    /// A bound SELECT element: its options and the selected one.
    /// </summary>
    public class ListBox : Element
    {
        public ListBox(HtmlElement htmlElement)
            : base(htmlElement)
        {
        }

        public HtmlElementCollection Items
        {
            get { return this.HtmlElement.GetElementsByTagName("option"); }
        }

        public int SelectedIndex
        {
            get
            {
                HtmlElementCollection items = this.Items;
                for (int i = 0; i < items.Count; i++)
                {
                    if (IsSelected(items[i]))
                        return i;
                }
                return -1;
            }
            set
            {
                HtmlElementCollection items = this.Items;
                for (int i = 0; i < items.Count; i++)
                    items[i].SetAttribute("selected", i == value ? "selected" : "");
                this.HtmlElement.SetAttribute("selectedIndex", value.ToString());
            }
        }

        public string SelectedValue
        {
            get
            {
                int index = this.SelectedIndex;
                return index < 0 ? null : this.Items[index].GetAttribute("value");
            }
        }

        private static bool IsSelected(HtmlElement option)
        {
            string selected = option.GetAttribute("selected");
            return !string.IsNullOrEmpty(selected) && selected != "false" && selected != "False";
        }
    }
}
