/*
 * Builds one text value from an HTML element and the dl siblings that follow it, then stores it on
 * the entity through the element's accessor.
 */
using System;
using System.Text;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.SiteMappings {
	public class WyjobWorkBinder : IElementBinder {
		public void Bind(Element element, object entity) {
			IAccessor accessor = element.Accessor;

			Converter converter = Converter.GetConverter(accessor.Type);

			bool go = true;
			StringBuilder sb = new StringBuilder();

			// Only elements whose text contains the label are read; otherwise the accessor
			// receives an empty string.
			if (element.HtmlElement != null && (element.HtmlElement.InnerText ?? "").Contains("公司名称")) {
				sb.Append(element.HtmlElement.InnerText.Replace("公司名称：", ""));
				var nextElement = element.HtmlElement.NextSibling;
				// The first sibling must be a dl with class mpc, while later ones must have class
				// mlx, compared case-insensitively.
				if (nextElement == null || nextElement.TagName.ToLower() != "dl" || (nextElement.GetAttribute("class") ?? "").ToLower() != "mpc")
					go = false;

				while (go) {
					if (!String.IsNullOrEmpty(nextElement.InnerText)) {
						// Each non-empty sibling text is added after a single space.
						sb.Append(" ").Append(nextElement.InnerText);
					}

					nextElement = nextElement.NextSibling;

					if (nextElement == null || nextElement.TagName.ToLower() != "dl" || (nextElement.GetAttribute("class") ?? "").ToLower() != "mlx")
						go = false;
				}
			}

			accessor.SetValue(entity, sb.ToString());
		}
	}
}
