using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// 面试官库操作（TBL_Interviewer；面试与面试官的对应在 TBL_InterviewInterviewer；发给面试官的邮件记入沟通记录）
    /// </summary>
    public class InterviewerRepository : IInterviewerRepository
    {
        private const string sql_Select = "SELECT InterviewerId,DisplayName,Email,Phone FROM TBL_Interviewer ";
        private const string sql_InsertMailRecord = "INSERT INTO {0}(RecordId,ResumeId,InterviewerId,RecordType,RecordContent,RecordFrom,RecordTo,Remark,RecordTime) VALUES(@RecordId,@ResumeId,@InterviewerId,@RecordType,@RecordContent,@RecordFrom,@RecordTo,@Remark,@RecordTime)";

        private static IList<Interviewer> Read(string sql, params SQLiteParameter[] parameters)
        {
            List<Interviewer> list = new List<Interviewer>();
            using (DataTable dt = SQLLiteHelper.Query(sql, parameters).Tables[0])
            {
                foreach (DataRow dr in dt.Rows)
                {
                    Interviewer interviewer = new Interviewer();
                    interviewer.InterviewerId = dr["InterviewerId"] is Guid ? (Guid)dr["InterviewerId"] : new Guid(dr["InterviewerId"].ToString());
                    interviewer.DisplayName = Convert.IsDBNull(dr["DisplayName"]) ? null : dr["DisplayName"].ToString();
                    interviewer.Email = Convert.IsDBNull(dr["Email"]) ? null : dr["Email"].ToString();
                    interviewer.Phone = Convert.IsDBNull(dr["Phone"]) ? null : dr["Phone"].ToString();
                    list.Add(interviewer);
                }
            }
            return list;
        }

        public IList<Interviewer> GetAll()
        {
            return Read(sql_Select + "ORDER BY DisplayName");
        }

        public IList<Interviewer> GetAllEnable()
        {
            return Read(sql_Select + "WHERE IFNULL(Enabled,1)=1 ORDER BY DisplayName");
        }

        /// <summary>
        /// 简历编码对应简历的沟通记录
        /// </summary>
        public IList<MailRecord> GetEmailRecord(string boleCode)
        {
            List<MailRecord> list = new List<MailRecord>();
            string sql = "SELECT m.RecordId,m.InterviewerId,m.RecordType,m.RecordContent,m.RecordFrom,m.RecordTo,m.Remark,m.RecordTime FROM TBL_MailRecord m INNER JOIN TBL_Resume r ON m.ResumeId=r.ResumeId WHERE r.BoleCode=@BoleCode ORDER BY m.RecordTime DESC";
            using (DataTable dt = SQLLiteHelper.Query(sql, new SQLiteParameter("@BoleCode", DbType.String) { Value = boleCode }).Tables[0])
            {
                foreach (DataRow dr in dt.Rows)
                {
                    MailRecord record = new MailRecord();
                    record.RecordId = dr["RecordId"] is Guid ? (Guid)dr["RecordId"] : new Guid(dr["RecordId"].ToString());
                    record.RecordContent = Convert.IsDBNull(dr["RecordContent"]) ? null : dr["RecordContent"].ToString();
                    record.RecordFrom = Convert.IsDBNull(dr["RecordFrom"]) ? null : dr["RecordFrom"].ToString();
                    record.RecordTo = Convert.IsDBNull(dr["RecordTo"]) ? null : dr["RecordTo"].ToString();
                    record.Remark = Convert.IsDBNull(dr["Remark"]) ? null : dr["Remark"].ToString();
                    record.RecordTime = Convert.IsDBNull(dr["RecordTime"]) ? (DateTime?)null : Convert.ToDateTime(dr["RecordTime"]);
                    if (!Convert.IsDBNull(dr["RecordType"]))
                    {
                        record.RecordType = (EmailRecordType)Convert.ToInt32(dr["RecordType"]);
                    }
                    if (!Convert.IsDBNull(dr["InterviewerId"]))
                    {
                        record.Interviewer = GetByInterviewerId(dr["InterviewerId"] is Guid ? (Guid)dr["InterviewerId"] : new Guid(dr["InterviewerId"].ToString()));
                    }
                    list.Add(record);
                }
            }
            return list;
        }

        public Interviewer GetByInterviewerId(Guid InterviewerId)
        {
            return Read(sql_Select + "WHERE InterviewerId=@InterviewerId", new SQLiteParameter("@InterviewerId", DbType.Guid) { Value = InterviewerId }).FirstOrDefault();
        }

        public void CreateInterviewer(Interviewer interviewer)
        {
            if (interviewer.InterviewerId == Guid.Empty)
            {
                interviewer.InterviewerId = Guid.NewGuid();
            }
            SQLLiteHelper.ExecuteSql("INSERT INTO TBL_Interviewer(InterviewerId,DisplayName,Email,Phone,Enabled) VALUES(@InterviewerId,@DisplayName,@Email,@Phone,1)", Parameters(interviewer));
        }

        public void ModifyInterviewer(Interviewer interviewer)
        {
            SQLLiteHelper.ExecuteSql("UPDATE TBL_Interviewer SET DisplayName=@DisplayName,Email=@Email,Phone=@Phone WHERE InterviewerId=@InterviewerId", Parameters(interviewer));
        }

        public void DelInterviewer(Interviewer interviewer)
        {
            SQLLiteHelper.ExecuteSql("DELETE FROM TBL_Interviewer WHERE InterviewerId=@InterviewerId", new SQLiteParameter("@InterviewerId", DbType.Guid) { Value = interviewer.InterviewerId });
        }

        private static SQLiteParameter[] Parameters(Interviewer interviewer)
        {
            return new SQLiteParameter[] {
                new SQLiteParameter("@InterviewerId", DbType.Guid) { Value = interviewer.InterviewerId },
                new SQLiteParameter("@DisplayName", DbType.String) { Value = interviewer.DisplayName },
                new SQLiteParameter("@Email", DbType.String) { Value = interviewer.Email },
                new SQLiteParameter("@Phone", DbType.String) { Value = interviewer.Phone } };
        }

        public void SaveTempEmailRecord(SendMailSetting setting, IList<TempResume> resumes, IList<Interviewer> interviewers, string emailContent)
        {
            SaveRecords("TBL_TempMailRecord", setting, resumes.Select(r => new KeyValuePair<Guid, string>(r.ResumeId, r.Email)), interviewers, emailContent);
        }

        public void SaveEmailRecord(SendMailSetting setting, IList<Resume> resumes, IList<Interviewer> interviewers, string emailContent)
        {
            SaveRecords("TBL_MailRecord", setting, resumes.Select(r => new KeyValuePair<Guid, string>(r.ResumeId, r.Email)), interviewers, emailContent);
        }

        /// <summary>
        /// 每份简历、每位面试官记一条沟通记录（发件人为发信设置的地址，收件人为面试官的邮箱）
        /// </summary>
        private static void SaveRecords(string table, SendMailSetting setting, IEnumerable<KeyValuePair<Guid, string>> resumes, IList<Interviewer> interviewers, string emailContent)
        {
            string sql = string.Format(sql_InsertMailRecord, table);
            List<KeyValuePair<string, SQLiteParameter[]>> sqlList = new List<KeyValuePair<string, SQLiteParameter[]>>();
            foreach (KeyValuePair<Guid, string> resume in resumes)
            {
                IEnumerable<Interviewer> targets = interviewers != null && interviewers.Count > 0 ? interviewers : new Interviewer[] { null };
                foreach (Interviewer interviewer in targets)
                {
                    sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>(sql, new SQLiteParameter[] {
                        new SQLiteParameter("@RecordId", DbType.Guid) { Value = Guid.NewGuid() },
                        new SQLiteParameter("@ResumeId", DbType.Guid) { Value = resume.Key },
                        new SQLiteParameter("@InterviewerId", DbType.Guid) { Value = interviewer == null ? (object)DBNull.Value : interviewer.InterviewerId },
                        new SQLiteParameter("@RecordType", DbType.Int32) { Value = (int)EmailRecordType.Send },
                        new SQLiteParameter("@RecordContent", DbType.String) { Value = emailContent },
                        new SQLiteParameter("@RecordFrom", DbType.String) { Value = setting == null ? null : setting.SendEmailAddress },
                        new SQLiteParameter("@RecordTo", DbType.String) { Value = interviewer == null ? resume.Value : interviewer.Email },
                        new SQLiteParameter("@Remark", DbType.String) { Value = DBNull.Value },
                        new SQLiteParameter("@RecordTime", DbType.DateTime) { Value = DateTime.Now } }));
                }
            }
            SQLLiteHelper.ExecuteSqlTran(sqlList);
        }

        /// <summary>
        /// 是否已有同名面试官（修改时不算自己）
        /// </summary>
        public bool IsExists(string strInterviewerName, Guid InterviewerId, bool isModify = false)
        {
            string sql = "SELECT COUNT(*) FROM TBL_Interviewer WHERE DisplayName=@DisplayName" + (isModify ? " AND InterviewerId<>@InterviewerId" : "");
            object count = SQLLiteHelper.GetSingle(sql,
                new SQLiteParameter("@DisplayName", DbType.String) { Value = strInterviewerName },
                new SQLiteParameter("@InterviewerId", DbType.Guid) { Value = InterviewerId });
            return count != null && Convert.ToInt32(count) > 0;
        }

        /// <summary>
        /// 按姓名、邮箱或电话关键字查询
        /// </summary>
        public IList<Interviewer> List(string condition)
        {
            return Read(sql_Select + "WHERE DisplayName LIKE @Key OR Email LIKE @Key OR Phone LIKE @Key ORDER BY DisplayName",
                new SQLiteParameter("@Key", DbType.String) { Value = "%" + condition + "%" });
        }

        public IList<Interviewer> GetInterviewToInterviewer(Guid interviewId)
        {
            return Read("SELECT i.InterviewerId,i.DisplayName,i.Email,i.Phone FROM TBL_Interviewer i INNER JOIN TBL_InterviewInterviewer ii ON i.InterviewerId=ii.InterviewerId WHERE ii.InterviewId=@InterviewId",
                new SQLiteParameter("@InterviewId", DbType.Guid) { Value = interviewId });
        }
    }
}
