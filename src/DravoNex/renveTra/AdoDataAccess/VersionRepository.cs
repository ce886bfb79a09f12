using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// 【版本管理】库操作：数据库内的系统版本（表 SBL_AppVersion，每种语言一行）
    /// </summary>
    public class VersionRepository : IVersionRepository
    {
        private const string sql_Version = "SELECT Version FROM SBL_AppVersion ORDER BY IsDefault DESC LIMIT 1";
        private const string sql_AllVersion = "SELECT Language,Version FROM SBL_AppVersion";

        /// <summary>
        /// 得到系统版本
        /// </summary>
        /// <param name="connetString">数据库连接串，为空时用程序的数据库</param>
        public string GetAppVersion(string connetString = null)
        {
            if (string.IsNullOrEmpty(connetString))
            {
                object obj = SQLLiteHelper.GetSingle(sql_Version);
                return obj == null ? null : obj.ToString();
            }
            using (SQLiteConnection conn = new SQLiteConnection(connetString))
            using (SQLiteCommand cmd = new SQLiteCommand(sql_Version, conn))
            {
                conn.Open();
                object obj = cmd.ExecuteScalar();
                return obj == null || obj == System.DBNull.Value ? null : obj.ToString();
            }
        }

        /// <summary>
        /// 得到系统所支持的语言版本（语言 → 版本）
        /// </summary>
        public Dictionary<string, string> GetAppEnVersion()
        {
            Dictionary<string, string> versions = new Dictionary<string, string>();
            using (DataTable dt = SQLLiteHelper.Query(sql_AllVersion).Tables[0])
            {
                foreach (DataRow dr in dt.Rows)
                {
                    versions[dr["Language"].ToString()] = dr["Version"].ToString();
                }
            }
            return versions;
        }
    }
}
