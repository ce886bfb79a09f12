using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 收信设置
    /// </summary>
    public class ReceiveMailSetting
    {
        /// <summary>
        /// 登录名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// 邮箱类型
        /// </summary>
        public string MailType { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string EmailAddress { get; set; }
        /// <summary>
        /// POP 服务器
        /// </summary>
        public string PopUrl { get; set; }
        /// <summary>
        /// 端口
        /// </summary>
        public int Port { get; set; }
        /// <summary>
        /// SSL
        /// </summary>
        public bool IsSSL { get; set; }
        /// <summary>
        /// 收取天数
        /// </summary>
        public int IncludeDays { get; set; }
        /// <summary>
        /// 过滤词
        /// </summary>
        public IList<string> FilterWords { get; set; } = new List<string>();
        /// <summary>
        /// 首次启用
        /// </summary>
        public bool IsFirstEnable { get; set; }
    }
}
