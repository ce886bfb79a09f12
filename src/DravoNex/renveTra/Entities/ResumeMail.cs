using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 收到的简历邮件
    /// </summary>
    public class ResumeMail
    {
        /// <summary>
        /// 邮件编号
        /// </summary>
        public string MailId { get; set; }
        /// <summary>
        /// 收件邮箱
        /// </summary>
        public string MailAddress { get; set; }
        /// <summary>
        /// 主题
        /// </summary>
        public string Subject { get; set; }
        /// <summary>
        /// 发件人
        /// </summary>
        public string From { get; set; }
        /// <summary>
        /// 收件人
        /// </summary>
        public string Receiver { get; set; }
        /// <summary>
        /// 收到时间
        /// </summary>
        public DateTime ReceiveTime { get; set; }
        /// <summary>
        /// 正文 (HTML 优先)
        /// </summary>
        public string Body { get; set; }
        /// <summary>
        /// 正文文字
        /// </summary>
        public string MailText { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 已删除
        /// </summary>
        public bool IsDelete { get; set; }
        /// <summary>
        /// 被过滤
        /// </summary>
        public bool FilterFlag { get; set; }
        /// <summary>
        /// 保存的邮件文件
        /// </summary>
        public string MHTPath { get; set; }
        /// <summary>
        /// 附件
        /// </summary>
        public IList<ResumeMailAttach> MailAttachs { get; set; }
    }
}
