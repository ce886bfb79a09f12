using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 发送邮件记录按类型的统计
    /// </summary>
    public class EmailStatistics
    {
        /// <summary>
        /// 统计项名称
        /// </summary>
        public string OperatorTypeName { get; set; }
        /// <summary>
        /// 邮件类型
        /// </summary>
        public EmailTemplateType EnumEmailTemplateType { get; set; }
        /// <summary>
        /// 邮件数
        /// </summary>
        public int Count { get; set; }
    }
}
