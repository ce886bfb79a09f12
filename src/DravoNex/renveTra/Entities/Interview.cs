using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 面试 (TBL_Interview)
    /// </summary>
    public class Interview
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid InterviewId { get; set; }
        /// <summary>
        /// 应聘者
        /// </summary>
        public Candidate Candidate { get; set; }
        /// <summary>
        /// 职位
        /// </summary>
        public InterviewJobPosition InterviewJobPosition { get; set; }
        /// <summary>
        /// 第几次
        /// </summary>
        public int InterviewNumber { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime InterviewTime { get; set; }
        /// <summary>
        /// 地点
        /// </summary>
        public string Location { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 面试所处的招聘状态, 不为空
        /// </summary>
        public RecruitStatus Type { get; set; } = new RecruitStatus();
        /// <summary>
        /// 面试官
        /// </summary>
        public IList<Interviewer> Interviewers { get; set; } = new List<Interviewer>();
    }
}
