using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using DravoNex.renveTra.Site.Core.Helpers;
using System.Linq;

namespace DravoNex.renveTra.ParseEngine
{
    public class CustomSiteElementMapping
    {
        private string _tag;
        private string _class;
        private string _name;
        private string _id;
        private string _type;
        private string _innerText;
        private string _innerTextContain;
        private int _isform;
        private string _src;

        #region Properties

        [XmlAttribute("tag")]
        public string Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        [XmlAttribute("class")]
        public string Class
        {
            get { return _class; }
            set { _class = value; }
        }

        [XmlAttribute("name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [XmlAttribute("id")]
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [XmlAttribute("type")]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        [XmlAttribute("innertext")]
        public string InnerText
        {
            get { return _innerText; }
            set { _innerText = value; }
        }

        [XmlAttribute("innertextcontain")]
        public string InnerTextContain
        {
            get { return _innerTextContain; }
            set { _innerTextContain = value; }
        }

        [XmlAttribute("isform")]
        public int IsForm
        {
            get { return _isform; }
            set { _isform = value; }
        }

        [XmlAttribute("src")]
        public string Src
        {
            get { return _src; }
            set { _src = value; }
        }

        #endregion


        /// <summary>
        /// Returns the one element that matches every non-empty attribute of this mapping, or null
        /// when none match, more than one match, or any lookup throws.
        /// </summary>
        public HtmlElement GetHtmlElement(HtmlDocument doc)
        {
            try
            {
                var finder = new HtmlElementFinder(doc);

                // IsForm 1 narrows the search to forms: the single form alone, or all forms
                // together when the page has several. With no forms the whole document is
                // searched.
                if (IsForm == 1 && doc.Forms.Count > 0)
                {
                    if (doc.Forms.Count == 1)
                        finder = new HtmlElementFinder(doc.Forms[0], false);
                    else
                        finder = new HtmlElementFinder(doc.Forms.Cast<HtmlElement>());
                }
                // IsForm above 1 is a one-based form index, so 2 selects Forms[1]. It only applies
                // when the page has more than one form, and an index past the last form throws and
                // yields null.
                if (IsForm > 1 && doc.Forms.Count > 1)
                {
                    finder = new HtmlElementFinder(doc.Forms[IsForm-1], false);
                }
                // Each non-empty attribute adds one more filter to the previous result, so every
                // given attribute must match at once. Empty or missing attributes are ignored.
                if (!String.IsNullOrEmpty(this.Id))
                {
                    finder = finder.AtrEq("id", this.Id);
                }
                if (!String.IsNullOrEmpty(this.Name))
                {
                    finder = finder.AtrEq("name", this.Name);
                }
                if (!String.IsNullOrEmpty(this.Tag))
                {
                    finder = finder.TagEq(this.Tag);
                }
                if (!String.IsNullOrEmpty(this.Class))
                {
                    finder = finder.ClassEq(this.Class);
                }
                if (!String.IsNullOrEmpty(this.Type))
                {
                    finder = finder.AtrEq("type", this.Type);
                }
                if (!String.IsNullOrEmpty(this.InnerText))
                {
                    // Exact innerText match; InnerTextContain below matches on part of the text
                    // instead.
                    finder = finder.AtrEq("innerText", this.InnerText);
                }
                if (!String.IsNullOrEmpty(this.InnerTextContain))
                {
                    finder = finder.TextContains(this.InnerTextContain);
                }
                if (!String.IsNullOrEmpty(this.Src))
                {
                    finder = finder.AtrEq("src", this.Src);
                }
                // SingleOrDefault throws when several elements match; the catch turns that into
                // null, so a mapping must be specific enough to match exactly one element.
                return finder.Query.SingleOrDefault();
            }
            catch
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Login page layout for one site, read from a customsitemap element. A mapping whose XML
    /// element is absent stays null.
    /// </summary>
    public class CustomSiteMapping
    {
        private string _siteName;
        private CustomSiteElementMapping _loginButtonElementMapping;
        private CustomSiteElementMapping _usernameElementMapping;
        private CustomSiteElementMapping _passwordElementMapping;
        private CustomSiteElementMapping _valicodeElementMapping;

        #region Properties

        [XmlAttribute("sitename")]
        public string SiteName
        {
            get { return _siteName; }
            set { _siteName = value; }
        }

        [XmlElement("loginbuttonmap")]
        public CustomSiteElementMapping LoginButtonElementMapping
        {
            get { return _loginButtonElementMapping; }
            set { _loginButtonElementMapping = value; }
        }

        [XmlElement("usernamemap")]
        public CustomSiteElementMapping UserNameElementMapping
        {
            get { return _usernameElementMapping; }
            set { _usernameElementMapping = value; }
        }

        [XmlElement("passwordmap")]
        public CustomSiteElementMapping PasswordElementMapping
        {
            get { return _passwordElementMapping; }
            set { _passwordElementMapping = value; }
        }

        [XmlElement("valicodemap")]
        public CustomSiteElementMapping ValiCodeElementMapping
        {
            get { return _valicodeElementMapping; }
            set { _valicodeElementMapping = value; }
        }
        #endregion
    }

    /// <summary>
    /// Root of the mapping data, holding one customsitemap entry per site.
    /// </summary>
    public class CustomSiteGroupMapping
    {
        #region Fields
        private List<CustomSiteMapping> _customSiteMappingList;
        #endregion

        public CustomSiteGroupMapping()
        {
            _customSiteMappingList = new List<CustomSiteMapping>();
        }

        [XmlElement("customsitemap")]
        public List<CustomSiteMapping> CustomSiteMappingList
        {
            get { return _customSiteMappingList; }
            set
            {
                // Assigning null empties the list instead of storing null, so the getter never
                // returns null.
                if (_customSiteMappingList != value)
                {
                    if (value == null)
                    {
                        _customSiteMappingList.Clear();
                    }
                    else
                    {
                        _customSiteMappingList = value;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Parse settings read from XML attributes; FileType is a plain int.
    /// </summary>
    public class ParseMapping
    {
        private int _filetype;
        private string _areatype;
        private string _propertiestype;

        [XmlAttribute("filetype")]
        public int FileType
        {
            get { return _filetype; }
            set { _filetype = value; }
        }

        [XmlAttribute("areatype")]
        public string AreaType
        {
            get { return _areatype; }
            set { _areatype = value; }
        }

        [XmlAttribute("propertiestype")]
        public string PropertiesType
        {
            get { return _propertiestype; }
            set { _propertiestype = value; }
        }
    }

    public class ResultMapping
    {
        private string _contenttext;
        private string _contenthtml;

        public string ContentText { get { return _contenttext; } set { _contenttext = value; } }

        /// <summary>
        /// FullContent is stored in the _contenthtml field.
        /// </summary>
        public string FullContent { get { return _contenthtml; } set { _contenthtml = value; } }
    }
}
