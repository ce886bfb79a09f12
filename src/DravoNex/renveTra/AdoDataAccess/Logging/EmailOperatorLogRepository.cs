using System;
using System.Data;
using System.Data.SQLite;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.IDataAccess;
using Newtonsoft.Json;

namespace DravoNex.renveTra.AdoDataAccess.Logging
{
    /// <summary>
    /// 邮件操作日志（SBL_EmailOperatorLog）：待上传的日志按写入顺序保存为 JSON，取出最早的一条，上传后删除
    /// </summary>
    public class EmailOperatorLogRepository : IEmailOperatorLogRepository
    {
        public void Save(EmailOperatorLog log)
        {
            SQLLiteHelper.ExecuteSql("INSERT INTO SBL_EmailOperatorLog(Id,LogTime,Content) VALUES(@Id,@LogTime,@Content)",
                new SQLiteParameter("@Id", DbType.Guid) { Value = Guid.NewGuid() },
                new SQLiteParameter("@LogTime", DbType.DateTime) { Value = DateTime.Now },
                new SQLiteParameter("@Content", DbType.String) { Value = JsonConvert.SerializeObject(log) });
        }

        /// <summary>
        /// 取最早的一条日志；没有时 log 为 null，返回 Guid.Empty
        /// </summary>
        public Guid Get(out EmailOperatorLog log)
        {
            log = null;
            using (DataTable dt = SQLLiteHelper.Query("SELECT Id,Content FROM SBL_EmailOperatorLog ORDER BY LogTime LIMIT 1").Tables[0])
            {
                if (dt.Rows.Count == 0)
                {
                    return Guid.Empty;
                }
                log = JsonConvert.DeserializeObject<EmailOperatorLog>(dt.Rows[0]["Content"].ToString());
                object id = dt.Rows[0]["Id"];
                return id is Guid ? (Guid)id : new Guid(id.ToString());
            }
        }

        public void Delete(Guid id)
        {
            SQLLiteHelper.ExecuteSql("DELETE FROM SBL_EmailOperatorLog WHERE Id=@Id", new SQLiteParameter("@Id", DbType.Guid) { Value = id });
        }
    }
}
