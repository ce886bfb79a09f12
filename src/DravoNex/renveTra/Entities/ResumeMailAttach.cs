using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 简历邮件的附件
    /// </summary>
    public class ResumeMailAttach
    {
        /// <summary>
        /// 邮件编号
        /// </summary>
        public string MailId { get; set; }
        /// <summary>
        /// 保存的邮件文件 (附件从中读出)
        /// </summary>
        public string MailPath { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public int AttachIndex { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string AttachName { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int AttachStatus { get; set; }
    }
}
