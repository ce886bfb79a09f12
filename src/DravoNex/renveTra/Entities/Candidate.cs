using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 应聘者 (TBL_Candidate)
    /// </summary>
    public class Candidate
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid CandidateID { get; set; }
        /// <summary>
        /// 简历
        /// </summary>
        public Resume Resume { get; set; }
        /// <summary>
        /// 应聘职位
        /// </summary>
        public InterviewJobPosition InterviewJobPosition { get; set; }
        /// <summary>
        /// 最近的面试
        /// </summary>
        public Interview Interview { get; set; }
        /// <summary>
        /// 面试评价
        /// </summary>
        public IList<CandidateInterview> CandidateInterviews { get; set; }
        /// <summary>
        /// 招聘状态, 不为空
        /// </summary>
        public RecruitStatus Status { get; set; } = new RecruitStatus();
        /// <summary>
        /// 姓名
        /// </summary>
        public string CandidateName { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// 入职时间
        /// </summary>
        public DateTime? EmploymentTime { get; set; }
        /// <summary>
        /// 淘汰时间
        /// </summary>
        public DateTime? EliminateTime { get; set; }
        /// <summary>
        /// 邀请时间
        /// </summary>
        public DateTime? InviteTime { get; set; }
        /// <summary>
        /// 邀请内容
        /// </summary>
        public string InviteContent { get; set; }
        /// <summary>
        /// 面试次数
        /// </summary>
        public int InterviewNumber { get; set; }
    }
}
