using System;
using System.IO;

namespace DravoNex.renveTra.UpgradeUtil
{
    /// <summary>
    /// 升级配置：升级信息文件和升级包下载目录(都在程序目录的 Resources 下)
    /// </summary>
    public class UpgradeConfig
    {
        /// <summary>
        /// 升级信息文件(升级服务下载升级包后写下)
        /// </summary>
        public string UpGradeInfoFileName { get; set; }

        /// <summary>
        /// 升级包下载目录
        /// </summary>
        public string DownloadDirectory { get; set; }

        public static UpgradeConfig GetDefaultUpgradeConfig()
        {
            string resources = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources");
            return new UpgradeConfig
            {
                UpGradeInfoFileName = Path.Combine(resources, "UpgradeInfo.xml"),
                DownloadDirectory = Path.Combine(resources, "Upgrade")
            };
        }
    }
}
