namespace DravoNex.renveTra.Site.Core
{
    /// <summary>
    /// The company information a site (58) asks for before publishing.
    /// </summary>
    public class SiteCompanyInfo
    {
        public string Site { get; set; }
        public string CompanyName { get; set; }
        public string Contact { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
    }
}
