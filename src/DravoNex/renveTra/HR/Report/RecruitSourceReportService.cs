using System;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.HR.Report
{
    /// <summary>
    /// 简历来源报表服务：按网站或按简历建立方式统计一个日期区间的简历、面试和入职数
    /// </summary>
    public class RecruitSourceReportService
    {
        private readonly CustomRecruitReport report = new CustomRecruitReport();

        /// <summary>
        /// 按招聘网站统计
        /// </summary>
        public RecruitSourceReportInfo GetDataByWorkerSite(DateTime beginTime, DateTime endTime)
        {
            return report.GetSiteReport(beginTime, endTime);
        }

        /// <summary>
        /// 按简历建立方式统计
        /// </summary>
        public RecruitSourceReportInfo GetDataByWorkerCreatetype(DateTime beginTime, DateTime endTime)
        {
            return report.GetCreateTypeReport(beginTime, endTime);
        }
    }
}
