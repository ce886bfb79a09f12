// A stand-in for Sgml.SgmlReader (SgmlReaderDll): reads loose HTML as well-formed XML.
// The HTML is parsed by HtmlAgilityPack and its XML output is read by a plain XmlReader.
using System.IO;
using System.Linq;
using System.Xml;

namespace Sgml
{
    public class SgmlReader : XmlReader
    {
        private XmlReader inner;

        public string DocType { get; set; }

        public TextReader InputStream { get; set; }

        private XmlReader Inner
        {
            get
            {
                if (this.inner == null)
                {
                    var doc = new HtmlAgilityPack.HtmlDocument();
                    doc.OptionOutputAsXml = true;
                    doc.OptionFixNestedTags = true;
                    doc.Load(this.InputStream ?? new StringReader(string.Empty));
                    // Character references (&nbsp; ...) become their characters, as in SGML; the XML
                    // output escapes what needs it.
                    foreach (var text in doc.DocumentNode.Descendants().OfType<HtmlAgilityPack.HtmlTextNode>())
                        text.Text = HtmlAgilityPack.HtmlEntity.DeEntitize(text.Text);
                    var sw = new StringWriter();
                    doc.Save(sw);
                    string xml = sw.ToString();
                    int decl = xml.IndexOf("?>");
                    if (xml.StartsWith("<?xml") && decl > 0)
                        xml = xml.Substring(decl + 2);
                    this.inner = XmlReader.Create(new StringReader(xml), new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, ConformanceLevel = ConformanceLevel.Fragment });
                }
                return this.inner;
            }
        }

        public override XmlNodeType NodeType { get { return Inner.NodeType; } }
        public override string LocalName { get { return Inner.LocalName; } }
        public override string NamespaceURI { get { return Inner.NamespaceURI; } }
        public override string Prefix { get { return Inner.Prefix; } }
        public override string Value { get { return Inner.Value; } }
        public override int Depth { get { return Inner.Depth; } }
        public override string BaseURI { get { return Inner.BaseURI; } }
        public override bool IsEmptyElement { get { return Inner.IsEmptyElement; } }
        public override int AttributeCount { get { return Inner.AttributeCount; } }
        public override bool EOF { get { return Inner.EOF; } }
        public override ReadState ReadState { get { return Inner.ReadState; } }
        public override XmlNameTable NameTable { get { return Inner.NameTable; } }
        public override string GetAttribute(string name) { return Inner.GetAttribute(name); }
        public override string GetAttribute(string name, string namespaceURI) { return Inner.GetAttribute(name, namespaceURI); }
        public override string GetAttribute(int i) { return Inner.GetAttribute(i); }
        public override bool MoveToAttribute(string name) { return Inner.MoveToAttribute(name); }
        public override bool MoveToAttribute(string name, string ns) { return Inner.MoveToAttribute(name, ns); }
        public override bool MoveToFirstAttribute() { return Inner.MoveToFirstAttribute(); }
        public override bool MoveToNextAttribute() { return Inner.MoveToNextAttribute(); }
        public override bool MoveToElement() { return Inner.MoveToElement(); }
        public override bool ReadAttributeValue() { return Inner.ReadAttributeValue(); }
        public override bool Read() { return Inner.Read(); }
        public override string LookupNamespace(string prefix) { return Inner.LookupNamespace(prefix); }
        public override void ResolveEntity() { Inner.ResolveEntity(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.inner != null)
                this.inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
