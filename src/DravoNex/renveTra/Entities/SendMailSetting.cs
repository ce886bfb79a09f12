using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 发信设置
    /// </summary>
    public class SendMailSetting
    {
        /// <summary>
        /// 登录名
        /// </summary>
        public string EmailUserName { get; set; }
        /// <summary>
        /// 发件人名
        /// </summary>
        public string SendEmailName { get; set; }
        /// <summary>
        /// 发件地址
        /// </summary>
        public string SendEmailAddress { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string SendEmailPassword { get; set; }
        /// <summary>
        /// SMTP 服务器
        /// </summary>
        public string SmtpUrl { get; set; }
        /// <summary>
        /// 端口
        /// </summary>
        public int Port { get; set; }
        /// <summary>
        /// SSL
        /// </summary>
        public bool Ssl { get; set; }
        /// <summary>
        /// 首次启用
        /// </summary>
        public bool IsFirstEnable { get; set; }
    }
}
