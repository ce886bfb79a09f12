using System;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.HR.ResumeImport.EMail
{
    /// <summary>
    /// 邮件状态改变的事件参数
    /// </summary>
    public class MailStatusChangeArgs : EventArgs
    {
        public MailStatusChangeArgs(ResumeMail mail, bool delete)
        {
            Mail = mail;
            Delete = delete;
        }

        /// <summary>状态改变的邮件</summary>
        public ResumeMail Mail { get; set; }

        /// <summary>邮件是否被删除</summary>
        public bool Delete { get; set; }
    }
}
