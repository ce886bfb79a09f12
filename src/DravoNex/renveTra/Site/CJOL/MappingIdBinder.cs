/*
 * Finds the table section in an HTML layout whose title and publish date match a position sync
 * mapping, copies that section's dates into the mapping, and passes the section's value attribute
 * to the element's accessor as the mapping id; with no match it throws and sets nothing.
 */
using System;
using System.Windows.Forms;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.Site.CJOL
{
    public class MappingIdBinder : IElementBinder
    {
        public void Bind(Element element, object entity)
        {
            PositionSyncMapping mapping = entity as PositionSyncMapping;
            if (mapping == null)
            {
                throw new ArgumentException("对象不是PositionSyncMapping类型.");
            }
            Position pos = mapping.Position;
            string title = pos.Name;
            // A mapping without a publish time is compared with today's date, so it matches only a
            // section dated today.
            DateTime publishTime = mapping.PublishTime == null ? DateTime.Today : mapping.PublishTime.Value;

            HtmlElement layout = element.HtmlElement;

            HtmlElementCollection rows = layout.GetElementsByTagName("tbody");
            string mappingId = null;
            
            foreach (HtmlElement row in rows)
            {
                string jobTitle = row.Children[2].InnerText;
                // DateTime.Parse throws on unparseable text, which ends the whole bind.
                DateTime pt = DateTime.Parse(row.Children[7].InnerText);
                if (string.Equals(title, jobTitle) && object.Equals(publishTime, pt))
                {
                    // The id is the value attribute on the first child of the child at index 1.
                    mappingId = row.Children[1].FirstChild.GetAttribute("value");
                    DateTime date = DateTime.Today;
                    DateTime.TryParse(row.Children[7].InnerText, out date);
                    mapping.PublishTime = date;
                    DateTime.TryParse(row.Children[8].InnerText, out date);
                    mapping.RefreshTime = date;
                    mapping.Months = 1;
                    break;
                }
            }
            if (mappingId == null)
            {
                throw new ArgumentException("在58同城上没有发布岗位{0},请先发布.");
            }
            element.Accessor.SetValue(entity, mappingId);
        }
    }
}
