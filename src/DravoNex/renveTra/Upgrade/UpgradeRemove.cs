using System;
using System.IO;
using DravoNex.renveTra.UpgradeUtil;

namespace DravoNex.renveTra.Upgrade
{
    /// <summary>
    /// 删除升级目录中残留的升级包(rar、zip)：没有待安装的升级信息时它们是上次升级留下的
    /// </summary>
    public static class UpgradeRemove
    {
        /// <summary>
        /// 删除残留的升级包；删除了文件返回 true
        /// </summary>
        public static bool UpgradeRemoveFiles()
        {
            bool removed = false;
            try
            {
                UpgradeConfig config = UpgradeConfig.GetDefaultUpgradeConfig();
                if (File.Exists(config.UpGradeInfoFileName) || !Directory.Exists(config.DownloadDirectory))
                {
                    return false;
                }
                foreach (string pattern in new string[] { "*.rar", "*.zip" })
                {
                    foreach (string file in Directory.GetFiles(config.DownloadDirectory, pattern))
                    {
                        File.Delete(file);
                        removed = true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return removed;
        }
    }
}
