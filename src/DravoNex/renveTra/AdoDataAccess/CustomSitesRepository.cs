using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.IDataAccess;
using Newtonsoft.Json;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// 常用网站库操作：整套网站（分类与网站）存为一份 JSON（TBL_CustomSites），用户的网站账号在 TBL_CustomSiteUser
    /// </summary>
    public class CustomSitesRepository : ICustomSitesRepository
    {
        /// <summary>
        /// 替换整套网站
        /// </summary>
        public void Update(CustomSiteResult sites)
        {
            SQLLiteHelper.ExecuteSqlTran(new List<KeyValuePair<string, SQLiteParameter[]>>()
            {
                new KeyValuePair<string, SQLiteParameter[]>("DELETE FROM TBL_CustomSites", new SQLiteParameter[0]),
                new KeyValuePair<string, SQLiteParameter[]>("INSERT INTO TBL_CustomSites(Content,UpdateTime) VALUES(@Content,@UpdateTime)", new SQLiteParameter[] {
                    new SQLiteParameter("@Content", DbType.String) { Value = JsonConvert.SerializeObject(sites) },
                    new SQLiteParameter("@UpdateTime", DbType.DateTime) { Value = DateTime.Now } })
            });
        }

        /// <summary>
        /// 取整套网站；未保存过时返回 null
        /// </summary>
        public CustomSiteResult GetCustomSites()
        {
            object content = SQLLiteHelper.GetSingle("SELECT Content FROM TBL_CustomSites LIMIT 1");
            return content == null ? null : JsonConvert.DeserializeObject<CustomSiteResult>(content.ToString());
        }

        public IList<CustomSiteUser> GetCustomSiteUser(Guid userid)
        {
            List<CustomSiteUser> list = new List<CustomSiteUser>();
            using (DataTable dt = SQLLiteHelper.Query("SELECT SiteContent,SiteDisplayName,SiteIndex FROM TBL_CustomSiteUser WHERE UserId=@UserId ORDER BY SiteIndex",
                new SQLiteParameter("@UserId", DbType.Guid) { Value = userid }).Tables[0])
            {
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(new CustomSiteUser()
                    {
                        UserId = userid,
                        Sites = Convert.IsDBNull(dr["SiteContent"]) ? null : JsonConvert.DeserializeObject<SiteItem>(dr["SiteContent"].ToString()),
                        SiteDisplayName = Convert.IsDBNull(dr["SiteDisplayName"]) ? null : dr["SiteDisplayName"].ToString(),
                        SiteIndex = Convert.IsDBNull(dr["SiteIndex"]) ? 0 : Convert.ToInt32(dr["SiteIndex"])
                    });
                }
            }
            return list;
        }

        /// <summary>
        /// 添加用户的网站（同一网站已有时替换）
        /// </summary>
        public bool AddCustomSiteUser(CustomSiteUser siteuser)
        {
            int siteId = siteuser.Sites == null ? 0 : siteuser.Sites.SiteID;
            SQLLiteHelper.ExecuteSqlTran(new List<KeyValuePair<string, SQLiteParameter[]>>()
            {
                new KeyValuePair<string, SQLiteParameter[]>("DELETE FROM TBL_CustomSiteUser WHERE UserId=@UserId AND SiteID=@SiteID", new SQLiteParameter[] {
                    new SQLiteParameter("@UserId", DbType.Guid) { Value = siteuser.UserId },
                    new SQLiteParameter("@SiteID", DbType.Int32) { Value = siteId } }),
                new KeyValuePair<string, SQLiteParameter[]>("INSERT INTO TBL_CustomSiteUser(UserId,SiteID,SiteContent,SiteDisplayName,SiteIndex) VALUES(@UserId,@SiteID,@SiteContent,@SiteDisplayName,@SiteIndex)", new SQLiteParameter[] {
                    new SQLiteParameter("@UserId", DbType.Guid) { Value = siteuser.UserId },
                    new SQLiteParameter("@SiteID", DbType.Int32) { Value = siteId },
                    new SQLiteParameter("@SiteContent", DbType.String) { Value = siteuser.Sites == null ? null : JsonConvert.SerializeObject(siteuser.Sites) },
                    new SQLiteParameter("@SiteDisplayName", DbType.String) { Value = siteuser.SiteDisplayName },
                    new SQLiteParameter("@SiteIndex", DbType.Int32) { Value = siteuser.SiteIndex } })
            });
            return true;
        }

        public bool DeleteSiteUser(Guid userid, int siteid)
        {
            return SQLLiteHelper.ExecuteSql("DELETE FROM TBL_CustomSiteUser WHERE UserId=@UserId AND SiteID=@SiteID",
                new SQLiteParameter("@UserId", DbType.Guid) { Value = userid },
                new SQLiteParameter("@SiteID", DbType.Int32) { Value = siteid }) > 0;
        }
    }
}
