using System;
using System.Collections.Generic;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using Microsoft.Win32;

namespace DravoNex.renveTra.SystemSetting
{
    /// <summary>
    /// 系统设置的读取
    /// </summary>
    public static class SystemUtil
    {
        /// <summary>
        /// 开机启动项的名称(MainUtil.RunWhenStart)
        /// </summary>
        public const string RunWhenStartName = "DravoNex.zensaLia";

        /// <summary>
        /// 是否设置了开机启动
        /// </summary>
        public static bool IsRunWhenStart()
        {
            try
            {
                using (RegistryKey run = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run"))
                {
                    return run != null && run.GetValue(RunWhenStartName) != null;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 是否自动登录(登录缓存)
        /// </summary>
        public static bool GetIsAutoLogin()
        {
            ExtendInfo info = ExtendInfoHelper.GetExtendInfo();
            return info != null && info.AutoLogin;
        }

        /// <summary>
        /// 关闭主窗体时是否退出程序；没有设置时为是
        /// </summary>
        public static bool GetIsCloseExit()
        {
            try
            {
                IDictionary<string, string> setting = Container.Default.Resolve<ISettingRepository>().Load(UserManager.CurrentUser, GlobalVariables.SystemSettings);
                string value;
                bool isCloseExit;
                if (setting != null && setting.TryGetValue(GlobalVariables.IsCloseExit, out value) && bool.TryParse(value, out isCloseExit))
                {
                    return isCloseExit;
                }
            }
            catch (Exception)
            {
            }
            return true;
        }
    }
}
