using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using Newtonsoft.Json;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// 简历邮件库操作（TBL_ResumeMail）：邮件整体（含附件）存为 JSON（Content），状态、过滤标记、删除标记、所属用户、邮箱与收信时间另存为列以便查询；
    /// 关键字在邮件内容中查找
    /// </summary>
    public class ResumeMailRepository : IResumeMailRepository
    {
        private const string sql_Select = "SELECT Content FROM TBL_ResumeMail ";
        private const string sql_Insert = "INSERT INTO TBL_ResumeMail(MailId,UserId,MailAddress,ReceiveTime,Status,IsDelete,FilterFlag,Content) VALUES(@MailId,@UserId,@MailAddress,@ReceiveTime,@Status,@IsDelete,@FilterFlag,@Content)";

        private static IList<ResumeMail> Read(string sql, params SQLiteParameter[] parameters)
        {
            List<ResumeMail> list = new List<ResumeMail>();
            using (DataTable dt = SQLLiteHelper.Query(sql, parameters).Tables[0])
            {
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(JsonConvert.DeserializeObject<ResumeMail>(dr["Content"].ToString()));
                }
            }
            return list;
        }

        private static SQLiteParameter[] InsertParameters(ResumeMail mail, Guid? userid, string mailAddress)
        {
            return new SQLiteParameter[] {
                new SQLiteParameter("@MailId", DbType.String) { Value = mail.MailId },
                new SQLiteParameter("@UserId", DbType.Guid) { Value = userid.HasValue ? (object)userid.Value : DBNull.Value },
                new SQLiteParameter("@MailAddress", DbType.String) { Value = mailAddress ?? mail.MailAddress },
                new SQLiteParameter("@ReceiveTime", DbType.DateTime) { Value = mail.ReceiveTime == DateTime.MinValue ? DateTime.Now : mail.ReceiveTime },
                new SQLiteParameter("@Status", DbType.Int32) { Value = mail.Status },
                new SQLiteParameter("@IsDelete", DbType.Int32) { Value = mail.IsDelete ? 1 : 0 },
                new SQLiteParameter("@FilterFlag", DbType.Int32) { Value = mail.FilterFlag ? 1 : 0 },
                new SQLiteParameter("@Content", DbType.String) { Value = JsonConvert.SerializeObject(mail) } };
        }

        /// <summary>
        /// 查询条件：用户、邮箱、过滤标记、收取起始时间（均为有值时）、未删除，以及任一关键字出现在邮件中
        /// </summary>
        private static IList<ResumeMail> Search(string mailAddress, IList<string> keyWords, Guid? userid, DateTime? sendDateBegin, bool? filterFlag)
        {
            StringBuilder sql = new StringBuilder(sql_Select + "WHERE IFNULL(IsDelete,0)=0");
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            if (userid.HasValue)
            {
                sql.Append(" AND UserId=@UserId");
                parameters.Add(new SQLiteParameter("@UserId", DbType.Guid) { Value = userid.Value });
            }
            if (!string.IsNullOrEmpty(mailAddress))
            {
                sql.Append(" AND MailAddress=@MailAddress");
                parameters.Add(new SQLiteParameter("@MailAddress", DbType.String) { Value = mailAddress });
            }
            if (filterFlag.HasValue)
            {
                sql.Append(" AND FilterFlag=@FilterFlag");
                parameters.Add(new SQLiteParameter("@FilterFlag", DbType.Int32) { Value = filterFlag.Value ? 1 : 0 });
            }
            if (sendDateBegin.HasValue)
            {
                sql.Append(" AND ReceiveTime>=@ReceiveTime");
                parameters.Add(new SQLiteParameter("@ReceiveTime", DbType.DateTime) { Value = sendDateBegin.Value });
            }
            List<string> words = keyWords == null ? new List<string>() : keyWords.Where(word => !string.IsNullOrEmpty(word)).ToList();
            if (words.Count > 0)
            {
                List<string> likes = new List<string>();
                for (int i = 0; i < words.Count; i++)
                {
                    likes.Add("Content LIKE @Key" + i);
                    parameters.Add(new SQLiteParameter("@Key" + i, DbType.String) { Value = "%" + words[i] + "%" });
                }
                sql.Append(" AND (").Append(string.Join(" OR ", likes)).Append(")");
            }
            sql.Append(" ORDER BY ReceiveTime DESC");
            return Read(sql.ToString(), parameters.ToArray());
        }

        public IList<ResumeMail> SearchByKeyWords(IList<string> keyWords, Guid userid, bool? filterFlag)
        {
            return Search(null, keyWords, userid, null, filterFlag);
        }

        public IList<ResumeMail> SearchByKeyWords(IList<string> keyWords, Guid userid, bool? filterFlag, DateTime? sendDateBegin)
        {
            return Search(null, keyWords, userid, sendDateBegin, filterFlag);
        }

        public IList<ResumeMail> Gets(string mailAddress, IList<string> keyWords, Guid userid, DateTime? sendDateBegin, bool? filterFlag)
        {
            return Search(mailAddress, keyWords, userid, sendDateBegin, filterFlag);
        }

        /// <summary>
        /// 保存收到的邮件，并记下该邮件已收取
        /// </summary>
        public void Insert(ResumeMail resumeEmail, MailReceivedRecord mailRecord, Guid userid)
        {
            SQLLiteHelper.ExecuteSql(sql_Insert, InsertParameters(resumeEmail, userid, mailRecord == null ? null : mailRecord.MailAddress));
            if (mailRecord != null)
            {
                new MailReceivedRecordRepository().Add(mailRecord);
            }
        }

        public void Insert(IList<ResumeMail> resumeEmails)
        {
            List<KeyValuePair<string, SQLiteParameter[]>> sqlList = new List<KeyValuePair<string, SQLiteParameter[]>>();
            foreach (ResumeMail mail in resumeEmails)
            {
                sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>(sql_Insert, InsertParameters(mail, null, null)));
            }
            SQLLiteHelper.ExecuteSqlTran(sqlList);
        }

        public void Update(ResumeMail resumeEmails)
        {
            SQLLiteHelper.ExecuteSql("UPDATE TBL_ResumeMail SET Status=@Status,IsDelete=@IsDelete,FilterFlag=@FilterFlag,Content=@Content WHERE MailId=@MailId",
                new SQLiteParameter("@Status", DbType.Int32) { Value = resumeEmails.Status },
                new SQLiteParameter("@IsDelete", DbType.Int32) { Value = resumeEmails.IsDelete ? 1 : 0 },
                new SQLiteParameter("@FilterFlag", DbType.Int32) { Value = resumeEmails.FilterFlag ? 1 : 0 },
                new SQLiteParameter("@Content", DbType.String) { Value = JsonConvert.SerializeObject(resumeEmails) },
                new SQLiteParameter("@MailId", DbType.String) { Value = resumeEmails.MailId });
        }

        public void Delete(IList<ResumeMail> resumeEmails)
        {
            List<KeyValuePair<string, SQLiteParameter[]>> sqlList = new List<KeyValuePair<string, SQLiteParameter[]>>();
            foreach (ResumeMail mail in resumeEmails)
            {
                sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>("DELETE FROM TBL_ResumeMail WHERE MailId=@MailId",
                    new SQLiteParameter[] { new SQLiteParameter("@MailId", DbType.String) { Value = mail.MailId } }));
            }
            SQLLiteHelper.ExecuteSqlTran(sqlList);
        }

        /// <summary>
        /// 取出已保存的邮件附件（含简历名）
        /// </summary>
        public void GetMailAttachsResumes(ref ResumeMail resumeMail)
        {
            IList<ResumeMail> stored = Read(sql_Select + "WHERE MailId=@MailId", new SQLiteParameter("@MailId", DbType.String) { Value = resumeMail.MailId });
            if (stored.Count > 0)
            {
                resumeMail.MailAttachs = stored[0].MailAttachs;
            }
        }

        /// <summary>
        /// 逻辑删除（标记为已删除），返回标记的条数
        /// </summary>
        public int LogicDelete(IList<ResumeMail> list)
        {
            int count = 0;
            foreach (ResumeMail mail in list)
            {
                mail.IsDelete = true;
                count += SQLLiteHelper.ExecuteSql("UPDATE TBL_ResumeMail SET IsDelete=1,Content=@Content WHERE MailId=@MailId",
                    new SQLiteParameter("@Content", DbType.String) { Value = JsonConvert.SerializeObject(mail) },
                    new SQLiteParameter("@MailId", DbType.String) { Value = mail.MailId });
            }
            return count;
        }

        /// <summary>
        /// 用户未处理（状态为 0 且未删除）的邮件数
        /// </summary>
        public int GetUnDoMailCount(Guid userid)
        {
            object count = SQLLiteHelper.GetSingle("SELECT COUNT(*) FROM TBL_ResumeMail WHERE UserId=@UserId AND IFNULL(Status,0)=0 AND IFNULL(IsDelete,0)=0",
                new SQLiteParameter("@UserId", DbType.Guid) { Value = userid });
            return count == null ? 0 : Convert.ToInt32(count);
        }
    }
}
