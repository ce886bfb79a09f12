using DravoNex.renveTra.BindingModel;

namespace DravoNex.renveTra.SiteManagement
{
    /// <summary>
    /// A site of the package as the site lists show it.
    /// </summary>
    public class SiteItem
    {
        public SiteItem(SiteMapping siteMapping)
        {
            this.SiteMapping = siteMapping;
        }

        public SiteMapping SiteMapping { get; private set; }

        public string Title
        {
            get { return SiteMapping.Title; }
        }

        /// <summary>
        /// The user uses this site (selected in the site settings).
        /// </summary>
        public bool Enabled
        {
            get { return SiteMapping.Selected; }
        }
    }
}
