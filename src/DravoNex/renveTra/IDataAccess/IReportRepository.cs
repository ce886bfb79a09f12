using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// Reports take a request object as the query and return it in filled form.
    /// </summary>
    public interface IReportRepository
    {
        /// <summary>
        /// 获得招聘职位情况
        /// </summary>
        /// <param name="recruitinfo">信息索引类</param>
        RecruitStatusReportInfo GetRecruitPositionReportInfo(RecruitStatusReportInfo recruitinfo);

        /// <summary>
        /// 获得来源统计报表信息
        /// </summary>
        /// <param name="recruitinfo">信息索引类</param>
        RecruitSourceReportInfo GetSiteReport(RecruitSourceReportInfo recruitinfo);

        /// <summary>
        /// 获得数据生成方式统计报表信息
        /// </summary>
        /// <param name="recruitinfo">信息索引类</param>
        RecruitSourceReportInfo GetCreateTypeReport(RecruitSourceReportInfo recruitinfo);
    }
}
