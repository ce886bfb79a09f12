using System.Configuration;
using System.Reflection;

namespace DravoNex.renveTra.DataHelper
{
    /// <summary>
    /// 取程序配置值的扩展方法
    /// </summary>
    public static class ProfileExtensions
    {
        /// <summary>
        /// 取配置项（appSettings）的值；以 "Version" 开头的项未配置时取程序的版本号
        /// </summary>
        public static string PFValue(this string key)
        {
            string value = ConfigurationManager.AppSettings[key];
            if (value == null && key.StartsWith("Version"))
            {
                Assembly assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
                value = assembly.GetName().Version.ToString();
            }
            return value;
        }
    }
}
