using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace DravoNex.renveTra.DataHelper
{
    /// <summary>
    /// SQLite 数据库访问类（每次调用打开一个连接）。
    /// 连接串取自程序配置的 connectionStrings "SQLLiteConn"；数据库文件不存在时按 DatabaseSchema 建库。
    /// </summary>
    public static class SQLLiteHelper
    {
        private static readonly object syncRoot = new object();
        private static string conn;

        /// <summary>
        /// 连接字符串（相对路径的 Data Source 取程序目录）
        /// </summary>
        public static string Conn
        {
            get
            {
                if (conn == null)
                {
                    lock (syncRoot)
                    {
                        if (conn == null)
                        {
                            string value = null;
                            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["SQLLiteConn"];
                            if (setting != null)
                            {
                                value = setting.ConnectionString;
                            }
                            if (string.IsNullOrEmpty(value))
                            {
                                value = "Data Source=DravoNex.db";
                            }
                            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder(value);
                            if (!Path.IsPathRooted(builder.DataSource))
                            {
                                builder.DataSource = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, builder.DataSource);
                            }
                            CreateDatabaseIfMissing(builder.DataSource, builder.ConnectionString);
                            conn = builder.ConnectionString;
                        }
                    }
                }
                return conn;
            }
        }

        /// <summary>
        /// 数据库文件不存在时，按 DatabaseSchema 的 SQL 建库
        /// </summary>
        private static void CreateDatabaseIfMissing(string file, string connectionString)
        {
            if (File.Exists(file))
            {
                return;
            }
            string temp = file + ".new";
            if (File.Exists(temp))
            {
                File.Delete(temp);
            }
            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder(connectionString);
            builder.DataSource = temp;
            using (SQLiteConnection connection = new SQLiteConnection(builder.ConnectionString))
            {
                connection.Open();
                using (SQLiteTransaction trans = connection.BeginTransaction())
                using (SQLiteCommand cmd = new SQLiteCommand(DatabaseSchema.Sql, connection, trans))
                {
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                }
            }
            SQLiteConnection.ClearAllPools();
            File.Move(temp, file);
        }

        /// <summary>
        /// 执行查询，返回 DataSet
        /// </summary>
        public static DataSet Query(string sql, params SQLiteParameter[] cmdParms)
        {
            using (SQLiteConnection connection = new SQLiteConnection(Conn))
            {
                SQLiteCommand cmd = new SQLiteCommand();
                PrepareCommand(cmd, connection, null, sql, cmdParms);
                using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
                {
                    DataSet ds = new DataSet();
                    da.Fill(ds, "ds");
                    cmd.Parameters.Clear();
                    return ds;
                }
            }
        }

        /// <summary>
        /// 执行 SQL 语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string sql, params SQLiteParameter[] cmdParms)
        {
            using (SQLiteConnection connection = new SQLiteConnection(Conn))
            using (SQLiteCommand cmd = new SQLiteCommand())
            {
                PrepareCommand(cmd, connection, null, sql, cmdParms);
                int rows = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return rows;
            }
        }

        /// <summary>
        /// 执行查询，返回第一行第一列（无结果或 DBNull 时返回 null）
        /// </summary>
        public static object GetSingle(string sql, params SQLiteParameter[] cmdParms)
        {
            using (SQLiteConnection connection = new SQLiteConnection(Conn))
            using (SQLiteCommand cmd = new SQLiteCommand())
            {
                PrepareCommand(cmd, connection, null, sql, cmdParms);
                object obj = cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                if (obj == null || obj == DBNull.Value)
                {
                    return null;
                }
                return obj;
            }
        }

        /// <summary>
        /// 在一个事务中执行多条 SQL 语句
        /// </summary>
        public static void ExecuteSqlTran(List<KeyValuePair<string, SQLiteParameter[]>> sqlList)
        {
            using (SQLiteConnection connection = new SQLiteConnection(Conn))
            {
                connection.Open();
                using (SQLiteTransaction trans = connection.BeginTransaction())
                {
                    try
                    {
                        foreach (KeyValuePair<string, SQLiteParameter[]> pair in sqlList)
                        {
                            using (SQLiteCommand cmd = new SQLiteCommand())
                            {
                                PrepareCommand(cmd, connection, trans, pair.Key, pair.Value);
                                cmd.ExecuteNonQuery();
                                cmd.Parameters.Clear();
                            }
                        }
                        trans.Commit();
                    }
                    catch
                    {
                        trans.Rollback();
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// 取字段最大值加一
        /// </summary>
        public static int GetMaxID(string fieldName, string tableName)
        {
            object obj = GetSingle("select max(" + fieldName + ")+1 from " + tableName);
            if (obj == null)
            {
                return 1;
            }
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 执行查询，返回 SQLiteDataReader（关闭读取器时关闭连接）
        /// </summary>
        public static SQLiteDataReader ExecuteReader(string sql, params SQLiteParameter[] cmdParms)
        {
            SQLiteConnection connection = new SQLiteConnection(Conn);
            SQLiteCommand cmd = new SQLiteCommand();
            try
            {
                PrepareCommand(cmd, connection, null, sql, cmdParms);
                SQLiteDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                cmd.Parameters.Clear();
                return reader;
            }
            catch
            {
                connection.Close();
                throw;
            }
        }

        /// <summary>
        /// 打开连接，并把同一数据库文件以 SQL 里用到的架构名（Talentbase、Staffing、System）附加。
        /// 事务（ExecuteSqlTran）的连接不附加：BEGIN IMMEDIATE 要锁住每个附加的库，同一文件会锁不上。
        /// </summary>
        private static void Open(SQLiteConnection conn)
        {
            conn.Open();
            string file = new SQLiteConnectionStringBuilder(conn.ConnectionString).DataSource;
            foreach (string schema in new string[] { "Talentbase", "Staffing", "System" })
            {
                using (SQLiteCommand cmd = new SQLiteCommand("ATTACH DATABASE @File AS " + schema, conn))
                {
                    cmd.Parameters.Add(new SQLiteParameter("@File", file));
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// 准备命令：打开连接，设定语句、事务与参数
        /// </summary>
        public static void PrepareCommand(SQLiteCommand cmd, SQLiteConnection conn, SQLiteTransaction trans, string cmdText, SQLiteParameter[] cmdParms)
        {
            if (conn.State != ConnectionState.Open)
            {
                Open(conn);
            }
            cmd.Connection = conn;
            cmd.CommandText = cmdText;
            if (trans != null)
            {
                cmd.Transaction = trans;
            }
            cmd.CommandType = CommandType.Text;
            if (cmdParms != null)
            {
                foreach (SQLiteParameter parm in cmdParms)
                {
                    if (parm == null)
                    {
                        continue;
                    }
                    if ((parm.Direction == ParameterDirection.InputOutput || parm.Direction == ParameterDirection.Input) && parm.Value == null)
                    {
                        parm.Value = DBNull.Value;
                    }
                    MatchParameterName(cmdText, parm);
                    cmd.Parameters.Add(parm);
                }
            }
        }

        /// <summary>
        /// 参数名与语句中的占位符只差大小写时，改用占位符的写法（此版本的 System.Data.SQLite 按大小写区分参数名）
        /// </summary>
        private static void MatchParameterName(string cmdText, SQLiteParameter parm)
        {
            if (string.IsNullOrEmpty(parm.ParameterName) || string.IsNullOrEmpty(cmdText))
            {
                return;
            }
            string name = parm.ParameterName.TrimStart('@', ':', '$');
            foreach (System.Text.RegularExpressions.Match match in System.Text.RegularExpressions.Regex.Matches(cmdText, @"[@:$](\w+)"))
            {
                string placeholder = match.Groups[1].Value;
                if (placeholder == name)
                {
                    return;
                }
                if (string.Equals(placeholder, name, StringComparison.OrdinalIgnoreCase))
                {
                    parm.ParameterName = match.Value;
                    return;
                }
            }
        }
    }
}
