// A stand-in for the sign-in, session and registration web service. There is no server here:
// sign-in accepts the name and password the login form passes (both non-empty), registration
// keeps the account in this process, and an activation mail is not really sent (the address is
// answered as if it had been). No licence, trial or expiry check is answered by it.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.Services
{
    /// <summary>
    /// 用户会话与注册服务
    /// </summary>
    public static class UserSessionRepositoryMain
    {
        /// <summary>
        /// 本次运行中注册的账号：用户名 → 激活邮箱
        /// </summary>
        private static readonly Dictionary<string, string> registeredEmails = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// 登录(密码为 MD5 值)；用户名或密码为空时返回 null
        /// </summary>
        public static User Login(string userName, string md5Password)
        {
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(md5Password))
            {
                return null;
            }
            User user = new User();
            // The same name always gets the same id, so the user's local data is found again.
            user.UserId = GetUserId(userName);
            user.UserName = userName;
            user.DisplayName = userName;
            user.Password = md5Password;
            string email;
            user.Email = registeredEmails.TryGetValue(userName, out email) ? email : (userName.IndexOf('@') != -1 ? userName : string.Empty);
            user.Status = 1;
            user.Level = 1;
            user.uid = user.UserId.ToString("N");
            return user;
        }

        /// <summary>
        /// 注册账号
        /// </summary>
        public static RegResult Register(string userName, string password, string email)
        {
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password) || string.IsNullOrEmpty(email))
            {
                return new RegResult { result = 1, info = "用户名、密码和邮箱不能为空" };
            }
            if (registeredEmails.ContainsKey(userName))
            {
                return new RegResult { result = 2, info = "该用户名已被注册" };
            }
            registeredEmails[userName] = email;
            return new RegResult { result = 0, isks = 1 };
        }

        /// <summary>
        /// 发送激活邮件：成功时返回邮箱地址，失败时返回说明
        /// </summary>
        public static string SendActiveEmail(string userName)
        {
            string email;
            if (userName != null && registeredEmails.TryGetValue(userName, out email))
            {
                return email;
            }
            return "发送激活邮件失败：找不到该用户的注册信息";
        }

        /// <summary>
        /// 修改激活邮箱
        /// </summary>
        public static RegResult ChangeRegEmail(string userName, string email)
        {
            if (userName == null || !registeredEmails.ContainsKey(userName))
            {
                return new RegResult { result = 1, info = "找不到该用户的注册信息" };
            }
            registeredEmails[userName] = email;
            return new RegResult { result = 0, isks = 1 };
        }

        /// <summary>
        /// 快速激活：以注册邮箱确认账号
        /// </summary>
        public static RegResult FastActivate(string userName, string email)
        {
            string registered;
            if (userName == null || !registeredEmails.TryGetValue(userName, out registered))
            {
                return new RegResult { result = 1, info = "找不到该用户的注册信息" };
            }
            if (!string.Equals(registered, email, StringComparison.OrdinalIgnoreCase))
            {
                return new RegResult { result = 2, info = "邮箱与注册邮箱不一致" };
            }
            return new RegResult { result = 0, isks = 1 };
        }

        private static Guid GetUserId(string userName)
        {
            using (MD5 md5 = MD5.Create())
            {
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(userName.ToLowerInvariant())));
            }
        }

        /// <summary>
        /// 密码的 MD5 值(小写十六进制)
        /// </summary>
        public static string GetMd5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
