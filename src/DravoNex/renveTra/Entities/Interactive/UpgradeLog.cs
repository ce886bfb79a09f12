using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities.Interactive
{
    /// <summary>
    /// 升级日志
    /// </summary>
    public class UpgradeLog
    {
        /// <summary>
        /// MAC
        /// </summary>
        public string ClientMac { get; set; }
        /// <summary>
        /// 新版本
        /// </summary>
        public string CurrVersion { get; set; }
        /// <summary>
        /// 旧版本
        /// </summary>
        public string PrevVersion { get; set; }
        /// <summary>
        /// 成功
        /// </summary>
        public bool Success { get; set; }
        /// <summary>
        /// 信息
        /// </summary>
        public string UpgradeInfo { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public string UpgradeTime { get; set; }
        /// <summary>
        /// 用户
        /// </summary>
        public string UserName { get; set; }
    }
}
