using DravoNex.renveTra.AddinAccess;

namespace DravoNex.renveTra.Sites
{
    /// <summary>
    /// 本进程所属的插件域
    /// </summary>
    internal static class AppDomainManager
    {
        /// <summary>
        /// 招聘网站进程的插件界面在本进程(Current)
        /// </summary>
        public static AppDomainEnumType DomainType
        {
            get { return AppDomainEnumType.Current; }
        }
    }
}
