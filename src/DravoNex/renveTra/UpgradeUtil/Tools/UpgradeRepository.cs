using System;
using System.IO;
using DravoNex.renveTra.Utilities.ProcessConfig;

namespace DravoNex.renveTra.UpgradeUtil.Tools
{
    /// <summary>
    /// 升级时需要由主程序替换的文件
    /// </summary>
    public static class UpgradeRepository
    {
        /// <summary>
        /// 升级服务程序(在 Resources 目录中运行，不能自己替换自己)
        /// </summary>
        public static readonly UpgradeFile UpgradeFile_UpgradeServiceOld =
            new UpgradeFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", ProcessName.UpgradeService));
    }
}
