namespace DravoNex.renveTra.Util
{
    /// <summary>
    /// The sign-in kept for one custom site.
    /// </summary>
    public class SiteLoginInfo
    {
        public string SiteName { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }
    }
}
