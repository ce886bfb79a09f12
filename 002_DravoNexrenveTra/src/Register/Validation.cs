using System.Text.RegularExpressions;

namespace DravoNex.renveTra.Register
{
    /// <summary>
    /// 注册输入校验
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
    }
}
