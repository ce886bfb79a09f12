/*
 * Builds a recruitment report from a SQLite database that counts candidates per job position and
 * recruitment status within a time window. GetRecruitPositionReportInfo binds the two bounds to a
 * fixed grouped query and runs it through SQLLiteHelper. It then maps each result row with
 * DataModel and keeps the query's order.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.AdoDataAccess
{
    public class ReportNewRepository : IReportNewRepository
    {
        #region 招聘报表
        /// <summary>
        /// Each candidate is matched only to its interview with the latest CreateTime whose Type
        /// equals the candidate's Status or is 0. Rows survive only if that interview's
        /// InterviewTime lies strictly between the bounds. They are then counted per position,
        /// status and delete flag, and ordered by position ID and StatusIndex.
        /// </summary>
        private const string RECRUITNEWREPORTSTATUS = "SELECT a.Name, a.ID, d.StatusName, d.StatusIndex, c.Status, c.DeleteFlag, COUNT(*) AS StatusNumber "
                                            + " FROM TBL_Candidate c LEFT OUTER JOIN "
                                            + "      TBL_Interview b ON c.CandidateID = b.CandidateID AND (c.Status = b.Type or b.Type=0) AND b.CreateTime = "
                                            + "      (SELECT MAX(CreateTime) AS CreateTime FROM TBL_Interview temp WHERE (CandidateID = c.CandidateID)) LEFT OUTER JOIN "
                                            + "      Tbl_RecruitStatus d ON c.Status = d.StatusId  LEFT OUTER JOIN "
                                            + "      TBL_Interview_JobPosition a ON a.ID = c.InterviewJobId"
                                            + " WHERE (b.InterviewTime>@beginTime) And (b.InterviewTime<@endTime) "
                                            + " GROUP BY a.ID, c.Status, c.DeleteFlag ORDER BY a.ID,d.StatusIndex ";
        /// <summary>
        /// 获取指定时间内职位状态数量统计表
        /// </summary>
        public List<PositionRecruitStatusInfo> GetRecruitPositionReportInfo(DateTime BeginTime, DateTime EndTime)
        {

            SQLiteParameter[] parameters = new SQLiteParameter[]
            {
                 new SQLiteParameter("@beginTime",DbType.DateTime),
             new SQLiteParameter("@endTime",DbType.DateTime)
            };
            // Values are assigned by index, so index 0 must stay @beginTime and index 1 @endTime,
            // as declared above.
            parameters[0].Value = BeginTime;
            parameters[1].Value = EndTime;
            List<PositionRecruitStatusInfo> PositionRecruitStatuslist = new List<PositionRecruitStatusInfo>();
            // Only the first table of the result is read, and the using block disposes it once all
            // rows are mapped.
            using (DataTable dt = SQLLiteHelper.Query(RECRUITNEWREPORTSTATUS, parameters).Tables[0])
            {
                foreach (DataRow dr in dt.Rows)
                {
                    PositionRecruitStatuslist.Add(DataModel(dr));
                }
            }
            return PositionRecruitStatuslist;

        }

        private PositionRecruitStatusInfo DataModel(DataRow row)
        {
            // A NULL column becomes a default ("", Guid.Empty, 0 or false), so a candidate with no
            // matching position gets an empty name and Guid.Empty; a non-NULL ID that is not GUID
            // text makes Guid.Parse throw.
            return new PositionRecruitStatusInfo()
            {
                PositionName = Convert.IsDBNull(row["Name"]) ? "" : row["Name"].ToString(),
                PositionId = Convert.IsDBNull(row["ID"]) ? Guid.Empty : Guid.Parse(row["ID"].ToString()),
                StatusId = Convert.IsDBNull(row["Status"]) ? 0 : Convert.ToInt32(row["Status"].ToString()),
                StatusName = Convert.IsDBNull(row["StatusName"]) ? "" : row["StatusName"].ToString(),
                NumberStatus = Convert.IsDBNull(row["StatusNumber"]) ? 0 : Convert.ToInt32(row["StatusNumber"].ToString()),
                DeleteFlag = Convert.IsDBNull(row["DeleteFlag"]) ? false : Convert.ToBoolean(row["DeleteFlag"]),
                StatusIndex = Convert.IsDBNull(row["StatusIndex"]) ? 0 : Convert.ToInt32(row["StatusIndex"].ToString()),
            };
        }
        #endregion

    }
}
