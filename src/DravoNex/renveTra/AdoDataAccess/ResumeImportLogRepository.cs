/*
 * Stores and reads resume import log rows in the SQLite ResumeImportLog table. Save and Update
 * have SqlHelper build the SQL from the entity and a shared column list. SqlHelper fills a
 * parameter list, which is then run through SQLLiteHelper. Get selects one user's rows and hands
 * the table to MailImportBasics for conversion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.DataHelper;
using System.Data.SQLite;
using System.Data;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.AdoDataAccess.Helpers;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.AdoDataAccess
{
    public class ResumeImportLogRepository : IResumeImportLogRepository
    {
        /// <summary>
        /// The insert and update builders share this column list. Get repeats the same columns in
        /// its own query text, so a column change must be made in both places.
        /// </summary>
        private const string CommonReux = " LogId, ImportTime, FileCount, SuccessCount, SimilarCount, NotNameOrMobileCount, NullCount, NotSupportCount, CancelCount, GiveUpCount,userid ";

        public void Save(ResumeImportLog log)
        {
            // Save always assigns a new Guid, replacing any LogId already on the log. The caller's
            // object then holds the new key.
            log.LogId = Guid.NewGuid();

            List<SQLiteParameter> parameters = new List<SQLiteParameter>();

            string sql = SqlHelper.CreateInsertSql(log, parameters, "ResumeImportLog", CommonReux);
            SQLLiteHelper.ExecuteSql(sql, parameters.ToArray());
            }
        public void Update(ResumeImportLog log)
        {
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();

            // LogId is named as the key column, so Update needs log.LogId to be set already, for
            // example by an earlier Save.
            string sql = SqlHelper.CreateUpdateSql(log, parameters, "ResumeImportLog", CommonReux, "LogId");
            SQLLiteHelper.ExecuteSql(sql, parameters.ToArray());
        }
        public IList<ResumeImportLog> Get(Guid userid)
        {
            string sql = "select  LogId, ImportTime, FileCount, SuccessCount, SimilarCount, NotNameOrMobileCount, NullCount, NotSupportCount, CancelCount, GiveUpCount,userid from ResumeImportLog where userid = @userid";

            var parameters = new SQLiteParameter[]{
                new SQLiteParameter("@userid", DbType.Guid){Value=userid}
            };

            DataSet ds = SQLLiteHelper.Query(sql, parameters);
            return ConvertToEntities(ds.Tables[0]);
        }
        private IList<ResumeImportLog> ConvertToEntities(DataTable dt)
        {
            return MailImportBasics.ConvertToResumeImportLogs(dt);
        }
    }
}
