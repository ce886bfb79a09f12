using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Reflection;
using DravoNex.renveTra.DataHelper;

namespace DravoNex.renveTra.AdoDataAccess.Logging
{
    /// <summary>
    /// 本地日志表的共用读取与删除：按时间倒序取前 topSize 条（-1 为全部），按 Id 删除
    /// </summary>
    internal static class LocalLogTable
    {
        /// <summary>
        /// 读取日志；where 为附加条件（由调用方给出的列条件，不含值拼接时使用）
        /// </summary>
        public static List<T> GetList<T>(string table, string timeColumn, int topSize, string where) where T : new()
        {
            string sql = "SELECT * FROM " + table + (string.IsNullOrWhiteSpace(where) ? "" : " WHERE " + where) + " ORDER BY " + timeColumn + " DESC";
            SQLiteParameter[] parameters = new SQLiteParameter[0];
            if (topSize >= 0)
            {
                sql += " LIMIT @topSize";
                parameters = new SQLiteParameter[] { new SQLiteParameter("@topSize", DbType.Int32) { Value = topSize } };
            }
            return Helpers.DataHelper.ConvertToEntityList<T>(SQLLiteHelper.Query(sql, parameters), table);
        }

        /// <summary>
        /// 按日志的 Id 删除
        /// </summary>
        public static void Delete<T>(string table, List<T> logs)
        {
            PropertyInfo idProperty = typeof(T).GetProperty("Id");
            List<KeyValuePair<string, SQLiteParameter[]>> sqlList = new List<KeyValuePair<string, SQLiteParameter[]>>();
            foreach (T log in logs)
            {
                sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>("DELETE FROM " + table + " WHERE Id=@Id",
                    new SQLiteParameter[] { new SQLiteParameter("@Id", DbType.Guid) { Value = idProperty.GetValue(log, null) } }));
            }
            SQLLiteHelper.ExecuteSqlTran(sqlList);
        }
    }
}
