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
    /// 简历标签库操作（Tbl_TagFalgs）
    /// </summary>
    public class ResumeTagRepository : IResumeTagRepository
    {
        private const string sql_Select = "SELECT TagFalgId,TagFalgName,TagFalgColor FROM Tbl_TagFalgs ";

        internal static IList<TagFalgs> Read(string sql, params SQLiteParameter[] parameters)
        {
            List<TagFalgs> list = new List<TagFalgs>();
            using (DataTable dt = SQLLiteHelper.Query(sql, parameters).Tables[0])
            {
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(TalentBasics.ReadTagFlagsBasics(dr));
                }
            }
            return list;
        }

        /// <summary>
        /// 新增标签：编号为 0 的取当前最大编号加一
        /// </summary>
        public void AddResumeTag(IList<TagFalgs> listTags)
        {
            List<KeyValuePair<string, SQLiteParameter[]>> sqlList = new List<KeyValuePair<string, SQLiteParameter[]>>();
            int nextId = SQLLiteHelper.GetMaxID("TagFalgId", "Tbl_TagFalgs");
            foreach (TagFalgs tag in listTags)
            {
                if (tag.TagFalgId == 0)
                {
                    tag.TagFalgId = nextId++;
                }
                sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>("INSERT INTO Tbl_TagFalgs(TagFalgId,TagFalgName,TagFalgColor,RecentlyTime,UsedTimes) VALUES(@TagFalgId,@TagFalgName,@TagFalgColor,@RecentlyTime,0)",
                    new SQLiteParameter[] {
                        new SQLiteParameter("@TagFalgId", DbType.Int32) { Value = tag.TagFalgId },
                        new SQLiteParameter("@TagFalgName", DbType.String) { Value = tag.TagFalgName },
                        new SQLiteParameter("@TagFalgColor", DbType.String) { Value = tag.TagFalgColor },
                        new SQLiteParameter("@RecentlyTime", DbType.DateTime) { Value = DateTime.Now } }));
            }
            SQLLiteHelper.ExecuteSqlTran(sqlList);
        }

        /// <summary>
        /// 删除标签及其与简历的关联
        /// </summary>
        public void DeleteResumeTag(IList<TagFalgs> listTags)
        {
            List<KeyValuePair<string, SQLiteParameter[]>> sqlList = new List<KeyValuePair<string, SQLiteParameter[]>>();
            foreach (TagFalgs tag in listTags)
            {
                foreach (string sql in new string[] { "DELETE FROM TBL_ResumeTagFalgs WHERE TagFalgId=@TagFalgId", "DELETE FROM TBL_TempResumeTagFalgs WHERE TagFalgId=@TagFalgId", "DELETE FROM Tbl_TagFalgs WHERE TagFalgId=@TagFalgId" })
                {
                    sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>(sql, new SQLiteParameter[] { new SQLiteParameter("@TagFalgId", DbType.Int32) { Value = tag.TagFalgId } }));
                }
            }
            SQLLiteHelper.ExecuteSqlTran(sqlList);
        }

        public void UpdateResumeTag(IList<TagFalgs> listTags)
        {
            List<KeyValuePair<string, SQLiteParameter[]>> sqlList = new List<KeyValuePair<string, SQLiteParameter[]>>();
            foreach (TagFalgs tag in listTags)
            {
                sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>("UPDATE Tbl_TagFalgs SET TagFalgName=@TagFalgName,TagFalgColor=@TagFalgColor WHERE TagFalgId=@TagFalgId",
                    new SQLiteParameter[] {
                        new SQLiteParameter("@TagFalgName", DbType.String) { Value = tag.TagFalgName },
                        new SQLiteParameter("@TagFalgColor", DbType.String) { Value = tag.TagFalgColor },
                        new SQLiteParameter("@TagFalgId", DbType.Int32) { Value = tag.TagFalgId } }));
            }
            SQLLiteHelper.ExecuteSqlTran(sqlList);
        }

        public IList<TagFalgs> GetResumeTagList()
        {
            return Read(sql_Select + "ORDER BY TagFalgId");
        }

        /// <summary>
        /// 最近使用的 count 个标签
        /// </summary>
        public IList<TagFalgs> GetLatestResumeTagList(int count)
        {
            return Read(sql_Select + "ORDER BY RecentlyTime DESC, UsedTimes DESC LIMIT @Count", new SQLiteParameter("@Count", DbType.Int32) { Value = count });
        }
    }
}
