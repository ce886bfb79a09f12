using System.Security.Cryptography;
using System.Text;

namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// 不可逆加密
    /// </summary>
    public static class AsymmetricEncryp
    {
        /// <summary>
        /// MD5 加密: 返回 32 位小写十六进制串
        /// </summary>
        public static string MD5Encryp(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty));
                StringBuilder sb = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
