// Stand-in for the SiteResource resources: no .resx shipped, so the texts are written here from their use.
namespace DravoNex.renveTra.Resources
{
    /// <summary>
    /// 网站文字
    /// </summary>
    public static class SiteResource
    {
        public static string BackSend
        {
            get { return "后退"; }
        }

        public static string ForwardSend
        {
            get { return "前进"; }
        }

        public static string LogWriteOnline
        {
            get { return "{0}"; }
        }

        public static string Redirect2
        {
            get { return "正在转到"; }
        }

        public static string RedirectSearchEngine
        {
            get { return "搜索页面"; }
        }

        public static string ReturnToOldVersion_Message
        {
            get { return "返回旧版"; }
        }

        public static string TheProductMaybeHaveSomeErrors
        {
            get { return "产品可能出现了错误"; }
        }

        /// <summary>
        /// The text to show for a message; the messages are stored as their text.
        /// </summary>
        public static string GetText(string message)
        {
            return message;
        }
    }
}
