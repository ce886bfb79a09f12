using System;
using Microsoft.Win32;

namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// 系统信息
    /// </summary>
    public static class SystemInfoUtil
    {
        /// <summary>
        /// 已安装 Office 的最高主版本号 (Word.Application 的 CurVer, 如 "Word.Application.14" → 14); 未安装时为 0
        /// </summary>
        public static int GetOfficeHighestVersionCode()
        {
            int highest = 0;
            foreach (string progId in new[] { "Word.Application", "Excel.Application" })
            {
                try
                {
                    using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(progId + "\\CurVer"))
                    {
                        string curVer = key == null ? null : key.GetValue(null) as string;
                        int version;
                        if (!string.IsNullOrEmpty(curVer)
                            && int.TryParse(curVer.Substring(curVer.LastIndexOf('.') + 1), out version)
                            && version > highest)
                        {
                            highest = version;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            return highest;
        }
    }
}
