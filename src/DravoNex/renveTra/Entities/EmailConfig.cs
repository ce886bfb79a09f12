using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 常见邮箱的服务器设置 (EmailConfig)
    /// </summary>
    public class EmailConfig
    {
        /// <summary>
        /// 邮箱类型
        /// </summary>
        public string EmailType { get; set; }
        /// <summary>
        /// SMTP SSL
        /// </summary>
        public bool IsSmtpSSL { get; set; }
        /// <summary>
        /// SMTP TLS
        /// </summary>
        public bool IsSmtpTLS { get; set; }
        /// <summary>
        /// SMTP 认证
        /// </summary>
        public bool IsSmtpAuth { get; set; }
        /// <summary>
        /// POP SSL
        /// </summary>
        public bool IsPopSSL { get; set; }
        /// <summary>
        /// POP 服务器
        /// </summary>
        public string POPAddr { get; set; }
        /// <summary>
        /// POP 端口
        /// </summary>
        public int POPPort { get; set; }
        /// <summary>
        /// SMTP 服务器
        /// </summary>
        public string SMTPAddr { get; set; }
        /// <summary>
        /// SMTP 端口
        /// </summary>
        public int SMTPPort { get; set; }
        /// <summary>
        /// 登录名即地址
        /// </summary>
        public bool IsUserNameEqualAddress { get; set; }
    }
}
