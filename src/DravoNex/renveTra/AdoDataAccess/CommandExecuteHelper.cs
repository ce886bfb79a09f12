using System;
using System.Data.SQLite;
using DravoNex.renveTra.DataHelper;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// 在给定事务中（事务为 null 时各自开连接）执行 SQL
    /// </summary>
    public static class CommandExecuteHelper
    {
        /// <summary>
        /// 执行 SQL，返回影响的记录数
        /// </summary>
        public static int ExecuteNonQuery(string sql, SQLiteTransaction tran, params SQLiteParameter[] parameters)
        {
            if (tran == null)
            {
                return SQLLiteHelper.ExecuteSql(sql, parameters);
            }
            using (SQLiteCommand command = new SQLiteCommand())
            {
                SQLLiteHelper.PrepareCommand(command, tran.Connection, tran, sql, parameters);
                int rows = command.ExecuteNonQuery();
                command.Parameters.Clear();
                return rows;
            }
        }

        /// <summary>
        /// 执行查询，返回第一行第一列
        /// </summary>
        public static object ExecuteReader(string sql, SQLiteTransaction tran, params SQLiteParameter[] parameters)
        {
            if (tran == null)
            {
                return SQLLiteHelper.GetSingle(sql, parameters);
            }
            using (SQLiteCommand command = new SQLiteCommand())
            {
                SQLLiteHelper.PrepareCommand(command, tran.Connection, tran, sql, parameters);
                object result = command.ExecuteScalar();
                command.Parameters.Clear();
                return result == DBNull.Value ? null : result;
            }
        }
    }
}
