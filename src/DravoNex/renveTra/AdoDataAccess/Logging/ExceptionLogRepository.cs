/*
 * Writes exception records to the SQLite table SBL_ExceptionLog, and reads and deletes them.
 * LogWrite first turns an exception chain into one text block with GetExceptionString. LogWrite
 * and LogErrorInfo then fill the same eight INSERT parameters by position and run the statement
 * through SQLLiteHelper.ExecuteSql. Both write methods swallow every error. GetList builds a
 * SELECT from an optional caller-supplied clause and an optional row limit, then maps each row.
 * Delete runs one parameterised DELETE for each entry in the list.
 */
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Text;

namespace DravoNex.renveTra.AdoDataAccess.Logging
{
    /// <summary>
    /// 异常日志数据服务
    /// </summary>
    public class ExceptionLogRepository : IExceptionLogRepository
    {
        /// <summary>
        /// Fixed CRLF separator that GetExceptionString puts between messages and before the stack
        /// trace, whatever the platform.
        /// </summary>
        private static readonly string NewLine = "\r\n";

        /// <summary>
        /// 将异常信息写到数据库中
        /// </summary>
        public void LogWrite(Exception exception,ModuleTypeEnum ModuleType, string Message = "", ExceptionLevelEnum Level = ExceptionLevelEnum.Critical, User user = null)
        {
            // The empty catch discards any exception, including database errors, so the caller
            // never sees a failure and a failed write leaves no record.
            try
            {
                // This object only carries the values into the parameters below; the entity itself
                // is never passed to the database.
                ExceptionLog lg = new ExceptionLog
                {
                    LevelType = (int)Level,
                    Message = Message,
                    ModuleType = (int)ModuleType,
                    ProductVersion = "VersionzensaLia".PFValue(),
                    UserName = user != null ? user.UserName : "",
                    ExceptionInfo = GetExceptionString(exception),
                };
                string sql = "INSERT INTO SBL_ExceptionLog(Id,Message,ExceptionInfo,TimeStamp,ModuleType,LevelType,ProductVersion,UserName)VALUES(@Id,@Message,@ExceptionInfo,@TimeStamp,@ModuleType,@LevelType,@ProductVersion,@UserName)";
                // The Value assignments below fill this array by index, so the order here must
                // match the order of the INSERT column list.
                SQLiteParameter[] parameter ={
                                              new SQLiteParameter("@Id",DbType.Guid),
                                              new SQLiteParameter("@Message",DbType.String),
                                              new SQLiteParameter("@ExceptionInfo",DbType.String),
                                              new SQLiteParameter("@TimeStamp",DbType.DateTime),
                                              new SQLiteParameter("@ModuleType",DbType.Int16),
                                              new SQLiteParameter("@LevelType",DbType.Int16),
                                              new SQLiteParameter("@ProductVersion",DbType.String),
                                              new SQLiteParameter("@UserName",DbType.String)
                                              };
                // Id and TimeStamp are generated here rather than taken from the caller, and
                // TimeStamp uses local time.
                parameter[0].Value = Guid.NewGuid();
                parameter[1].Value = lg.Message;
                parameter[2].Value = lg.ExceptionInfo;
                parameter[3].Value = DateTime.Now;
                parameter[4].Value = lg.ModuleType;
                parameter[5].Value = lg.LevelType;
                parameter[6].Value = lg.ProductVersion;
                parameter[7].Value = lg.UserName;
                SQLLiteHelper.ExecuteSql(sql, parameter);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 自定义日志
        /// </summary>
        /// <param name="message">日志</param>
        /// <param name="exceptionInfo">堆栈信息</param>
        /// <param name="exceptionLevel">日志等级</param>
        /// <param name="user">操作员</param>
        public void LogErrorInfo(string message,string exceptionInfo,ModuleTypeEnum moduleType,
            ExceptionLevelEnum exceptionLevel = ExceptionLevelEnum.Critical,User user= null)
        {
            // Failures are discarded in the same way as in LogWrite.
            try
            {
                string sql = "INSERT INTO SBL_ExceptionLog(Id,Message,ExceptionInfo,TimeStamp,ModuleType,LevelType,ProductVersion,UserName)VALUES(@Id,@Message,@ExceptionInfo,@TimeStamp,@ModuleType,@LevelType,@ProductVersion,@UserName)";
                SQLiteParameter[] parameter ={
                                              new SQLiteParameter("@Id",DbType.Guid),
                                              new SQLiteParameter("@Message",DbType.String),
                                              new SQLiteParameter("@ExceptionInfo",DbType.String),
                                              new SQLiteParameter("@TimeStamp",DbType.DateTime),
                                              new SQLiteParameter("@ModuleType",DbType.Int16),
                                              new SQLiteParameter("@LevelType",DbType.Int16),
                                              new SQLiteParameter("@ProductVersion",DbType.String),
                                              new SQLiteParameter("@UserName",DbType.String)
                                              };
                parameter[0].Value = Guid.NewGuid();
                parameter[1].Value = message;
                parameter[2].Value = exceptionInfo;
                parameter[3].Value = DateTime.Now;
                // The enum values go straight into the parameters here, whereas LogWrite casts
                // them to int before storing them.
                parameter[4].Value = moduleType;
                parameter[5].Value = exceptionLevel;
                parameter[6].Value = "VersionzensaLia".PFValue();
                // A null user is stored as an empty string, not as a database null.
                parameter[7].Value =  user!= null ? user.UserName : "";
                SQLLiteHelper.ExecuteSql(sql, parameter);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 获取异常信息
        /// </summary>
        private static string GetExceptionString(Exception i)
        {
            StringBuilder sb = new StringBuilder();
            // An exception that has never been thrown has a null StackTrace, which is stored as an
            // empty string.
            string strStack = i.StackTrace == null ? "" : i.StackTrace;
            Exception currentEx = i;
            // strNL starts as null so the first message gets no leading line break, because
            // AppendFormat renders null as empty.
            string strNL = null;
            while (currentEx != null)
            {
                // The walk stops at the first exception in the chain with an empty message, so any
                // inner exceptions below it are left out.
                if (!string.IsNullOrEmpty(currentEx.Message))
                {
                    // For an outer exception "A" with inner "B", the text grows to " Error Message
                    // ： A\r\n Error Message ： B".
                    sb.AppendFormat("{0} Error Message ： {1}", strNL, currentEx.Message);
                    currentEx = currentEx.InnerException;
                    strNL = NewLine;
                }
                else
                {
                    currentEx = null;
                }
            }
            // Only the outermost exception's stack trace is written, giving a tail of " \r\n Stack
            // Trace：" plus that trace.
            sb.AppendFormat(" {0} Stack Trace：{1}", NewLine, strStack);
            return sb.ToString();
        }

        public void Log(Exception exception, ExceptionLevelEnum level, string moduleType, string category = "", User user = null, bool handled = false, IDictionary<string, string> arguments = null)
        {
            
        }

        /// <summary>
        /// 获取日志
        /// </summary>
        /// <param name="topSize">个数</param>
        /// <param name="where">条件</param>
        /// <returns></returns>
        public List<ExceptionLog> GetList(int topSize = -1, string where = "")
        {
            // The where argument is appended verbatim, so the caller must pass the whole clause
            // including its keyword, e.g. "where LevelType = 1".
            string sql = "select * from SBL_ExceptionLog";
            if (!string.IsNullOrEmpty(where))
            {
                sql += " " + where;
            }
            sql += " order by TimeStamp desc";
            // -1 means no limit. topSize 20 appends "limit 0,20", which returns the 20 newest rows
            // because of the descending order above.
            if(topSize !=-1)
            {
                sql = sql +" limit 0," +topSize;
            }
            var ds = SQLLiteHelper.Query(sql);
            List<ExceptionLog> exceptionLogs = new List<ExceptionLog>();
            ExceptionLog entity;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                entity = new ExceptionLog();
                // A stored Id that is not a valid GUID makes Guid.Parse throw, and nothing in this
                // method catches it.
                entity.Id = Guid.Parse(dr["Id"].ToString());
                // Message and ExceptionInfo are returned URI-escaped (a space becomes %20), while
                // the other text columns come back as stored.
                entity.ExceptionInfo = Uri.EscapeUriString(dr["ExceptionInfo"].ToString());
                entity.LevelType = Convert.ToInt32(dr["LevelType"]);
                entity.Message =Uri.EscapeUriString(dr["Message"].ToString());
                entity.ProductVersion = dr["ProductVersion"].ToString();
                // TimeStamp is returned as the column value's string form, not as a DateTime.
                entity.TimeStamp = dr["TimeStamp"].ToString();
                entity.UserName = dr["UserName"].ToString();
                entity.ModuleType = Convert.ToInt32(dr["ModuleType"]); 
                exceptionLogs.Add(entity);
            }
            return exceptionLogs;
        }
        
        /// <summary>
        /// 删除日志
        /// </summary>
        /// <param name="lists">日志</param>
        public void Delete(List<ExceptionLog> lists)
        {
            string sql = "DELETE FROM SBL_ExceptionLog WHERE Id= @Id";
            // One parameter array is reused: each pass sets the Id and runs its own DELETE, so n
            // items mean n statements and an empty list runs none.
            SQLiteParameter[] parameter ={
                                              new SQLiteParameter("@Id",DbType.Guid),
                                          };
            foreach (var item in lists)
            {
                parameter[0].Value = item.Id;
                SQLLiteHelper.ExecuteSql(sql, parameter);
            }
        }
    }
}
