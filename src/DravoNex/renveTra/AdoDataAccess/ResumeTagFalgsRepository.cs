using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// 简历与标签的关联（TBL_ResumeTagFalgs）
    /// </summary>
    public class ResumeTagFalgsRepository : IResumeTagFalgsRepository
    {
        private static SQLiteParameter ResumeParameter(Guid resumeId)
        {
            return new SQLiteParameter("@ResumeId", DbType.Guid) { Value = resumeId };
        }

        private static SQLiteParameter TagParameter(int tagFalgId)
        {
            return new SQLiteParameter("@TagFalgId", DbType.Int32) { Value = tagFalgId };
        }

        /// <summary>
        /// 给简历加标签（已有时不重复），并记下标签的最近使用时间与次数
        /// </summary>
        public void Add(Guid ResumeId, int TagFalgId)
        {
            SQLLiteHelper.ExecuteSqlTran(new List<KeyValuePair<string, SQLiteParameter[]>>()
            {
                new KeyValuePair<string, SQLiteParameter[]>("DELETE FROM TBL_ResumeTagFalgs WHERE ResumeId=@ResumeId AND TagFalgId=@TagFalgId", new SQLiteParameter[] { ResumeParameter(ResumeId), TagParameter(TagFalgId) }),
                new KeyValuePair<string, SQLiteParameter[]>("INSERT INTO TBL_ResumeTagFalgs(ResumeId,TagFalgId) VALUES(@ResumeId,@TagFalgId)", new SQLiteParameter[] { ResumeParameter(ResumeId), TagParameter(TagFalgId) }),
                new KeyValuePair<string, SQLiteParameter[]>("UPDATE Tbl_TagFalgs SET RecentlyTime=@RecentlyTime,UsedTimes=IFNULL(UsedTimes,0)+1 WHERE TagFalgId=@TagFalgId",
                    new SQLiteParameter[] { new SQLiteParameter("@RecentlyTime", DbType.DateTime) { Value = DateTime.Now }, TagParameter(TagFalgId) })
            });
        }

        public void DeleteResumeFlageByResumeId(List<Guid> lstResumeId)
        {
            List<KeyValuePair<string, SQLiteParameter[]>> sqlList = new List<KeyValuePair<string, SQLiteParameter[]>>();
            foreach (Guid id in lstResumeId)
            {
                sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>("DELETE FROM TBL_ResumeTagFalgs WHERE ResumeId=@ResumeId", new SQLiteParameter[] { ResumeParameter(id) }));
            }
            SQLLiteHelper.ExecuteSqlTran(sqlList);
        }

        public void DeleteResumeFlageByTagId(int TagFalgId)
        {
            SQLLiteHelper.ExecuteSql("DELETE FROM TBL_ResumeTagFalgs WHERE TagFalgId=@TagFalgId", TagParameter(TagFalgId));
        }

        public void DeleteResumeFlage(int TagFalgId, Guid ResumeId)
        {
            SQLLiteHelper.ExecuteSql("DELETE FROM TBL_ResumeTagFalgs WHERE ResumeId=@ResumeId AND TagFalgId=@TagFalgId", ResumeParameter(ResumeId), TagParameter(TagFalgId));
        }

        public IList<TagFalgs> GetResumeFlagsByResumeId(Guid ResumeId)
        {
            return ResumeTagRepository.Read("SELECT t.TagFalgId,t.TagFalgName,t.TagFalgColor FROM TBL_ResumeTagFalgs r INNER JOIN Tbl_TagFalgs t ON r.TagFalgId=t.TagFalgId WHERE r.ResumeId=@ResumeId ORDER BY t.TagFalgId", ResumeParameter(ResumeId));
        }

        /// <summary>
        /// 有标签的简历数
        /// </summary>
        public int GetTotalFlagResume()
        {
            object count = SQLLiteHelper.GetSingle("SELECT COUNT(DISTINCT ResumeId) FROM TBL_ResumeTagFalgs");
            return count == null ? 0 : Convert.ToInt32(count);
        }
    }
}
