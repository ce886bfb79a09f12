/*
 * Stores three per-user desktop preferences: how the program starts, which screen edge it docks
 * to, and whether clicking the background hides the list layer first. Start-with-Windows is kept
 * as a value in the current user's Run registry key. The other choices go through the
 * ISettingRepository resolved from Container.Default, saved under the current user and a key built
 * from the assembly name plus a suffix. Each getter falls back to a default when nothing is
 * stored.
 */
using Microsoft.Win32;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Utilities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.API
{
    //启动模式 Update on 20151028
    public enum RunStartType
    {
        //随操作系统启动，加快启动速度 本程序 
        WithOSRun = 0,

        //预加载, 在打开 e-动力 的时候，通过handler先加载一遍本程序，加快用户的打扰时间
        Handler = 1,

        //添加到右键菜单 这功能已废弃
        RightMemu = 2,
    }

    /// <summary>
    /// 配置工具类
    /// </summary>
    public class SettingUtil
    {
        private const string runStartTypeKeyName = ".SettingUtil.RunStartType";

        private const string dockStyleKeyName = ".SettingUtil.DockStyle";

        private const string hideKeyName = ".SettingUtil.Hide";

        private static readonly string keyName;

        private static readonly string exePath = null;

        static SettingUtil()
        {
            // The assembly holding this class (all parts build into one) gives its simple name as
            // both the Run value name and the prefix of every per-user setting key.
            var asm = typeof(SettingUtil).Assembly;
            keyName = asm.GetName().Name;
            // The Run entry stores the running executable's file path, so the check below matches
            // only when the registered path equals this location.
            exePath = Application.ExecutablePath;
        }

        #region "开机启动 和 开机预加载"

        /// <summary>
        /// 检验是否已经加入随系统启动
        /// </summary>
        /// <returns></returns>
        private static bool CheckQuickStartExists()
        {
            // A missing Run key or any registry error leaves the result false.
            bool r = false;
            try
            {
                var key = Registry.CurrentUser.OpenSubKey(@"SoftWare\Microsoft\Windows\CurrentVersion\Run");
                var obj = key.GetValue(keyName);
                if (obj != null)
                {
                    // Compared case-insensitively, as Windows paths are.
                    r = (obj.ToString().ToLower() == exePath.ToLower());
                }
                key.Close();
                key.Dispose();
            }
            catch
            {

            }
            return r;
        }
        /// <summary>
        /// 处理快捷方式
        /// </summary>
        /// <param name="ok"></param>
        private static void HandlerQuickStart(bool ok)
        {
            try
            {
                // CreateSubKey opens the Run key, creating it if absent, with write access.
                var key = Registry.CurrentUser.CreateSubKey(@"SoftWare\Microsoft\Windows\CurrentVersion\Run");
                if (ok)
                {
                    key.SetValue(keyName, exePath);
                }
                else
                {
                    // Passing false means a missing value is not an error.
                    key.DeleteValue(keyName, false);
                }
                key.Close();
                key.Dispose();
            }
            catch
            {

            }
        }

        /// <summary>
        /// The Run entry is checked first and wins over anything in the repository; without it, a
        /// stored number is cast back to RunStartType, and with neither the result is Handler.
        /// </summary>
        public static RunStartType? GetRunStart()
        {
            if (CheckQuickStartExists())
            {
                return RunStartType.WithOSRun;
            }

            // The setting key is the assembly name plus .RunStartType, while the value inside the
            // dictionary is named RunStartType.
            var div = Container.Default.Resolve<DravoNex.renveTra.IDataAccess.ISettingRepository>().Load(UserManager.CurrentUser, keyName + ".RunStartType");
            if (div.ContainsKey("RunStartType"))
            {
                return (RunStartType)Convert.ToInt32(div["RunStartType"]);
            }
            return RunStartType.Handler;
        }

        /// <summary>
        /// Choosing WithOSRun only writes the Run value and leaves the stored number as it was; any
        /// other choice removes the Run value and stores the number, e.g. Handler as "1". A null
        /// type changes nothing.
        /// </summary>
        public static void SetRunStart(RunStartType? type)
        {
            if (type == null)
                return;

            //如果是WithOSRun 那么处理快捷方式启动
            if (type == RunStartType.WithOSRun)
            {
                HandlerQuickStart(true);
            }
            else
            {
                HandlerQuickStart(false);
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("RunStartType", ((int)type.Value).ToString());
                Container.Default.Resolve<DravoNex.renveTra.IDataAccess.ISettingRepository>().Save(UserManager.CurrentUser, keyName + ".RunStartType", dic);
            }
        }

        #endregion

        #region "移动端的停靠位置"

        public static DockStyle? GetDockStyle()
        {
            var div = Container.Default.Resolve<DravoNex.renveTra.IDataAccess.ISettingRepository>().Load(UserManager.CurrentUser, keyName + ".DockStyle");
            if (div.ContainsKey("DockStyle"))
            {
                return (DockStyle)Convert.ToInt32(div["DockStyle"]);
            }
            // Left is used when no dock edge has been stored.
            return DockStyle.Left;
        }

        public static void SetDockStyle(DockStyle? style)
        {
            if (style == null)
                return;

            // Only the four edges are saved; Fill or None is ignored and the earlier choice stays.
            if (style == DockStyle.Top || style == DockStyle.Bottom || style == DockStyle.Left || style == DockStyle.Right)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("DockStyle", ((int)style.Value).ToString());
                Container.Default.Resolve<DravoNex.renveTra.IDataAccess.ISettingRepository>().Save(UserManager.CurrentUser, keyName + ".DockStyle", dic);
            }
        }

        #endregion

        #region "移动端在点击背景图隐藏是否是先隐藏列表层"

        public static bool IsHide()
        {
            var div = Container.Default.Resolve<DravoNex.renveTra.IDataAccess.ISettingRepository>().Load(UserManager.CurrentUser, keyName + ".Hide");
            if (div.ContainsKey("IsHide"))
            {
                // Convert.ToBoolean reads the "True" or "False" text that SetHide writes, ignoring
                // case.
                return Convert.ToBoolean(div["IsHide"]);
            }
            // With nothing stored, hiding first is the default.
            return true;
        }

        public static void SetHide(bool isHide)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("IsHide", Convert.ToString(isHide));
            Container.Default.Resolve<DravoNex.renveTra.IDataAccess.ISettingRepository>().Save(UserManager.CurrentUser, keyName + ".Hide", dic);
        }

        #endregion
    }
}
