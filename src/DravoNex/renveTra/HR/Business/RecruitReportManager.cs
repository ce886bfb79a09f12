using System;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.Report;

namespace DravoNex.renveTra.HR.Business
{
    /// <summary>
    /// 招聘报表：简历来源渠道（按网站、按建立方式）的统计数据
    /// </summary>
    public class RecruitReportManager
    {
        private readonly CustomRecruitReport report = new CustomRecruitReport();

        /// <summary>
        /// 按招聘网站统计
        /// </summary>
        public RecruitSourceReportInfo GetSiteReport(DateTime beginTime, DateTime endTime)
        {
            return report.GetSiteReport(beginTime, endTime);
        }

        /// <summary>
        /// 按简历建立方式统计
        /// </summary>
        public RecruitSourceReportInfo GetCreateTypeReport(DateTime beginTime, DateTime endTime)
        {
            return report.GetCreateTypeReport(beginTime, endTime);
        }
    }
}
