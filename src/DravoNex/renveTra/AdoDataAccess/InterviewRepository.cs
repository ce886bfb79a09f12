using System;
using System.Data;
using System.Data.SQLite;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// 面试记录库操作（TBL_Interview，面试官在 TBL_InterviewInterviewer）
    /// </summary>
    public class InterviewRepository : IInterviewRepository
    {
        private const string sql_Get = "SELECT InterviewId,CandidateID,Type,CreateTime,InterviewTime,InterviewNumber,Location,Description,InterviewJobId FROM TBL_Interview WHERE InterviewId=@InterviewId";
        private const string sql_Insert = "INSERT INTO TBL_Interview(InterviewId,CandidateID,Type,CreateTime,InterviewTime,InterviewNumber,Location,Description,InterviewJobId) VALUES(@InterviewId,@CandidateID,@Type,@CreateTime,@InterviewTime,@InterviewNumber,@Location,@Description,@InterviewJobId)";
        private const string sql_InsertInterviewer = "INSERT INTO TBL_InterviewInterviewer(InterviewId,InterviewerId) VALUES(@InterviewId,@InterviewerId)";

        /// <summary>
        /// 读取一条面试记录（不含候选人）
        /// </summary>
        internal static Interview ReadInterview(DataRow dr)
        {
            Interview interview = new Interview();
            interview.InterviewId = dr["InterviewId"] is Guid ? (Guid)dr["InterviewId"] : new Guid(dr["InterviewId"].ToString());
            interview.Type.StatusId = Convert.IsDBNull(dr["Type"]) ? 0 : Convert.ToInt32(dr["Type"]);
            if (!Convert.IsDBNull(dr["InterviewTime"]))
            {
                interview.InterviewTime = Convert.ToDateTime(dr["InterviewTime"]);
            }
            interview.InterviewNumber = Convert.IsDBNull(dr["InterviewNumber"]) ? 0 : Convert.ToInt32(dr["InterviewNumber"]);
            interview.Location = Convert.IsDBNull(dr["Location"]) ? null : dr["Location"].ToString();
            interview.Description = Convert.IsDBNull(dr["Description"]) ? null : dr["Description"].ToString();
            if (!Convert.IsDBNull(dr["InterviewJobId"]))
            {
                Guid jobId = dr["InterviewJobId"] is Guid ? (Guid)dr["InterviewJobId"] : new Guid(dr["InterviewJobId"].ToString());
                interview.InterviewJobPosition = new InterviewJobPositionRepository().GetPositionByID(jobId);
            }
            interview.Interviewers = new InterviewerRepository().GetInterviewToInterviewer(interview.InterviewId);
            return interview;
        }

        /// <summary>
        /// 取得面试记录（含候选人）
        /// </summary>
        public Interview GetCommentingInterview(Guid InterviewId)
        {
            using (DataTable dt = SQLLiteHelper.Query(sql_Get, new SQLiteParameter("@InterviewId", DbType.Guid) { Value = InterviewId }).Tables[0])
            {
                if (dt.Rows.Count == 0)
                {
                    return null;
                }
                Interview interview = ReadInterview(dt.Rows[0]);
                if (!Convert.IsDBNull(dt.Rows[0]["CandidateID"]))
                {
                    Guid candidateId = dt.Rows[0]["CandidateID"] is Guid ? (Guid)dt.Rows[0]["CandidateID"] : new Guid(dt.Rows[0]["CandidateID"].ToString());
                    interview.Candidate = new CandidateRepository().Get(candidateId);
                }
                return interview;
            }
        }

        /// <summary>
        /// 新增面试记录（及其面试官）
        /// </summary>
        public void InsertInterviewInfo(Interview interviewInfo)
        {
            if (interviewInfo.InterviewId == Guid.Empty)
            {
                interviewInfo.InterviewId = Guid.NewGuid();
            }
            var sqlList = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, SQLiteParameter[]>>();
            sqlList.Add(new System.Collections.Generic.KeyValuePair<string, SQLiteParameter[]>(sql_Insert, new SQLiteParameter[] {
                new SQLiteParameter("@InterviewId", DbType.Guid) { Value = interviewInfo.InterviewId },
                new SQLiteParameter("@CandidateID", DbType.Guid) { Value = interviewInfo.Candidate == null ? (object)DBNull.Value : interviewInfo.Candidate.CandidateID },
                new SQLiteParameter("@Type", DbType.Int32) { Value = interviewInfo.Type == null ? 0 : interviewInfo.Type.StatusId },
                new SQLiteParameter("@CreateTime", DbType.DateTime) { Value = DateTime.Now },
                new SQLiteParameter("@InterviewTime", DbType.DateTime) { Value = interviewInfo.InterviewTime },
                new SQLiteParameter("@InterviewNumber", DbType.Int32) { Value = interviewInfo.InterviewNumber },
                new SQLiteParameter("@Location", DbType.String) { Value = interviewInfo.Location },
                new SQLiteParameter("@Description", DbType.String) { Value = interviewInfo.Description },
                new SQLiteParameter("@InterviewJobId", DbType.Guid) { Value = interviewInfo.InterviewJobPosition == null ? (object)DBNull.Value : interviewInfo.InterviewJobPosition.ID } }));
            if (interviewInfo.Interviewers != null)
            {
                foreach (Interviewer interviewer in interviewInfo.Interviewers)
                {
                    sqlList.Add(new System.Collections.Generic.KeyValuePair<string, SQLiteParameter[]>(sql_InsertInterviewer, new SQLiteParameter[] {
                        new SQLiteParameter("@InterviewId", DbType.Guid) { Value = interviewInfo.InterviewId },
                        new SQLiteParameter("@InterviewerId", DbType.Guid) { Value = interviewer.InterviewerId } }));
                }
            }
            SQLLiteHelper.ExecuteSqlTran(sqlList);
        }

        /// <summary>
        /// 修改面试时间
        /// </summary>
        public void UpdateInterviewTime(DateTime InterviewTime, Guid InterviewId)
        {
            SQLLiteHelper.ExecuteSql("UPDATE TBL_Interview SET InterviewTime=@InterviewTime WHERE InterviewId=@InterviewId",
                new SQLiteParameter("@InterviewTime", DbType.DateTime) { Value = InterviewTime },
                new SQLiteParameter("@InterviewId", DbType.Guid) { Value = InterviewId });
        }
    }
}
