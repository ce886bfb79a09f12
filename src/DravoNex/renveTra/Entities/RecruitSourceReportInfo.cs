using System;
using System.Collections.Generic;
using System.Linq;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 招聘来源报表
    /// </summary>
    public class RecruitSourceReportInfo
    {
        /// <summary>
        /// 开始
        /// </summary>
        public DateTime BeginTime { get; set; }
        /// <summary>
        /// 结束
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// 按网站
        /// </summary>
        public IList<SiteReport> SiteReports { get; set; } = new List<SiteReport>();
        /// <summary>
        /// 按创建方式
        /// </summary>
        public IList<CreateTypeReport> CreateTypeReports { get; set; } = new List<CreateTypeReport>();
        /// <summary>
        /// 各网站下载数合计
        /// </summary>
        public int DownSiteSumCount { get { return SiteReports.Sum(o => o.DownResumeCount); } }
        /// <summary>
        /// 各网站面试数合计
        /// </summary>
        public int SiteInterviewSumCount { get { return SiteReports.Sum(o => o.InterviewCount); } }
        /// <summary>
        /// 各网站录用数合计
        /// </summary>
        public int SiteEmploySumCount { get { return SiteReports.Sum(o => o.EmployCount); } }
        /// <summary>
        /// 各创建方式下载数合计
        /// </summary>
        public int DownSourceSumCount { get { return CreateTypeReports.Sum(o => o.DownResumeCount); } }
        /// <summary>
        /// 各创建方式面试数合计
        /// </summary>
        public int SourceInterviewSumCount { get { return CreateTypeReports.Sum(o => o.InterviewCount); } }
        /// <summary>
        /// 各创建方式录用数合计
        /// </summary>
        public int SourceEmploySumCount { get { return CreateTypeReports.Sum(o => o.EmployCount); } }
    }
}
