/*
 * Stores and reorders résumé categories in a SQLite ResumeSort table through SQLLiteHelper, as a
 * tree in which each row names its ParentSortId, a dot-joined FullPath of ids, and a SortIndex
 * that orders siblings. The delete, move and reorder methods take the caller's in-memory list of
 * sibling categories. They renumber the SortIndex values of those objects in place and write each
 * one back through ChangeResumeSort, which overwrites every field from the object, so the list
 * must match the stored rows. ChangeResumeSortFullPath pushes path changes down a subtree, and
 * RecursionDelResumeSort deletes a subtree, each running one query per level. The read methods
 * load every category and attach résumé counts taken from the Resume table and keyed by FullPath;
 * the methods that take a user name or id ignore it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DravoNex.renveTra.DataHelper;
using System.Data.SQLite;
using System.Data;
using DravoNex.renveTra.Entities;

using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// Holds no state of its own; every call goes straight to SQLLiteHelper, so each method sees
    /// the database as the earlier calls left it.
    /// </summary>
    public class ResumeSortRepository :IResumeSortRepository
    {
        /// <summary>
        /// 添加简历分类
        /// </summary>
        public void AddResumeSort(ResumeSort resumeSort)
        {
            string strSqlSentence = @"Insert into ResumeSort(ResumeSortId,SortName,ParentSortId,FullPath,SortIndex) 
                   values(@ResumeSortId,@SortName,@ParentSortId,@FullPath,@SortIndex)";
            SQLiteParameter[] parms = new SQLiteParameter[]
            {
                new SQLiteParameter("@ResumeSortId",DbType.String),
                new SQLiteParameter("@SortName",DbType.String),
                new SQLiteParameter("@ParentSortId",DbType.String),
                new SQLiteParameter("@FullPath",DbType.String),
                new SQLiteParameter("@SortIndex",DbType.Int32)
            };
            // Values are bound by array position, so this order must match the parameter array
            // above; SortIndex goes in as Int32 and the other four as strings.
            parms[0].Value = resumeSort.ResumeSortId;
            parms[1].Value = resumeSort.SortName;
            parms[2].Value = resumeSort.ParentSortId;
            parms[3].Value = resumeSort.FullPath;
            parms[4].Value = resumeSort.SortIndex;
            SQLLiteHelper.ExecuteSql(strSqlSentence, parms);
        }
        /// <summary>
        /// 删简历分类
        /// </summary>
        public void DeleteResumeSort(IList<ResumeSort> resumeSorts, int index, string resumeSortId)
        {    
            //删简历分类记录
            string strSqlSentence = @"Delete from ResumeSort where ResumeSortId = @ResumeSortId";
            // Only this category's row is removed. Its child categories and the résumés filed
            // under it are left alone, unlike in DeleteResumeSortAndSonNode.
            SQLLiteHelper.ExecuteSql(strSqlSentence, new SQLiteParameter[] { new SQLiteParameter("@ResumeSortId", DbType.String) { Value = resumeSortId } });
            List<ResumeSort>  list = new List<ResumeSort>();
            foreach (ResumeSort rs in resumeSorts)
            {
                // Both ids are trimmed before comparing, so a stored id with stray spaces still
                // matches and is skipped. Every other entry at or after index moves up one place:
                // with indexes 0, 1, 2, 3 and index 1 deleted, entries 2 and 3 become 1 and 2.
                if (rs.ResumeSortId.Trim() != resumeSortId.Trim())
                {
                    if (rs.SortIndex >= index)
                    {
                        // The caller's objects are changed in place, so the list it holds shows
                        // the new order after the call.
                        rs.SortIndex -= 1;
                        list.Add(rs);
                    }
                }
            }
            // Only the shifted entries are written back, each in full; entries before index are
            // not rewritten.
            foreach (ResumeSort r2 in list.Cast<ResumeSort>())
            {
                this.ChangeResumeSort(r2);
            }
        }

        /// <summary>
        /// 删除简历分类及此节点下所有子节点
        /// </summary>
        public void DeleteResumeSortAndSonNode(IList<ResumeSort> resumeSorts, int index, string resumeSortId)
        {
            // Shifted siblings are gathered here and written back only after the target and its
            // subtree have been deleted.
            List<ResumeSort> list=new List<ResumeSort>();
            foreach (ResumeSort rs in resumeSorts)
            {
              
                // Only the argument is trimmed here, so a list entry whose id has spaces is not
                // matched and goes through the renumbering branch instead.
                if (rs.ResumeSortId == resumeSortId.Trim())
                {
                    
                    //递归循环删除分类下的子分类
                    this.RecursionDelResumeSort(rs.ResumeSortId);
                    //删除分类记录
                    string strSqlSentence = @"Delete from ResumeSort where ResumeSortId = @ResumeSortId";
                    // RecursionDelResumeSort has already removed the descendants' rows and the
                    // résumés of this category and all its descendants, so only this row is left
                    // to delete.
                    SQLLiteHelper.ExecuteSql(strSqlSentence, new SQLiteParameter[] { new SQLiteParameter("@ResumeSortId", DbType.String) { Value = rs.ResumeSortId } });
                }
                else
                {
                    
                    // Siblings at or after index shift down by one, as in DeleteResumeSort.
                    if (rs.SortIndex >= index)
                    {
                        rs.SortIndex -= 1;
                        list.Add(rs);
                    }
                }
                
            }
            foreach (ResumeSort r2 in list.Cast<ResumeSort>())
            {
                this.ChangeResumeSort(r2);
            }
        }
        /// <summary>
        /// 修改简历分类
        /// </summary>
        public void UpdateResumeSort(IList<ResumeSort> resumeSorts, ResumeSort resumeSort, int InsertIndex)
        {
            // The category takes InsertIndex directly; its parent and path stay as they are.
            string strSqlSentence = @"update ResumeSort set SortIndex=@SortIndex
                        where ResumeSortId=@ResumeSortId";
            SQLiteParameter[] parms = new SQLiteParameter[]
            {
                new SQLiteParameter("@SortIndex",DbType.Int32) { Value = InsertIndex },
                new SQLiteParameter("@ResumeSortId",DbType.String) { Value = resumeSort.ResumeSortId }
            };
            SQLLiteHelper.ExecuteSql(strSqlSentence, parms);
             
            // Direct children are the rows whose ParentSortId is this id. A top-level category is
            // its own parent, so for one of those its own row is returned as well.
            strSqlSentence = @"select * from ResumeSort where ParentSortId=@ParentSortId";
            using (DataTable dt = SQLLiteHelper.Query(strSqlSentence, new SQLiteParameter[] { new SQLiteParameter("@ParentSortId", DbType.String) { Value = resumeSort.ResumeSortId } }).Tables[0])
            {
                //循环更改简历的类别
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each child keeps its stored FullPath and only the levels below it are
                    // rebuilt from that path; for the category's own row this rebuilds its
                    // children.
                    this.ChangeResumeSortFullPath(dt.Rows[i]["ResumeSortId"].ToString(), dt.Rows[i]["FullPath"].ToString());
                }
            }

            List<ResumeSort> list = new List<ResumeSort>();
            // index counts the position of each other entry in list order, skipping the one being
            // placed. The first InsertIndex entries get 0 to InsertIndex-1 and the rest start at
            // InsertIndex+1, which leaves InsertIndex free. With others A, B, C, D and InsertIndex
            // 2: A=0, B=1, C=3, D=4, and the placed category holds 2.
            int index=-1;
            int addindex =InsertIndex;
            foreach (ResumeSort rs in resumeSorts)
            {
                if (rs.ResumeSortId != resumeSort.ResumeSortId)
                {
                    index=index+1;
                    if (index < InsertIndex)
                    {
                        rs.SortIndex = index;
                    }
                    else
                    {
                        addindex=addindex+1;
                        rs.SortIndex = addindex;
                    }
                    list.Add(rs);
                }
            }
            // Every other entry is written back in full, even when its index did not change.
            foreach (ResumeSort r2 in list.Cast<ResumeSort>())
            {
                this.ChangeResumeSort(r2);
            }
        }
        /// <summary>
        /// 移动简历分类
        /// </summary>
        public void UpdateResumeSort(IList<ResumeSort> resumeSorts, ResumeSort parentResumeSort,
            ResumeSort resumeSort, int InsertIndex)
        {
            // The moved category's path becomes the parent's path plus its own id, so parent "001"
            // and id "004" give "001.004", and ParentSortId points at the new parent.
            string strSqlSentence = @"update ResumeSort set SortIndex=@SortIndex,FullPath=@FullPath,ParentSortId=@ParentSortId
                        where ResumeSortId=@ResumeSortId";
            SQLiteParameter[] parms = new SQLiteParameter[]
            {
                new SQLiteParameter("@SortIndex",DbType.Int32) { Value = InsertIndex },
                new SQLiteParameter("@FullPath",DbType.String) { Value = parentResumeSort.FullPath + "." + resumeSort.ResumeSortId },
                new SQLiteParameter("@ParentSortId",DbType.String) { Value = parentResumeSort.ResumeSortId },
                new SQLiteParameter("@ResumeSortId",DbType.String) { Value = resumeSort.ResumeSortId }
            };
            SQLLiteHelper.ExecuteSql(strSqlSentence, parms);

            strSqlSentence = @"select * from ResumeSort where ParentSortId=@ParentSortId";
            // Each direct child's FullPath is rewritten under the new path, and the paths below
            // it are rebuilt from that new path.
            using (DataTable dt = SQLLiteHelper.Query(strSqlSentence, new SQLiteParameter[] { new SQLiteParameter("@ParentSortId", DbType.String) { Value = resumeSort.ResumeSortId } }).Tables[0])
            {
                //循环更改简历的类别
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The path is built from the arguments, not read back: parent "001", moved
                    // "004" and child "007" give "001.004.007".
                    string childPath = parentResumeSort.FullPath + "." + resumeSort.ResumeSortId + "." + dt.Rows[i]["ResumeSortId"].ToString();
                    SQLLiteHelper.ExecuteSql(@"update ResumeSort set FullPath = @FullPath where ResumeSortId= @ResumeSortId", new SQLiteParameter[] { new SQLiteParameter("@FullPath", DbType.String) { Value = childPath }, new SQLiteParameter("@ResumeSortId", DbType.String) { Value = dt.Rows[i]["ResumeSortId"].ToString() } });
                    // Grandchildren and deeper rows are then rebuilt from the child's new path.
                    this.ChangeResumeSortFullPath(dt.Rows[i]["ResumeSortId"].ToString(), childPath);
                }
            }
            // Siblings are renumbered exactly as in the three-argument UpdateResumeSort, using
            // whatever list the caller passes.
            List<ResumeSort> list = new List<ResumeSort>();
            int index = -1;
            int addindex = InsertIndex;
            foreach (ResumeSort rs in resumeSorts)
            {
                if (rs.ResumeSortId != resumeSort.ResumeSortId)
                {
                    index = index + 1;
                    if (index < InsertIndex)
                    {
                        rs.SortIndex = index;
                    }
                    else
                    {
                        addindex = addindex + 1;
                        rs.SortIndex = addindex;
                    }
                    list.Add(rs);
                }
            }
            foreach (ResumeSort r2 in list.Cast<ResumeSort>())
            {
                this.ChangeResumeSort(r2);
            }
        }

        /// <summary>
        /// 递归循环修改
        /// </summary>
        private void ChangeResumeSortFullPath(string resumeSortId, string FullPath)
        {
            // A top-level category is its own parent, so its own row is not taken as a child.
            string strSqlSentence = @"select * from ResumeSort where ParentSortId=@ParentSortId and ResumeSortId<>ParentSortId";
            //检查该分类下是否有简历分类
            using (DataTable dt = SQLLiteHelper.Query(strSqlSentence, new SQLiteParameter[] { new SQLiteParameter("@ParentSortId", DbType.String) { Value = resumeSortId } }).Tables[0])
            {
                // Each child's path is its parent's path plus its own id, so FullPath "001.004"
                // and child "007" give "001.004.007". The recursion then carries on from that
                // path, and a category with no children ends it.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    strSqlSentence = @"update ResumeSort set FullPath = @FullPath
                    where ResumeSortId= @ResumeSortId";
                    SQLiteParameter[] parms = new SQLiteParameter[]
                    {
                        new SQLiteParameter("@FullPath",DbType.String) { Value = FullPath + "." + dt.Rows[i]["ResumeSortId"].ToString() },
                        new SQLiteParameter("@ResumeSortId",DbType.String) { Value = dt.Rows[i]["ResumeSortId"].ToString() }
                    };
                    SQLLiteHelper.ExecuteSql(strSqlSentence, parms);
                    //循环更改简历的类别
                    this.ChangeResumeSortFullPath(dt.Rows[i]["ResumeSortId"].ToString(), FullPath + "." + dt.Rows[i]["ResumeSortId"].ToString());
                }
            }
        }
        /// <summary>
        /// 递归循环删除简历分类
        /// </summary>
        private void RecursionDelResumeSort(string resumeSortId)
        {
            // Children are handled before this category's résumés are deleted, so the subtree is
            // walked deepest first. Résumés and child category rows are deleted here, but not the
            // row for resumeSortId itself. A top-level category is its own parent, so its own row
            // is not taken as a child.
            string strSqlSentence = @"select * from ResumeSort where ParentSortId=@ParentSortId and ResumeSortId<>ParentSortId";
            //检查该分类下是否有简历分类
           using (DataTable dt =  SQLLiteHelper.Query(strSqlSentence, new SQLiteParameter[] { new SQLiteParameter("@ParentSortId", DbType.String) { Value = resumeSortId } }).Tables[0])
           {
               for (int i = 0; i < dt.Rows.Count;i++ )
               {
                   //循环更改简历的类别
                   this.RecursionDelResumeSort(dt.Rows[i]["ResumeSortId"].ToString());
                   // A child row is deleted only after the recursive call has cleared that child's
                   // own subtree.
                   SQLLiteHelper.ExecuteSql(@"Delete from ResumeSort where ResumeSortId = @ResumeSortId", new SQLiteParameter[] { new SQLiteParameter("@ResumeSortId", DbType.String) { Value = dt.Rows[i]["ResumeSortId"].ToString() } });
               }
           }
            //当此分类下的子分类删除完了，才删除分类下的简历
           strSqlSentence = @"Delete from Resume where ResumeSortId = @ResumeSortId";
           // Résumés are matched by ResumeSortId, so this clears only the résumés filed directly
           // under resumeSortId; the recursive calls clear those of each descendant.
           SQLLiteHelper.ExecuteSql(strSqlSentence, new SQLiteParameter[] { new SQLiteParameter("@ResumeSortId", DbType.String) { Value = resumeSortId } });
        }
        /// <summary>
        /// 修改简历分类
        /// </summary>
        public void ChangeResumeSort(ResumeSort resumeSort)
        {
            //如果这个简历分类不是新建的话才进行修改
            if (resumeSort.ResumeSortId != "new")
            {
                // The row is found by ResumeSortId and the same value is written back, so this
                // cannot change a category's id; every other field is overwritten from the object.
                string strSqlSentence = @"update ResumeSort set ResumeSortId = @ResumeSortId,SortName = @SortName,ParentSortId = @ParentSortId,
                    FullPath = @FullPath,SortIndex = @SortIndex where ResumeSortId = @ResumeSortId ";
                SQLiteParameter[] parms = new SQLiteParameter[]
            {
                new SQLiteParameter("@ResumeSortId",DbType.String),
                new SQLiteParameter("@SortName",DbType.String),
                new SQLiteParameter("@ParentSortId",DbType.String),
                new SQLiteParameter("@FullPath",DbType.String),
                new SQLiteParameter("@SortIndex",DbType.Int32)
            };
                parms[0].Value = resumeSort.ResumeSortId;
                parms[1].Value = resumeSort.SortName;
                parms[2].Value = resumeSort.ParentSortId;
                parms[3].Value = resumeSort.FullPath;
                parms[4].Value = resumeSort.SortIndex;                
                SQLLiteHelper.ExecuteSql(strSqlSentence, parms);
            }
        }
        /// <summary>
        /// 获取简历分类列表
        /// </summary>
        public IList<ResumeSort> GetAllResumeSort()
        {
            // The table name comes from TalentBasics.ResumeSortResult. Rows come back sorted by
            // SortIndex and are mapped by TalentBasics.ReadResumeSortBasicsList before the
            // DataTable is disposed.
            string strSqlSentence = @"Select * from " + TalentBasics.ResumeSortResult + " order by SortIndex ASC"; 
            using (DataTable dt = SQLLiteHelper.Query(strSqlSentence).Tables[0])
            {
                return TalentBasics.ReadResumeSortBasicsList(dt);
            }
        }
        /// <summary>
        /// 按共享的简历获取简历分类
        /// </summary>
        public IList<ResumeSort> GetAllResumeSortByUser(string username)
        {
            // The user name is not used; every category is returned.
            return this.GetAllResumeSort();
        }
     

        /// <summary>
        /// 通过UserId获得分类
        /// </summary>
        public IList<ResumeSort> GetAllResumeSortByUserId(Guid userid)
        {
            // The user id is not used; every category is returned.
            return this.GetAllResumeSort();
        }
        /// <summary>
        /// 移到简历分类
        /// </summary>
        public void MoveResumeSort(IList<ResumeSort> resumeSorts, ResumeSort resumeSort, int InsertIndex)
        {
            // Unlike the UpdateResumeSort overloads, only SortIndex changes here and the path and
            // parent are left alone; the other entries are then renumbered around InsertIndex in
            // the same way.
            string strSqlSentence = @"update ResumeSort set SortIndex=@SortIndex
                        where ResumeSortId=@ResumeSortId";
            SQLiteParameter[] parms = new SQLiteParameter[]
            {
                new SQLiteParameter("@SortIndex",DbType.Int32) { Value = InsertIndex },
                new SQLiteParameter("@ResumeSortId",DbType.String) { Value = resumeSort.ResumeSortId }
            };
            SQLLiteHelper.ExecuteSql(strSqlSentence, parms);
            int index = -1;
            int addindex = InsertIndex;
            List<ResumeSort> list = new List<ResumeSort>();
            foreach (ResumeSort rs in resumeSorts)
            {

                if (rs.ResumeSortId != resumeSort.ResumeSortId)
                {
                    index=index+1;
                    if (index < InsertIndex)
                    {
                        rs.SortIndex = index;
                    }
                    else
                    {
                        addindex=addindex+1;
                        rs.SortIndex = addindex;
                    }
                    list.Add(rs);
                }
            }
            foreach (ResumeSort r2 in list.Cast<ResumeSort>())
            {
                this.ChangeResumeSort(r2);
            }
        }
        /// <summary>
        /// 创建简历分类ID
        /// </summary>
        public string CreateResumeSortId()
        {
            //首先获取所有简历分类的ID
            string ResumeSortId = string.Empty;
            IList<ResumeSort> resumeSorts = this.GetAllResumeSort();
            List<string> ids = resumeSorts.Select(rs => rs.ResumeSortId).ToList();
            // Candidates run from "000" to "998" in order, and each is compared as an exact string
            // with the existing ids; the first one not in use is returned. With 000, 001 and 003
            // taken the result is "002", and an empty table gives "000".
            for (int i = 0; i < 999; i++)
            {
                ResumeSortId =  i.ToString("000");

                if (!ids.Contains(ResumeSortId))
                {
                    break;
                }
            }
            return ResumeSortId;
        }

        /// <summary>
        /// 根据简历分类全路径集合获取简历分类名集合
        /// </summary>
        /// <param name="fullPathList">简历分类全路径集合</param>
        public string GetSortNamesByFullPathList(List<string> fullPathList)
        {
            string result = string.Empty;
            string paraName = string.Empty;
            List<SQLiteParameter> paraList = new List<SQLiteParameter>();
            StringBuilder sb = new StringBuilder();
            foreach (string fullPath in fullPathList)
            {
                // Null, empty or blank paths are skipped and get no parameter, so the parameter
                // numbers stay consecutive.
                if (!string.IsNullOrWhiteSpace(fullPath))
                {
                    // Names are numbered by how many parameters exist so far: paths "001", "" and
                    // "001.002" give @paraName0 and @paraName1, and the clause "in
                    // (@paraName0,@paraName1)".
                    paraName = string.Format("@paraName{0}", paraList.Count);
                    sb.Append(",").Append(paraName);
                    paraList.Add(new SQLiteParameter(paraName, DbType.String,500) { Value = fullPath });
                }
            }
            // With no usable path no query runs and the empty string is returned.
            if (paraList.Count > 0)
            {
                // Drops the comma added before the first name.
                sb.Remove(0, 1);
                string sql = string.Format(@"select SortName from ResumeSort where FullPath in ({0})", sb.ToString());
                using (DataTable dt = SQLLiteHelper.Query(sql, paraList.ToArray()).Tables[0])
                {
                    List<string> resultList = null;
                    if (dt.Rows.Count > 0)
                    {
                        resultList = new List<string>();
                        foreach (DataRow dr in dt.Rows)
                        {
                            resultList.Add(dr["SortName"].ToString());
                        }
                        // Names are joined with commas in the order the query returns rows, which
                        // the SQL does not sort; a path that matches no row adds nothing.
                        result = string.Join(",", resultList.ToArray());
                    }
                }
            }
            return result;
        }

        #region 获取包含简历数的简历分类列表
        /// <summary>
        /// 获取包含简历数的简历分类列表
        /// </summary>
        public IList<ResumeSort> GetAllResumeSortAndResumeCount()
        {
            // Counts are gathered first, and then each category row is matched to them by its
            // FullPath.
            List<ResumeSort> resultList = new List<ResumeSort>();
            Dictionary<string, int> resultDicResumeCount = GetAllResumeSortByUserResume();

           string strSqlSentence = @"Select * from " + TalentBasics.ResumeSortResult + " order by SortIndex ASC";
            using (DataTable dt = SQLLiteHelper.Query(strSqlSentence).Tables[0])
            {
                ResumeSort sort;
                foreach (DataRow dr in dt.Rows)
                {
                    sort = new ResumeSort();
                    // Rows without a ResumeSortId are skipped; other null columns become empty
                    // strings or 0.
                    if (!Convert.IsDBNull(dr["ResumeSortId"]))
                    {
                        sort.FullPath = Convert.IsDBNull(dr["FullPath"]) ? "" : dr["FullPath"].ToString();
                        sort.ParentSortId = Convert.IsDBNull(dr["ParentSortId"]) ? "" : dr["ParentSortId"].ToString();
                        sort.ResumeSortId = Convert.IsDBNull(dr["ResumeSortId"]) ? "" : dr["ResumeSortId"].ToString();
                        // SortIndex is parsed from its text, so a value that is not a number
                        // throws a FormatException.
                        sort.SortIndex = Convert.IsDBNull(dr["SortIndex"]) ? 0 : int.Parse(dr["SortIndex"].ToString());
                        sort.SortName = Convert.IsDBNull(dr["SortName"]) ? "" : dr["SortName"].ToString();
                        // A count is found only when FullPath equals a key, which is a whole
                        // résumé FullPath or the empty string. Otherwise ResumeTotal stays as the new
                        // ResumeSort left it.
                        if (resultDicResumeCount.ContainsKey(sort.FullPath))
                        {
                            sort.ResumeTotal = int.Parse(resultDicResumeCount[sort.FullPath].ToString());
                        }
                        resultList.Add(sort);
                    }
                }
            }
            return resultList;
        }
        #endregion

        #region 根据分类的FullPath统计每个FullPath的简历数
        /// <summary>
        /// 根据分类的FullPath统计每个FullPath的简历数
        /// </summary>
        /// <returns>
        /// Key:   分类FullPath
        /// Value: 简历数
        /// </returns>
        private Dictionary<string, int> GetAllResumeSortByUserResume()
        {
            // Keys are whole paths. Every résumé counts 1 towards its own FullPath, so
            // "001.004" adds 1 to "001.004" only. Résumés with a null
            // or empty FullPath are counted under the empty key.
            Dictionary<string, int> result = new Dictionary<string, int>();
            // Returns one row per résumé with a constant count of 1; the grouping is done in code
            // below.
            string strSqlSentence = @" SELECT Resume.FullPath,1 as ResumeCount FROM Resume";
            using (DataTable dt = SQLLiteHelper.Query(strSqlSentence).Tables[0])
            {
                string fullpath = string.Empty;
                int resumeCount = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    fullpath = Convert.IsDBNull(dr["FullPath"]) ? "" : dr["FullPath"].ToString();
                    resumeCount = int.Parse(dr["ResumeCount"].ToString());
                    // A non-empty path is counted once under its whole value.
                    string[] paths = string.IsNullOrEmpty(fullpath) ? new string[0] : new string[] { fullpath };
                    foreach (string path in paths)
                    {
                        InitDicResult(result, path, resumeCount);
                    }

                    // Only a truly empty path lands here.
                    if (string.IsNullOrEmpty(fullpath))
                    {
                        //分类全路径为空的简历放在根节点
                        if (result.ContainsKey(""))
                        {
                            result[""] = result[""] + resumeCount;
                        }
                        else
                        {
                            result[""] = resumeCount;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Adds resumeCount to the key's total, and creates the key the first time it is seen.
        /// </summary>
        private void InitDicResult(Dictionary<string, int> result, string fullPath, int resumeCount)
        {
            if (result.ContainsKey(fullPath))
            {
                result[fullPath] += resumeCount;
            }
            else
            {
                result[fullPath] = resumeCount;
            }
        }
        #endregion

        #region 获取所有以第一级Id开头的简历分类列表
        /// <summary>
        /// 获取所有以第一级Id开头的简历分类列表
        /// </summary>
        public IList<ResumeSort> GetAllTopResumeSortAndResumeCount()
        {

            List<ResumeSort> result = GetAllResumeSortAndResumeCount().ToList();
            // Top-level categories are those whose ResumeSortId equals their ParentSortId.
            var resultTopSort = result.FindAll(o => o.ResumeSortId == o.ParentSortId);
            foreach (var sort in resultTopSort)
            {
                // A top category's total becomes the sum over every category whose FullPath equals
                // its own or contains its id anywhere in the text, itself included: top "001"
                // holding 2 and "001.004" holding 3 give 5. The match is on text, not on path
                // segments.
                var resultSon = result.FindAll(o => o.FullPath == sort.FullPath || o.FullPath.IndexOf(sort.ResumeSortId) > -1);
                sort.ResumeTotal = resultSon.Sum(o => o.ResumeTotal);
            }
            return resultTopSort;
        }
        #endregion

        #region 获取所有以第一级Id开头的简历分类列表
        /// <summary>
        /// 获取所有符合Username的简历分类以及以第一级Id开头的简历分类列表
        /// </summary>
        /// <param name="username">Username</param>
        public IList<ResumeSort> GetAllTopResumeSortAndResumeCountByUserName(string username)
        {
            // The user name has no effect, since GetAllResumeSortByUser returns every category.
            List<ResumeSort> result = GetAllResumeSortByUser(username).ToList<ResumeSort>();
            Dictionary<string, int> resultDicResumeCount = GetAllResumeSortByUserResume();
            foreach (ResumeSort sort in result)
            {
                // Counts are attached by FullPath as in GetAllResumeSortAndResumeCount; a category
                // with no matching key keeps the ResumeTotal the read gave it.
                if (resultDicResumeCount.ContainsKey(sort.FullPath))
                {
                    sort.ResumeTotal = int.Parse(resultDicResumeCount[sort.FullPath].ToString());
                }
            }

            // Here top-level means ResumeSortId equals FullPath, that is, a path that is just the
            // id, not the ParentSortId test used in GetAllTopResumeSortAndResumeCount.
            var resultTopSort = result.FindAll(o => o.ResumeSortId == o.FullPath);
            foreach (var sort in resultTopSort)
            {
                // Totals are summed with the same text match as in
                // GetAllTopResumeSortAndResumeCount.
                var resultSon = result.FindAll(o => o.FullPath == sort.FullPath || o.FullPath.IndexOf(sort.ResumeSortId) > -1);
                sort.ResumeTotal = resultSon.Sum(o => o.ResumeTotal);
            }

            return resultTopSort;
        }
        #endregion


        public IList<ResumeSort> GetAllResumeSortAndResumeCountByUser(string username)
        {
            // The user name is not used; counts cover every category.
            return GetAllResumeSortAndResumeCount();
        }

        /// <summary>
        /// 当前用户的全部目录 (个人版中用户持有全部目录)
        /// </summary>
        public IList<ResumeSort> GetUserAllResumeSort()
        {
            return GetAllResumeSort();
        }

        /// <summary>
        /// 移动目录后, 修改简历的文件夹路径
        /// </summary>
        public void UpdateResumeSortFullPathWhenMoveSort(List<ResumeSort> OldHasResumeSortList, List<ResumeSort> NewHasResumeSortList)
        {
            // Both lists are passed unchanged to a new ResumeRepository, which does all the work.
            new ResumeRepository().UpdateResumeSortFullPathWhenMoveSort(OldHasResumeSortList, NewHasResumeSortList);
        }
    }
}
