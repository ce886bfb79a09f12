using System.Text.RegularExpressions;
using System.Windows.Forms;
using DravoNex.renveTra.Site.Core.ResumeCatch;

namespace DravoNex.renveTra.Site.Core.Helpers
{
    /// <summary>
    /// Entry points of HtmlElementFinder for a page or an element.
    /// </summary>
    public static class DomUtl
    {
        public static HtmlElementFinder FindEls(this HtmlDocument document)
        {
            return new HtmlElementFinder(document);
        }

        /// <summary>
        /// The element's descendants.
        /// </summary>
        public static HtmlElementFinder FindEls(this HtmlElement element)
        {
            return new HtmlElementFinder(element, false);
        }

        /// <summary>
        /// The element itself and its descendants.
        /// </summary>
        public static HtmlElementFinder ThisEls(this HtmlElement element)
        {
            return new HtmlElementFinder(element, true);
        }

        /// <summary>
        /// The text that follows a label inside parent. When tag is a tag name ("dt", "LI"), the
        /// label is a leaf element of that tag and the value is its next sibling's text (the
        /// lookup of ChrResumeDetailParser.GetNextTextByText, whose arguments run tag, text).
        /// Otherwise tag is the pattern that ends the value in parent's HTML after the label
        /// ("[\s\.]+?(&lt;BR|&lt;/SPAN&gt;)"), and the value is that HTML without its tags.
        /// Empty when the label is not found.
        /// </summary>
        public static string GetNextTextByText(this HtmlElement parent, string text, string tag)
        {
            if (Regex.IsMatch(tag ?? string.Empty, "^[A-Za-z][A-Za-z0-9]*$"))
                return ChrResumeDetailParser.GetNextTextByText(parent, tag, text);

            string html = parent.InnerHtml ?? string.Empty;
            Match match = Regex.Match(html, Regex.Escape(text) + "(?<value>[\\s\\S]*?)" + tag, RegexOptions.IgnoreCase);
            if (!match.Success)
                return string.Empty;
            string value = Regex.Replace(match.Groups["value"].Value, "<[^>]*>", "");
            return value.Replace("&nbsp;", " ").Trim();
        }
    }
}
