using System;

namespace DravoNex.renveTra.UpgradeUtil
{
    /// <summary>
    /// 升级信息：下载好的升级包、升级方式和升级结果
    /// </summary>
    [Serializable]
    public class UpgradeInfo
    {
        /// <summary>
        /// 升级包文件
        /// </summary>
        public string zipFile { get; set; }

        /// <summary>
        /// 升级方式：needupgrade、needupgradex2、autoupgrade
        /// </summary>
        public string UpgradeType { get; set; }

        /// <summary>
        /// 升级后的版本
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// 升级前的版本
        /// </summary>
        public string oldVersion { get; set; }

        /// <summary>
        /// 升级失败时的异常信息；为空表示升级成功
        /// </summary>
        public string ExceptionInfo { get; set; }

        /// <summary>
        /// 升级时间
        /// </summary>
        public DateTime uptime { get; set; }
    }
}
