/*
 * Builds three recruitment reports from a SQLite database for a begin/end time window. Each public
 * method binds the two times as DateTime parameters, runs one of the fixed SQL texts through
 * SQLLiteHelper.Query, and stores the built report list back on the object it was given before
 * returning that same object. Candidate rows are mapped to SearchResult objects and collapsed so
 * that each CandidateID keeps only its last row. The counts are then grouped by job position,
 * resume source or resume creation type. The source and creation-type queries return two result
 * sets: resume counts per value created in the window, then candidate rows used for interview and
 * hire counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using System.Data;
using DravoNex.renveTra.DataHelper;
using System.Data.SQLite;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// 报表数据库访问
    /// </summary>
    public class ReportRepository : IReportRepository
    {
        #region 复杂查询
        /// <summary>
        /// 汇总职位招聘情况
        /// </summary>
        private const string sql1 = @"SELECT c.CandidateID, c.InterviewJobId, a.Name, c.Status, c.DeleteFlag
                     FROM   TBL_Candidate c LEFT OUTER JOIN
                                   TBL_Interview b ON c.CandidateID = b.CandidateID LEFT OUTER JOIN
                                   TBL_Interview_JobPosition a ON a.ID = c.InterviewJobId
                     WHERE ((c.Status > 1) And ( b.InterviewTime>@beginTime ) And ( b.InterviewTime<@endTime)) or
                                   ((c.Status > 1) And ( c.EmploymentTime>@beginTime ) And (c.EmploymentTime<@endTime)) or
                                   ((c.Status > 1) And ( c.EliminateTime>@beginTime ) And ( c.EliminateTime<@endTime)) or
                                   ((c.Status > 1) And ( c.deletetime>@beginTime ) And ( c.deletetime<@endTime))
                     ORDER BY c.Status";
        /// <summary>
        /// 简历来源报表数据
        /// </summary>
        private const string sql2 = @"SELECT   Source, COUNT(Source) AS SourceCount
                                FROM TBL_Resume 
                                WHERE (CreateTime>@beginTime) And (CreateTime<@endTime)
                                GROUP BY Source;

                                SELECT   c.CandidateID, c.Status, c.DeleteFlag, r.Source
                                FROM     TBL_Candidate c LEFT OUTER JOIN
                                                TBL_Interview b ON c.CandidateID = b.CandidateID LEFT OUTER JOIN
                                                TBL_Resume r ON c.ResumeId = r.ResumeId
                                 WHERE ((c.Status > 1) And ( b.InterviewTime>@beginTime ) And ( b.InterviewTime<@endTime)) or
                                                ((c.Status > 1) And ( c.EmploymentTime>@beginTime ) And (c.EmploymentTime<@endTime)) or
                                                ((c.Status > 1) And ( c.EliminateTime>@beginTime ) And ( c.EliminateTime<@endTime)) or
                                                ((c.Status > 1) And ( c.deletetime>@beginTime ) And ( c.deletetime<@endTime))
                                ORDER BY c.Status";
        /// <summary>
        /// 简历建立方式报表数据
        /// </summary>
        private const string sql3 = @"SELECT   CreateType, COUNT(CreateType) AS CreateTypeCount
                            FROM      TBL_Resume
                            WHERE (CreateTime>@beginTime) And (CreateTime<@endTime)
                            GROUP BY CreateType;

                            SELECT c.CandidateID, c.Status, c.DeleteFlag, r.CreateType
                            FROM   TBL_Candidate c LEFT OUTER JOIN
                                          TBL_Interview b ON c.CandidateID = b.CandidateID LEFT OUTER JOIN
                                          TBL_Resume r ON c.ResumeId = r.ResumeId
                            WHERE ((c.Status > 1) And ( b.InterviewTime>@beginTime ) And ( b.InterviewTime<@endTime)) or
                                          ((c.Status > 1) And ( c.EmploymentTime>@beginTime ) And (c.EmploymentTime<@endTime)) or
                                          ((c.Status > 1) And ( c.EliminateTime>@beginTime ) And ( c.EliminateTime<@endTime)) or
                                          ((c.Status > 1) And ( c.deletetime>@beginTime ) And ( c.deletetime<@endTime))
                            ORDER BY c.Status";
        #endregion

        #region 公共方法
        /// <summary>
        /// 查询结果对象
        /// </summary>
        private class SearchResult
        {
            /// <summary>
            /// 候选人Id
            /// </summary>
            public Guid CandidateID { get; set; }

            /// <summary>
            /// 职位Id
            /// </summary>
            public Guid InterviewJobId { get; set; }

            /// <summary>
            /// 职位名称
            /// </summary>
            public string PositionName { get; set; }

            /// <summary>
            /// 阶段
            /// </summary>
            public int Status { get; set; }

            /// <summary>
            /// 删除标志
            /// </summary>
            public bool DeleteFlag { get; set; }

            /// <summary>
            /// 简历来源
            /// </summary>
            public int Source { get; set; }

            /// <summary>
            /// 建立方式
            /// </summary>
            public int CreateType { get; set; }
        }

        /// <summary>
        /// 创建对象集
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        private IList<SearchResult> CreateSearchResults(DataTable table)
        {
            // The joins to TBL_Interview can yield one row per interview for the same candidate,
            // so a repeated CandidateID replaces the earlier entry. The last row wins and moves to
            // the end of the list. For example, rows A(status 2), B, A(status 3) give [B, A(status
            // 3)].
            List<SearchResult> results = new List<SearchResult>();

            foreach (DataRow r in table.Rows)
            {
                // Rows whose CandidateID is DBNull come back with Guid.Empty, so they also
                // collapse into a single entry.
                var sr = CreateSearchResult(r);
                if (results.Count(x => x.CandidateID == sr.CandidateID) > 0)
                    results.Remove(results.Where(x => x.CandidateID == sr.CandidateID).SingleOrDefault());
                results.Add(sr);
            }

            return results;
        }

        /// <summary>
        /// 创建对象
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private SearchResult CreateSearchResult(DataRow row)
        {
            SearchResult result = new SearchResult();


            // A DBNull CandidateID leaves every field at its default: Guid.Empty ids, null name,
            // zero numbers and false flag. The column checks let one mapper serve all three
            // queries: sql1 supplies InterviewJobId and Name, sql2 supplies Source, and sql3
            // supplies CreateType.
            if (!System.Convert.IsDBNull(row["CandidateID"]))
            {
                if (row.Table.Columns.Contains("CandidateID"))
                    result.CandidateID = Guid.Parse(row["CandidateID"].ToString());
                // A candidate with no job id gets a new random Guid, so each such candidate forms
                // its own one-row group in CreatePositionReports instead of being merged with the
                // others.
                if (row.Table.Columns.Contains("InterviewJobId"))
                    result.InterviewJobId = System.Convert.IsDBNull(row["InterviewJobId"]) ? Guid.NewGuid() : Guid.Parse(row["InterviewJobId"].ToString());
                if (row.Table.Columns.Contains("Name"))
                    result.PositionName = System.Convert.IsDBNull(row["Name"]) ? string.Empty : row["Name"].ToString();
                if (row.Table.Columns.Contains("Status"))
                    result.Status = System.Convert.IsDBNull(row["Status"]) ? 0 : System.Convert.ToInt32(row["Status"]);
                // A DBNull flag reads as not deleted.
                if (row.Table.Columns.Contains("DeleteFlag"))
                    result.DeleteFlag = (!System.Convert.IsDBNull(row["DeleteFlag"]) && System.Convert.ToBoolean(row["DeleteFlag"]));
                if (row.Table.Columns.Contains("Source"))
                    result.Source = System.Convert.IsDBNull(row["Source"]) ? 0 : System.Convert.ToInt32(row["Source"]);
                if (row.Table.Columns.Contains("CreateType"))
                    result.CreateType = System.Convert.IsDBNull(row["CreateType"]) ? 0 : System.Convert.ToInt32(row["CreateType"]);
            }

            return result;
        }

        /// <summary>
        /// 创建对象集
        /// </summary>
        /// <param name="searchResults"></param>
        /// <returns></returns>
        private IList<RecruitPositionReportInfo> CreatePositionReports(IList<SearchResult> searchResults)
        {
            // Produces one report per distinct InterviewJobId, in order of first appearance. Each
            // count is taken over the whole searchResults list.
            IList<RecruitPositionReportInfo> infos = new List<RecruitPositionReportInfo>();

            foreach (var result in searchResults)
            {
                // Skips job ids that already have a report, so later results for the same job add
                // nothing new here; their counts were already gathered by the filters below.
                if (infos.Where(x => x.Id == result.InterviewJobId).SingleOrDefault() == null)
                {
                    RecruitPositionReportInfo info = new RecruitPositionReportInfo();
                    info.Id = result.InterviewJobId;
                    // The position name comes from the first result seen for that job.
                    info.PositionName = result.PositionName;

                    // InterviewCount counts every result for the job, whatever its status or
                    // delete flag. The status counts exclude deleted candidates, while RemoveCount
                    // counts only deleted ones. For example, (2, kept), (3, kept), (3, deleted)
                    // give 3 interviews, 1 interviewing, 1 employed, 0 eliminated and 1 removed.
                    info.InterviewCount = searchResults.Where(x => x.InterviewJobId == result.InterviewJobId).Count();
                    info.InterviewingCount = searchResults.Where(x => x.Status == 2 && x.InterviewJobId == result.InterviewJobId && x.DeleteFlag == false).Count();
                    info.EmployCount = searchResults.Where(x => x.Status == 3 && x.InterviewJobId == result.InterviewJobId && x.DeleteFlag == false).Count();
                    info.EliminateCount = searchResults.Where(x => x.Status == 4 && x.InterviewJobId == result.InterviewJobId && x.DeleteFlag == false).Count();
                    info.RemoveCount = searchResults.Where(x => x.DeleteFlag == true && x.InterviewJobId == result.InterviewJobId).Count();

                    infos.Add(info);
                }
            }

            return infos;
        }

        /// <summary>
        /// 创建简历来源报表数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private IList<SiteReport> CreateSiteReports(DataSet data)
        {
            // Tables[0] holds the grouped resume counts per Source. Its order depends on sql2
            // running the GROUP BY statement first.
            IList<SiteReport> reports = new List<SiteReport>();

            foreach (DataRow r in data.Tables[0].Rows)
            {
                // Skips the group of resumes with no source, so those resumes are not counted in
                // any report.
                if (!System.Convert.IsDBNull(r["Source"]))
                {
                    SiteReport report = new SiteReport();
                    report.Source = System.Convert.ToInt32(r["Source"]);
                    report.DownResumeCount = System.Convert.ToInt32(r["SourceCount"]);
                    report.InterviewCount = 0;
                    report.EmployCount = 0;
                    reports.Add(report);
                }
            }

            {
                List<SearchResult> searchResultList = new List<SearchResult>();

                // Tables[1] holds the candidate rows, collapsed per CandidateID the same way as in
                // CreateSearchResults.
                foreach (DataRow r in data.Tables[1].Rows)
                {
                    var sr = CreateSearchResult(r);
                    if (searchResultList.Count(x => x.CandidateID == sr.CandidateID) > 0)
                        searchResultList.Remove(searchResultList.Where(x => x.CandidateID == sr.CandidateID).SingleOrDefault());
                    searchResultList.Add(sr);

                    // Adds a zero-resume report for any source seen only among candidates. A
                    // candidate without a resume source maps to Source 0 and can create such a
                    // report. The check runs before later duplicates are replaced, so a source can
                    // keep a report with no candidates left.
                    if (reports.Count(x => x.Source == sr.Source) == 0)
                        reports.Add(new SiteReport { Source = sr.Source, DownResumeCount = 0, InterviewCount = 0, EmployCount = 0 });
                }

                foreach (var report in reports)
                {
                    // InterviewCount counts every remaining candidate with that source, deleted
                    // ones included. EmployCount keeps only Status 3 and does not look at
                    // DeleteFlag, unlike the position report.
                    report.InterviewCount = searchResultList.Count(x => x.Source == report.Source);
                    report.EmployCount = searchResultList.Count(x => x.Source == report.Source && x.Status == 3);
                }


                // Sorts by Source from highest to lowest; for example, sources 1, 3 and 2 come out
                // as 3, 2, 1.
                return reports.OrderByDescending(x => x.Source).ToList();
            }
        }

        /// <summary>
        /// 创建简历建立方式报表数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private IList<CreateTypeReport> CreateCreateTypeReports(DataSet data)
        {
            // Tables[0] holds the grouped resume counts per CreateType. Groups whose CreateType is
            // DBNull are skipped below.
            IList<CreateTypeReport> reports = new List<CreateTypeReport>();

            foreach (DataRow r in data.Tables[0].Rows)
            {
                if (!System.Convert.IsDBNull(r["CreateType"]))
                {
                    CreateTypeReport report = new CreateTypeReport();
                    report.CreateType = System.Convert.ToInt32(r["CreateType"]);
                    report.DownResumeCount = System.Convert.ToInt32(r["CreateTypeCount"]);
                    report.InterviewCount = 0;
                    report.EmployCount = 0;
                    reports.Add(report);
                }
            }

            {
                List<SearchResult> searchResultList = new List<SearchResult>();

                // The candidate rows are collapsed per CandidateID. Any CreateType seen only here
                // gets a report with zero resumes; a null type maps to 0.
                foreach (DataRow r in data.Tables[1].Rows)
                {
                    var sr = CreateSearchResult(r);
                    if (searchResultList.Count(x => x.CandidateID == sr.CandidateID) > 0)
                        searchResultList.Remove(searchResultList.Where(x => x.CandidateID == sr.CandidateID).SingleOrDefault());
                    searchResultList.Add(sr);

                    if (reports.Count(x => x.CreateType == sr.CreateType) == 0)
                        reports.Add(new CreateTypeReport { CreateType = sr.CreateType, DownResumeCount = 0, InterviewCount = 0, EmployCount = 0 });
                }

                foreach (var report in reports)
                {
                    // Counts all remaining candidates per creation type, deleted ones included.
                    // EmployCount keeps Status 3 only.
                    report.InterviewCount = searchResultList.Count(x => x.CreateType == report.CreateType);
                    report.EmployCount = searchResultList.Count(x => x.CreateType == report.CreateType && x.Status == 3);
                }


                // Sorts by CreateType in ascending order, unlike the source report, which sorts in
                // descending order.
                return reports.OrderBy(x => x.CreateType).ToList();
            }
        }
        #endregion

        /// <summary>
        /// 获取招聘汇总报表数据
        /// </summary>
        /// <param name="recruitinfo"></param>
        /// <returns></returns>
        public RecruitStatusReportInfo GetRecruitPositionReportInfo(RecruitStatusReportInfo recruitinfo)
        {
            // The SQL compares times with strict > and <, so a timestamp equal to BeginTime or
            // EndTime is left out.
            SQLiteParameter[] parameters = new SQLiteParameter[]
            {    
                 new SQLiteParameter("@beginTime",DbType.DateTime),
                 new SQLiteParameter("@endTime",DbType.DateTime)
            };
            parameters[0].Value = recruitinfo.BeginTime;
            parameters[1].Value = recruitinfo.EndTime;

            // sql1 keeps candidates with Status above 1 whose interview, employment, elimination
            // or deletion time lies inside the window, and only its first result set is used.
            DataTable i = SQLLiteHelper.Query(sql1, parameters).Tables[0];
            // Rows are collapsed per candidate before being grouped by position, so each candidate
            // counts once, with its last row.
            recruitinfo.RecruitStatusReportInfos = CreatePositionReports(CreateSearchResults(i));
            return recruitinfo;
        }

        /// <summary>
        /// 获取简历来源报表数据
        /// </summary>
        /// <param name="recruitSourceinfo"></param>
        /// <returns></returns>
        public RecruitSourceReportInfo GetSiteReport(RecruitSourceReportInfo recruitSourceinfo)
        {
            SQLiteParameter[] parameters = new SQLiteParameter[]
            {    
                 new SQLiteParameter("@beginTime",DbType.DateTime),
                 new SQLiteParameter("@endTime",DbType.DateTime)
            };
            parameters[0].Value = recruitSourceinfo.BeginTime;
            parameters[1].Value = recruitSourceinfo.EndTime;

            // The whole DataSet is passed on because sql2 returns two result sets that are read by
            // index.
            DataSet i = SQLLiteHelper.Query(sql2, parameters);
            recruitSourceinfo.SiteReports = CreateSiteReports(i);
            return recruitSourceinfo;
        }

        /// <summary>
        /// 获取简历建立方式报表数据
        /// </summary>
        /// <param name="recruitSourceinfo"></param>
        /// <returns></returns>
        public RecruitSourceReportInfo GetCreateTypeReport(RecruitSourceReportInfo recruitSourceinfo)
        {
            SQLiteParameter[] parameters = new SQLiteParameter[]
            {    
                 new SQLiteParameter("@beginTime",DbType.DateTime),
                 new SQLiteParameter("@endTime",DbType.DateTime)
            };
            parameters[0].Value = recruitSourceinfo.BeginTime;
            parameters[1].Value = recruitSourceinfo.EndTime;

            // As in GetSiteReport, both result sets of sql3 are needed, in the order the
            // statements appear.
            DataSet i = SQLLiteHelper.Query(sql3, parameters);
            recruitSourceinfo.CreateTypeReports = CreateCreateTypeReports(i);
            return recruitSourceinfo;
        }
    }
}
