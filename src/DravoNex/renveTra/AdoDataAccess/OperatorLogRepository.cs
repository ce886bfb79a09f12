/*
 * Reads, writes and deletes operator-activity records in SBL_OperatorLog, joined to SBL_User for
 * user details. The read methods run a join query and map the rows to OperatorLog entities with
 * DataHelper.ConvertToEntityList. They then walk the same rows again, match each one to its entity
 * by Id, and attach a User built from the user columns. Get and Delete build their Id filter with
 * the AppendIn extension, which takes a parameter list that must be sent together with the SQL
 * text. GetOperatorLogTrans also flattens the entities into OperatorLogTrans display records.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.AdoDataAccess.Helpers;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using System.Data.SQLite;
namespace DravoNex.renveTra.AdoDataAccess
{
    public class OperatorLogRepository : IOperatorLogRepository
    {
        /// <summary>
        /// This query uses an INNER JOIN, so Get skips any log whose UserId has no matching user;
        /// the other two queries use LEFT OUTER JOIN.
        /// </summary>
        private const string SqlStatement = "SELECT log.Id, log.ModuleType, log.OperatorType, log.Description, log.UserId, \r\n" +
"      log.OperatorDate, u.UserName, u.DisplayName, u.Password, u.Email, \r\n" +
"      u.EmailPassword, u.Status\r\n" +
"FROM SBL_OperatorLog log INNER JOIN\r\n" +
"      SBL_User u ON u.UserId = log.UserId";

        public IList<OperatorLog> Get(List<Guid> idList)
        {
            // AppendIn receives this list, and it is passed to Query together with the condition
            // text AppendIn writes into sb.
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            var sb = new StringBuilder();
            sb.AppendIn(parameters, idList.Select(i => i.ToString()).ToList(),
                DatabaseTable.GetColumnName<OperatorLog>(o => o.Id),
                DatabaseTable.GetColumnName<OperatorLog>(o => o.Id),
                true);
            var ds = SQLLiteHelper.Query(SqlStatement + " where " + sb.ToString() + " order by log.OperatorDate desc", parameters.ToArray());

            var res = Helpers.DataHelper.ConvertToEntityList<OperatorLog>(ds, DatabaseTable.GetTableName(typeof(OperatorLog)));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Entities are matched to rows by comparing Id strings; SingleOrDefault throws if
                // two entities share an Id.
                var log = res.SingleOrDefault(x => x.Id.ToString() == dr[DatabaseTable.GetColumnName<OperatorLog>(o => o.Id)].ToString());
                if (log != null)
                {
                    log.User =
                        Helpers.DataHelper.ConvertToEntity<User>(dr,
                            DatabaseTable.GetTableName(typeof(User)));
                }
            }
            return res;
        }

        /// <summary>
        /// 保存操作日志（Operator Log）
        /// </summary>
        public void Save(string systemModule, string operatorType, string description, Guid userID)
        {
            // Id and OperatorDate are generated here rather than supplied by the caller.
            OperatorLog log = new OperatorLog();
            log.Id = Guid.NewGuid();
            log.ModuleType = systemModule;
            log.OperatorType = operatorType;
            log.UserId = userID;
            log.OperatorDate = DateTime.Now;
            string displayName = "";
            if (log.User != null && log.User.DisplayName != null)
            {
                displayName = log.User.DisplayName;
            }
            // The time is read again from DateTime.Now, separately from OperatorDate. With an
            // empty displayName, a description "登录" at 09:05:03 gives " 在 09:05:03 登录".
            log.Description = string.Format("{0} 在 {1} {2}", displayName, DateTime.Now.ToString("HH:mm:ss"), description);
            var inserParameter = new List<SQLiteParameter>();
            // SqlHelper.CreateInsertSql builds the INSERT from the entity and fills
            // inserParameter, and the two are executed together.
            string insertSql = SqlHelper.CreateInsertSql(log, inserParameter);
            SQLLiteHelper.ExecuteSql(insertSql, inserParameter.ToArray());
        }


        public IEnumerable<OperatorLog> GetOperationLogs()
        {
            var parameters = new List<SQLiteParameter>();
            // The LEFT OUTER JOIN keeps logs that have no matching user row, returning them all
            // with the newest first.
            var ds = SQLLiteHelper.Query(@"SELECT log.Id, log.ModuleType, log.OperatorType, log.Description, log.UserId, 
      log.OperatorDate, u.UserName, u.DisplayName, u.Password, u.Email, 
      u.EmailPassword, u.Status
FROM SBL_OperatorLog log LEFT OUTER JOIN
      SBL_User u ON u.UserId = log.UserId order by log.OperatorDate desc", parameters.ToArray());

            var lookup = Helpers.DataHelper.ConvertToEntityList<OperatorLog>(ds, DatabaseTable.GetTableName(typeof(OperatorLog)));
            foreach (DataRow dataRow in ds.Tables[0].Rows)
            {
                var q = lookup.SingleOrDefault(x => x.Id.ToString() == dataRow[DatabaseTable.GetColumnName<OperatorLog>(o => o.Id)].ToString());
                if (q != null)
                {
                    // "u" is passed as the second argument here, matching the alias used for
                    // SBL_User in the query.
                    q.User = Helpers.DataHelper.ConvertToEntity<User>(dataRow, "u");
                }
            }
            return lookup;
        }


        public IList<OperatorLogTrans> GetOperatorLogTrans(int Amount, string userName)
        {
            var parameters = new List<SQLiteParameter>();
            parameters.Add(new SQLiteParameter("@UserName", userName));
            // Amount is bound to the LIMIT count, so Amount 50 returns at most the 50 newest
            // matching rows.
            parameters.Add(new SQLiteParameter("@JH3KDDJIDDDJHA3", Amount));
            // Because the WHERE tests u.UserName, logs with no matching user have a NULL name and
            // are excluded despite the LEFT JOIN. Rows for the given user and for 'Administrator'
            // are both returned.
            var ds = SQLLiteHelper.Query(@"
SELECT log.Id, log.ModuleType, log.OperatorType, log.Description, log.UserId, 
      log.OperatorDate, u.UserName, u.DisplayName, u.Password, u.Email, 
      u.EmailPassword, u.Status
FROM SBL_OperatorLog log LEFT OUTER JOIN
      SBL_User u ON u.UserId = log.UserId where ((u.UserName=@UserName) or (u.UserName='Administrator'))  order by log.OperatorDate desc limit 0,@JH3KDDJIDDDJHA3"
                , parameters.ToArray());

            var lookup = Helpers.DataHelper.ConvertToEntityList<OperatorLog>(ds, DatabaseTable.GetTableName(typeof(OperatorLog)));
            foreach (DataRow dataRow in ds.Tables[0].Rows)
            {
                var q = lookup.SingleOrDefault(x => x.Id.ToString() == dataRow[DatabaseTable.GetColumnName<OperatorLog>(o => o.Id)].ToString());
                if (q != null)
                {
                    q.User = Helpers.DataHelper.ConvertToEntity<User>(dataRow, "u");
                }
            }
            // Each entity becomes one display record with a fixed OperatorTimes of 1 and the date
            // formatted as "yyyy-MM-dd HH:mm:ss".
            List < OperatorLogTrans > lis = new List<OperatorLogTrans>();
            foreach (var log in lookup)
            {
                var m = new OperatorLogTrans();
                m.Description = log.Description;
                m.DisplayName = log.User.DisplayName;
                m.Id = log.Id.ToString();
                m.ModuleType = log.ModuleType;
                m.OperatorDate = log.OperatorDate.ToString("yyyy-MM-dd HH:mm:ss");
                m.OperatorTimes = 1;
                m.OperatorType = log.OperatorType;
                m.UserName = log.User.UserName;
                lis.Add(m);
            }
            return lis;
        }

        /// <summary>
        /// 删除日志
        /// </summary>
        /// <param name="idList">日志</param>
        public void Delete(List<Guid> idList)
        {
            // All the Ids go into a single DELETE, with the condition and its parameters built by
            // AppendIn in the same way as in Get.
            var sql = new StringBuilder();
            var parameters = new List<SQLiteParameter>();
            sql.Append(@"DELETE FROM SBL_OperatorLog WHERE ");
            sql.AppendIn(parameters, idList.Select(i => i.ToString()).ToList(),
                DatabaseTable.GetColumnName<OperatorLog>(o => o.Id),
                DatabaseTable.GetColumnName<OperatorLog>(o => o.Id),
                true);
            SQLLiteHelper.ExecuteSql(sql.ToString(), parameters.ToArray());
        }

        public string LogTypeName { get { return "操作员"; } }

    }
}
