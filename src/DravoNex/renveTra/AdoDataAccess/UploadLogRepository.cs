/*
 * Saves and reads resume-import logs in SQLite as a header row in TBL_Resume_Import_Log plus
 * detail rows in TBL_Resume_Import_Log_Detail. Each detail row's IdImportLog column holds the
 * header's Id. Save builds one multi-statement SQL text holding every insert with a single
 * parameter set, and passes it to ExecuteSqlTran as one entry. Get loads the header with the
 * highest ROWID and fills its Details through GetDetails. Delete removes the detail rows of a
 * given log id.
 */
namespace DravoNex.renveTra.AdoDataAccess
{
    using DravoNex.renveTra.DataHelper;
    using DravoNex.renveTra.Entities.Interactive;
    using DravoNex.renveTra.IDataAccess;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;

    public class UploadLogRepository : IUploadLogRepository
    {
        public void Save(ResumeImportLog log)
        {
            // One new Guid serves both as the header's Id and, through the IdImportLog parameter,
            // as the parent key of every detail row.
            Guid id = Guid.NewGuid();
            SQLiteParameterHelper helper = new SQLiteParameterHelper();
            string insertLog = @"INSERT INTO TBL_Resume_Import_Log (Id, UserName, StartDate, EndTime, AppVersion, ImportType, ImportCount, Average, Exception) VALUES(@Id, @UserName, @StartDate, @EndTime, @AppVersion, @ImportType, @ImportCount, @Average, @Exception); ";
            helper.Add("Id", DbType.Guid, id);
            // Bound once and shared by all the detail INSERTs below, so each of them points to
            // this header.
            helper.Add("IdImportLog", DbType.Guid, id);
            helper.Add("UserName", DbType.String, log.UserName);
            helper.Add("StartDate", DbType.DateTime, log.GetStartDate());
            helper.Add("EndTime", DbType.DateTime, log.GetEndTime());
            helper.Add("AppVersion", DbType.String, log.AppVersion);
            helper.Add("ImportType", DbType.Int32, log.ImportType);
            helper.Add("ImportCount", DbType.Int32, log.ImportCount);
            helper.Add("Average", DbType.Int32, log.Average);
            // A null Exception is stored as an empty string.
            helper.Add("Exception", DbType.String, log.Exception ?? string.Empty);
            ResumeImportLogDetail detail = null;
            // With no details, only the header INSERT runs. Each detail's parameters carry its
            // index as a suffix, so they stay distinct within one command text: detail 0 uses @ID0
            // and @FileType0, detail 1 uses @ID1 and @FileType1.
            for (int i = 0; i < log.Details.Count; i++)
            {
                detail = log.Details[i];
                // string.Format fills {0} with i. Each statement ends in a semicolon so that the
                // next one can be appended after it.
                insertLog += string.Format(@" INSERT INTO TBL_Resume_Import_Log_Detail (Id, IdImportLog, FileType, IsImport, ImportCount, StopCount, SuccessCount, AtSuccessCount, AtSimilarCount, AtDefaultCount, AtExceptionCount, EndSuccessCount, EndSimilarCount, EndSimilarGiveUp, EndDefaultCount, EndExceptionCount, FailureText)VALUES (@ID{0}, @IdImportLog, @FileType{0}, @IsImport{0}, @ImportCount{0}, @StopCount{0}, @SuccessCount{0}, @AtSuccessCount{0}, @AtSimilarCount{0}, @AtDefaultCount{0}, @AtExceptionCount{0}, @EndSuccessCount{0}, @EndSimilarCount{0}, @EndSimilarGiveUp{0}, @EndDefaultCount{0}, @EndExceptionCount{0}, @FailureText{0});", i);
                // Each detail row gets its own new Guid as its Id.
                helper.Add("ID" + i, DbType.Guid, Guid.NewGuid());
                helper.Add("FileType" + i, DbType.String, detail.FileType);
                // IsImport is bound as Boolean, and GetDetails reads it back with Convert.ToInt32.
                helper.Add("IsImport" + i, DbType.Boolean, detail.IsImport);
                helper.Add("ImportCount" + i, DbType.Int32, detail.ImportCount);
                helper.Add("StopCount" + i, DbType.Int32, detail.StopCount);
                helper.Add("SuccessCount" + i, DbType.Int32, detail.SuccessCount);
                helper.Add("AtSuccessCount" + i, DbType.Int32, detail.AtSuccessCount);
                helper.Add("AtSimilarCount" + i, DbType.Int32, detail.AtSimilarCount);
                helper.Add("AtDefaultCount" + i, DbType.Int32, detail.AtDefaultCount);
                helper.Add("AtExceptionCount" + i, DbType.Int32, detail.AtExceptionCount);
                helper.Add("EndSuccessCount" + i, DbType.Int32, detail.EndSuccessCount);
                helper.Add("EndSimilarCount" + i, DbType.Int32, detail.EndSimilarCount);
                helper.Add("EndSimilarGiveUp" + i, DbType.Int32, detail.EndSimilarGiveUp);
                helper.Add("EndDefaultCount" + i, DbType.Int32, detail.EndDefaultCount);
                helper.Add("EndExceptionCount" + i, DbType.Int32, detail.EndExceptionCount);
                // A null FailureText is stored as an empty string.
                helper.Add("FailureText" + i, DbType.String, detail.FailureText ?? string.Empty);
            }

            // The whole text and its parameter array go in as a single list entry, so the header
            // and all its details are sent in one ExecuteSqlTran call.
            SQLLiteHelper.ExecuteSqlTran(new List<KeyValuePair<string, SQLiteParameter[]>>()
            {
                new KeyValuePair<string, SQLiteParameter[]>(insertLog, helper.ParameterArray)
            });
        }

        public void Delete(Guid id)
        {
            string selectLogDetail = "Select * From TBL_Resume_Import_Log_Detail Where IdImportLog=@id";
            // Only the detail table is touched; the header row with this id stays in
            // TBL_Resume_Import_Log.
            SQLiteParameter param = new SQLiteParameter("@id", DbType.Guid) { Value = id };
            // The DELETE always runs; it removes nothing when no detail rows match. The
            // parameter object is bound to it.
            selectLogDetail = "Delete From TBL_Resume_Import_Log_Detail Where IdImportLog=@id";
            SQLLiteHelper.ExecuteSql(selectLogDetail, new SQLiteParameter[] { param });
        }

        public Guid Get(out ResumeImportLog log)
        {
            log = null;
            // Takes the row with the largest ROWID as the latest log; an empty table gives no row.
            string sql = @"Select * From TBL_Resume_Import_Log Where ROWID = (Select max(ROWID) From TBL_Resume_Import_Log)";
            DataSet dataSet = SQLLiteHelper.Query(sql);
            if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
            {
                DataRow row = dataSet.Tables[0].Rows[0];
                // The header's Id is parsed first, because GetDetails needs it to look up the
                // details in the initializer below.
                Guid id = new Guid(row["Id"].ToString());
                // Convert.ToDateTime and Convert.ToInt32 throw on a null column, so StartDate,
                // EndTime, ImportType and ImportCount must hold values. ImportType is cast from
                // its stored integer.
                log = new ResumeImportLog()
                {
                    UserName = Convert.ToString(row["UserName"]),
                    AppVersion = Convert.ToString(row["AppVersion"]),
                    StartDateTime = Convert.ToDateTime(row["StartDate"]),
                    EndDateTime = Convert.ToDateTime(row["EndTime"]),
                    ImportType = (ImportType)Convert.ToInt32(row["ImportType"]),
                    ImportCount = Convert.ToInt32(row["ImportCount"]),
                    Exception = Convert.ToString(row["Exception"]),
                    Details = this.GetDetails(id),
                };
                return id;
            }

            // When there is no log, log stays null and Guid.Empty is returned, so callers can test
            // either one.
            return Guid.Empty;
        }

        private IList<ResumeImportLogDetail> GetDetails(Guid idLog)
        {
            // Never returns null: when no rows match, the empty list created here is returned.
            IList<ResumeImportLogDetail> details = new List<ResumeImportLogDetail>();
            string sql = @"select * from TBL_Resume_Import_Log_Detail where IdImportLog=@IdImportLog";
            SQLiteParameter param = new SQLiteParameter("@IdImportLog", DbType.Guid) { Value = idLog };
            DataSet dataSet = SQLLiteHelper.Query(sql, new SQLiteParameter[] { param });
            ResumeImportLogDetail temp;
            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    // Convert.ToString turns a null text column into an empty string, while
                    // Convert.ToInt32 throws on a null count, so every count column must hold a
                    // value.
                    temp = new ResumeImportLogDetail()
                    {
                        FileType = Convert.ToString(row["FileType"]),
                        IsImport = Convert.ToInt32(row["IsImport"]),
                        AtDefaultCount = Convert.ToInt32(row["AtDefaultCount"]),
                        AtExceptionCount = Convert.ToInt32(row["AtExceptionCount"]),
                        AtSimilarCount = Convert.ToInt32(row["AtSimilarCount"]),
                        AtSuccessCount = Convert.ToInt32(row["AtSuccessCount"]),
                        EndDefaultCount = Convert.ToInt32(row["EndDefaultCount"]),
                        EndExceptionCount = Convert.ToInt32(row["EndExceptionCount"]),
                        EndSimilarCount = Convert.ToInt32(row["EndSimilarCount"]),
                        EndSimilarGiveUp = Convert.ToInt32(row["EndSimilarGiveUp"]),
                        EndSuccessCount = Convert.ToInt32(row["EndSuccessCount"]),
                        FailureText = Convert.ToString(row["FailureText"]),
                        ImportCount = Convert.ToInt32(row["ImportCount"]),
                        StopCount = Convert.ToInt32(row["StopCount"]),
                        SuccessCount = Convert.ToInt32(row["SuccessCount"]),
                    };
                    details.Add(temp);
                }
            }

            return details;
        }
    }
}
