using System.Collections.Generic;

namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// 按键取界面文字. No resource file was shipped: the texts the callers name are held here in their
    /// plainest form; an unknown key comes back as itself.
    /// </summary>
    public static class ResourceUtil
    {
        private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            { "RES_HR.HRMain.MemoReminder.Today", "今天" },
            { "RES_HR.HRMain.MemoReminder.ThisWeek", "本周" },
            { "RES_HR.HRMain.MemoReminder.ThisMonth", "本月" },
            { "RES_HR.HRMain.MemoReminder.Day", "当天" },
            { "RES_HR.HRMain.MemoReminder.To", "至" },
            { "RES_HR.HRMain.MemoReminder.Monday", "星期一" },
            { "RES_HR.HRMain.MemoReminder.Tuesday", "星期二" },
            { "RES_HR.HRMain.MemoReminder.Wednesday", "星期三" },
            { "RES_HR.HRMain.MemoReminder.Thursday", "星期四" },
            { "RES_HR.HRMain.MemoReminder.Friday", "星期五" },
            { "RES_HR.HRMain.MemoReminder.Saturday", "星期六" },
            { "RES_HR.HRMain.MemoReminder.Sunday", "星期日" },
        };

        /// <summary>
        /// 取键对应的文字
        /// </summary>
        public static string GetString(string key)
        {
            string text;
            return key != null && texts.TryGetValue(key, out text) ? text : key;
        }
    }
}
