using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.AdoDataAccess.Logging
{
    /// <summary>
    /// 用户点击日志（SBL_UserClickLog）
    /// </summary>
    public class UserClickLogRepository : IUserClickLogRepository
    {
        private const string TableName = "SBL_UserClickLog";

        public void WriteClickLog(DataPointTypeEnum clickType, Guid userID)
        {
            SQLLiteHelper.ExecuteSql("INSERT INTO SBL_UserClickLog(Id,ClickType,UserId,ClickTime) VALUES(@Id,@ClickType,@UserId,@ClickTime)",
                new SQLiteParameter("@Id", DbType.Guid) { Value = Guid.NewGuid() },
                new SQLiteParameter("@ClickType", DbType.Int32) { Value = (int)clickType },
                new SQLiteParameter("@UserId", DbType.Guid) { Value = userID },
                new SQLiteParameter("@ClickTime", DbType.DateTime) { Value = DateTime.Now });
        }

        public List<UserClickLog> GetList(int topSize = -1, string where = "")
        {
            return LocalLogTable.GetList<UserClickLog>(TableName, "ClickTime", topSize, where);
        }

        public void Delete(List<UserClickLog> lists)
        {
            LocalLogTable.Delete(TableName, lists);
        }
    }
}
