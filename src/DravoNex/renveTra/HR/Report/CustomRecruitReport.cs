/*
 * Builds three recruitment reports for a date range by widening the given dates to whole days and
 * passing a query object to the report repository. The constructor resolves the repository and
 * creates the two query objects. Each public method writes BeginTime and EndTime into its query
 * object before calling the repository, so the repository sees the range of the latest call.
 */
namespace DravoNex.renveTra.HR.Report
{
    using DravoNex.renveTra.AdoDataAccess;
    using DravoNex.renveTra.Entities;
    using DravoNex.renveTra.IDataAccess;
    using DravoNex.renveTra.Utilities;
    using System;
    using System.Runtime.CompilerServices;

    internal class CustomRecruitReport
    {
        /// <summary>
        /// Taken from the default container in the constructor, so every report from this instance
        /// goes to the same repository.
        /// </summary>
        private IReportRepository reportRepository;
        /// <summary>
        /// Each instance fills its own query objects, so a report another screen asks for does not
        /// change the range or figures of one already shown.
        /// </summary>
        private RecruitStatusReportInfo statusReportInfo;
        /// <summary>
        /// The site report and the create-type report of this instance both use this one object.
        /// </summary>
        private RecruitSourceReportInfo sourceReportInfo;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RecruitStatusReportInfo GetRecruitStatusReport(DateTime beginDate, DateTime endDate)
        {
            // The begin time drops to midnight and the end time rises to 23:59:59, so a call with
            // 14:30 on both dates still covers that whole day.
            statusReportInfo.BeginTime = GetStartOfDay(beginDate);
            statusReportInfo.EndTime = GetEndOfDay(endDate);
            return this.reportRepository.GetRecruitPositionReportInfo(statusReportInfo);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RecruitSourceReportInfo GetSiteReport(DateTime beginDate, DateTime endDate)
        {
            sourceReportInfo.BeginTime = GetStartOfDay(beginDate);
            sourceReportInfo.EndTime = GetEndOfDay(endDate);
            return this.reportRepository.GetSiteReport(sourceReportInfo);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RecruitSourceReportInfo GetCreateTypeReport(DateTime beginDate, DateTime endDate)
        {
            sourceReportInfo.BeginTime = GetStartOfDay(beginDate);
            sourceReportInfo.EndTime = GetEndOfDay(endDate);
            return this.reportRepository.GetCreateTypeReport(sourceReportInfo);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private DateTime GetStartOfDay(DateTime date)
        {
            // Round-trips through the short date text, which drops the time of day; the appended
            // empty string leaves that text unchanged.
            return Convert.ToDateTime(date.ToShortDateString() + "");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private DateTime GetEndOfDay(DateTime date)
        {
            return Convert.ToDateTime(date.ToShortDateString() + " 23:59:59");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CustomRecruitReport()
        {
            this.reportRepository = Container.Default.Resolve<IReportRepository>();
            statusReportInfo = new RecruitStatusReportInfo();
            sourceReportInfo = new RecruitSourceReportInfo();
        }
    }
}
