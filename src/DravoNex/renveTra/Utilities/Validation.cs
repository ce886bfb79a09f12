using System;
using System.Text.RegularExpressions;

namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// 输入校验
    /// </summary>
    public static class Validation
    {
        private static readonly Regex emailRegex = new Regex(@"^[\w\.\-]+@[\w\-]+(\.[\w\-]+)+$");

        /// <summary>
        /// 是否为邮箱地址格式
        /// </summary>
        public static bool EmailValidate(string email)
        {
            return !string.IsNullOrEmpty(email) && emailRegex.IsMatch(email);
        }

        /// <summary>
        /// 是否为格式正确的网站地址 (http/https 的绝对地址)
        /// </summary>
        public static bool CheckeURL(string url)
        {
            Uri uri;
            return !string.IsNullOrEmpty(url)
                && Uri.TryCreate(url, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                && uri.Host.Length > 0;
        }
    }
}
