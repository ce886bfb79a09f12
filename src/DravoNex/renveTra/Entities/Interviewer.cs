using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 面试官
    /// </summary>
    public class Interviewer
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid InterviewerId { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string DisplayName { get; set; }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Phone { get; set; }
    }
}
