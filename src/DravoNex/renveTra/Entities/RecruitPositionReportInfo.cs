using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 职位招聘统计
    /// </summary>
    public class RecruitPositionReportInfo
    {
        /// <summary>
        /// 职位
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 职位名称
        /// </summary>
        public string PositionName { get; set; }
        /// <summary>
        /// 面试
        /// </summary>
        public int InterviewCount { get; set; }
        /// <summary>
        /// 面试中
        /// </summary>
        public int InterviewingCount { get; set; }
        /// <summary>
        /// 录用
        /// </summary>
        public int EmployCount { get; set; }
        /// <summary>
        /// 淘汰
        /// </summary>
        public int EliminateCount { get; set; }
        /// <summary>
        /// 移除
        /// </summary>
        public int RemoveCount { get; set; }
    }
}
