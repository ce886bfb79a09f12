using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 已收取的邮件
    /// </summary>
    public class MailReceivedRecord
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid ID { get; set; }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string MailAddress { get; set; }
        /// <summary>
        /// 服务器上的编号
        /// </summary>
        public string MailServerID { get; set; }
        /// <summary>
        /// 用户
        /// </summary>
        public Guid UserID { get; set; }
    }
}
