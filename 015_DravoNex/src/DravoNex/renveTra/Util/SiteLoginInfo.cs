namespace DravoNex.renveTra.Util
{
    /// <summary>
    /// The sign-in kept for one custom site.
    /// </summary>
    public class SiteLoginInfo
    {
        public string SiteName { get; set; }
    }
}
