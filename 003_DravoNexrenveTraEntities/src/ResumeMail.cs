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
        /// 邮件正文文件
        /// </summary>
        public string MHTPath { get; set; }
        /// <summary>
        /// 附件
        /// </summary>
        public IList<ResumeMailAttach> MailAttachs { get; set; }
    }
}
