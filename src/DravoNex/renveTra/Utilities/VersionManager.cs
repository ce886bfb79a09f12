using System;
using System.Reflection;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// 程序版本：数据库中的系统版本，读不到时用程序集的版本
    /// </summary>
    public static class VersionManager
    {
        /// <summary>
        /// 系统版本
        /// </summary>
        public static string GetAppVersion()
        {
            try
            {
                string version = Container.Default.Resolve<IVersionRepository>().GetAppVersion();
                if (!string.IsNullOrEmpty(version))
                {
                    return version;
                }
            }
            catch (Exception)
            {
            }
            return Assembly.GetEntryAssembly() == null ? typeof(VersionManager).Assembly.GetName().Version.ToString() : Assembly.GetEntryAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// 显示给用户的版本号
        /// </summary>
        public static string DisplayVersion
        {
            get { return GetAppVersion(); }
        }
    }
}
