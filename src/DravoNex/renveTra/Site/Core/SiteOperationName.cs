namespace DravoNex.renveTra.Site.Core
{
    /// <summary>
    /// Names of the operations in a site's package file.
    /// </summary>
    public static class SiteOperationName
    {
        public const string PositionOnlineSearch = "PositionOnlineSearch";
        public const string PublishJob = "PublishJob";
        public const string ViewPosition = "ViewPosition";
        public const string SearchResume = "SearchResume";
        public const string GetResume = "GetResume";
    }
}
