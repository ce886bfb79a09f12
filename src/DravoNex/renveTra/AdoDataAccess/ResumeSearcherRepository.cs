/*
 * Stores each user's saved resume search conditions in SQLite, along with one mapping row per site
 * for each condition. GetAll reads the joined searcher and mapping rows and folds them into one
 * ResumeSearcher per SearcherId, each carrying its Mappings list, and can keep only mappings for
 * chosen sites. Save picks a write path. CreateNew inserts a searcher row and then its mappings in
 * one transaction. UpdateOldWin finds the user's existing searcher by name, deletes all its
 * mappings and inserts the new list. Both paths insert mappings through CreateMapping on the
 * caller's transaction. Objects are filled by reflection: each public property whose name matches
 * a result column is copied from the row.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.IDataAccess;
using System.Data;
using System.Data.SQLite;
using DravoNex.renveTra.AdoDataAccess.Helpers;
namespace DravoNex.renveTra.AdoDataAccess
{
    public class ResumeSearcherRepository : IResumeSearcherRepository
    {
        #region ResumeSearcherRepository 简历搜索条件的表示接口实现类

        /// <summary>
        /// This is an inner join, so a searcher that has no mapping rows never reaches GetAll. A
        /// searcher with N mappings comes back as N rows that repeat the searcher columns. Column
        /// names must equal property names of ResumeSearcher or ResumeSearcherSyncMapping for the
        /// reflection copy to pick them up.
        /// </summary>
        private const string Strcheckmain = @"SELECT searcher.SearcherId, searcher.Name, searcher.IsSiteCreate, mapping.Id, mapping.value, mapping.Site
FROM TBL_Searcher searcher INNER JOIN
      TBL_Searcher_Sync_Mapping mapping ON 
      searcher.SearcherId = mapping.SearcherId";

        const string StrSearcherAll = "select * from TBL_Searcher ";

        /// <summary>
        /// The parameter names here must match those added in CreateSearcher. SearcherId is
        /// generated on the client, so no database-generated key is read back.
        /// </summary>
        const string StrInsertSearcher = "insert into tbl_Searcher (SearcherId,Name,IsSiteCreate,userid) values (@SearcherId,@Name,@IsSiteCreate,@userid)";

        const string StrInsertMapping = "insert into TBL_Searcher_Sync_Mapping (Id,value,site,SearcherId) values(@Id,@value,@site,@SearcherId)";

        /// <summary>
        /// Removes every mapping of one searcher. UpdateOldWin runs this before inserting the
        /// incoming list, so a save replaces the stored mappings instead of merging with them.
        /// </summary>
        const string StrDeleteMapping = "delete from TBL_Searcher_Sync_Mapping where SearcherId=@SearcherId";

        /// <summary>
        /// 判断简历搜索的指定名称的搜索条件对象是否存在
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private ResumeSearcher CheckNameIsHave(Guid userid, string name)
        {
            // The lookup is scoped to the user, so two users can each have a condition with the
            // same name. Only the first matching row is used below.
            string sql = @"select * from 
TBL_Searcher where Name=@name and userid=@userid";

            System.Data.SQLite.SQLiteParameter[] paras = new System.Data.SQLite.SQLiteParameter[]{
                    new System.Data.SQLite.SQLiteParameter("@name",System.Data.DbType.String){Value=name},
                    new System.Data.SQLite.SQLiteParameter("@userid",System.Data.DbType.Guid){Value=userid}};

            DataSet ds = DravoNex.renveTra.DataHelper.SQLLiteHelper.Query(sql, paras);
            // Any matching row yields a filled searcher. No match yields null, which Save reads as
            // "insert a new searcher".
            if (ds.Tables[0].Rows.Count > 0)
            {
                ResumeSearcher searcher = new ResumeSearcher();

                DataRow roweCompany = ds.Tables[0].Rows[0];

                // Only properties whose names appear as result columns are set. All other
                // properties keep their constructor values.
                PropertyInfo[] ArrayPros = searcher.GetType().GetProperties();
                foreach (PropertyInfo pro in ArrayPros)
                {
                    if (ds.Tables[0].Columns.Contains(pro.Name))
                    {
                        Helpers.DataHelper.SetObjectValue(roweCompany, searcher, pro);
                    }
                }
                return searcher;
            }
            return null;
        }

        /// <summary>
        /// 获取所有简历搜索选项的值
        /// </summary>
        /// <param name="userid">当前操作人userid</param>
        /// <param name="siteList">简历搜索选项的值对应的网站列表</param>
        /// <returns></returns>
        public IList<ResumeSearcher> GetAll(Guid userid, List<string> siteList = null)
        {
            List<ResumeSearcher> searchers = new List<ResumeSearcher>();
            // Maps SearcherId to that searcher's index in searchers, so the repeated joined rows
            // of one searcher reuse the object already built. Example: rows (S1,M1), (S1,M2),
            // (S2,M3) give two searchers, S1 holding M1 and M2, and S2 holding M3.
            Dictionary<Guid, int> dicNameGuid = new Dictionary<Guid, int>();

            // The unqualified userid filter limits results to the searchers saved for this user.
            string strSql = Strcheckmain + " where userid=@userid";
            SQLiteParameter[] oSQLiteParameter = new SQLiteParameter[]{
                    new System.Data.SQLite.SQLiteParameter("@userid",System.Data.DbType.Guid){Value=userid}
                };

            DataSet ds = DravoNex.renveTra.DataHelper.SQLLiteHelper.Query(strSql, oSQLiteParameter);
            // A null DataSet or zero rows returns an empty list, never null.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                PropertyInfo[] pSearcherInfos = null;
                PropertyInfo[] pMappingInfos = null;

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    Guid searcherGuid = Guid.Empty;
                    Guid mappingGuid = Guid.Empty;
                    if (row["SearcherId"] != DBNull.Value)
                    {
                        searcherGuid = Guid.Parse(row["SearcherId"].ToString());
                    }
                    if (row["Id"] != DBNull.Value)
                    {
                        mappingGuid = Guid.Parse(row["Id"].ToString());
                    }
                    // A row whose SearcherId is NULL cannot be grouped, so it is skipped.
                    if (searcherGuid == Guid.Empty)
                    {
                        continue;
                    }
                    var searcher = dicNameGuid.ContainsKey(searcherGuid) ? searchers[dicNameGuid[searcherGuid]] : null;

                    //搜索项的名称不存在则添加该搜索项及映射
                    if (searcher == null)
                    {
                        //实例化该搜索项
                        searcher = new ResumeSearcher();

                        // The property arrays are fetched once, on the first row that needs them,
                        // and reused for every later row.
                        if (pSearcherInfos == null)
                        {
                            pSearcherInfos = searcher.GetType().GetProperties();
                        }
                        //获取该搜索项的属性
                        foreach (PropertyInfo pInfo in pSearcherInfos)
                        {
                            if (ds.Tables[0].Columns.Contains(pInfo.Name))
                            {
                                //从数据列中读取该搜索项的属性
                                Helpers.DataHelper.SetObjectValue(row, searcher, pInfo);
                            }
                        }
                        //添加该搜索项
                        searchers.Add(searcher);
                        dicNameGuid.Add(searcherGuid, searchers.Count - 1);
                    }

                    //获取该映射项
                    ResumeSearcherSyncMapping tmpMapping = null;
                    // Scans the searcher's existing mappings for the same Id, so a repeated joined
                    // row does not add the same mapping twice.
                    foreach (ResumeSearcherSyncMapping mapping in searcher.Mappings)
                    {
                        if (mapping.Id == mappingGuid)
                        {
                            tmpMapping = mapping;
                            break;
                        }
                    }
                    //该映射不存在则添加该映射
                    if (tmpMapping == null && mappingGuid != Guid.Empty)
                    {
                        // The mapping is built from the row but added only when siteList is null
                        // or contains its Site. With a non-null empty siteList every mapping is
                        // dropped. The cleanup below then does not run, because it needs Count >
                        // 0, so searchers come back with empty Mappings.
                        tmpMapping = new ResumeSearcherSyncMapping();
                        if (pMappingInfos == null)
                        {
                            pMappingInfos = tmpMapping.GetType().GetProperties();
                        }
                        //获取该映射项的属性
                        foreach (PropertyInfo pInfo in pMappingInfos)
                        {
                            if (ds.Tables[0].Columns.Contains(pInfo.Name))
                            {
                                //从数据列中读取该映射项的属性
                                Helpers.DataHelper.SetObjectValue(row, tmpMapping, pInfo);
                            }
                        }

                        //判断该映射项是否存在于指定的列表中
                        if (siteList == null || siteList.Contains(tmpMapping.Site))
                        {
                            //添加该映射项
                            searcher.Mappings.Add(tmpMapping);
                        }
                    }
                }

                //过滤去除没有符合映射列表选项的空搜索项
                if (siteList != null && siteList.Count > 0)
                {
                    // Searchers whose mappings were all filtered out are removed. The i-- after
                    // Remove rechecks index i, which now holds the element that shifted down.
                    // dicNameGuid is not read after this point, so its shifted indices have no
                    // effect.
                    for (int i = 0; i < searchers.Count; i++)
                    {
                        var searcher = searchers[i];
                        if (searcher.Mappings.Count <= 0)
                        {
                            searchers.Remove(searcher);
                            i--;
                        }
                    }
                }
            }
            return searchers;
        }

        /// <summary>
        /// 保存指定的简历搜索选项值
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="sourceSearcher"></param>
        /// <param name="strMess"></param>
        public void Save(Guid userid, ResumeSearcher sourceSearcher, out string strMess)
        {
            // strMess stays as the failure text unless every step below finishes. A null searcher,
            // a searcher with zero mappings, or any exception, which the empty catch swallows, all
            // leave it unchanged, and nothing is written.
            strMess = "保存失败！";
            try
            {
                if (sourceSearcher == null || sourceSearcher.Mappings.Count == 0)
                {
                    return;
                }
                // A site-created searcher always gets a new record, even if one with the same name
                // exists. Otherwise the name lookup decides between updating the stored searcher
                // and creating a new one.
                if (sourceSearcher.IsSiteCreate)
                {
                    CreateNew(userid, sourceSearcher);
                }
                else
                {
                    ResumeSearcher dictSearcher = CheckNameIsHave(userid, sourceSearcher.Name);
                    if (dictSearcher != null)
                    {
                        // The stored id is copied onto the incoming object so that UpdateOldWin
                        // replaces mappings under the existing record. The stored searcher's Name
                        // and IsSiteCreate columns are not rewritten.
                        sourceSearcher.SearcherId = dictSearcher.SearcherId;
                        UpdateOldWin(sourceSearcher);
                    }
                    else
                    {
                        CreateNew(userid, sourceSearcher);
                    }
                }
                strMess = "保存搜索条件名字为" + sourceSearcher.Name + "成功.";
            }
            catch
            {
            }
        }

        /// <summary>
        /// 创建新的简历搜索选项对象
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="searcher"></param>
        private void CreateNew(Guid userid, ResumeSearcher searcher)
        {
            // One connection and one transaction cover the searcher insert and all mapping
            // inserts, so they commit together or roll back together.
            using (SQLiteConnection conn = new SQLiteConnection(SQLLiteHelper.Conn))
            {
                conn.Open();
                SQLiteTransaction trans = conn.BeginTransaction();
                try
                {
                    Guid newGuid = CreateSearcher(userid, searcher, trans);
                    // An insert that affects no rows returns Guid.Empty. The transaction is then
                    // rolled back without throwing, so nothing is written.
                    if (Guid.Empty == newGuid)
                    {
                        trans.Rollback();
                    }
                    else
                    {
                        foreach (ResumeSearcherSyncMapping mapping in searcher.Mappings)
                        {
                            // CreateMapping reads mapping.SearcherId, so it must hold the new
                            // searcher id before the insert.
                            mapping.SearcherId = newGuid;
                            CreateMapping(mapping, trans);
                        }
                        trans.Commit();
                    }

                    conn.Close();
                }
                catch (SQLiteException ex)
                {
                    trans.Rollback();
                    conn.Close();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 创建数据库记录
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="searcher"></param>
        /// <param name="trans"></param>
        /// <returns></returns>
        private Guid CreateSearcher(Guid userid, ResumeSearcher searcher, SQLiteTransaction trans)
        {
            // The command is bound to the caller's transaction and its connection, so it commits
            // or rolls back with the caller's other writes. The searcher object's SearcherId is
            // updated only when a row was actually inserted.
            SQLiteCommand command = new SQLiteCommand(StrInsertSearcher, trans.Connection);
            command.Transaction = trans;
            Guid newGuid = Guid.NewGuid();
            command.Parameters.Add(new SQLiteParameter("@SearcherId", newGuid));
            command.Parameters.Add(new SQLiteParameter("@Name", searcher.Name));
            command.Parameters.Add(new SQLiteParameter("@IsSiteCreate", searcher.IsSiteCreate));
            command.Parameters.Add(new SQLiteParameter("@userid", userid));
            if (command.ExecuteNonQuery() > 0)
            {
                searcher.SearcherId = newGuid;
                return newGuid;
            }
            return Guid.Empty;
        }

        /// <summary>
        /// 创建数据库映射
        /// </summary>
        /// <param name="mapping"></param>
        /// <param name="trans"></param>
        /// <returns></returns>
        private Guid CreateMapping(ResumeSearcherSyncMapping mapping, SQLiteTransaction trans)
        {
            // Each call gives the mapping a fresh Guid and writes it back to mapping.Id.
            // UpdateOldWin therefore assigns new Ids to every mapping on each save.
            SQLiteCommand command = new SQLiteCommand(StrInsertMapping, trans.Connection);
            command.Transaction = trans;
            Guid newGuid = Guid.NewGuid();
            command.Parameters.Add(new SQLiteParameter("@Id", newGuid));
            command.Parameters.Add(new SQLiteParameter("@SearcherId", mapping.SearcherId));
            command.Parameters.Add(new SQLiteParameter("@value", mapping.Value));
            command.Parameters.Add(new SQLiteParameter("@site", mapping.Site));
            if (command.ExecuteNonQuery() > 0)
            {
                mapping.Id = newGuid;
                return newGuid;
            }
            return Guid.Empty;
        }

        /// <summary>
        /// 更新已有的指定搜索项对应的映射列表
        /// </summary>
        /// <param name="searcher"></param>
        private void UpdateOldWin(ResumeSearcher searcher)
        {
            // The delete and the re-inserts share one transaction. A SQLiteException partway
            // through rolls back to the previous mapping set instead of leaving the searcher with
            // none.
            using (SQLiteConnection conn = new SQLiteConnection(SQLLiteHelper.Conn))
            {
                conn.Open();
                SQLiteTransaction trans = conn.BeginTransaction();
                try
                {
                    SQLiteCommand command = new SQLiteCommand(StrDeleteMapping, trans.Connection);
                    command.Transaction = trans;
                    command.Parameters.Add(new SQLiteParameter("@SearcherId", searcher.SearcherId));
                    command.ExecuteNonQuery();
                    foreach (ResumeSearcherSyncMapping mapping in searcher.Mappings)
                    {
                        mapping.SearcherId = searcher.SearcherId;
                        CreateMapping(mapping, trans);
                    }
                    trans.Commit();

                    conn.Close();
                }
                catch (SQLiteException ex)
                {
                    trans.Rollback();
                    conn.Close();
                    throw ex;
                }
            }
        }

        #endregion
    }
}
