using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DravoNex.renveTra.Site.Core.Helpers
{
    /// <summary>
    /// A chain of filters over the elements of a page (or of one element). Each filter returns a
    /// new finder; Query gives the elements that pass them all.
    /// </summary>
    public class HtmlElementFinder
    {
        private readonly IEnumerable<HtmlElement> source;

        public HtmlElementFinder(HtmlDocument document)
            : this(document.All.Cast<HtmlElement>())
        {
        }

        /// <summary>
        /// The element's descendants; with includeSelf the element itself comes first.
        /// </summary>
        public HtmlElementFinder(HtmlElement element, bool includeSelf)
            : this(includeSelf ? new[] { element }.Concat(element.All.Cast<HtmlElement>()) : element.All.Cast<HtmlElement>())
        {
        }

        public HtmlElementFinder(IEnumerable<HtmlElement> elements)
        {
            this.source = elements;
        }

        public IEnumerable<HtmlElement> Query
        {
            get { return this.source; }
        }

        private HtmlElementFinder Where(Func<HtmlElement, bool> predicate)
        {
            return new HtmlElementFinder(this.source.Where(predicate));
        }

        internal static string Attribute(HtmlElement element, string name)
        {
            string value = element.GetAttribute(name);
            // The browser gives the class attribute under its DOM name.
            if (string.IsNullOrEmpty(value) && string.Equals(name, "class", StringComparison.OrdinalIgnoreCase))
                value = element.GetAttribute("className");
            return value ?? string.Empty;
        }

        private static string Text(HtmlElement element)
        {
            return (element.InnerText ?? string.Empty).Trim();
        }

        public HtmlElementFinder TagEq(string tag)
        {
            return this.Where(e => string.Equals(e.TagName, tag, StringComparison.OrdinalIgnoreCase));
        }

        public HtmlElementFinder AtrEq(string name, string value)
        {
            return this.Where(e => Attribute(e, name) == (value ?? string.Empty));
        }

        public HtmlElementFinder ClassEq(string className)
        {
            return this.AtrEq("class", className);
        }

        public HtmlElementFinder TextEq(string text)
        {
            return this.Where(e => Text(e) == text);
        }

        public HtmlElementFinder TextContains(string text)
        {
            return this.Where(e => Text(e).Contains(text));
        }

        public HtmlElementFinder TextStartsWith(string text)
        {
            return this.Where(e => Text(e).StartsWith(text));
        }

        /// <summary>
        /// The element's text, cut at the separators, holds text as one of its pieces.
        /// </summary>
        public HtmlElementFinder TextSplitContains(string text, string[] separators)
        {
            return this.Where(e => Text(e).Split(separators, StringSplitOptions.RemoveEmptyEntries).Any(p => p.Trim() == text));
        }

        public HtmlElementFinder ValueContains(string text)
        {
            return this.Where(e => Attribute(e, "value").Contains(text));
        }

        /// <summary>
        /// The attribute's value, without its spaces, holds one of the words.
        /// </summary>
        public HtmlElementFinder ValueSplitContains(string attribute, string[] words)
        {
            return this.Where(e =>
            {
                string value = Attribute(e, attribute).Replace(" ", "").Replace("\u3000", "");
                return words.Any(w => value.Contains(w));
            });
        }

        public HtmlElementFinder OutHtmlContains(string text)
        {
            return this.Where(e => (e.OuterHtml ?? string.Empty).Contains(text));
        }

        /// <summary>
        /// The one element that a simple selector names: steps "TAG", "TAG.class" or "TAG#id",
        /// joined by "&gt;" for a child. Null when none; throws when several.
        /// </summary>
        public HtmlElement SingleOrDefualt(string selector)
        {
            string[] steps = selector.Split('>').Select(s => s.Trim()).Where(s => s.Length > 0).ToArray();
            IEnumerable<HtmlElement> found = this.source.Where(e => Matches(e, steps[0]));
            for (int i = 1; i < steps.Length; i++)
            {
                string step = steps[i];
                found = found.SelectMany(e => e.Children.Cast<HtmlElement>()).Where(e => Matches(e, step)).ToList();
            }
            return found.Distinct().SingleOrDefault();
        }

        public string SingleOrDefualtInnerText(string selector)
        {
            HtmlElement element = this.SingleOrDefualt(selector);
            return element == null ? null : element.InnerText;
        }

        private static bool Matches(HtmlElement element, string step)
        {
            string tag = step;
            string cls = null;
            string id = null;
            int hash = tag.IndexOf('#');
            if (hash > -1)
            {
                id = tag.Substring(hash + 1);
                tag = tag.Substring(0, hash);
            }
            int dot = tag.IndexOf('.');
            if (dot > -1)
            {
                cls = tag.Substring(dot + 1);
                tag = tag.Substring(0, dot);
            }
            if (tag.Length > 0 && !string.Equals(element.TagName, tag, StringComparison.OrdinalIgnoreCase))
                return false;
            if (id != null && element.Id != id)
                return false;
            if (cls != null && !Attribute(element, "class").Split(' ').Contains(cls))
                return false;
            return true;
        }
    }
}
