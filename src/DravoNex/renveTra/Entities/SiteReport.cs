using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 按网站的统计
    /// </summary>
    public class SiteReport
    {
        /// <summary>
        /// 来源 (ResumeSource)
        /// </summary>
        public int Source { get; set; }
        /// <summary>
        /// 下载
        /// </summary>
        public int DownResumeCount { get; set; }
        /// <summary>
        /// 面试
        /// </summary>
        public int InterviewCount { get; set; }
        /// <summary>
        /// 录用
        /// </summary>
        public int EmployCount { get; set; }
    }
}
