using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using DravoNex.renveTra.DataHelper;

namespace DravoNex.renveTra.ClientService.Upgrade
{
    /// <summary>
    /// 数据库升级：把一个数据库文件补到数据层结构(DatabaseSchema)的样子，并记下升级到的版本
    /// </summary>
    public class DbUpgradeProvider
    {
        private const string sql_Version = "SELECT Version FROM SBL_AppVersion ORDER BY IsDefault DESC LIMIT 1";
        private const string sql_Objects = "SELECT type, name, sql FROM sqlite_master WHERE sql IS NOT NULL AND name NOT LIKE 'sqlite!_%' ESCAPE '!' ORDER BY CASE type WHEN 'table' THEN 0 WHEN 'view' THEN 1 ELSE 2 END, rowid";

        private readonly string dbPath;

        /// <param name="dbPath">要升级的数据库文件</param>
        public DbUpgradeProvider(string dbPath)
        {
            this.dbPath = dbPath;
        }

        /// <summary>
        /// 升级到指定版本：数据库已是该版本或更新时不动它；数据层结构没有的版本不能升级
        /// </summary>
        public void UpgradeTo(Version version)
        {
            if (!File.Exists(dbPath))
            {
                throw new FileNotFoundException("数据库文件不存在", dbPath);
            }
            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
            builder.DataSource = dbPath;
            builder.Pooling = false;
            using (SQLiteConnection schema = new SQLiteConnection("Data Source=:memory:"))
            using (SQLiteConnection target = new SQLiteConnection(builder.ConnectionString))
            {
                schema.Open();
                Execute(schema, null, DatabaseSchema.Sql);
                Version schemaVersion = new Version(Convert.ToString(Scalar(schema, null, sql_Version)));
                if (version > schemaVersion)
                {
                    throw new NotSupportedException(string.Format("没有版本 {0} 的数据库结构(数据库结构的版本为 {1})", version, schemaVersion));
                }

                target.Open();
                Dictionary<string, string> existing = GetObjects(target);
                if (existing.ContainsKey("SBL_AppVersion") && GetVersion(target) >= version)
                {
                    return;
                }

                using (SQLiteTransaction trans = target.BeginTransaction())
                {
                    using (DataTable objects = Query(schema, null, sql_Objects))
                    {
                        foreach (DataRow row in objects.Rows)
                        {
                            string type = row["type"].ToString();
                            string name = row["name"].ToString();
                            if (!existing.ContainsKey(name))
                            {
                                Execute(target, trans, row["sql"].ToString());
                                if (type == "table")
                                {
                                    CopyRows(schema, target, trans, name);
                                }
                            }
                            else if (type == "table")
                            {
                                AddMissingColumns(schema, target, trans, name);
                            }
                        }
                    }
                    if (Scalar(target, trans, "SELECT COUNT(*) FROM SBL_AppVersion").ToString() == "0")
                    {
                        CopyRows(schema, target, trans, "SBL_AppVersion");
                    }
                    using (SQLiteCommand cmd = new SQLiteCommand("UPDATE SBL_AppVersion SET Version = @Version", target, trans))
                    {
                        cmd.Parameters.AddWithValue("@Version", version.ToString());
                        cmd.ExecuteNonQuery();
                    }
                    trans.Commit();
                }
            }
        }

        /// <summary>
        /// 数据库记下的版本；记录不全(旧的表结构)时为 0.0
        /// </summary>
        private static Version GetVersion(SQLiteConnection connection)
        {
            Version version;
            try
            {
                if (Version.TryParse(Convert.ToString(Scalar(connection, null, sql_Version)), out version))
                {
                    return version;
                }
            }
            catch (SQLiteException)
            {
            }
            return new Version(0, 0);
        }

        /// <summary>
        /// 数据库中的表、视图、触发器：名称 → 类型
        /// </summary>
        private static Dictionary<string, string> GetObjects(SQLiteConnection connection)
        {
            Dictionary<string, string> objects = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            using (DataTable dt = Query(connection, null, sql_Objects))
            {
                foreach (DataRow row in dt.Rows)
                {
                    objects[row["name"].ToString()] = row["type"].ToString();
                }
            }
            return objects;
        }

        /// <summary>
        /// 表中缺少的列按数据层结构补上
        /// </summary>
        private static void AddMissingColumns(SQLiteConnection schema, SQLiteConnection target, SQLiteTransaction trans, string table)
        {
            HashSet<string> columns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (DataTable dt = Query(target, trans, "PRAGMA table_info(" + Quote(table) + ")"))
            {
                foreach (DataRow row in dt.Rows)
                {
                    columns.Add(row["name"].ToString());
                }
            }
            using (DataTable dt = Query(schema, null, "PRAGMA table_info(" + Quote(table) + ")"))
            {
                foreach (DataRow row in dt.Rows)
                {
                    string column = row["name"].ToString();
                    if (columns.Contains(column))
                    {
                        continue;
                    }
                    string sql = "ALTER TABLE " + Quote(table) + " ADD COLUMN " + Quote(column) + " " + row["type"];
                    if (row["dflt_value"] != DBNull.Value)
                    {
                        sql += " DEFAULT " + row["dflt_value"];
                    }
                    Execute(target, trans, sql);
                }
            }
        }

        /// <summary>
        /// 新建的表带上数据层结构中的初始数据
        /// </summary>
        private static void CopyRows(SQLiteConnection schema, SQLiteConnection target, SQLiteTransaction trans, string table)
        {
            using (DataTable dt = Query(schema, null, "SELECT * FROM " + Quote(table)))
            {
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                List<string> names = new List<string>();
                List<string> parameters = new List<string>();
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    names.Add(Quote(dt.Columns[i].ColumnName));
                    parameters.Add("@p" + i);
                }
                string sql = "INSERT INTO " + Quote(table) + " (" + string.Join(", ", names.ToArray()) + ") VALUES (" + string.Join(", ", parameters.ToArray()) + ")";
                foreach (DataRow row in dt.Rows)
                {
                    using (SQLiteCommand cmd = new SQLiteCommand(sql, target, trans))
                    {
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            cmd.Parameters.AddWithValue("@p" + i, row[i]);
                        }
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        private static void Execute(SQLiteConnection connection, SQLiteTransaction trans, string sql)
        {
            using (SQLiteCommand cmd = new SQLiteCommand(sql, connection, trans))
            {
                cmd.ExecuteNonQuery();
            }
        }

        private static object Scalar(SQLiteConnection connection, SQLiteTransaction trans, string sql)
        {
            using (SQLiteCommand cmd = new SQLiteCommand(sql, connection, trans))
            {
                object obj = cmd.ExecuteScalar();
                return obj == DBNull.Value ? null : obj;
            }
        }

        private static DataTable Query(SQLiteConnection connection, SQLiteTransaction trans, string sql)
        {
            using (SQLiteCommand cmd = new SQLiteCommand(sql, connection, trans))
            using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }
    }
}
