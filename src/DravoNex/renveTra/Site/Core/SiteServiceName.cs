namespace DravoNex.renveTra.Site.Core
{
    /// <summary>
    /// Names of the services in a site's package file.
    /// </summary>
    public static class SiteServiceName
    {
        public const string renveTra = "renveTra";
        public const string VendorSettingHelper = "VendorSettingHelper";
    }
}
