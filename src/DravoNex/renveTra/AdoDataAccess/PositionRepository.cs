using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// 职位库操作（TBL_JobPosition；Enabled 存职位状态，同步记录取自 PositionSyncMappingRepository）
    /// </summary>
    public class PositionRepository : IPositionRepository
    {
        private const string sql_Select = "SELECT Id,Code,Name,Description,Province,City,District,SalaryFrom,SalaryTo,EMail,PublishedDate,RefreshedDate,ExpiredDate,Enabled FROM TBL_JobPosition ";
        private const string sql_Insert = "INSERT INTO TBL_JobPosition(Id,Code,Name,Description,Province,City,District,SalaryFrom,SalaryTo,EMail,PublishedDate,RefreshedDate,ExpiredDate,Enabled,CreateTime) VALUES(@Id,@Code,@Name,@Description,@Province,@City,@District,@SalaryFrom,@SalaryTo,@EMail,@PublishedDate,@RefreshedDate,@ExpiredDate,@Enabled,@CreateTime)";
        private const string sql_Update = "UPDATE TBL_JobPosition SET Code=@Code,Name=@Name,Description=@Description,Province=@Province,City=@City,District=@District,SalaryFrom=@SalaryFrom,SalaryTo=@SalaryTo,EMail=@EMail,PublishedDate=@PublishedDate,RefreshedDate=@RefreshedDate,ExpiredDate=@ExpiredDate,Enabled=@Enabled WHERE Id=@Id";

        private static string Text(DataRow dr, string column)
        {
            return Convert.IsDBNull(dr[column]) ? null : dr[column].ToString();
        }

        private static DateTime? Date(DataRow dr, string column)
        {
            return Convert.IsDBNull(dr[column]) ? (DateTime?)null : Convert.ToDateTime(dr[column]);
        }

        private static int? Int(DataRow dr, string column)
        {
            return Convert.IsDBNull(dr[column]) ? (int?)null : Convert.ToInt32(dr[column]);
        }

        private static IList<Position> Read(string sql, params SQLiteParameter[] parameters)
        {
            List<Position> list = new List<Position>();
            using (DataTable dt = SQLLiteHelper.Query(sql, parameters).Tables[0])
            {
                foreach (DataRow dr in dt.Rows)
                {
                    Position position = new Position();
                    position.Id = dr["Id"] is Guid ? (Guid)dr["Id"] : new Guid(dr["Id"].ToString());
                    position.Code = Text(dr, "Code");
                    position.Name = Text(dr, "Name");
                    position.Description = Text(dr, "Description");
                    position.Email = Text(dr, "EMail");
                    position.Address = new Address() { Province = Text(dr, "Province"), City = Text(dr, "City"), District = Text(dr, "District") };
                    position.Salary = new SalaryRange() { From = Int(dr, "SalaryFrom"), To = Int(dr, "SalaryTo") };
                    position.LifeTime = new LifeTime() { PublishedDate = Date(dr, "PublishedDate"), RefreshedDate = Date(dr, "RefreshedDate"), ExpiredDate = Date(dr, "ExpiredDate") };
                    position.State = (PositionState)(Int(dr, "Enabled") ?? 0);
                    list.Add(position);
                }
            }
            if (list.Count > 0)
            {
                IList<PositionSyncMapping> mappings = new PositionSyncMappingRepository().Gets(list);
                foreach (Position position in list)
                {
                    position.Mappings = mappings.Where(m => m.Position != null && m.Position.Id == position.Id).ToList();
                }
            }
            return list;
        }

        private static SQLiteParameter[] Parameters(Position p)
        {
            return new SQLiteParameter[] {
                new SQLiteParameter("@Id", DbType.Guid) { Value = p.Id },
                new SQLiteParameter("@Code", DbType.String) { Value = p.Code },
                new SQLiteParameter("@Name", DbType.String) { Value = p.Name },
                new SQLiteParameter("@Description", DbType.String) { Value = p.Description },
                new SQLiteParameter("@Province", DbType.String) { Value = p.Address == null ? null : p.Address.Province },
                new SQLiteParameter("@City", DbType.String) { Value = p.Address == null ? null : p.Address.City },
                new SQLiteParameter("@District", DbType.String) { Value = p.Address == null ? null : p.Address.District },
                new SQLiteParameter("@SalaryFrom", DbType.Int32) { Value = p.Salary == null ? null : (object)p.Salary.From },
                new SQLiteParameter("@SalaryTo", DbType.Int32) { Value = p.Salary == null ? null : (object)p.Salary.To },
                new SQLiteParameter("@EMail", DbType.String) { Value = p.Email },
                new SQLiteParameter("@PublishedDate", DbType.DateTime) { Value = p.LifeTime == null ? null : (object)p.LifeTime.PublishedDate },
                new SQLiteParameter("@RefreshedDate", DbType.DateTime) { Value = p.LifeTime == null ? null : (object)p.LifeTime.RefreshedDate },
                new SQLiteParameter("@ExpiredDate", DbType.DateTime) { Value = p.LifeTime == null ? null : (object)p.LifeTime.ExpiredDate },
                new SQLiteParameter("@Enabled", DbType.Int32) { Value = (int)p.State },
                new SQLiteParameter("@CreateTime", DbType.DateTime) { Value = DateTime.Now } };
        }

        public Position Get(Guid id)
        {
            return Read(sql_Select + "WHERE Id=@Id", new SQLiteParameter("@Id", DbType.Guid) { Value = id }).FirstOrDefault();
        }

        public Position Get(string name)
        {
            return Read(sql_Select + "WHERE Name=@Name", new SQLiteParameter("@Name", DbType.String) { Value = name }).FirstOrDefault();
        }

        public IList<Position> Gets()
        {
            return Read(sql_Select + "ORDER BY CreateTime DESC");
        }

        /// <summary>
        /// 按名称关键字查询
        /// </summary>
        public IList<Position> Gets(string name)
        {
            return Read(sql_Select + "WHERE Name LIKE @Name ORDER BY CreateTime DESC", new SQLiteParameter("@Name", DbType.String) { Value = "%" + name + "%" });
        }

        public IList<Position> GetDescIsNullOrWhiteSpace()
        {
            return Read(sql_Select + "WHERE TRIM(IFNULL(Description,''))='' ORDER BY CreateTime DESC");
        }

        /// <summary>
        /// 按状态（有时）与发布时间范围（有时）查询
        /// </summary>
        public IList<Position> Gets(PositionState? state, DateTime? dtPublishStart = default(DateTime?), DateTime? dtPubishEnd = default(DateTime?))
        {
            return Gets(state, null, null, dtPublishStart, dtPubishEnd);
        }

        /// <summary>
        /// 高级搜索：状态、地域（其省、市、区中有值的）、职位名称关键字、发布时间范围，均为有值时才作条件
        /// </summary>
        public IList<Position> Gets(PositionState? state, Branch branch, string name, DateTime? dtPublishStart, DateTime? dtPubishEnd)
        {
            StringBuilder sql = new StringBuilder(sql_Select + "WHERE 1=1");
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            if (state.HasValue)
            {
                sql.Append(" AND IFNULL(Enabled,0)=@Enabled");
                parameters.Add(new SQLiteParameter("@Enabled", DbType.Int32) { Value = (int)state.Value });
            }
            if (branch != null)
            {
                foreach (string column in new string[] { "Province", "City", "District" })
                {
                    System.Reflection.PropertyInfo property = branch.GetType().GetProperty(column);
                    object value = property == null ? null : property.GetValue(branch, null);
                    if (value != null && value.ToString().Length > 0)
                    {
                        sql.Append(" AND " + column + "=@" + column);
                        parameters.Add(new SQLiteParameter("@" + column, DbType.String) { Value = value.ToString() });
                    }
                }
            }
            if (!string.IsNullOrWhiteSpace(name))
            {
                sql.Append(" AND Name LIKE @Name");
                parameters.Add(new SQLiteParameter("@Name", DbType.String) { Value = "%" + name.Trim() + "%" });
            }
            if (dtPublishStart.HasValue)
            {
                sql.Append(" AND PublishedDate>=@Start");
                parameters.Add(new SQLiteParameter("@Start", DbType.DateTime) { Value = dtPublishStart.Value });
            }
            if (dtPubishEnd.HasValue)
            {
                sql.Append(" AND PublishedDate<=@End");
                parameters.Add(new SQLiteParameter("@End", DbType.DateTime) { Value = dtPubishEnd.Value });
            }
            sql.Append(" ORDER BY CreateTime DESC");
            return Read(sql.ToString(), parameters.ToArray());
        }

        public void Save(Position position)
        {
            if (position.Id == Guid.Empty)
            {
                position.Id = Guid.NewGuid();
            }
            SQLLiteHelper.ExecuteSql(sql_Insert, Parameters(position));
        }

        public void Update(Position position)
        {
            SQLLiteHelper.ExecuteSql(sql_Update, Parameters(position));
        }

        public void Delete(Position position)
        {
            SQLLiteHelper.ExecuteSqlTran(new List<KeyValuePair<string, SQLiteParameter[]>>()
            {
                new KeyValuePair<string, SQLiteParameter[]>("DELETE FROM TBL_Position_Sync_Mapping WHERE PositionId=@Id", new SQLiteParameter[] { new SQLiteParameter("@Id", DbType.Guid) { Value = position.Id } }),
                new KeyValuePair<string, SQLiteParameter[]>("DELETE FROM TBL_JobPosition WHERE Id=@Id", new SQLiteParameter[] { new SQLiteParameter("@Id", DbType.Guid) { Value = position.Id } })
            });
        }
    }
}
