using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 面试评价
    /// </summary>
    public class CandidateInterview
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid CIId { get; set; }
        /// <summary>
        /// 面试
        /// </summary>
        public Interview Interview { get; set; }
        /// <summary>
        /// 评价
        /// </summary>
        public string Comment { get; set; }
        /// <summary>
        /// 面试官
        /// </summary>
        public string InterviewerName { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime CommentTime { get; set; }
    }
}
