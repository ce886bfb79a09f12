using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using Newtonsoft.Json;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// 提醒库操作（TBL_Notification；InfoArgs 存为 JSON）
    /// </summary>
    public class NotificationRepository : INotificationRepository
    {
        private const string sql_Select = "SELECT Infoid,InfoType,InfoCallTime,InfoContext,InfoArgs FROM TBL_Notification ";

        private static Notification[] Read(string sql, params SQLiteParameter[] parameters)
        {
            List<Notification> list = new List<Notification>();
            using (DataTable dt = SQLLiteHelper.Query(sql, parameters).Tables[0])
            {
                foreach (DataRow dr in dt.Rows)
                {
                    Notification item = new Notification();
                    item.Infoid = dr["Infoid"] is Guid ? (Guid)dr["Infoid"] : new Guid(dr["Infoid"].ToString());
                    item.InfoType = (NotificationType)Convert.ToInt32(dr["InfoType"]);
                    item.InfoCallTime = Convert.ToDateTime(dr["InfoCallTime"]);
                    item.InfoContext = Convert.IsDBNull(dr["InfoContext"]) ? null : dr["InfoContext"].ToString();
                    item.InfoArgs = Convert.IsDBNull(dr["InfoArgs"]) ? new Dictionary<string, string>() : JsonConvert.DeserializeObject<Dictionary<string, string>>(dr["InfoArgs"].ToString());
                    list.Add(item);
                }
            }
            return list.ToArray();
        }

        private static SQLiteParameter[] Parameters(Notification item)
        {
            return new SQLiteParameter[] {
                new SQLiteParameter("@Infoid", DbType.Guid) { Value = item.Infoid },
                new SQLiteParameter("@InfoType", DbType.Int32) { Value = (int)item.InfoType },
                new SQLiteParameter("@InfoCallTime", DbType.DateTime) { Value = item.InfoCallTime },
                new SQLiteParameter("@InfoContext", DbType.String) { Value = item.InfoContext },
                new SQLiteParameter("@InfoArgs", DbType.String) { Value = item.InfoArgs == null ? null : JsonConvert.SerializeObject(item.InfoArgs) } };
        }

        public bool Add(Notification item)
        {
            if (item.Infoid == Guid.Empty)
            {
                item.Infoid = Guid.NewGuid();
            }
            return SQLLiteHelper.ExecuteSql("INSERT INTO TBL_Notification(Infoid,InfoType,InfoCallTime,InfoContext,InfoArgs) VALUES(@Infoid,@InfoType,@InfoCallTime,@InfoContext,@InfoArgs)", Parameters(item)) > 0;
        }

        public bool Delete(Guid InfoId)
        {
            return SQLLiteHelper.ExecuteSql("DELETE FROM TBL_Notification WHERE Infoid=@Infoid", new SQLiteParameter("@Infoid", DbType.Guid) { Value = InfoId }) > 0;
        }

        public bool Update(Notification item)
        {
            return SQLLiteHelper.ExecuteSql("UPDATE TBL_Notification SET InfoType=@InfoType,InfoCallTime=@InfoCallTime,InfoContext=@InfoContext,InfoArgs=@InfoArgs WHERE Infoid=@Infoid", Parameters(item)) > 0;
        }

        public Notification GetNotification(Guid infoId)
        {
            return Read(sql_Select + "WHERE Infoid=@Infoid", new SQLiteParameter("@Infoid", DbType.Guid) { Value = infoId }).FirstOrDefault();
        }

        /// <summary>
        /// 某类提醒中提醒时间不晚于 callTime 的
        /// </summary>
        public Notification[] GetList(DateTime callTime, NotificationType type)
        {
            return Read(sql_Select + "WHERE InfoType=@InfoType AND InfoCallTime<=@InfoCallTime ORDER BY InfoCallTime",
                new SQLiteParameter("@InfoType", DbType.Int32) { Value = (int)type },
                new SQLiteParameter("@InfoCallTime", DbType.DateTime) { Value = callTime });
        }

        public Notification[] GetList(NotificationType type)
        {
            return Read(sql_Select + "WHERE InfoType=@InfoType ORDER BY InfoCallTime", new SQLiteParameter("@InfoType", DbType.Int32) { Value = (int)type });
        }

        /// <summary>
        /// date 当天的备忘提醒
        /// </summary>
        public Notification[] GetMemoReminderList(DateTime date)
        {
            return Read(sql_Select + "WHERE InfoType IN (@Memo,@MemoReminder) AND InfoCallTime>=@From AND InfoCallTime<@To ORDER BY InfoCallTime",
                new SQLiteParameter("@Memo", DbType.Int32) { Value = (int)NotificationType.Memo },
                new SQLiteParameter("@MemoReminder", DbType.Int32) { Value = (int)NotificationType.MemoReminder },
                new SQLiteParameter("@From", DbType.DateTime) { Value = date.Date },
                new SQLiteParameter("@To", DbType.DateTime) { Value = date.Date.AddDays(1) });
        }

        /// <summary>
        /// DateNavControl's days in order: today first (its index 0), then each later day with a reminder
        /// </summary>
        public DateTime[] GetReminderTimes()
        {
            List<DateTime> list = new List<DateTime>();
            using (DataTable dt = SQLLiteHelper.Query("SELECT DISTINCT InfoCallTime FROM TBL_Notification ORDER BY InfoCallTime").Tables[0])
            {
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(Convert.ToDateTime(dr["InfoCallTime"]).Date);
                }
            }
            return list.Where(d => d > DateTime.Today).Distinct().Prepend(DateTime.Today).ToArray();
        }
    }
}
