using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 邮件模板
    /// </summary>
    public class EmailTemplate
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid EmailTemplateId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string EmailTemplateName { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        public string EmailTemplateContent { get; set; }
        /// <summary>
        /// 类型 (EmailTemplateType 的数值)
        /// </summary>
        public string EmailTemplateType { get; set; }
        /// <summary>
        /// 默认模板
        /// </summary>
        public bool IsDefaultEmailTemplate { get; set; }
        /// <summary>
        /// 系统模板
        /// </summary>
        public bool IsSystemEmailTemplate { get; set; }
    }
}
