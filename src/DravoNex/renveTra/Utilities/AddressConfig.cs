using System.Configuration;

namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// 服务地址配置: 键对应的网址在 exe 配置文件的 appSettings 中
    /// </summary>
    public static class AddressConfig
    {
        /// <summary>
        /// 取键对应的服务地址; 配置里没有该键时返回空串
        /// </summary>
        public static string GetUrl(string key)
        {
            return ConfigurationManager.AppSettings[key] ?? string.Empty;
        }
    }
}
