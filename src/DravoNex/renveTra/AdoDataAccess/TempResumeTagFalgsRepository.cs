/*
 * Keeps the link table TEMPORARY_RESUME_TAGFALGS, which pairs resume Guids with integer tag ids,
 * together with the usage statistics on TAGFALGS. Every add path first calls CheckExit for the
 * pair. For each new pair it queues an INSERT of the link and an UPDATE that sets the tag's
 * RecentlyTime to now and adds one to UsedTimes. The queued (sql, parameters) pairs are then
 * passed to SQLLiteHelper.ExecuteSqlTran in a single call. Delete paths either batch one DELETE
 * per resume the same way or run a single ExecuteSql, and they never change the usage columns.
 * GetResumeFlagsByResumeId reads the tags linked to one resume through a join.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.AdoDataAccess
{
    public class TempResumeTagFalgsRepository : ITempResumeTagFalgsRepository
    {
        #region Add 添加简历标签
        /// <summary>
        /// Add 添加简历标签
        /// </summary>
        /// <param name="ResumeId"></param>
        /// <param name="TagFalgId"></param>
        public void Add(Guid ResumeId, int TagFalgId)
        {
            // An existing pair returns at once, so UsedTimes and RecentlyTime change only when a
            // new link is created, not on repeated adds.
            if (CheckExit(ResumeId, TagFalgId))
            {
                return;
            }
            // Statements run in list order, so each link insert comes just before the counter
            // update for the same tag.
            List<KeyValuePair<string, System.Data.SQLite.SQLiteParameter[]>> LstSystemSqlLitePameters = new List<KeyValuePair<string, System.Data.SQLite.SQLiteParameter[]>>();
            var resumesql = @"INSERT INTO TEMPORARY_RESUME_TAGFALGS(ResumeId,TagFalgId) VALUES(@ResumeId,@TagFalgId)";
            System.Data.SQLite.SQLiteParameter[] tempresumepara = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@ResumeId",DbType.Guid),
            new System.Data.SQLite.SQLiteParameter("@TagFalgId", DbType.Int32)};
            tempresumepara[0].Value = ResumeId;
            tempresumepara[1].Value = TagFalgId;
            LstSystemSqlLitePameters.Add(new KeyValuePair<string, System.Data.SQLite.SQLiteParameter[]>(resumesql, tempresumepara));
            // UsedTimes is incremented in SQL, so the new count is computed from the stored value
            // rather than read first. RecentlyTime takes local time from DateTime.Now.
            var resumeFGsql = @"update TAGFALGS set RecentlyTime=@RecentlyTime,UsedTimes=UsedTimes+1 where TagFalgId=@TagFalgId";
            // The parameters are named, so the array order (TagFalgId first) does not have to
            // follow the order of the placeholders in the statement.
            System.Data.SQLite.SQLiteParameter[] tempresumePGpara = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@TagFalgId",DbType.Int32),
            new System.Data.SQLite.SQLiteParameter("@RecentlyTime",DbType.DateTime)};
            tempresumePGpara[0].Value = TagFalgId;
            tempresumePGpara[1].Value = DateTime.Now;
            LstSystemSqlLitePameters.Add(new KeyValuePair<string, System.Data.SQLite.SQLiteParameter[]>(resumeFGsql, tempresumePGpara));
             DravoNex.renveTra.DataHelper.SQLLiteHelper.ExecuteSqlTran(LstSystemSqlLitePameters);
        }

        /// <summary>
        /// 判断数据是否存在
        /// </summary>
        /// <param name="ResumeId"></param>
        /// <param name="TagFalgId"></param>
        /// <returns></returns>
        internal bool CheckExit(Guid ResumeId, int TagFalgId)
        {
            // count(*) returns how many rows hold this exact pair. Any count above zero means the
            // link exists. For example, a count of 2 returns true.
            var sql = @"select count(*) from TEMPORARY_RESUME_TAGFALGS where ResumeId=@ResumeId and TagFalgId=@TagFalgId";
            System.Data.SQLite.SQLiteParameter[] para = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@ResumeId",DbType.Guid),
            new System.Data.SQLite.SQLiteParameter("@TagFalgId", DbType.Int32)};
            para[0].Value = ResumeId;
            para[1].Value = TagFalgId;
            // A null result is treated as "not present". Otherwise the scalar is turned into a
            // string and parsed, so it must be an integer value.
            Object obj = DravoNex.renveTra.DataHelper.SQLLiteHelper.GetSingle(sql, para);
            if (obj == null)
            {
                return false;
            }
            else
            {
                return int.Parse(obj.ToString()) > 0;
            }
        }
        #endregion

        #region 简历标签批量添加
        /// <summary>
        /// 简历标签批量添加
        /// </summary>
        /// <param name="lstResumeId">简历ID集合</param>
        /// <param name="TagFalgId">标签ID</param>
        public void UpdateResumeTags(List<Guid> lstResumeId, int TagFalgId)
        {
            // Each resume's CheckExit queries the database before any queued statement runs, so
            // the checks see only links stored before this call. If a Guid appears twice in
            // lstResumeId, both copies pass the check, which queues two inserts and two increments
            // for that pair. A null list throws inside the foreach, and the exception is rethrown.
            try
            {
                List<KeyValuePair<string, System.Data.SQLite.SQLiteParameter[]>> LstSystemSqlLitePameters = new List<KeyValuePair<string, System.Data.SQLite.SQLiteParameter[]>>();

                foreach (Guid resumeid in lstResumeId)
                {
                    if (!CheckExit(resumeid, TagFalgId))
                    {
                        #region 临时简历表数据添加
                        var resumesql = @"INSERT INTO TEMPORARY_RESUME_TAGFALGS(ResumeId,TagFalgId) VALUES(@ResumeId,@TagFalgId)";
                        System.Data.SQLite.SQLiteParameter[] tempresumepara = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@ResumeId",DbType.Guid),
            new System.Data.SQLite.SQLiteParameter("@TagFalgId", DbType.Int32)};
                        tempresumepara[0].Value = resumeid;
                        tempresumepara[1].Value = TagFalgId;
                        LstSystemSqlLitePameters.Add(new KeyValuePair<string, System.Data.SQLite.SQLiteParameter[]>(resumesql, tempresumepara));
                        #endregion
                        #region 简历标签表数据更新最近使用时间及使用次数
                        var resumeFGsql = @"update TAGFALGS set RecentlyTime=@RecentlyTime,UsedTimes=UsedTimes+1 where TagFalgId=@TagFalgId";
                        System.Data.SQLite.SQLiteParameter[] tempresumePGpara = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@RecentlyTime",DbType.DateTime),
            new System.Data.SQLite.SQLiteParameter("@TagFalgId",DbType.Int32)};
                        tempresumePGpara[0].Value = DateTime.Now;
                        tempresumePGpara[1].Value = TagFalgId;
                        LstSystemSqlLitePameters.Add(new KeyValuePair<string, System.Data.SQLite.SQLiteParameter[]>(resumeFGsql, tempresumePGpara));
                        #endregion
                    }
                }
                DravoNex.renveTra.DataHelper.SQLLiteHelper.ExecuteSqlTran(LstSystemSqlLitePameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 简历标签批量添加
        /// <summary>
        /// 简历标签批量添加
        /// </summary>
        /// <param name="lstResumeId">简历ID集合</param>
        /// <param name="lstTagFalgId">标签ID集合</param>
        public void UpdateResumeTags(List<Guid> lstResumeId, List<int> lstTagFalgId)
        {
            // Covers every resume paired with every tag. Example: 3 resumes × 2 tags with one pair
            // already stored gives 5 new links. That queues 10 statements, and each tag's
            // UsedTimes rises once for each resume newly linked to it.
            try
            {
                List<KeyValuePair<string, System.Data.SQLite.SQLiteParameter[]>> LstSystemSqlLitePameters = new List<KeyValuePair<string, System.Data.SQLite.SQLiteParameter[]>>();

                foreach (Guid resumeid in lstResumeId)
                {
                    foreach (int tagid in lstTagFalgId)
                    {
                        // As in the single-tag overload, each pair is checked against the stored
                        // data only, so duplicate ids in either list can queue the same insert
                        // more than once.
                        if (!CheckExit(resumeid, tagid))
                        {
                            #region 临时简历表数据添加
                            var resumesql = @"INSERT INTO TEMPORARY_RESUME_TAGFALGS(ResumeId,TagFalgId) VALUES(@ResumeId,@TagFalgId)";
                            System.Data.SQLite.SQLiteParameter[] tempresumepara = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@ResumeId",DbType.Guid),
            new System.Data.SQLite.SQLiteParameter("@TagFalgId", DbType.Int32)};
                            tempresumepara[0].Value = resumeid;
                            tempresumepara[1].Value = tagid;
                            LstSystemSqlLitePameters.Add(new KeyValuePair<string, System.Data.SQLite.SQLiteParameter[]>(resumesql, tempresumepara));
                            #endregion
                            #region 简历标签表数据更新最近使用时间及使用次数
                            var resumeFGsql = @"update TAGFALGS set RecentlyTime=@RecentlyTime,UsedTimes=UsedTimes+1 where TagFalgId=@TagFalgId";
                            System.Data.SQLite.SQLiteParameter[] tempresumePGpara = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@RecentlyTime",DbType.DateTime),
            new System.Data.SQLite.SQLiteParameter("@TagFalgId",DbType.Int32)};
                            tempresumePGpara[0].Value = DateTime.Now;
                            tempresumePGpara[1].Value = tagid;
                            LstSystemSqlLitePameters.Add(new KeyValuePair<string, System.Data.SQLite.SQLiteParameter[]>(resumeFGsql, tempresumePGpara));
                            #endregion
                        }
                    }
                }
                DravoNex.renveTra.DataHelper.SQLLiteHelper.ExecuteSqlTran(LstSystemSqlLitePameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 简历标签批量删除
        /// <summary>
        /// 简历标签批量删除
        /// </summary>
        /// <param name="lstResumeId">简历ID集合</param>
        public void DeleteResumeFlageByResumeId(List<Guid> lstResumeId)
        {
            // Removes all tag links of each listed resume, with one DELETE per resume, all passed
            // to ExecuteSqlTran together. UsedTimes and RecentlyTime on TAGFALGS are left
            // unchanged.
            try
            {
                List<KeyValuePair<string, System.Data.SQLite.SQLiteParameter[]>> LstSystemSqlLitePameters = new List<KeyValuePair<string, System.Data.SQLite.SQLiteParameter[]>>();
                foreach (Guid resumeid in lstResumeId)
                {
                    var resumesql = @"delete from TEMPORARY_RESUME_TAGFALGS where ResumeId=@ResumeId";
                    System.Data.SQLite.SQLiteParameter[] parameters = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@ResumeId",DbType.Guid)};
                    parameters[0].Value = resumeid;
                    LstSystemSqlLitePameters.Add(new KeyValuePair<string, System.Data.SQLite.SQLiteParameter[]>(resumesql, parameters));
                }
                DravoNex.renveTra.DataHelper.SQLLiteHelper.ExecuteSqlTran(LstSystemSqlLitePameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 简历标签批量删除
        /// <summary>
        /// 简历标签批量删除
        /// </summary>
        /// <param name="lstResumeId">简历ID集合</param>
        /// <param name="TagFalgId">标签ID</param>
        public void DeleteResumeFlage(int TagFalgId, List<Guid> lstResumeId)
        {
            // Removes only the link to this one tag for each listed resume. A resume without that
            // link deletes zero rows and raises no error.
            try
            {
                List<KeyValuePair<string, System.Data.SQLite.SQLiteParameter[]>> LstSystemSqlLitePameters = new List<KeyValuePair<string, System.Data.SQLite.SQLiteParameter[]>>();

                foreach (Guid resumeid in lstResumeId)
                {
                    var resumesql = @"delete from TEMPORARY_RESUME_TAGFALGS where ResumeId=@ResumeId and TagFalgId=@TagFalgId";
                    System.Data.SQLite.SQLiteParameter[] tempresumepara = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@ResumeId",DbType.Guid),
            new System.Data.SQLite.SQLiteParameter("@TagFalgId", DbType.Int32)};
                    tempresumepara[0].Value = resumeid;
                    tempresumepara[1].Value = TagFalgId;
                    LstSystemSqlLitePameters.Add(new KeyValuePair<string, System.Data.SQLite.SQLiteParameter[]>(resumesql, tempresumepara));
                }
                DravoNex.renveTra.DataHelper.SQLLiteHelper.ExecuteSqlTran(LstSystemSqlLitePameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 删除该标签的简历标签
        /// <summary>
        /// 删除该标签的简历标签
        /// </summary>
        /// <param name="TagFalgId"></param>
        public void DeleteResumeFlageByTagId(int TagFalgId)
        {
            // A single statement removes this tag's links from every resume. It runs through
            // ExecuteSql rather than a batch, and the TAGFALGS row itself remains.
            try
            {
                var sql = @"delete from TEMPORARY_RESUME_TAGFALGS where TagFalgId=@TagFalgId";
                System.Data.SQLite.SQLiteParameter[] para = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@TagFalgId", DbType.Int32)};
                para[0].Value = TagFalgId;
                DravoNex.renveTra.DataHelper.SQLLiteHelper.ExecuteSql(sql, para);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 简历标签删除
        /// <summary>
        /// 简历标签删除
        /// </summary>
        /// <param name="TagFalgId"></param>
        /// <param name="ResumeId"></param>
        public void DeleteResumeFlage(int TagFalgId, Guid ResumeId)
        {
            // Deletes at most the one matching pair. A pair that is not stored deletes nothing and
            // does not throw.
            try
            {
                var sql = @"delete from TEMPORARY_RESUME_TAGFALGS where ResumeId=@ResumeId and TagFalgId=@TagFalgId";
                System.Data.SQLite.SQLiteParameter[] para = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@ResumeId", DbType.Guid),
            new System.Data.SQLite.SQLiteParameter("@TagFalgId", DbType.Int32)};
                para[0].Value = ResumeId;
                para[1].Value = TagFalgId;
                DravoNex.renveTra.DataHelper.SQLLiteHelper.ExecuteSql(sql, para);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 查询该简历的标签
        /// <summary>
        /// 查询该简历的标签
        /// </summary>
        /// <param name="ResumeId"></param>
        /// <returns></returns>
        public IList<TagFalgs> GetResumeFlagsByResumeId(Guid ResumeId)
        {
            // Returns null both when the resume has no tags and when any exception occurs, so
            // callers must test for null rather than expect an empty list. Only the TAGFALGS
            // columns are selected, so each row holds exactly one tag's fields.
            try
            {
                var sql = @"select tagfalgs.* from TEMPORARY_RESUME_TAGFALGS as tmpResume inner join TAGFALGS as tagfalgs on tmpResume.TagFalgId=tagfalgs.TagFalgId 
where tmpResume.ResumeId=@ResumeId";
                System.Data.SQLite.SQLiteParameter[] para = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@ResumeId", DbType.Guid)};
                para[0].Value = ResumeId;
                IList<TagFalgs> lstResumeTag = null;

                // The using block disposes the DataTable only after every row has been turned into
                // a TagFalgs object, so the returned list does not depend on the table.
                using (DataTable dtReview = DravoNex.renveTra.DataHelper.SQLLiteHelper.Query(sql, para).Tables[0])
                {
                    if (dtReview.Rows.Count > 0)
                    {
                        lstResumeTag = new List<TagFalgs>();
                        foreach (DataRow dr in dtReview.Rows)
                        {
                            lstResumeTag.Add(DravoNex.renveTra.AdoDataAccess.TalentBasics.ReadTagFlagsBasics(dr));
                        }
                    }
                }
                return lstResumeTag;
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion
    }
}
