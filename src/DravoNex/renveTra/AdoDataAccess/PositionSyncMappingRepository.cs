/*
 * Reads and writes SQLite records that link a job position to its entry on a recruitment site.
 * Most queries LEFT JOIN the mapping table to the position table, so one row can fill both a
 * PositionSyncMapping and a reduced Position. SingleExecute and ListExcute run the SQL through
 * SQLLiteHelper and turn each row into a mapping with SetModel. When asked, they also fill its
 * Position with SetPositionModel from the same row. Writes build their parameters in
 * GetParameters, and DownloadUpdate hands one ordered batch of delete, insert and position-update
 * statements to ExecuteSqlTran.
 */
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
    /// Holds no instance state, so every call builds its own parameters and passes its SQL to
    /// SQLLiteHelper.
    /// </summary>
    public class PositionSyncMappingRepository: IPositionSyncMappingRepository
    {
        /// <summary>
        /// Position columns get a P prefix so they do not clash with the mapping's own Id and can
        /// be read by SetPositionModel. The text ends with a space so callers can append a WHERE
        /// clause directly. Because of the LEFT JOIN, a mapping whose position row is missing still
        /// comes back, with every P column null.
        /// </summary>
        private const string SelectSql = "SELECT m.Id,m.Site,m.MappingId,m.Action,m.Message,m.PostedResumeCount,m.PublishTime,m.RefreshTime,m.ExpireTime,m.Status,p.Id AS PId,p.Code AS PCode,p.Name AS PName,p.Description AS PDescription,p.EmploymentType AS PEmploymentType,p.Province AS PProvince,p.City AS PCity,p.District AS PDistrict,p.Function AS PFunction,p.FunctionType AS PFunctionType,p.Amount AS PAmount,p.WorkingYears AS PWorkingYears,p.SalaryFrom AS PSalaryFrom,p.SalaryTo AS PSalaryTo,p.Education AS PEducation,p.Language AS PLanguage,p.EMail AS PEMail,p.PublishedDate AS PPublishedDate,p.RefreshedDate AS PRefreshedDate,p.ExpiredDate AS PExpiredDate,p.Enabled AS PEnabled FROM TBL_Position_Sync_Mapping m LEFT JOIN TBL_JobPosition p ON m.PositionId=p.Id ";
        private const string SelectByPositionIdSql = "SELECT m.Id,m.Site,m.MappingId,m.Action,m.Message,m.PostedResumeCount,m.PublishTime,m.RefreshTime,m.ExpireTime,m.Status,p.Id AS PId,p.Code AS PCode,p.Name AS PName,p.Description AS PDescription,p.EmploymentType AS PEmploymentType,p.Province AS PProvince,p.City AS PCity,p.District AS PDistrict,p.Function AS PFunction,p.FunctionType AS PFunctionType,p.Amount AS PAmount,p.WorkingYears AS PWorkingYears,p.SalaryFrom AS PSalaryFrom,p.SalaryTo AS PSalaryTo,p.Education AS PEducation,p.Language AS PLanguage,p.EMail AS PEMail,p.PublishedDate AS PPublishedDate,p.RefreshedDate AS PRefreshedDate,p.ExpiredDate AS PExpiredDate,p.Enabled AS PEnabled FROM TBL_Position_Sync_Mapping m LEFT JOIN TBL_JobPosition p ON m.PositionId=p.Id  WHERE m.PositionId=@PositionId ";
        /// <summary>
        /// The {PositionIdS} placeholder is replaced in Gets(positions) with the generated
        /// parameter names; it is not a SQL parameter itself.
        /// </summary>
        private const string SelectByPositionIdsSql = "SELECT m.Id,m.Site,m.MappingId,m.Action,m.Message,m.PostedResumeCount,m.PublishTime,m.RefreshTime,m.ExpireTime,m.Status,p.Id AS PId,p.Code AS PCode,p.Name AS PName,p.Description AS PDescription,p.EmploymentType AS PEmploymentType,p.Province AS PProvince,p.City AS PCity,p.District AS PDistrict,p.Function AS PFunction,p.FunctionType AS PFunctionType,p.Amount AS PAmount,p.WorkingYears AS PWorkingYears,p.SalaryFrom AS PSalaryFrom,p.SalaryTo AS PSalaryTo,p.Education AS PEducation,p.Language AS PLanguage,p.EMail AS PEMail,p.PublishedDate AS PPublishedDate,p.RefreshedDate AS PRefreshedDate,p.ExpiredDate AS PExpiredDate,p.Enabled AS PEnabled FROM TBL_Position_Sync_Mapping m LEFT JOIN TBL_JobPosition p ON m.PositionId=p.Id  WHERE m.PositionId IN({PositionIdS})";
        private const string SelectSyncedPositionsSql = "SELECT p.* FROM TBL_Position_Sync_Mapping m LEFT JOIN TBL_JobPosition p ON m.PositionId=p.Id";
        /// <summary>
        /// The {SiteS} placeholder is replaced in GetsUnSync with the parameter names built from
        /// the site array.
        /// </summary>
        private const string SelectBySitesSql = "SELECT m.Id,m.Site,m.MappingId,m.Action,m.Message,m.PostedResumeCount,m.PublishTime,m.RefreshTime,m.ExpireTime,m.Status,p.Id AS PId,p.Code AS PCode,p.Name AS PName,p.Description AS PDescription,p.EmploymentType AS PEmploymentType,p.Province AS PProvince,p.City AS PCity,p.District AS PDistrict,p.Function AS PFunction,p.FunctionType AS PFunctionType,p.Amount AS PAmount,p.WorkingYears AS PWorkingYears,p.SalaryFrom AS PSalaryFrom,p.SalaryTo AS PSalaryTo,p.Education AS PEducation,p.Language AS PLanguage,p.EMail AS PEMail,p.PublishedDate AS PPublishedDate,p.RefreshedDate AS PRefreshedDate,p.ExpiredDate AS PExpiredDate,p.Enabled AS PEnabled FROM TBL_Position_Sync_Mapping m LEFT JOIN TBL_JobPosition p ON m.PositionId=p.Id  WHERE m.Site IN ({SiteS})";
        private const string InsertSql = "INSERT INTO TBL_Position_Sync_Mapping(Id,PositionId,Site,MappingId,Action,Message,PostedResumeCount,PublishTime,RefreshTime,ExpireTime,Status) VALUES(@Id,@PositionId,@Site,@MappingId,@Action,@Message,@PostedResumeCount,@PublishTime,@RefreshTime,@ExpireTime,@Status) ";
        /// <summary>
        /// Stamps the position's CreateTime with SQLite's current timestamp converted to local
        /// time; DownloadUpdate runs this for each downloaded mapping.
        /// </summary>
        private const string UpdatePositionCreateTimeSql = "UPDATE TBL_JobPosition SET CreateTime=DATETIME(CURRENT_TIMESTAMP,'localtime') WHERE Id=@Id";
        private const string UpdateSql = "UPDATE TBL_Position_Sync_Mapping SET PositionId=@PositionId, Site=@Site, MappingId=@MappingId, Action=@Action, Message=@Message,PostedResumeCount=@PostedResumeCount, PublishTime=@PublishTime, RefreshTime=@RefreshTime, ExpireTime=@ExpireTime, Status=@Status WHERE Id=@Id";
        private const string DeleteSql = "DELETE FROM TBL_Position_Sync_Mapping WHERE Id=@Id";
        private const string SelectByPositionAndSiteSql = "SELECT m.Id,m.Site,m.MappingId,m.Action,m.Message,m.PostedResumeCount,m.PublishTime,m.RefreshTime,m.ExpireTime,m.Status,p.Id AS PId,p.Code AS PCode,p.Name AS PName,p.Description AS PDescription,p.EmploymentType AS PEmploymentType,p.Province AS PProvince,p.City AS PCity,p.District AS PDistrict,p.Function AS PFunction,p.FunctionType AS PFunctionType,p.Amount AS PAmount,p.WorkingYears AS PWorkingYears,p.SalaryFrom AS PSalaryFrom,p.SalaryTo AS PSalaryTo,p.Education AS PEducation,p.Language AS PLanguage,p.EMail AS PEMail,p.PublishedDate AS PPublishedDate,p.RefreshedDate AS PRefreshedDate,p.ExpiredDate AS PExpiredDate,p.Enabled AS PEnabled FROM TBL_Position_Sync_Mapping m LEFT JOIN TBL_JobPosition p ON m.PositionId=p.Id  WHERE PositionId=@PositionId AND Site=@Site";
        private const string SelectByPositionNameAndSiteSql = "SELECT m.* FROM TBL_Position_Sync_Mapping m LEFT JOIN TBL_JobPosition p ON m.PositionId=p.Id WHERE p.Name=@Name AND Site=@Site";
        private const string SelectAllSql = "SELECT m.Id,m.Site,m.MappingId,m.Action,m.Message,m.PostedResumeCount,m.PublishTime,m.RefreshTime,m.ExpireTime,m.Status,p.Id AS PId,p.Code AS PCode,p.Name AS PName,p.Description AS PDescription,p.EmploymentType AS PEmploymentType,p.Province AS PProvince,p.City AS PCity,p.District AS PDistrict,p.Function AS PFunction,p.FunctionType AS PFunctionType,p.Amount AS PAmount,p.WorkingYears AS PWorkingYears,p.SalaryFrom AS PSalaryFrom,p.SalaryTo AS PSalaryTo,p.Education AS PEducation,p.Language AS PLanguage,p.EMail AS PEMail,p.PublishedDate AS PPublishedDate,p.RefreshedDate AS PRefreshedDate,p.ExpiredDate AS PExpiredDate,p.Enabled AS PEnabled FROM TBL_Position_Sync_Mapping m LEFT JOIN TBL_JobPosition p ON m.PositionId=p.Id ";
        private const string SelectBySiteSql = "SELECT m.Id,m.Site,m.MappingId,m.Action,m.Message,m.PostedResumeCount,m.PublishTime,m.RefreshTime,m.ExpireTime,m.Status,p.Id AS PId,p.Code AS PCode,p.Name AS PName,p.Description AS PDescription,p.EmploymentType AS PEmploymentType,p.Province AS PProvince,p.City AS PCity,p.District AS PDistrict,p.Function AS PFunction,p.FunctionType AS PFunctionType,p.Amount AS PAmount,p.WorkingYears AS PWorkingYears,p.SalaryFrom AS PSalaryFrom,p.SalaryTo AS PSalaryTo,p.Education AS PEducation,p.Language AS PLanguage,p.EMail AS PEMail,p.PublishedDate AS PPublishedDate,p.RefreshedDate AS PRefreshedDate,p.ExpiredDate AS PExpiredDate,p.Enabled AS PEnabled FROM TBL_Position_Sync_Mapping m LEFT JOIN TBL_JobPosition p ON m.PositionId=p.Id  WHERE m.Site=@Site";
        private const string SelectByMappingIdAndSiteSql = "SELECT m.Id,m.Site,m.MappingId,m.Action,m.Message,m.PostedResumeCount,m.PublishTime,m.RefreshTime,m.ExpireTime,m.Status,p.Id AS PId,p.Code AS PCode,p.Name AS PName,p.Description AS PDescription,p.EmploymentType AS PEmploymentType,p.Province AS PProvince,p.City AS PCity,p.District AS PDistrict,p.Function AS PFunction,p.FunctionType AS PFunctionType,p.Amount AS PAmount,p.WorkingYears AS PWorkingYears,p.SalaryFrom AS PSalaryFrom,p.SalaryTo AS PSalaryTo,p.Education AS PEducation,p.Language AS PLanguage,p.EMail AS PEMail,p.PublishedDate AS PPublishedDate,p.RefreshedDate AS PRefreshedDate,p.ExpiredDate AS PExpiredDate,p.Enabled AS PEnabled FROM TBL_Position_Sync_Mapping m LEFT JOIN TBL_JobPosition p ON m.PositionId=p.Id  WHERE m.MappingId=@MappingId AND m.Site=@Site";
        private const string CountByPositionAndActionSql = "SELECT COUNT(0) AS SCount FROM TBL_Position_Sync_Mapping WHERE PositionId=@PositionId AND Action=@Action";
        /// <summary>
        /// Returns only mapping columns and no P-prefixed ones, so its callers must not ask for
        /// position detail.
        /// </summary>
        private const string SelectMappingsByPositionIdSql = "SELECT * FROM TBL_Position_Sync_Mapping WHERE PositionId=@PositionId";
        /// <summary>
        /// Removes every mapping of one site; DownloadUpdate runs it first so the downloaded rows
        /// replace the old ones.
        /// </summary>
        private const string DeleteBySiteSql = "DELETE FROM TBL_Position_Sync_Mapping WHERE Site=@Site";
        private const string SelectMappingsSql = "SELECT * FROM TBL_Position_Sync_Mapping";
        
        #region ***执行方法***

        /// <summary>
        /// 获取指定职位在指定招聘网站的同步记录。
        /// </summary>
        /// <param name="position">职位对象。</param>
        /// <param name="site">招聘网站名称。</param>
        /// <returns>返回查询到的记录。</returns>
        public PositionSyncMapping Get(Position position, string site)
        {
            // A null position throws NullReferenceException here, before any query runs.
            SQLiteParameterHelper helper = new SQLiteParameterHelper();
            helper.Add("@PositionId", DbType.Guid, position.Id);
            helper.Add("@Site", DbType.String, site);
            // Only the first matching row is read, and null is returned when nothing matches.
            return SingleExecute(SelectSql + "WHERE PositionId=@PositionId AND Site=@Site",
                true, helper.ParameterArray);
        }

        /// <summary>
        /// 获取指定招聘网站程序返回的职位Id的同步记录。
        /// </summary>
        /// <param name="site">招聘网站名称。</param>
        /// <param name="mappingId">招聘网站返回的职位Id。</param>
        /// <returns>返回查询到的记录。</returns>
        public PositionSyncMapping Get(string site, string mappingId)
        {
            SQLiteParameterHelper helper = new SQLiteParameterHelper();
            helper.Add("@MappingId", DbType.String, mappingId);
            helper.Add("@Site", DbType.String, site);
            // Looks up the record by the identifier the site assigned together with the site name.
            // If several rows share that pair, only the first one read is returned.
            return SingleExecute(SelectSql + "WHERE m.MappingId=@MappingId AND m.Site=@Site",
                true, helper.ParameterArray);
        }

        /// <summary>
        /// 获取职位同步记录。
        /// </summary>
        /// <returns>返回查询到的记录。</returns>
        public IList<PositionSyncMapping> Gets()
        {
            // Passing false leaves each mapping's Position as the entity creates it, because the
            // joined P columns are not read.
            return ListExcute(SelectSql, false);
        }

        /// <summary>
        /// 查询给定职位列表的所有同步记录。
        /// </summary>
        /// <param name="positions">职位列表。</param>
        /// <returns>返回查询到的记录。</returns>
        public IList<PositionSyncMapping> Gets(IEnumerable<Position> positions)
        {
            if (positions == null)
            {
                throw new ArgumentNullException("positions");
            }
            // Returning early avoids building "IN()" with no names, which SQLite rejects. The
            // sequence is enumerated twice, once by Any and again by the loop.
            if (positions.Any() == false)
            {
                return new PositionSyncMapping[] { };
            }
            int i = 0;
            SQLiteParameterHelper helper = new SQLiteParameterHelper();
            foreach (Position position in positions)
            {
                // The index makes each name unique. For two positions this adds @PositionId0 and
                // @PositionId1, which then replace the placeholder.
                helper.Add("@PositionId" + i.ToString(), DbType.Guid, position.Id);
                i++;
            }

            string sql = SelectByPositionIdsSql.Replace("{PositionIdS}",
                helper.GetJoinParameterName(","));
            return ListExcute(sql, true,
                helper.ParameterArray);
        }

        /// <summary>
        /// 查询已经同步过的职位。
        /// </summary>
        /// <returns>返回查询到的记录。</returns>
        public IList<PositionSyncMapping> GetSyncs()
        {
            // SelectAllSql has the same text as SelectSql, so this returns the same rows as
            // Gets(), but with the Position filled from the join.
            return ListExcute(SelectAllSql, false);
        }

        /// <summary>
        /// 查询指定招聘网站的同步记录。
        /// </summary>
        /// <param name="siteName">招聘网站名称。</param>
        /// <returns>返回查询到的记录。</returns>
        public IList<PositionSyncMapping> GetSyncs(string siteName)
        {
            // A single parameter is passed straight through the params array of ListExcute, with
            // no helper object involved.
            SQLiteParameter helper = new SQLiteParameter("@Site", DbType.String)
                                         {Value = siteName};
            return ListExcute(SelectBySiteSql, true,
                helper);
        }

        /// <summary>
        /// 查询指定职位的所有招聘网站的职位同步记录。
        /// </summary>
        /// <param name="position">职位。</param>
        /// <returns>返回查询到的职位同步记录。</returns>
        public IList<PositionSyncMapping> GetsSync(Position position)
        {
            SQLiteParameterHelper helper = new SQLiteParameterHelper();
            helper.Add("@PositionId", DbType.Guid, position.Id);
            // Returns one record for each site the position has been synced to, each with the
            // joined position detail.
            return ListExcute(SelectByPositionIdSql, true,
                helper.ParameterArray);
        }

        /// <summary>
        /// 获取指定职位名称在指定招聘网站的职位同步记录。
        /// </summary>
        /// <param name="site">招聘网站名称。</param>
        /// <param name="positionName">职位名称。</param>
        /// <returns>返回查询到的记录。</returns>
        public PositionSyncMapping GetSync(string site, string positionName)
        {
            SQLiteParameterHelper helper = new SQLiteParameterHelper();
            helper.Add("@Name", DbType.String, positionName);
            helper.Add("@Site", DbType.String, site);
            // A mapping with no position row cannot match, because p.Name is then null. If several
            // positions share the name, only the first row read is returned.
            return SingleExecute(SelectSql + "WHERE p.Name=@Name AND m.Site=@Site",
                true, helper.ParameterArray);
        }

        /// <summary>
        /// 查询指定招聘网站列表的同步记录。
        /// </summary>
        /// <param name="sites">招聘网站名称列表。</param>
        /// <returns>返回查询到的记录。</returns>
        public IList<PositionSyncMapping> GetsUnSync(string[] sites)
        {
            // Unlike Gets(positions), an empty array is not checked here. The placeholder is
            // filled with whatever GetJoinParameterName returns for the added parameters.
            if (sites == null)
            {
                throw new ArgumentNullException("sites");
            }
            SQLiteParameterHelper helper = new SQLiteParameterHelper();
            // AddRangle adds one String parameter for each site name. The names it generates are
            // what GetJoinParameterName joins into the IN list.
            helper.AddRangle(DbType.String, sites);

            string sql = SelectBySitesSql.Replace("{SiteS}",
                helper.GetJoinParameterName(","));
            return ListExcute(sql, true,
                helper.ParameterArray);
        }

        /// <summary>
        /// Inserts a new row. When mapping.Id is Guid.Empty, GetParameters gives the row a fresh
        /// Guid, but that Guid is not written back to the mapping object.
        /// </summary>
        public void Save(PositionSyncMapping mapping)
        {
            SQLiteParameter[] paras = GetParameters(mapping);
            SQLLiteHelper.ExecuteSql(InsertSql, paras);
        }

        /// <summary>
        /// 更新职位上传招聘网站的关联账户数据。
        /// </summary>
        /// <param name="mapping">职位同步记录。</param>
        public void Update(PositionSyncMapping mapping)
        {
            // Overwrites every column of the row with the same Id. If mapping.Id is Guid.Empty,
            // GetParameters substitutes a new Guid, so the WHERE matches no existing row.
            SQLiteParameter[] paras = GetParameters(mapping);
            SQLLiteHelper.ExecuteSql(UpdateSql, paras);
        }

        /// <summary>
        /// 删除招聘网站职位同步记录。
        /// </summary>
        /// <param name="positionSyncMapping">被删除的招聘网站同步记录。</param>
        public void Delete(PositionSyncMapping positionSyncMapping)
        {
            // Only the Id is used, so the rest of the passed object may be stale.
            SQLiteParameter para = new SQLiteParameter("@Id", DbType.Guid)
            {
                Value = positionSyncMapping.Id
            };
            SQLLiteHelper.ExecuteSql(DeleteSql,
                para);
        }

        /// <summary>
        /// 删除指定招聘网站的同步记录，并保存下载的记录。
        /// </summary>
        /// <param name="siteName">招聘网站名称。</param>
        /// <param name="mappings">记录列表。</param>
        public void DownloadUpdate(string siteName, IList<PositionSyncMapping> mappings)
        {
            // The order of this list is the order of execution. The site's old rows are deleted
            // first, then each mapping contributes an insert followed by a CreateTime update. For
            // three mappings that makes 1 + 3 × 2 = 7 statements.
            List<KeyValuePair<string, SQLiteParameter[]>> sqlParamPairs =
                new List<KeyValuePair<string, SQLiteParameter[]>>();

            // The Site parameter is declared with size 50, unlike the other string parameters in
            // this class.
            SQLiteParameter[] deleteParams = { new SQLiteParameter("@Site", DbType.String, 50) { Value = siteName }};
            sqlParamPairs.Add(new KeyValuePair<string, SQLiteParameter[]>(DeleteBySiteSql, deleteParams));

            // A null list throws NullReferenceException here, and no statement has run yet because
            // they are only collected.
            foreach (PositionSyncMapping mapping in mappings)
            {
                // Overwrites Site on the caller's objects, so every inserted row belongs to
                // siteName whatever the downloaded value was.
                mapping.Site = siteName;
                SQLiteParameter[] saveParas = GetParameters(mapping);
                sqlParamPairs.Add(new KeyValuePair<string, SQLiteParameter[]>(InsertSql, saveParas));

                SQLiteParameter[] pParas = {
                                               new SQLiteParameter("@Id", DbType.Guid)
                                                   {
                                                       // Each mapping must carry a Position, otherwise this
                                                       // line and GetParameters throw
                                                       // NullReferenceException.
                                                       Value = mapping.Position.Id
                                                   }
                                           };
                sqlParamPairs.Add(new KeyValuePair<string, SQLiteParameter[]>(UpdatePositionCreateTimeSql, pParas));
            }

            // All collected statements go to ExecuteSqlTran in one call, in list order.
            SQLLiteHelper.ExecuteSqlTran(sqlParamPairs);
        }
	
        /// <summary>
        /// 获取职位同步记录。
        /// </summary>
        /// <param name="positionId">职位Id。</param>
        /// <returns>返回查询到的记录。</returns>
        public IList<PositionSyncMapping> GetByPositionId(Guid positionId)
        {
            SQLiteParameter para = new SQLiteParameter("@PositionId", DbType.Guid){Value=positionId};
            // False is required because this query selects no PId column; asking for detail would
            // make SetPositionModel read a column that is not there.
            return ListExcute(SelectMappingsByPositionIdSql, false, new SQLiteParameter[] { para });
        }

        #endregion ***执行方法***

        /// <summary>
        /// 将 PositionSyncMapping 对象转化为数据库参数数组。
        /// </summary>
        /// <param name="mapping">招聘网站上已招聘的职位。</param>
        /// <returns>返回数据库参数数组。</returns>
        private SQLiteParameter[] GetParameters(PositionSyncMapping mapping)
        {
            SQLiteParameterHelper helper = new SQLiteParameterHelper();
            // Gives a new record an identity when the caller has not set one. Each call draws a
            // new Guid, so two calls for the same unsaved mapping produce different Ids.
            helper.Add("@Id", DbType.Guid, (mapping.Id == Guid.Empty ? Guid.NewGuid() : mapping.Id));
            // A null Position throws NullReferenceException, so every write needs the mapping
            // linked to a position.
            helper.Add("@PositionId", DbType.Guid, mapping.Position.Id);
            helper.Add("@Site", DbType.String, mapping.Site);
            helper.Add("@MappingId", DbType.String, mapping.MappingId);
            // The enum is stored as a 16-bit integer; ReadEnum converts it back through Int64 when
            // reading.
            helper.Add("@Action", DbType.Int16, (short)mapping.Action);
            helper.Add("@Message", DbType.String, mapping.Message);
            helper.Add("@PostedResumeCount", DbType.Int32, mapping.PostedResumeCount);
            // The time fields are nullable DateTime values, which the reader maps back with "as
            // DateTime?".
            helper.Add("@PublishTime", DbType.DateTime, mapping.PublishTime);
            helper.Add("@RefreshTime", DbType.DateTime, mapping.RefreshTime);
            helper.Add("@ExpireTime", DbType.DateTime, mapping.ExpireTime);
            helper.Add("@Status", DbType.String, mapping.Status);

            return helper.ParameterArray;
        }

        #region ***执行对象***

        /// <summary>
        /// 执行SQL语句，返回单行结果。
        /// </summary>
        /// <param name="sql">SQL语句。</param>
        /// <param name="returnPositionDetail">是否获取Position的详细信息。</param>
        /// <param name="paras">参数数组。</param>
        /// <returns>返回查询到的记录。</returns>
        private PositionSyncMapping SingleExecute(string sql, bool returnPositionDetail,
                                                  params SQLiteParameter[] paras)
        {
            PositionSyncMapping mapping = null;
            // The using block disposes the reader even if mapping the row throws.
            using (SQLiteDataReader reader = SQLLiteHelper.ExecuteReader(sql, paras))
            {
                // Only the first row is consumed, and any further rows are ignored.
                if (reader.Read())
                {
                    mapping = SetModel(reader);
                    if (returnPositionDetail && mapping != null)
                    {
                        // Reads the P-prefixed columns of the same row. The Position becomes null
                        // when the join found no position.
                        mapping.Position = SetPositionModel(reader);
                    }
                }
            }

            return mapping;
        }


        /// <summary>
        /// 执行SQL语句，返回多行结果。
        /// </summary>
        /// <param name="sql">SQL语句。</param>
        /// <param name="returnPositionDetail">是否获取Position的详细信息。</param>
        /// <param name="paras">参数数组。</param>
        /// <returns>返回查询到的记录。</returns>
        private IList<PositionSyncMapping> ListExcute(string sql, bool returnPositionDetail,
                                                      params SQLiteParameter[] paras)
        {
            IList<PositionSyncMapping> mappings = new List<PositionSyncMapping>();
            // Returns an empty list, never null, when no rows match.
            using (SQLiteDataReader reader = SQLLiteHelper.ExecuteReader(sql, paras))
            {
                while (reader.Read())
                {
                    PositionSyncMapping mapping = SetModel(reader);
                    if (returnPositionDetail && mapping != null)
                    {
                        // Each row's position is mapped separately, so two mappings of one
                        // position get distinct Position objects.
                        mapping.Position = SetPositionModel(reader);
                    }
                    mappings.Add(mapping);
                }
            }

            return mappings;
        }

        #endregion ***执行对象***

        /// <summary>
        /// 将 SQLiteDataReader 对象转化为 PositionSyncMapping 对象。
        /// </summary>
        /// <param name="reader">SQLiteDataReader 对象。</param>
        /// <returns>返回 PositionSyncMapping 对象。</returns>
        private PositionSyncMapping SetModel(SQLiteDataReader reader)
        {
            // The Id column must hold a Guid, or the cast throws. The "as" casts turn DBNull into
            // null, and ConvertHelper.ToInt is given 0 as its fallback for the resume count.
            PositionSyncMapping mapping = new PositionSyncMapping
                                              {
                                                  Id = (Guid) reader["Id"],
                                                  Site = reader["Site"] as string,
                                                  MappingId = reader["MappingId"] as string,
                                                  Message = reader["Message"] as string,
                                                  PostedResumeCount = ConvertHelper.ToInt(reader["PostedResumeCount"], 0),
                                                  PublishTime = reader["PublishTime"] as DateTime?,
                                                  RefreshTime = reader["RefreshTime"] as DateTime?,
                                                  ExpireTime = reader["ExpireTime"] as DateTime?,
                                                  Status = reader["Status"] as string
                                              };
            // Action is read after construction so that ReadEnum can fall back to the value the
            // new entity already holds when the column is null.
            mapping.Action = ReadEnum(mapping.Action, reader["Action"]);

            return mapping;
        }

        /// <summary>
        /// Converts a stored number to the enum type T. For example, an Int16 value of 2 becomes
        /// the member whose value is 2. A null or DBNull value returns current unchanged. A number
        /// with no defined member still converts without error, and a non-enum T makes
        /// Enum.ToObject throw.
        /// </summary>
        private static T ReadEnum<T>(T current, object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return current;
            }
            return (T) Enum.ToObject(typeof(T), Convert.ToInt64(value));
        }

        /// <summary>
        /// 将记录行转化为职位对象。
        /// </summary>
        /// <param name="reader">记录行。</param>
        /// <returns>返回查询到的对象。</returns>
        private Position SetPositionModel(SQLiteDataReader reader)
        {
            // With the LEFT JOIN, a null PId means the mapping's position row does not exist, so
            // no Position is built.
            if (reader["PId"] == DBNull.Value)
            {
                return null;
            }

            // Only Id, Name, Code and Description are taken from the row. The other selected P
            // columns are ignored, and Address, Salary and LifeTime are new empty objects.
            return new Position
                       {
                           Id = (Guid) reader["PId"],
                           Name = reader["PName"] as string,
                           Code = reader["PCode"] as string,
                           Description = reader["PDescription"] as string,
                           Address = new Address(),
                           Salary = new SalaryRange(),
                           LifeTime = new LifeTime()
                       };
        }
	}
}
