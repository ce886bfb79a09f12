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
    /// 面试地点库操作（TBL_InterviewLocation）
    /// </summary>
    public class InterviewLocationRepository : IInterviewLocationRepository
    {
        private const string sql_Select = "SELECT LocationId,Name,Description FROM TBL_InterviewLocation ";

        private static IList<InterviewLocation> Read(string sql, params SQLiteParameter[] parameters)
        {
            List<InterviewLocation> list = new List<InterviewLocation>();
            using (DataTable dt = SQLLiteHelper.Query(sql, parameters).Tables[0])
            {
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(new InterviewLocation()
                    {
                        LocationId = dr["LocationId"] is Guid ? (Guid)dr["LocationId"] : new Guid(dr["LocationId"].ToString()),
                        Name = Convert.IsDBNull(dr["Name"]) ? null : dr["Name"].ToString(),
                        Description = Convert.IsDBNull(dr["Description"]) ? null : dr["Description"].ToString()
                    });
                }
            }
            return list;
        }

        private static SQLiteParameter[] Parameters(InterviewLocation location)
        {
            return new SQLiteParameter[] {
                new SQLiteParameter("@LocationId", DbType.Guid) { Value = location.LocationId },
                new SQLiteParameter("@Name", DbType.String) { Value = location.Name },
                new SQLiteParameter("@Description", DbType.String) { Value = location.Description } };
        }

        public IList<InterviewLocation> GetAll()
        {
            return Read(sql_Select + "ORDER BY Name");
        }

        public IList<InterviewLocation> GetAllEnable()
        {
            return Read(sql_Select + "WHERE IFNULL(Enabled,1)=1 ORDER BY Name");
        }

        public InterviewLocation GetInterviewLocation(Guid LocationId)
        {
            return Read(sql_Select + "WHERE LocationId=@LocationId", new SQLiteParameter("@LocationId", DbType.Guid) { Value = LocationId }).FirstOrDefault();
        }

        public IList<InterviewLocation> GetSearchInterviewLocation(string key)
        {
            return SearchLocationListByCondition(key);
        }

        public void CreateInterviewLocation(InterviewLocation interviewLocation)
        {
            if (interviewLocation.LocationId == Guid.Empty)
            {
                interviewLocation.LocationId = Guid.NewGuid();
            }
            SQLLiteHelper.ExecuteSql("INSERT INTO TBL_InterviewLocation(LocationId,Name,Description,Enabled) VALUES(@LocationId,@Name,@Description,1)", Parameters(interviewLocation));
        }

        public void ModifyInterviewLocation(InterviewLocation interviewLocation)
        {
            SQLLiteHelper.ExecuteSql("UPDATE TBL_InterviewLocation SET Name=@Name,Description=@Description WHERE LocationId=@LocationId", Parameters(interviewLocation));
        }

        public void DelInterviewLocation(InterviewLocation interviewLocation)
        {
            SQLLiteHelper.ExecuteSql("DELETE FROM TBL_InterviewLocation WHERE LocationId=@LocationId", new SQLiteParameter("@LocationId", DbType.Guid) { Value = interviewLocation.LocationId });
        }

        /// <summary>
        /// 是否已有同名地点（修改时不算自己）
        /// </summary>
        public bool IsExistsLocation(string strLocationName, Guid Id, bool isModify = false)
        {
            object count = SQLLiteHelper.GetSingle("SELECT COUNT(*) FROM TBL_InterviewLocation WHERE Name=@Name" + (isModify ? " AND LocationId<>@LocationId" : ""),
                new SQLiteParameter("@Name", DbType.String) { Value = strLocationName },
                new SQLiteParameter("@LocationId", DbType.Guid) { Value = Id });
            return count != null && Convert.ToInt32(count) > 0;
        }

        /// <summary>
        /// 按名称或说明关键字查询
        /// </summary>
        public IList<InterviewLocation> SearchLocationListByCondition(string condition)
        {
            return Read(sql_Select + "WHERE Name LIKE @Key OR Description LIKE @Key ORDER BY Name", new SQLiteParameter("@Key", DbType.String) { Value = "%" + condition + "%" });
        }
    }
}
