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
    /// 使用时长日志（SBL_OperatorTime）：从 BeginTime 到写入时刻
    /// </summary>
    public class OperatorTimeLogRepository : IOperatorTimeLogRepository
    {
        private const string TableName = "SBL_OperatorTime";

        public void WriteOperatorTime(DateTime BeginTime, SystemTypeEnum systemType, string UserName, string args = "")
        {
            SQLLiteHelper.ExecuteSql("INSERT INTO SBL_OperatorTime(Id,BeginTime,EndTime,SystemType,UserName,Args) VALUES(@Id,@BeginTime,@EndTime,@SystemType,@UserName,@Args)",
                new SQLiteParameter("@Id", DbType.Guid) { Value = Guid.NewGuid() },
                new SQLiteParameter("@BeginTime", DbType.DateTime) { Value = BeginTime },
                new SQLiteParameter("@EndTime", DbType.DateTime) { Value = DateTime.Now },
                new SQLiteParameter("@SystemType", DbType.Int32) { Value = (int)systemType },
                new SQLiteParameter("@UserName", DbType.String) { Value = UserName },
                new SQLiteParameter("@Args", DbType.String) { Value = args });
        }

        public List<OperatorTime> GetList(int topSize = -1, string where = "")
        {
            return LocalLogTable.GetList<OperatorTime>(TableName, "EndTime", topSize, where);
        }

        public void Delete(List<OperatorTime> lists)
        {
            LocalLogTable.Delete(TableName, lists);
        }
    }
}
