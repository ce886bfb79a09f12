// Stand-in for the Site resources: no .resx shipped, so the texts are written here from their use.
namespace DravoNex.renveTra.Resources.Language
{
    /// <summary>
    /// 网站界面文字
    /// </summary>
    public static class Site
    {
        public static string GlobalPositionName
        {
            get { return "全部职位"; }
        }

        public static string SitePageJobPositionName
        {
            get { return "网站职位"; }
        }
    }
}
