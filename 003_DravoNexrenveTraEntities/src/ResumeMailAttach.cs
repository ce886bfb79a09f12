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
