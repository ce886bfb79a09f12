using System;
using System.Diagnostics;
using System.IO;

namespace DravoNex.renveTra.Upgrade
{
    /// <summary>
    /// 客户端运行标记：主程序运行期间存在的临时文件，升级服务据此知道客户端正在运行
    /// </summary>
    public static class UpgradeHelper
    {
        /// <summary>
        /// 临时文件
        /// </summary>
        public static string TempFileName
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "Upgrade.tmp"); }
        }

        public static void CreateTempFile()
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(TempFileName));
                File.WriteAllText(TempFileName, Process.GetCurrentProcess().Id.ToString());
            }
            catch (Exception)
            {
            }
        }

        public static void DeleteTempFile()
        {
            try
            {
                if (File.Exists(TempFileName))
                {
                    File.Delete(TempFileName);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
