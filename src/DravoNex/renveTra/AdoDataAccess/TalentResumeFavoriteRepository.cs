using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// 人才收藏库操作（TBL_TalentResumeFavorite）：收藏的简历先存入自有人才库
    /// </summary>
    public class TalentResumeFavoriteRepository : ITalentResumeFavoriteRepository
    {
        /// <summary>
        /// 收藏的简历（按收藏时间倒序）；条件中有 "Name" 时按姓名关键字筛选
        /// </summary>
        public IList<Resume> SearchByCondition(Dictionary<string, object> dicCodition)
        {
            string sql = "SELECT f.ResumeId FROM TBL_TalentResumeFavorite f INNER JOIN TBL_Resume r ON f.ResumeId=r.ResumeId";
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            if (dicCodition != null && dicCodition.ContainsKey("Name") && dicCodition["Name"] != null)
            {
                sql += " WHERE r.Name LIKE @Name";
                parameters.Add(new SQLiteParameter("@Name", DbType.String) { Value = "%" + dicCodition["Name"] + "%" });
            }
            sql += " ORDER BY f.FavoriteTime DESC";
            List<Resume> list = new List<Resume>();
            ResumeRepository resumeRepository = new ResumeRepository();
            using (DataTable dt = SQLLiteHelper.Query(sql, parameters.ToArray()).Tables[0])
            {
                foreach (DataRow dr in dt.Rows)
                {
                    Resume resume = resumeRepository.GetResumeById(dr["ResumeId"] is Guid ? (Guid)dr["ResumeId"] : new Guid(dr["ResumeId"].ToString()));
                    if (resume != null)
                    {
                        list.Add(resume);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 收藏简历：先存入人才库（已有的更新），再记下收藏（已收藏的更新收藏时间）
        /// </summary>
        public void Add(IList<Resume> resumeList)
        {
            new TalentRepository().ImportTalentFromTempResume(resumeList.Cast<ResumeBase>().ToList());
            List<KeyValuePair<string, SQLiteParameter[]>> sqlList = new List<KeyValuePair<string, SQLiteParameter[]>>();
            foreach (Resume resume in resumeList)
            {
                sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>("DELETE FROM TBL_TalentResumeFavorite WHERE ResumeId=@ResumeId",
                    new SQLiteParameter[] { new SQLiteParameter("@ResumeId", DbType.Guid) { Value = resume.ResumeId } }));
                sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>("INSERT INTO TBL_TalentResumeFavorite(ResumeId,FavoriteTime) VALUES(@ResumeId,@FavoriteTime)",
                    new SQLiteParameter[] {
                        new SQLiteParameter("@ResumeId", DbType.Guid) { Value = resume.ResumeId },
                        new SQLiteParameter("@FavoriteTime", DbType.DateTime) { Value = DateTime.Now } }));
            }
            SQLLiteHelper.ExecuteSqlTran(sqlList);
        }

        /// <summary>
        /// 取消收藏；isDeleteResume 为 true 时同时从人才库删除简历
        /// </summary>
        public void Delete(IList<Resume> resumeList, bool isDeleteResume = false)
        {
            List<KeyValuePair<string, SQLiteParameter[]>> sqlList = new List<KeyValuePair<string, SQLiteParameter[]>>();
            foreach (Resume resume in resumeList)
            {
                sqlList.Add(new KeyValuePair<string, SQLiteParameter[]>("DELETE FROM TBL_TalentResumeFavorite WHERE ResumeId=@ResumeId",
                    new SQLiteParameter[] { new SQLiteParameter("@ResumeId", DbType.Guid) { Value = resume.ResumeId } }));
            }
            SQLLiteHelper.ExecuteSqlTran(sqlList);
            if (isDeleteResume)
            {
                string message;
                new ResumeRepository().Delete(resumeList, out message);
            }
        }
    }
}
