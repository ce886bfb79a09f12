using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace DravoNex.renveTra.BindingModel
{
    /// <summary>
    /// One job site as its package file describes it (root &lt;site&gt;): its title, whether the
    /// user has it selected, its settings (&lt;setting key value/&gt;) and its search settings.
    /// </summary>
    [XmlRoot("site")]
    public class SiteMapping
    {
        public SiteMapping()
        {
            this.SettingItems = new List<SiteSetting>();
            this.SearcherMapping = new SearcherMapping();
        }

        [XmlAttribute("title")]
        public string Title { get; set; }

        /// <summary>
        /// The icon file of the site, relative to the sites package folder.
        /// </summary>
        [XmlAttribute("icon")]
        public string IconFile { get; set; }

        /// <summary>
        /// The site's icon: its icon file when it can be read, else a blank placeholder.
        /// </summary>
        [XmlIgnore]
        public System.Drawing.Image Icon
        {
            get
            {
                if (icon == null)
                {
                    string path = string.IsNullOrEmpty(IconFile) ? null : System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "SitesPackage", IconFile);
                    try
                    {
                        icon = path != null && System.IO.File.Exists(path) ? System.Drawing.Image.FromFile(path) : null;
                    }
                    catch (System.Exception)
                    {
                        icon = null;
                    }
                    if (icon == null)
                        icon = new System.Drawing.Bitmap(16, 16);
                }
                return icon;
            }
        }

        private System.Drawing.Image icon;

        /// <summary>
        /// The site's services (pages of its operations), by service name.
        /// </summary>
        [XmlElement("service")]
        public ServiceMappingCollection ServiceMappings
        {
            get { return serviceMappings ?? (serviceMappings = new ServiceMappingCollection()); }
            set { serviceMappings = value; }
        }

        private ServiceMappingCollection serviceMappings;

        [XmlAttribute("selected")]
        public bool Selected { get; set; }

        [XmlElement("setting")]
        public List<SiteSetting> SettingItems { get; set; }

        [XmlElement("searcher")]
        public SearcherMapping SearcherMapping { get; set; }

        [XmlIgnore]
        public IDictionary<string, string> Settings
        {
            get
            {
                var settings = new Dictionary<string, string>();
                foreach (SiteSetting item in this.SettingItems.Where(s => s.Key != null))
                    settings[item.Key] = item.Value;
                return settings;
            }
        }
    }

    public class SiteSetting
    {
        [XmlAttribute("key")]
        public string Key { get; set; }

        [XmlAttribute("value")]
        public string Value { get; set; }
    }

    /// <summary>
    /// How résumés are searched and kept on a site.
    /// </summary>
    public class SearcherMapping
    {
        /// <summary>
        /// A parsed résumé page is kept as an MHT archive (else as a screenshot).
        /// </summary>
        [XmlAttribute("mht")]
        public bool IsResumeScreenshotToMht { get; set; }

        [XmlAttribute("nosearcher")]
        public bool IsNotSupportSearcher { get; set; }
    }
}
