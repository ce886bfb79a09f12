using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 招聘状态报表
    /// </summary>
    public class RecruitStatusReportInfo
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
        /// 各职位的人数
        /// </summary>
        public IList<RecruitPositionReportInfo> RecruitStatusReportInfos { get; set; } = new List<RecruitPositionReportInfo>();
    }
}
