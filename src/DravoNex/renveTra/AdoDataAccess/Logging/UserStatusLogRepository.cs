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
    /// 用户状态日志（SBL_UserStatusLog）：每个状态值一行
    /// </summary>
    public class UserStatusLogRepository : IUserStatusLogRepository
    {
        private const string TableName = "SBL_UserStatusLog";
        private const string sql_Insert = "INSERT INTO SBL_UserStatusLog(Id,StatusType,ItemValue,UserId,LogTime) VALUES(@Id,@StatusType,@ItemValue,@UserId,@LogTime)";

        public void WriteStatusLog(DataPointTypeEnum clickType, string ItemValue, Guid userID)
        {
            WriteStatusLog(clickType, new string[] { ItemValue }, userID);
        }

        public void WriteStatusLog(DataPointTypeEnum clickType, string[] itemList, Guid userID)
        {
            List<KeyValuePair<string, SQLiteParameter[]>> sqlList = new List<KeyValuePair<string, SQLiteParameter[]>>();
            foreach (string item in itemList)
            {
                sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>(sql_Insert, new SQLiteParameter[] {
                    new SQLiteParameter("@Id", DbType.Guid) { Value = Guid.NewGuid() },
                    new SQLiteParameter("@StatusType", DbType.Int32) { Value = (int)clickType },
                    new SQLiteParameter("@ItemValue", DbType.String) { Value = item },
                    new SQLiteParameter("@UserId", DbType.Guid) { Value = userID },
                    new SQLiteParameter("@LogTime", DbType.DateTime) { Value = DateTime.Now } }));
            }
            SQLLiteHelper.ExecuteSqlTran(sqlList);
        }

        public List<UserStatusLog> GetList(int topSize = -1, string where = "")
        {
            return LocalLogTable.GetList<UserStatusLog>(TableName, "LogTime", topSize, where);
        }

        public void Delete(List<UserStatusLog> lists)
        {
            LocalLogTable.Delete(TableName, lists);
        }
    }
}
