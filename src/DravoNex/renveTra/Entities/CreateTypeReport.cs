using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 按创建方式的统计
    /// </summary>
    public class CreateTypeReport
    {
        /// <summary>
        /// 创建方式 (ResumeCreateType)
        /// </summary>
        public int CreateType { get; set; }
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
