using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.XPath;

namespace DravoNex.renveTra.ParseEngine
{
    /// <summary>
    /// The property parser of one &lt;properties&gt; definition: it reads the field's value by the
    /// site selectors, from the nodes beside its label, or from the label's own text by the typical
    /// values, and checks it against the validations. Its result is PropertiesMapping.Value.
    /// </summary>
    public class PropertiesParse : IPropertiesParse
    {
        public PropertiesMapping PropertiesMapping { get; set; }

        /// <summary>
        /// Socure is an HtmlDocument, an XPathDocument or a text; Key is the page address, which
        /// picks the selectors whose site it holds. A selector's expression is an XPath (a regex
        /// on a text); its match, when given, cuts the value out of the node text.
        /// </summary>
        public void ParserSelectors(object Socure, string Key)
        {
            if (this.PropertiesMapping.SelectorMappings == null || Socure == null)
                return;
            XPathNavigator navigator = null;
            if (Socure is HtmlDocument)
                navigator = ((HtmlDocument)Socure).LoadXPathDocument().CreateNavigator();
            else if (Socure is IXPathNavigable)
                navigator = ((IXPathNavigable)Socure).CreateNavigator();

            foreach (SelectorMapping selector in this.PropertiesMapping.SelectorMappings)
            {
                if (string.IsNullOrEmpty(selector.Site) || string.IsNullOrEmpty(selector.Expression) || Key == null || Key.IndexOf(selector.Site) < 0)
                    continue;
                string text;
                string full;
                if (navigator != null)
                {
                    XPathNavigator node = navigator.SelectSingleNode(selector.Expression);
                    if (node == null)
                        continue;
                    text = node.Value;
                    full = node.OuterXml;
                }
                else
                {
                    full = Socure.ToString();
                    text = Regex.Match(full, selector.Expression).Value;
                }
                if (!string.IsNullOrEmpty(selector.Match))
                    text = Regex.Match(text, selector.Match).Value;
                text = text.Trim();
                if (text.Length > 0)
                {
                    this.PropertiesMapping.Value = new ResultMapping { ContentText = text, FullContent = full };
                    return;
                }
            }
        }

        public void ValidationsResult()
        {
            ResultMapping value = this.PropertiesMapping.Value;
            this.PropertiesMapping.ValidationResult = value != null && !string.IsNullOrEmpty(value.ContentText)
                && (this.PropertiesMapping.ValidationsMapping == null || this.PropertiesMapping.ValidationsMapping.ValidationMatch(value.ContentText));
        }

        /// <summary>
        /// NodeList holds the nodes that follow the field's label; a list field takes all their
        /// texts, one a line, any other field the first text found.
        /// </summary>
        public void ParserTagName(List<object> NodeList, bool IsList)
        {
            if (NodeList == null || NodeList.Count == 0)
                return;
            var texts = new List<string>();
            var fulls = new List<string>();
            foreach (object node in NodeList)
            {
                string text;
                string full;
                if (node is HtmlElement)
                {
                    text = ((HtmlElement)node).InnerText;
                    full = ((HtmlElement)node).OuterHtml;
                }
                else if (node is XPathNavigator)
                {
                    text = ((XPathNavigator)node).Value;
                    full = ((XPathNavigator)node).OuterXml;
                }
                else
                {
                    text = node == null ? null : node.ToString();
                    full = text;
                }
                text = text == null ? string.Empty : text.RemoveInnerText().Trim();
                if (text.Length == 0)
                    continue;
                texts.Add(text);
                fulls.Add(full);
                if (!IsList)
                    break;
            }
            if (texts.Count > 0)
                this.PropertiesMapping.Value = new ResultMapping { ContentText = string.Join("\r\n", texts), FullContent = string.Join("", fulls) };
        }

        /// <summary>
        /// Socure is the label node (or a text): its own text is searched for one of the field's
        /// typical values.
        /// </summary>
        public void ParserUsuallyChar(object Socure)
        {
            UsuallyCharMapping usually = this.PropertiesMapping.UsuallyCharMapping;
            if (usually == null || usually.Commonlys == null || Socure == null)
                return;
            string text;
            string full;
            if (Socure is HtmlElement)
            {
                text = ((HtmlElement)Socure).InnerText;
                full = ((HtmlElement)Socure).OuterHtml;
            }
            else
            {
                text = Socure.ToString();
                full = text;
            }
            if (string.IsNullOrEmpty(text))
                return;
            string pattern = usually.GetParseResult(text);
            if (string.IsNullOrEmpty(pattern))
                return;
            string value = Regex.Match(text, pattern).Value;
            if (!string.IsNullOrEmpty(value))
                this.PropertiesMapping.Value = new ResultMapping { ContentText = value, FullContent = full };
        }
    }
}
