/*
 * Finds the nearest enclosing HTML table of the element's HtmlElement and counts that table's rows
 * before the first row containing an input. It writes the count as a string through the element's
 * accessor. If no enclosing table is found, the entity is left unchanged.
 */
using System;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Utilities;
using System.Windows.Forms;

namespace DravoNex.Site.Zlzp
{
    public class EscapeBinder : IElementBinder
    {
        public void Bind(Element element, object entity)
        {
            Converter converter = Converter.GetConverter(element.Accessor.Type);
            var accessor=element.Accessor;
            var matcher = element.HtmlElement;
             
            // Climbs parents until a tag named table (case-insensitive) is found. Otherwise it
            // runs out to null at the document root.
            while(matcher != null && matcher.TagName.ToLower()!="table")
            {
                matcher = matcher.Parent;
            }

            if (element != null && element.HtmlElement != null && matcher != null)
            {
                 int escape = 0;
                 // GetElementsByTagName also returns rows of nested tables. For example, two
                 // header rows and then an input row give "2". If no row has an input, every row
                 // is counted.
                 foreach (HtmlElement e in matcher.GetElementsByTagName("tr"))
                 {
                     if (e.OuterHtml.ToLower().IndexOf("input") > -1)
                     {
                         break;
                     }
                     escape++;
                 }

                 accessor.SetValue(entity, escape.ToString());
            }

        }
    }
}
