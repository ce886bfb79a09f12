// Stand-in for the Resources texts of the position screens: no .resx shipped, so the texts are
// written here from their use.
namespace DravoNex.renveTra.Resources
{
    /// <summary>
    /// 职位文字
    /// </summary>
    public static class Resources
    {
        public static string JobPosition
        {
            get { return "职位"; }
        }

        public static string PositionName
        {
            get { return "请填写职位名称"; }
        }

        public static string PositionDes
        {
            get { return "请填写职位描述"; }
        }

        public static string ContentLess5000Words
        {
            get { return "职位描述不能超过5000字"; }
        }

        public static string ConfigInternetSite
        {
            get { return "请先配置招聘网站"; }
        }

        public static string Information
        {
            get { return "提示"; }
        }

        public static string JobAlreadyExist
        {
            get { return "该职位已存在"; }
        }
    }
}
