/*
 * Stores and reads sent-email records in the SQLite table TBL_SendEmailRecord through the static
 * SQLLiteHelper. Add and Delete build one parameterised statement per record and pass the whole
 * list to SQLLiteHelper.ExecuteSqlTran in a single call. The reads run a query and turn its first
 * DataTable into entities through GetListFromDataTable and GetSendEmailRecordFromDataRow. Get
 * builds a filtered, paged query from a condition dictionary and can first run a count over the
 * same filter. Every read that returns a list gives null, not an empty list, when no row matches,
 * so callers must check for null.
 */
namespace DravoNex.renveTra.AdoDataAccess
{
    using DravoNex.renveTra.AdoDataAccess.Helpers;
    using DravoNex.renveTra.DataHelper;
    using DravoNex.renveTra.Entities;
    using DravoNex.renveTra.IDataAccess;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// 邮件操作类
    /// </summary>
    public class SendEmailRecordRepository : ISendEmailRecordRepository
    {
        private const string EmailListSql = @"SELECT * FROM TBL_SendEmailRecord TS {0} order by TS.SendTime desc limit @pageStart,@pageNum";
        /// <summary>
        /// Shares the {0} filter with EmailListSql but has no LIMIT, so it counts every matching
        /// row, not just one page.
        /// </summary>
        private const string EmailSumListSql = @"select count(Id) as SumPageCount from TBL_SendEmailRecord TS {0}";
        /// <summary>
        /// 删除已发送的邮件
        /// </summary>
        /// <param name="emailList"></param>
        public void Delete(IList<SendEmailRecord> emailList)
        {
            try
            {
                // Builds one DELETE keyed on Id for each record, and an empty emailList gives an
                // empty batch. Records are matched by Id, not by the SendEmailId that Add assigns.
                List<KeyValuePair<string, SQLiteParameter[]>> sqlList = new List<KeyValuePair<string, SQLiteParameter[]>>();
                string sql;
                SQLiteParameter[] parameters;
                foreach (SendEmailRecord sendEmail in emailList)
                {
                    sql = @"DELETE FROM TBL_SendEmailRecord WHERE Id=@Id";
                    // Each statement gets a fresh parameter array, because every batch entry keeps
                    // its own parameters until ExecuteSqlTran runs them after the loop.
                    parameters = new SQLiteParameter[] { new SQLiteParameter("@Id", DbType.Int32) };
                    parameters[0].Value = sendEmail.Id;
                    sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>(sql, parameters));
                }
                SQLLiteHelper.ExecuteSqlTran(sqlList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取已发送的邮件信息
        /// </summary>
        /// <param name="dicCondition">搜索条件</param>
        /// <param name="pageIndex">起始序号</param>
        /// <param name="pageNum">每页总数</param>
        /// <param name="isGetSumResultCount">是否返回总记录数</param>
        /// <param name="sumResultCount">返回查询总记录数</param>
        /// <returns>发送邮件记录集</returns>
        public IList<SendEmailRecord> Get(Dictionary<string, object> dicCondition, int pageIndex, int pageNum, bool isGetSumResultCount, out int sumResultCount)
        {
            sumResultCount = 0;
            // pageIndex counts from 1. For example, pageIndex 1 gives offset 0, and pageIndex 3
            // with pageNum 20 gives offset 40.
            int pageStart = (pageIndex - 1) * pageNum;

            StringBuilder searchSqlBuilder = new StringBuilder();
            // UserId, EnumEmailTemplateType, ReceiverNickName and OrderByClause are the form's own keys, not
            // columns: they are matched below (the order is EmailListSql's), the other keys go to the column filter.
            string[] ownKeys = { "UserId", "EnumEmailTemplateType", "ReceiverNickName", "OrderByClause" };
            // Only the remaining keys reach SetSendEmailRecordSearchCoditions, which writes its
            // clauses into searchSqlBuilder and returns their parameters. The clauses appended
            // below each start with AND and come after them.
            SQLiteParameter[] parms = DataHelper.SetSendEmailRecordSearchCoditions(searchSqlBuilder, dicCondition.Where(p => !ownKeys.Contains(p.Key)).ToDictionary(p => p.Key, p => p.Value));
            List<SQLiteParameter> parmList = new List<SQLiteParameter>();
            parmList.AddRange(parms);
            object value;
            if (dicCondition.TryGetValue("UserId", out value))
            {
                // Stored by Add as a GUID (DbType.Guid), so it is compared as one, not as text.
                searchSqlBuilder.Append(" AND TS.UserId = @userId ");
                parmList.Add(new SQLiteParameter("@userId", DbType.Guid) { Value = value });
            }
            if (dicCondition.TryGetValue("EnumEmailTemplateType", out value))
            {
                searchSqlBuilder.Append(" AND TS.RecordType = @recordType ");
                // The template type filters the RecordType column. Convert.ToInt32 accepts an enum
                // value, a number or numeric text, and throws on anything else.
                parmList.Add(new SQLiteParameter("@recordType", DbType.Int32) { Value = Convert.ToInt32(value) });
            }
            if (dicCondition.TryGetValue("ReceiverNickName", out value))
            {
                // Several receivers may be given comma separated; a record matches when its "To" holds any of them.
                string[] names = value.ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                // For example, "a, b" yields (TS."To" LIKE @receiver0 OR TS."To" LIKE @receiver1).
                // A value made only of commas leaves no names, so the group becomes 1=1 and
                // matches everything. To is double-quoted because it is an SQL keyword.
                searchSqlBuilder.Append(" AND (").Append(names.Length == 0 ? "1=1" : string.Join(" OR ", names.Select((n, i) => @"TS.""To"" LIKE @receiver" + i))).Append(") ");
                // Parameters take the same index i as their placeholders. Each name is trimmed and
                // wrapped in % so that it matches anywhere inside To.
                parmList.AddRange(names.Select((n, i) => new SQLiteParameter("@receiver" + i, "%" + n.Trim() + "%")));
            }

            string sql = string.Empty;
            //执行统计记录总数
            if (isGetSumResultCount)
            {
                // The count runs before @pageStart and @pageNum are added, so it binds only the
                // filter parameters. When isGetSumResultCount is false, sumResultCount stays 0.
                sql = string.Format(EmailSumListSql, searchSqlBuilder.ToString());
                DataSet sumDataSet = SQLLiteHelper.Query(sql, parmList.ToArray());
                // Rows[0][0] is the count(Id) column; an aggregate without GROUP BY returns one
                // row even when nothing matches.
                sumResultCount = Convert.ToInt32(sumDataSet.Tables[0].Rows[0][0]);
            }

            parmList.Add(new SQLiteParameter("@pageStart", pageStart));
            parmList.Add(new SQLiteParameter("@pageNum", pageNum));

            //查询邮件记录
            sql = string.Format(EmailListSql, searchSqlBuilder.ToString());
            // Reuses the same parameter list, which now ends with the two paging values.
            DataSet dataSet = SQLLiteHelper.Query(sql, parmList.ToArray());
            // Gives null, not an empty list, when the page has no rows.
            return GetListFromDataTable(dataSet.Tables[0]);
        }

        /// <summary>
        /// 保存发送邮件记录
        /// </summary>
        /// <param name="emailList">发送邮件集合</param>
        public void Add(IList<SendEmailRecord> emailList)
        {
            // Each record becomes one INSERT with its own parameter array. Id is not in the column
            // list, while SendEmailId is numbered here.
            List<KeyValuePair<string, SQLiteParameter[]>> sqlList = new List<KeyValuePair<string, SQLiteParameter[]>>();
            // SendEmailId values run on from whatever GetMaxID returns: if it returns 7, three
            // records get 7, 8 and 9.
            int index = SQLLiteHelper.GetMaxID("SendEmailId", "TBL_SendEmailRecord");
            string sql;
            SQLiteParameter[] parameters;
            foreach (DravoNex.renveTra.Entities.SendEmailRecord sendEmail in emailList)
            {
                // From and To are SQL keywords, so those column names are double-quoted.
                sql = @"INSERT INTO TBL_SendEmailRecord(SendEmailId,EmailId,Subject,Content,AttachFile,""From"",""To"",Cc,SendTime,RecordType,Statue,UserId)VALUES (@sendEmailId,@emailId,@subject,@content,@attachFile,@from,@to,@cc,@sendTime,@recordType,@statue,@userId); ";
                parameters = new SQLiteParameter[] 
                {
                    new SQLiteParameter("@sendEmailId", DbType.Int32),
                    new SQLiteParameter("@emailId", DbType.String),
                    new SQLiteParameter("@subject", DbType.String),
                    new SQLiteParameter("@content", DbType.String),
                    new SQLiteParameter("@attachFile", DbType.String),
                    new SQLiteParameter("@from", DbType.String),
                    new SQLiteParameter("@to", DbType.String),
                    new SQLiteParameter("@cc", DbType.String),
                    new SQLiteParameter("@sendTime", DbType.DateTime),
                    new SQLiteParameter("@recordType", DbType.Int32),
                    new SQLiteParameter("@statue", DbType.Int32),
                    new SQLiteParameter("@userId", DbType.Guid)
                };
                // Post-increment stores the current index first, then advances it for the next
                // record.
                parameters[0].Value = (index++);
                parameters[1].Value = sendEmail.EmailId;
                parameters[2].Value = sendEmail.Subject;
                parameters[3].Value = sendEmail.Content;
                parameters[4].Value = sendEmail.AttachFile;
                parameters[5].Value = sendEmail.From;
                parameters[6].Value = sendEmail.To;
                parameters[7].Value = sendEmail.Cc;
                // SendTime is the moment the batch is built, not sendEmail.SendTime, so all
                // records in one call get nearly the same time.
                parameters[8].Value = DateTime.Now;
                parameters[9].Value = sendEmail.RecordType;
                parameters[10].Value = sendEmail.Statue;
                // Bound as DbType.Guid, matching the Guid binding that Get,
                // GetSendEmailCountByUserId and GetAll use when filtering on UserId.
                parameters[11].Value = sendEmail.UserId;
                sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>(sql, parameters));
            }

            // Nothing is written before this call. An empty emailList still reaches
            // ExecuteSqlTran, as an empty batch.
            SQLLiteHelper.ExecuteSqlTran(sqlList);//最后一次插入数据
        }

        /// <summary>
        ///  获取已发送的邮件
        /// </summary>
        /// <param name="condition">主键id</param>
        /// <returns>发送记录</returns>
        public SendEmailRecord GetSingle(SendEmailRecord condition)
        {
            // Only condition.Id is read; the other fields of condition play no part.
            string selectSql = @"SELECT * FROM TBL_SendEmailRecord WHERE Id=@Id";
            SQLiteParameter[] parameters = new SQLiteParameter[] 
            { 
                new SQLiteParameter("@Id", DbType.Int32) 
            };
            parameters[0].Value = condition.Id;
            IList<SendEmailRecord> sendEmailList = GetListFromDataTable(SQLLiteHelper.Query(selectSql, parameters).Tables[0]);
            // GetListFromDataTable returns null when there are no rows, so both checks are needed.
            // An unknown Id yields null.
            if (sendEmailList != null && sendEmailList.Count > 0)
            {
                return sendEmailList[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取某个用户的邮件记录总数
        /// </summary>
        /// <param name="userId">userId</param>
        /// <returns>总数</returns>
        public int GetSendEmailCountByUserId(System.Guid userId)
        {
            string sql = @"select count(Id) as SumCount from TBL_SendEmailRecord where UserId =@userId";
            SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@userId", DbType.Guid) };
            parameters[0].Value = userId;
            object resultObj = SQLLiteHelper.GetSingle(sql, parameters);
            // -1 marks a null result from SQLLiteHelper.GetSingle, which keeps it apart from a
            // real count of 0.
            if (resultObj == null)
            {
                return -1;
            }

            // The scalar is parsed through its text form, so any integer type the provider returns
            // is accepted.
            return int.Parse(resultObj.ToString());
        }

        /// <summary>
        /// 获取某个用户状态为1的邮件
        /// </summary>
        /// <returns>邮件集合</returns>
        public IList<SendEmailRecord> GetAll(Guid userId)
        {
            // Only records whose statue column is 1 are returned, and the result is null when none
            // match.
            string sql = @"select * from TBL_SendEmailRecord where UserId =@userId and statue = 1";
            SQLiteParameter[] parameters = new SQLiteParameter[] { new SQLiteParameter("@userId", DbType.Guid) };
            parameters[0].Value = userId;
            return GetListFromDataTable(SQLLiteHelper.Query(sql, parameters.ToArray()).Tables[0]);
        }

        /// <summary>
        /// 行转化成链表实体
        /// </summary>
        /// <param name="row">行</param>
        /// <returns>链表实体</returns>
        private SendEmailRecord GetSendEmailRecordFromDataRow(DataRow row)
        {
            // When Id is null, the entity comes back with default values and no other column is
            // read.
            SendEmailRecord sendEmailRecord = new SendEmailRecord();
            if (!Convert.IsDBNull(row["Id"]))
            {
                sendEmailRecord.Id = int.Parse(row["Id"].ToString());
                // Null text columns become empty strings, so for a row with an Id none of these
                // string properties is null.
                sendEmailRecord.EmailId = Convert.IsDBNull(row["EmailId"]) ? "" : row["EmailId"].ToString();
                sendEmailRecord.Subject = Convert.IsDBNull(row["Subject"]) ? "" : row["Subject"].ToString();
                sendEmailRecord.Content = Convert.IsDBNull(row["Content"]) ? "" : row["Content"].ToString();
                sendEmailRecord.AttachFile = Convert.IsDBNull(row["AttachFile"]) ? "" : row["AttachFile"].ToString();
                sendEmailRecord.From = Convert.IsDBNull(row["From"]) ? "" : row["From"].ToString();
                sendEmailRecord.To = Convert.IsDBNull(row["To"]) ? "" : row["To"].ToString();
                sendEmailRecord.Cc = Convert.IsDBNull(row["Cc"]) ? "" : row["Cc"].ToString();
                if (!Convert.IsDBNull(row["SendTime"]))
                {
                    // SendTime keeps its default when the column is null; otherwise it is parsed
                    // from the value's string form.
                    sendEmailRecord.SendTime = DateTime.Parse(row["SendTime"].ToString());
                }

                // A null RecordType or Statue becomes -1, and a null UserId becomes Guid.Empty.
                sendEmailRecord.RecordType = Convert.IsDBNull(row["RecordType"]) ? -1 : int.Parse(row["RecordType"].ToString());
                sendEmailRecord.Statue = Convert.IsDBNull(row["Statue"]) ? -1 : int.Parse(row["Statue"].ToString());
                sendEmailRecord.UserId = Convert.IsDBNull(row["UserId"]) ? Guid.Empty : Guid.Parse(row["UserId"].ToString());
            }

            return sendEmailRecord;
        }
        /// <summary>
        /// 转换链表
        /// </summary>
        /// <param name="table">数据表</param>
        /// <returns>链表</returns>
        private IList<SendEmailRecord> GetListFromDataTable(DataTable table)
        {
            // Stays null unless the table has at least one row. Rows are mapped in table order,
            // which for Get is newest SendTime first.
            IList<SendEmailRecord> sendEmailList = null;
            if (table.Rows.Count > 0)
            {
                sendEmailList = new List<SendEmailRecord>();
                foreach (DataRow row in table.Rows)
                {
                    sendEmailList.Add(this.GetSendEmailRecordFromDataRow(row));
                }
            }

            return sendEmailList;
        }
    }
}
