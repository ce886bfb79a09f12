using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 邮箱账户 (i3_EmailSetting)
    /// </summary>
    public class EmailSetting
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid EmailSettingId { get; set; }
        /// <summary>
        /// 邮箱类型
        /// </summary>
        public string EmailType { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string EmailAddress { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string EmailPassWord { get; set; }
        /// <summary>
        /// 登录名
        /// </summary>
        public string EmailUserName { get; set; }
        /// <summary>
        /// 显示名
        /// </summary>
        public string DisplayName { get; set; }
        /// <summary>
        /// SMTP 服务器
        /// </summary>
        public string SmtpUrl { get; set; }
        /// <summary>
        /// SMTP 端口
        /// </summary>
        public int SmtpPort { get; set; }
        /// <summary>
        /// SMTP SSL
        /// </summary>
        public bool IsSmtpSSL { get; set; }
        /// <summary>
        /// SMTP TLS
        /// </summary>
        public bool IsSmtpTLS { get; set; }
        /// <summary>
        /// SMTP 需要认证
        /// </summary>
        public bool IsSmtpAuth { get; set; }
        /// <summary>
        /// 已发送数
        /// </summary>
        public int TotalSendCount { get; set; }
        /// <summary>
        /// 默认发件账户
        /// </summary>
        public bool IsDefaultSendAccount { get; set; }
        /// <summary>
        /// POP 服务器
        /// </summary>
        public string PopUrl { get; set; }
        /// <summary>
        /// POP 端口
        /// </summary>
        public int PopPort { get; set; }
        /// <summary>
        /// POP SSL
        /// </summary>
        public bool IsPopSSL { get; set; }
        /// <summary>
        /// 已接收数
        /// </summary>
        public int TotalReceiveCount { get; set; }
        /// <summary>
        /// 默认收件账户
        /// </summary>
        public bool IsDefaultReceiveAccount { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 用户
        /// </summary>
        public Guid UserId { get; set; }
        /// <summary>
        /// 默认接收账户列的标记
        /// </summary>
        public string ReceiveIdentityIcon { get { return IsDefaultReceiveAccount ? "√" : string.Empty; } }
        /// <summary>
        /// 默认发送账户列的标记
        /// </summary>
        public string SendIdentityIcon { get { return IsDefaultSendAccount ? "√" : string.Empty; } }
    }
}
