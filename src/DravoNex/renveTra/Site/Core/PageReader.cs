using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Factories;
using DravoNex.renveTra.Site.Core.Helpers;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.Site.Core
{
    /// <summary>
    /// A site page as the site's package describes it: the page read from its HTML (through
    /// SgmlReader; tag names in lower case), the rows of its list read into résumés, and its
    /// elements bound to the operation's data, each with the binder its package names.
    /// </summary>
    public static class PageReader
    {
        public static XmlDocument Load(string html)
        {
            var page = new XmlDocument();
            using (var reader = new Sgml.SgmlReader { DocType = "HTML", InputStream = new StringReader(html ?? string.Empty) })
            {
                page.Load(reader);
            }
            return page;
        }

        /// <summary>
        /// The page the browser shows.
        /// </summary>
        public static XmlDocument Load(WebBrowser browser)
        {
            HtmlDocument document = browser.Document;
            return Load(document != null && document.Body != null ? document.Body.Parent.OuterHtml : browser.DocumentText);
        }

        /// <summary>
        /// The rows of the page's list read into résumés of the site. pageCount and total are the
        /// numbers the page gives (0 when it gives none), next the next page's address (null on the
        /// last page); addresses are taken relative to the page's address.
        /// </summary>
        public static List<TempResume> ReadResumes(XmlDocument page, Uri address, SiteMapping site, ListMapping list, out int pageCount, out int total, out string next)
        {
            pageCount = Text(page, list.PageCount).ToInt() ?? 0;
            total = Text(page, list.Total).ToInt() ?? 0;
            next = Absolute(address, Text(page, list.Next));
            var resumes = new List<TempResume>();
            foreach (XmlNode row in page.SelectNodes(list.Row))
            {
                var resume = new TempResume();
                Bind(list.ElementMappings, path => Find(row, null, path), resume);
                resume.URL = Absolute(address, resume.URL);
                resume.Source = ResumeSourceFactory.ResumeSourceSiteHelper.GetResumeSource(site.Title);
                resumes.Add(resume);
            }
            return resumes;
        }

        /// <summary>
        /// Binds the page's elements to the entity: the elements of the browser's page (live) where
        /// it has them by id or name, else those of the page read from its HTML. An element the page
        /// lacks is left out.
        /// </summary>
        public static void Bind(PageMapping pageMapping, HtmlDocument live, XmlDocument page, object entity)
        {
            Bind(pageMapping.ElementMappings, path => Find(page, live, path), entity);
        }

        /// <summary>
        /// The element of the package element of this name (Image, Code, Password ...); null when the
        /// page lacks it.
        /// </summary>
        public static Element Find(PageMapping pageMapping, HtmlDocument live, XmlDocument page, string name)
        {
            ElementMapping mapping = (pageMapping.ElementMappings ?? new List<ElementMapping>()).FirstOrDefault(m => m.Name == name);
            return mapping == null ? null : Find(page, live, mapping.Path);
        }

        private static Element Find(XmlNode scope, HtmlDocument live, string path)
        {
            XmlNode node = string.IsNullOrEmpty(path) ? null : scope.SelectSingleNode(path);
            var xml = node as XmlElement;
            HtmlElement element = null;
            if (live != null && xml != null && xml.GetAttribute("id").Length > 0)
                element = live.GetElementById(xml.GetAttribute("id"));
            if (live != null && xml != null && element == null && xml.GetAttribute("name").Length > 0)
                element = live.All.GetElementsByName(xml.GetAttribute("name")).Cast<HtmlElement>().FirstOrDefault();
            if (element == null)
                return node == null ? null : new Element(node);
            return string.Equals(element.TagName, "SELECT", StringComparison.OrdinalIgnoreCase) ? new BindingModel.ListBox(element) : new Element(element);
        }

        private static void Bind(IEnumerable<ElementMapping> mappings, Func<string, Element> find, object entity)
        {
            foreach (ElementMapping mapping in mappings ?? new List<ElementMapping>())
            {
                // The member's owner is the object that a dotted name leads to (Position of Position.Name).
                string[] names = (mapping.Name ?? string.Empty).Split('.');
                object owner = entity;
                for (int i = 0; i < names.Length - 1 && owner != null; i++)
                    owner = new AccessorFactory(owner.GetType()).GetAccessor(names[i], AccessorType.PropertyOrField).GetValue(owner);
                if (owner == null)
                    continue;
                IAccessor accessor = names[names.Length - 1].Length == 0 ? null : new AccessorFactory(owner.GetType()).GetAccessor(names[names.Length - 1], AccessorType.PropertyOrField);
                object binder = string.IsNullOrEmpty(mapping.Binder) ? null : Activator.CreateInstance(Type.GetType(mapping.Binder, true));
                if (mapping.Elements != null && mapping.Elements.Count > 0)
                {
                    Element[] elements = mapping.Elements.Select(e => find(e.Path)).ToArray();
                    if (!elements.Contains(null))
                        ((IComponentBinder)binder).Bind(new Component(elements) { Accessor = accessor, Direction = mapping.Direction }, owner);
                    continue;
                }
                Element element = find(mapping.Path);
                if (element == null)
                    continue;
                element.Accessor = accessor;
                element.Direction = mapping.Direction;
                if (binder != null)
                    ((IElementBinder)binder).Bind(element, owner);
                else if (mapping.Direction == Direction.Forward)
                    element.Value = Converter.GetConverter(Nullable.GetUnderlyingType(accessor.Type) ?? accessor.Type).ConvertTo(accessor.GetValue(owner));
                else
                    Read(element, owner, mapping.Match);
            }
        }

        /// <summary>
        /// Sets the element's member from its text (the first group of match in it); an empty text
        /// leaves the member as it is.
        /// </summary>
        private static void Read(Element element, object owner, string match)
        {
            string text = (element.Value ?? string.Empty).Trim();
            if (!string.IsNullOrEmpty(match))
            {
                Match found = Regex.Match(text, match);
                text = found.Groups[found.Groups.Count > 1 ? 1 : 0].Value.Trim();
            }
            if (text.Length > 0)
                element.Accessor.SetValue(owner, Converter.GetConverter(Nullable.GetUnderlyingType(element.Accessor.Type) ?? element.Accessor.Type).ConvertFrom(text));
        }

        private static string Text(XmlNode page, string path)
        {
            XmlNode node = string.IsNullOrEmpty(path) ? null : page.SelectSingleNode(path);
            return node == null || node.InnerText.Trim().Length == 0 ? null : node.InnerText.Trim();
        }

        private static string Absolute(Uri address, string url)
        {
            Uri uri;
            return url != null && address != null && Uri.TryCreate(address, url, out uri) ? uri.ToString() : url;
        }
    }
}
