using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// 候选人库操作（TBL_Candidate；面试记录在 TBL_Interview，状态名在 Tbl_RecruitStatus，职位在 TBL_Interview_JobPosition）
    /// </summary>
    public class CandidateRepository : ICandidateRepository
    {
        private const string CandidateColumns = "c.CandidateID,c.ResumeId,c.Status,c.InterviewJobId,c.CreateTime,c.InviteTime,c.InviteContent,c.EmploymentTime,c.EliminateTime";
        private const string sql_Select = "SELECT " + CandidateColumns + " FROM TBL_Candidate c ";
        private const string sql_SelectByBoleCode = "SELECT " + CandidateColumns + " FROM TBL_Candidate c INNER JOIN TBL_Resume r ON c.ResumeId=r.ResumeId WHERE r.BoleCode=@BoleCode AND IFNULL(c.DeleteFlag,0)=0";
        private const string sql_Insert = "INSERT INTO TBL_Candidate(CandidateID,ResumeId,Status,InterviewJobId,DeleteFlag,CreateTime,InviteTime,InviteContent,EmploymentTime,EliminateTime) VALUES(@CandidateID,@ResumeId,@Status,@InterviewJobId,0,@CreateTime,@InviteTime,@InviteContent,@EmploymentTime,@EliminateTime)";
        private const string sql_LastInterview = "SELECT InterviewId,Type,CreateTime,InterviewTime,InterviewNumber,Location,Description,InterviewJobId FROM TBL_Interview WHERE CandidateID=@CandidateID ORDER BY InterviewNumber DESC, CreateTime DESC LIMIT 1";
        private const string sql_Interviews = "SELECT i.InterviewId,i.Type,i.CreateTime,i.InterviewTime,i.InterviewNumber,i.Location,i.Description,i.InterviewJobId,c.CIId,c.Comment,c.InterviewerName,c.CommentTime FROM TBL_Interview i LEFT JOIN InterviewComment c ON c.InterviewId=i.InterviewId WHERE i.CandidateID=@CandidateID ORDER BY i.InterviewNumber, i.CreateTime, c.CommentTime";

        private static SQLiteParameter GuidParameter(string name, Guid value)
        {
            return new SQLiteParameter(name, DbType.Guid) { Value = value };
        }

        private static object DateValue(DateTime? value)
        {
            return value.HasValue ? (object)value.Value : DBNull.Value;
        }

        private static DateTime? ReadDate(DataRow dr, string column)
        {
            return Convert.IsDBNull(dr[column]) ? (DateTime?)null : Convert.ToDateTime(dr[column]);
        }

        private static Guid ReadGuid(DataRow dr, string column)
        {
            if (Convert.IsDBNull(dr[column]))
            {
                return Guid.Empty;
            }
            return dr[column] is Guid ? (Guid)dr[column] : new Guid(dr[column].ToString());
        }

        /// <summary>
        /// 读取候选人（含简历、职位、状态和最近一次面试）
        /// </summary>
        private Candidate ReadCandidate(DataRow dr)
        {
            Candidate candidate = new Candidate();
            candidate.CandidateID = ReadGuid(dr, "CandidateID");
            candidate.CreateTime = ReadDate(dr, "CreateTime");
            candidate.InviteTime = ReadDate(dr, "InviteTime");
            candidate.InviteContent = Convert.IsDBNull(dr["InviteContent"]) ? null : dr["InviteContent"].ToString();
            candidate.EmploymentTime = ReadDate(dr, "EmploymentTime");
            candidate.EliminateTime = ReadDate(dr, "EliminateTime");
            int statusId = Convert.IsDBNull(dr["Status"]) ? 0 : Convert.ToInt32(dr["Status"]);
            candidate.Status = new RecruitStatusRepository().QueryRecritStatu(statusId) ?? new RecruitStatus() { StatusId = statusId };
            Guid resumeId = ReadGuid(dr, "ResumeId");
            if (resumeId != Guid.Empty)
            {
                candidate.Resume = new ResumeRepository().GetResumeById(resumeId);
                candidate.CandidateName = candidate.Resume == null ? null : candidate.Resume.Name;
            }
            Guid jobId = ReadGuid(dr, "InterviewJobId");
            if (jobId != Guid.Empty)
            {
                candidate.InterviewJobPosition = new InterviewJobPositionRepository().GetPositionByID(jobId);
            }
            using (DataTable dt = SQLLiteHelper.Query(sql_LastInterview, GuidParameter("@CandidateID", candidate.CandidateID)).Tables[0])
            {
                if (dt.Rows.Count > 0)
                {
                    candidate.Interview = InterviewRepository.ReadInterview(dt.Rows[0]);
                    candidate.Interview.Candidate = candidate;
                    candidate.InterviewNumber = candidate.Interview.InterviewNumber;
                }
            }
            return candidate;
        }

        private IList<Candidate> ReadCandidates(string sql, params SQLiteParameter[] parameters)
        {
            List<Candidate> list = new List<Candidate>();
            using (DataTable dt = SQLLiteHelper.Query(sql, parameters).Tables[0])
            {
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(ReadCandidate(dr));
                }
            }
            return list;
        }

        public Candidate Get(Guid candidateID)
        {
            return ReadCandidates(sql_Select + "WHERE c.CandidateID=@CandidateID", GuidParameter("@CandidateID", candidateID)).FirstOrDefault();
        }

        public void AddInterviewOverall(Guid candidateID, string interviewOverallInfo)
        {
            SQLLiteHelper.ExecuteSql("UPDATE TBL_Candidate SET InterviewOverall=@InterviewOverall WHERE CandidateID=@CandidateID",
                new SQLiteParameter("@InterviewOverall", DbType.String) { Value = interviewOverallInfo },
                GuidParameter("@CandidateID", candidateID));
        }

        public string QueryInterviewer(Guid interviewerId)
        {
            object name = SQLLiteHelper.GetSingle("SELECT InterviewerName FROM TBL_Interviewer WHERE InterviewerId=@InterviewerId", GuidParameter("@InterviewerId", interviewerId));
            return name == null ? null : name.ToString();
        }

        public void Add(Candidate candidate)
        {
            if (candidate.CandidateID == Guid.Empty)
            {
                candidate.CandidateID = Guid.NewGuid();
            }
            SQLLiteHelper.ExecuteSql(sql_Insert,
                GuidParameter("@CandidateID", candidate.CandidateID),
                new SQLiteParameter("@ResumeId", DbType.Guid) { Value = candidate.Resume == null ? (object)DBNull.Value : candidate.Resume.ResumeId },
                new SQLiteParameter("@Status", DbType.Int32) { Value = candidate.Status == null ? 0 : candidate.Status.StatusId },
                new SQLiteParameter("@InterviewJobId", DbType.Guid) { Value = candidate.InterviewJobPosition == null ? (object)DBNull.Value : candidate.InterviewJobPosition.ID },
                new SQLiteParameter("@CreateTime", DbType.DateTime) { Value = candidate.CreateTime.HasValue ? candidate.CreateTime.Value : DateTime.Now },
                new SQLiteParameter("@InviteTime", DbType.DateTime) { Value = DateValue(candidate.InviteTime) },
                new SQLiteParameter("@InviteContent", DbType.String) { Value = candidate.InviteContent },
                new SQLiteParameter("@EmploymentTime", DbType.DateTime) { Value = DateValue(candidate.EmploymentTime) },
                new SQLiteParameter("@EliminateTime", DbType.DateTime) { Value = DateValue(candidate.EliminateTime) });
        }

        /// <summary>
        /// 按状态查询候选人。第三个参数是各列表下拉框的值：邀请(1)、面试(2)列表是搜索的字段，录用(3)列表是筛选
        /// (4 全部，51 已入职)，淘汰(4)列表是时段(1 全部，2 昨天起，3 本周，4 本月)，自定义状态是时段(0 全部，1 今天，2 本周，3 本月)
        /// </summary>
        public IList<Candidate> GetCandidateInterviewStatus(int interViewStates, string searchKey, int timeRange)
        {
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            StringBuilder sql = new StringBuilder(sql_Select);
            sql.Append("LEFT JOIN TBL_Resume r ON c.ResumeId=r.ResumeId LEFT JOIN TBL_Interview_JobPosition j ON c.InterviewJobId=j.ID WHERE IFNULL(c.DeleteFlag,0)=0 AND c.Status=@Status");
            parameters.Add(new SQLiteParameter("@Status", DbType.Int32) { Value = interViewStates });
            if (!string.IsNullOrWhiteSpace(searchKey))
            {
                string[] fields = interViewStates == 1 ? new[] { "r.Name", "r.WorkExperience", "r.EduExperience", "r.Residency" }
                    : interViewStates == 2 ? new[] { "r.Name", "r.MobilePhone", "r.Email", "j.Name" } : null;
                sql.Append(fields != null && timeRange >= 0 && timeRange < fields.Length ? " AND " + fields[timeRange] + " LIKE @Key" : " AND (r.Name LIKE @Key OR r.BoleCode LIKE @Key OR j.Name LIKE @Key)");
                parameters.Add(new SQLiteParameter("@Key", DbType.String) { Value = "%" + searchKey.Trim() + "%" });
            }
            DateTime monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));
            DateTime monthStart = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DateTime? from = null;
            if (interViewStates == 4)
            {
                from = timeRange == 2 ? DateTime.Today.AddDays(-1) : timeRange == 3 ? monday : timeRange == 4 ? monthStart : (DateTime?)null;
            }
            else if (interViewStates > 4)
            {
                from = timeRange == 1 ? DateTime.Today : timeRange == 2 ? monday : timeRange == 3 ? monthStart : (DateTime?)null;
            }
            else if (interViewStates == 3 && timeRange == 51)
            {
                sql.Append(" AND c.EmploymentTime<=@Now");
                parameters.Add(new SQLiteParameter("@Now", DbType.DateTime) { Value = DateTime.Now });
            }
            if (from.HasValue)
            {
                sql.Append((interViewStates == 4 ? " AND c.EliminateTime" : " AND c.CreateTime") + ">=@FromTime");
                parameters.Add(new SQLiteParameter("@FromTime", DbType.DateTime) { Value = from.Value });
            }
            sql.Append(" ORDER BY c.CreateTime DESC");
            return ReadCandidates(sql.ToString(), parameters.ToArray());
        }

        public IList<Candidate> GetCandidateListByBoleCode(string boleCode)
        {
            return ReadCandidates(sql_SelectByBoleCode, new SQLiteParameter("@BoleCode", DbType.String) { Value = boleCode });
        }

        public Candidate GetCandidateByBoleCode(string boleCode)
        {
            return GetCandidateListByBoleCode(boleCode).FirstOrDefault();
        }

        public IList<CandidateInterview> GetCandidateInterviewsByResume(Resume resume)
        {
            List<CandidateInterview> list = new List<CandidateInterview>();
            using (DataTable dt = SQLLiteHelper.Query("SELECT CandidateID FROM TBL_Candidate WHERE ResumeId=@ResumeId", GuidParameter("@ResumeId", resume.ResumeId)).Tables[0])
            {
                foreach (DataRow dr in dt.Rows)
                {
                    list.AddRange(GetCandidateInterviewHistory(ReadGuid(dr, "CandidateID")));
                }
            }
            return list;
        }

        public bool ValidateTalentIsCandidate(Guid TalentId, Guid PositionId)
        {
            object count = SQLLiteHelper.GetSingle("SELECT COUNT(*) FROM TBL_Candidate WHERE ResumeId=@ResumeId AND InterviewJobId=@InterviewJobId AND IFNULL(DeleteFlag,0)=0",
                GuidParameter("@ResumeId", TalentId), GuidParameter("@InterviewJobId", PositionId));
            return count != null && Convert.ToInt32(count) > 0;
        }

        public void SetCandidateNotification(Guid CandidateID, Guid Infoid, bool IsInterview)
        {
            string column = IsInterview ? "InterviewNotificationId" : "MemoNotificationId";
            SQLLiteHelper.ExecuteSql("UPDATE TBL_Candidate SET " + column + "=@Infoid WHERE CandidateID=@CandidateID",
                GuidParameter("@Infoid", Infoid), GuidParameter("@CandidateID", CandidateID));
        }

        public void DeleteCandidate(IList<Guid> candidates)
        {
            List<KeyValuePair<string, SQLiteParameter[]>> sqlList = new List<KeyValuePair<string, SQLiteParameter[]>>();
            foreach (Guid id in candidates)
            {
                sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>("UPDATE TBL_Candidate SET DeleteFlag=1,deletetime=@deletetime WHERE CandidateID=@CandidateID",
                    new SQLiteParameter[] { new SQLiteParameter("@deletetime", DbType.DateTime) { Value = DateTime.Now }, GuidParameter("@CandidateID", id) }));
            }
            SQLLiteHelper.ExecuteSqlTran(sqlList);
        }

        public void ChangeCandidateStatus(IList<RecruitmentSelectedCandidate> lstCandiates, int status)
        {
            List<KeyValuePair<string, SQLiteParameter[]>> sqlList = new List<KeyValuePair<string, SQLiteParameter[]>>();
            foreach (RecruitmentSelectedCandidate item in lstCandiates)
            {
                sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>("UPDATE TBL_Candidate SET Status=@Status,EliminateTime=IFNULL(@EliminateTime,EliminateTime) WHERE CandidateID=@CandidateID",
                    new SQLiteParameter[] {
                        new SQLiteParameter("@Status", DbType.Int32) { Value = status },
                        new SQLiteParameter("@EliminateTime", DbType.DateTime) { Value = DateValue(item.EliminateTime) },
                        GuidParameter("@CandidateID", item.Id) }));
            }
            SQLLiteHelper.ExecuteSqlTran(sqlList);
        }

        public void ChangeCandidateInterviewJobPosition(Guid candidateID, InterviewJobPosition interviewJob)
        {
            SQLLiteHelper.ExecuteSql("UPDATE TBL_Candidate SET InterviewJobId=@InterviewJobId WHERE CandidateID=@CandidateID",
                GuidParameter("@InterviewJobId", interviewJob.ID), GuidParameter("@CandidateID", candidateID));
        }

        public void ChangeCandidateEliminateJobPosition(Guid candidateID, InterviewJobPosition interviewJob)
        {
            SQLLiteHelper.ExecuteSql("UPDATE TBL_Candidate SET InterviewJobId=@InterviewJobId,EliminateTime=@EliminateTime WHERE CandidateID=@CandidateID",
                GuidParameter("@InterviewJobId", interviewJob.ID),
                new SQLiteParameter("@EliminateTime", DbType.DateTime) { Value = DateTime.Now },
                GuidParameter("@CandidateID", candidateID));
        }

        /// <summary>
        /// 各状态的候选人数（状态 → 人数）
        /// </summary>
        public Dictionary<int, int> GetInterviewStatusRecording()
        {
            Dictionary<int, int> result = new Dictionary<int, int>();
            using (DataTable dt = SQLLiteHelper.Query("SELECT Status, COUNT(*) AS Number FROM TBL_Candidate WHERE IFNULL(DeleteFlag,0)=0 GROUP BY Status").Tables[0])
            {
                foreach (DataRow dr in dt.Rows)
                {
                    result[Convert.ToInt32(dr["Status"])] = Convert.ToInt32(dr["Number"]);
                }
            }
            return result;
        }

        /// <summary>
        /// 发送面试邮件：记入候选人的面试记录（邮件本身由调用方发送）
        /// </summary>
        public void SendEmailToCandidate(Candidate Candidate, Interview Interview)
        {
            if (Interview.Candidate == null)
            {
                Interview.Candidate = Candidate;
            }
            new InterviewRepository().InsertInterviewInfo(Interview);
        }

        public IList<string> GetCandidateListBoleCodeList(List<string> boleList)
        {
            List<string> result = new List<string>();
            if (boleList == null || boleList.Count == 0)
            {
                return result;
            }
            SQLiteParameterHelper helper = new SQLiteParameterHelper();
            helper.AddRangle(DbType.String, boleList.Cast<object>().ToArray());
            string sql = "SELECT DISTINCT r.BoleCode FROM TBL_Candidate c INNER JOIN TBL_Resume r ON c.ResumeId=r.ResumeId WHERE IFNULL(c.DeleteFlag,0)=0 AND r.BoleCode IN (" + helper.GetJoinParameterName(",") + ")";
            using (DataTable dt = SQLLiteHelper.Query(sql, helper.ParameterArray).Tables[0])
            {
                foreach (DataRow dr in dt.Rows)
                {
                    result.Add(dr["BoleCode"].ToString());
                }
            }
            return result;
        }

        private int CountByStatus(int status)
        {
            object count = SQLLiteHelper.GetSingle("SELECT COUNT(*) FROM TBL_Candidate WHERE IFNULL(DeleteFlag,0)=0 AND Status=@Status", new SQLiteParameter("@Status", DbType.Int32) { Value = status });
            return count == null ? 0 : Convert.ToInt32(count);
        }

        public int GetInviteRecordNumber()
        {
            return CountByStatus(1);
        }

        public int GetInterviewRecordNumber()
        {
            return CountByStatus(2);
        }

        public int GetEmployRecordNumber()
        {
            return CountByStatus(3);
        }

        public int GetRecruitRecordNumber()
        {
            object count = SQLLiteHelper.GetSingle("SELECT COUNT(*) FROM TBL_Interview_JobPosition WHERE IFNULL(Status,0)=0");
            return count == null ? 0 : Convert.ToInt32(count);
        }

        /// <summary>
        /// 提醒：时间字段落在 [现在, 现在 + PreviousMinute 分钟] 内的候选人
        /// </summary>
        /// <summary>
        /// 提醒时间不晚于 现在+PreviousMinute 分钟, 且还没有提醒过的 (提醒后 SetCandidateNotification 把通知号置为 Guid.Empty)
        /// </summary>
        private static DataTable QueryReminders(string sql, int PreviousMinute)
        {
            return SQLLiteHelper.Query(sql,
                new SQLiteParameter("@To", DbType.DateTime) { Value = DateTime.Now.AddMinutes(PreviousMinute) },
                GuidParameter("@Empty", Guid.Empty)).Tables[0];
        }

        private static string ReminderText(DataRow dr, DateTime callTime)
        {
            string name = Convert.IsDBNull(dr["Name"]) ? string.Empty : dr["Name"].ToString();
            return name + " " + callTime.ToString("yyyy-MM-dd HH:mm");
        }

        public IList<Notification> GetCandidateMemoNotification(int PreviousMinute, string username)
        {
            // 备忘提醒: TBL_Notification 中的备忘, 提醒窗口关闭时删除或改期
            return new NotificationRepository().GetList(DateTime.Now.AddMinutes(PreviousMinute), NotificationType.Memo).ToList();
        }

        public IList<Notification> GetCandidateInterviewNotification(int PreviousMinute, string username)
        {
            List<Notification> list = new List<Notification>();
            using (DataTable dt = QueryReminders("SELECT c.CandidateID, i.InterviewId, i.InterviewTime AS CallTime, r.Name FROM TBL_Candidate c INNER JOIN TBL_Interview i ON i.CandidateID=c.CandidateID LEFT JOIN TBL_Resume r ON c.ResumeId=r.ResumeId WHERE IFNULL(c.DeleteFlag,0)=0 AND c.Status=2 AND i.Type=2 AND i.InterviewTime<=@To AND (c.InterviewNotificationId IS NULL OR c.InterviewNotificationId<>@Empty) ORDER BY i.InterviewTime", PreviousMinute))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    Notification notification = new Notification();
                    notification.Infoid = ReadGuid(dr, "InterviewId");
                    notification.InfoType = NotificationType.Interview;
                    notification.InfoCallTime = Convert.ToDateTime(dr["CallTime"]);
                    notification.InfoContext = ReminderText(dr, notification.InfoCallTime);
                    notification.InfoArgs = new Dictionary<string, string>();
                    notification.InfoArgs["候选人ID"] = ReadGuid(dr, "CandidateID").ToString();
                    notification.InfoArgs["接触记录ID"] = notification.Infoid.ToString();
                    notification.InfoArgs["立即面试属性"] = notification.InfoCallTime.ToString("yyyy-MM-dd HH:mm:ss");
                    notification.InfoArgs["通知ID"] = notification.Infoid.ToString();
                    list.Add(notification);
                }
            }
            return list;
        }

        public IList<Notification> GetCandidateEmployNotification(int PreviousMinute, string username)
        {
            List<Notification> list = new List<Notification>();
            using (DataTable dt = QueryReminders("SELECT c.CandidateID, c.EmploymentTime AS CallTime, r.Name FROM TBL_Candidate c LEFT JOIN TBL_Resume r ON c.ResumeId=r.ResumeId WHERE IFNULL(c.DeleteFlag,0)=0 AND c.Status=3 AND c.EmploymentTime<=@To AND (c.MemoNotificationId IS NULL OR c.MemoNotificationId<>@Empty) ORDER BY c.EmploymentTime", PreviousMinute))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    Notification notification = new Notification();
                    notification.Infoid = ReadGuid(dr, "CandidateID");
                    notification.InfoType = NotificationType.Employ;
                    notification.InfoCallTime = Convert.ToDateTime(dr["CallTime"]);
                    notification.InfoContext = ReminderText(dr, notification.InfoCallTime);
                    notification.InfoArgs = new Dictionary<string, string>();
                    notification.InfoArgs["CandidateId"] = notification.Infoid.ToString();
                    notification.InfoArgs["计划入职时间"] = notification.InfoCallTime.ToString("yyyy-MM-dd HH:mm:ss");
                    list.Add(notification);
                }
            }
            return list;
        }

        /// <summary>
        /// 保存计划入职时间; the new date is to be reminded again, so the hire reminder's shown mark (MemoNotificationId = Guid.Empty) is cleared
        /// </summary>
        public void UpdateEmploymentTime(Guid candidateID, DateTime employmentTime)
        {
            SQLLiteHelper.ExecuteSql("UPDATE TBL_Candidate SET EmploymentTime=@EmploymentTime,MemoNotificationId=NULL WHERE CandidateID=@CandidateID",
                new SQLiteParameter("@EmploymentTime", DbType.DateTime) { Value = employmentTime }, GuidParameter("@CandidateID", candidateID));
        }

        public void DeleteResumeClearCandidate(IList<Resume> resumes)
        {
            List<KeyValuePair<string, SQLiteParameter[]>> sqlList = new List<KeyValuePair<string, SQLiteParameter[]>>();
            foreach (Resume resume in resumes)
            {
                sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>("DELETE FROM TBL_Interview WHERE CandidateID IN (SELECT CandidateID FROM TBL_Candidate WHERE ResumeId=@ResumeId)",
                    new SQLiteParameter[] { GuidParameter("@ResumeId", resume.ResumeId) }));
                sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>("DELETE FROM TBL_Candidate WHERE ResumeId=@ResumeId",
                    new SQLiteParameter[] { GuidParameter("@ResumeId", resume.ResumeId) }));
            }
            SQLLiteHelper.ExecuteSqlTran(sqlList);
        }

        public List<CandidateInterview> GetCandidateInterviewHistory(Guid candidate)
        {
            List<CandidateInterview> list = new List<CandidateInterview>();
            using (DataTable dt = SQLLiteHelper.Query(sql_Interviews, GuidParameter("@CandidateID", candidate)).Tables[0])
            {
                foreach (DataRow dr in dt.Rows)
                {
                    Interview interview = InterviewRepository.ReadInterview(dr);
                    CandidateInterview item = new CandidateInterview();
                    item.CIId = interview.InterviewId;
                    item.Interview = interview;
                    item.Comment = interview.Description;
                    item.CommentTime = ReadDate(dr, "CreateTime") ?? interview.InterviewTime;
                    // 有面试评价（InterviewComment）时，每条评价一项
                    if (!Convert.IsDBNull(dr["CIId"]))
                    {
                        item.CIId = ReadGuid(dr, "CIId");
                        item.Comment = Convert.IsDBNull(dr["Comment"]) ? null : dr["Comment"].ToString();
                        item.InterviewerName = Convert.IsDBNull(dr["InterviewerName"]) ? null : dr["InterviewerName"].ToString();
                        item.CommentTime = ReadDate(dr, "CommentTime") ?? item.CommentTime;
                    }
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// 已结束招聘的简历：简历编码 → 最近一次的状态（3 录用，4 淘汰）
        /// </summary>
        public IDictionary<string, int> HistoryCandidateResume(List<Resume> resumeList)
        {
            Dictionary<string, int> result = new Dictionary<string, int>();
            foreach (Resume resume in resumeList)
            {
                object status = SQLLiteHelper.GetSingle("SELECT Status FROM TBL_Candidate WHERE ResumeId=@ResumeId AND IFNULL(DeleteFlag,0)=0 ORDER BY CreateTime DESC LIMIT 1", GuidParameter("@ResumeId", resume.ResumeId));
                if (status != null && status != DBNull.Value && (Convert.ToInt32(status) == 3 || Convert.ToInt32(status) == 4))
                {
                    result[resume.BoleCode ?? resume.ResumeId.ToString()] = Convert.ToInt32(status);
                }
            }
            return result;
        }

        /// <summary>
        /// 某状态下、面试时间在 date 当天的候选人；录用（3）的按入职时间取 date 起一周的
        /// </summary>
        public IList<Candidate> GetCandidateInterviewStatus(int interViewStates, DateTime date)
        {
            if (interViewStates == 3)
            {
                return ReadCandidates(sql_Select + "WHERE IFNULL(c.DeleteFlag,0)=0 AND c.Status=@Status AND c.EmploymentTime>=@From AND c.EmploymentTime<@To",
                    new SQLiteParameter("@Status", DbType.Int32) { Value = interViewStates },
                    new SQLiteParameter("@From", DbType.DateTime) { Value = date.Date },
                    new SQLiteParameter("@To", DbType.DateTime) { Value = date.Date.AddDays(7) });
            }
            return ReadCandidates(sql_Select + "WHERE IFNULL(c.DeleteFlag,0)=0 AND c.Status=@Status AND EXISTS (SELECT 1 FROM TBL_Interview i WHERE i.CandidateID=c.CandidateID AND i.Type=2 AND i.InterviewTime>=@From AND i.InterviewTime<@To)",
                new SQLiteParameter("@Status", DbType.Int32) { Value = interViewStates },
                new SQLiteParameter("@From", DbType.DateTime) { Value = date.Date },
                new SQLiteParameter("@To", DbType.DateTime) { Value = date.Date.AddDays(1) });
        }

        /// <summary>
        /// DateNavControl's days in order: today first (its index 0), then each later day with an interview
        /// </summary>
        public IList<DateTime> GetInterviewTimes()
        {
            return ReadTimes("SELECT DISTINCT i.InterviewTime AS T FROM TBL_Interview i INNER JOIN TBL_Candidate c ON i.CandidateID=c.CandidateID WHERE IFNULL(c.DeleteFlag,0)=0 AND c.Status=2 AND i.Type=2 AND i.InterviewTime IS NOT NULL")
                .Select(d => d.Date).Where(d => d > DateTime.Today).Distinct().OrderBy(d => d).Prepend(DateTime.Today).ToList();
        }

        /// <summary>
        /// DateNavControl's weeks (Mondays) in order: this week first (its index 0), then each later week with a hire
        /// </summary>
        public IList<DateTime> GetEmploymentTimes()
        {
            Func<DateTime, DateTime> week = d => d.Date.AddDays(-(((int)d.DayOfWeek + 6) % 7));
            return ReadTimes("SELECT DISTINCT EmploymentTime AS T FROM TBL_Candidate WHERE IFNULL(DeleteFlag,0)=0 AND Status=3 AND EmploymentTime IS NOT NULL")
                .Select(week).Where(d => d > week(DateTime.Today)).Distinct().OrderBy(d => d).Prepend(week(DateTime.Today)).ToList();
        }

        private static IList<DateTime> ReadTimes(string sql)
        {
            List<DateTime> list = new List<DateTime>();
            using (DataTable dt = SQLLiteHelper.Query(sql).Tables[0])
            {
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(Convert.ToDateTime(dr["T"]));
                }
            }
            return list;
        }
    }
}
