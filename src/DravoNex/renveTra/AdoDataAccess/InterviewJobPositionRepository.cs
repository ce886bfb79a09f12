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
    /// 招聘职位库操作（TBL_Interview_JobPosition）
    /// </summary>
    public class InterviewJobPositionRepository : IInterviewJobPositionRepository
    {
        private const string sql_Select = "SELECT ID,Name,Description,CreateTime FROM TBL_Interview_JobPosition ";

        private static IList<InterviewJobPosition> Read(string sql, params SQLiteParameter[] parameters)
        {
            List<InterviewJobPosition> list = new List<InterviewJobPosition>();
            using (DataTable dt = SQLLiteHelper.Query(sql, parameters).Tables[0])
            {
                foreach (DataRow dr in dt.Rows)
                {
                    InterviewJobPosition position = new InterviewJobPosition();
                    position.ID = dr["ID"] is Guid ? (Guid)dr["ID"] : new Guid(dr["ID"].ToString());
                    position.Name = Convert.IsDBNull(dr["Name"]) ? null : dr["Name"].ToString();
                    position.Desc = Convert.IsDBNull(dr["Description"]) ? null : dr["Description"].ToString();
                    if (!Convert.IsDBNull(dr["CreateTime"]))
                    {
                        position.CreateTime = Convert.ToDateTime(dr["CreateTime"]);
                    }
                    list.Add(position);
                }
            }
            return list;
        }

        public void AddJobPosition(InterviewJobPosition interviewJobPosition)
        {
            if (interviewJobPosition.ID == Guid.Empty)
            {
                interviewJobPosition.ID = Guid.NewGuid();
            }
            if (interviewJobPosition.CreateTime == DateTime.MinValue)
            {
                interviewJobPosition.CreateTime = DateTime.Now;
            }
            SQLLiteHelper.ExecuteSql("INSERT INTO TBL_Interview_JobPosition(ID,Name,Description,Status,CreateTime) VALUES(@ID,@Name,@Description,0,@CreateTime)",
                new SQLiteParameter("@ID", DbType.Guid) { Value = interviewJobPosition.ID },
                new SQLiteParameter("@Name", DbType.String) { Value = interviewJobPosition.Name },
                new SQLiteParameter("@Description", DbType.String) { Value = interviewJobPosition.Desc },
                new SQLiteParameter("@CreateTime", DbType.DateTime) { Value = interviewJobPosition.CreateTime });
        }

        public IList<InterviewJobPosition> GetAllJobPositionList()
        {
            return Read(sql_Select + "ORDER BY CreateTime DESC");
        }

        /// <summary>
        /// 按名称模糊查询职位
        /// </summary>
        public IList<InterviewJobPosition> GetAllJobPositionList(string name)
        {
            return Read(sql_Select + "WHERE Name LIKE @Name ORDER BY CreateTime DESC", new SQLiteParameter("@Name", DbType.String) { Value = "%" + name + "%" });
        }

        /// <summary>
        /// 按名称关键字查询职位
        /// </summary>
        public IList<InterviewJobPosition> GetPositionByCondition(string condition)
        {
            return Read(sql_Select + "WHERE Name LIKE @Name ORDER BY CreateTime DESC", new SQLiteParameter("@Name", DbType.String) { Value = "%" + condition + "%" });
        }

        public InterviewJobPosition GetPositionByID(Guid ID)
        {
            IList<InterviewJobPosition> list = Read(sql_Select + "WHERE ID=@ID", new SQLiteParameter("@ID", DbType.Guid) { Value = ID });
            return list.Count > 0 ? list[0] : null;
        }

        public void UpdateJobPosition(Guid ID, InterviewJobPosition interviewJobPosition)
        {
            SQLLiteHelper.ExecuteSql("UPDATE TBL_Interview_JobPosition SET Name=@Name,Description=@Description WHERE ID=@ID",
                new SQLiteParameter("@Name", DbType.String) { Value = interviewJobPosition.Name },
                new SQLiteParameter("@Description", DbType.String) { Value = interviewJobPosition.Desc },
                new SQLiteParameter("@ID", DbType.Guid) { Value = ID });
        }

        public void UpdateJobPositionDes(InterviewJobPosition interviewJobPosition)
        {
            SQLLiteHelper.ExecuteSql("UPDATE TBL_Interview_JobPosition SET Description=@Description WHERE ID=@ID",
                new SQLiteParameter("@Description", DbType.String) { Value = interviewJobPosition.Desc },
                new SQLiteParameter("@ID", DbType.Guid) { Value = interviewJobPosition.ID });
        }

        public void DeletePosition(Guid ID)
        {
            SQLLiteHelper.ExecuteSql("DELETE FROM TBL_Interview_JobPosition WHERE ID=@ID", new SQLiteParameter("@ID", DbType.Guid) { Value = ID });
        }
    }
}
