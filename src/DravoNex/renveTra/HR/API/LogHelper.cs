/*
 * Records and reports exceptions: two write methods pass an exception or message, together with
 * the current user, to an exception-log repository, and an unhandled-exception handler writes a
 * local fatal log, uploads a summary and shows an error dialog. The repository is resolved from
 * the container on the first write call and then shared by both write methods. Uploads build one
 * record whose text comes from GetExceptionLogInfo, which flattens the inner-exception chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.ParseEngine;
using System.Runtime.CompilerServices;

namespace DravoNex.renveTra.HR.API
{
    public static class LogHelper
    {
        /// <summary>
        /// Null until WriteExceptionLog or WriteErrorLog first runs; that call resolves it and
        /// later calls reuse the same instance.
        /// </summary>
        private static IExceptionLogRepository exceptionLogRepository = null;
        private static readonly string Enter = "\r\n";

        /// <summary>
        /// 写异常日志
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="ModuleType"></param>
        /// <param name="Message"></param>
        /// <param name="Level"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteExceptionLog(Exception exception, ModuleTypeEnum ModuleType, string Message = "", ExceptionLevelEnum Level = ExceptionLevelEnum.Error)
        {
            // The user is read before the repository is resolved and passed with each entry.
            User user = UserManager.CurrentUser;
            if (exceptionLogRepository == null)
            {
                  exceptionLogRepository = Container.Default.Resolve<IExceptionLogRepository>();
            }
            exceptionLogRepository.LogWrite(exception, ModuleType, Message, Level, user);
        }

        /// <summary>
        /// 写异常日志
        /// </summary>
        /// <param name="message"></param>
        /// <param name="exceptionInfo"></param>
        /// <param name="moduleType"></param>
        /// <param name="exceptionLevel"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteErrorLog(string message, string exceptionInfo, ModuleTypeEnum moduleType, ExceptionLevelEnum exceptionLevel = ExceptionLevelEnum.Alarm)
        {
            User user = UserManager.CurrentUser;
            if (exceptionLogRepository == null)
            {
                exceptionLogRepository = Container.Default.Resolve<IExceptionLogRepository>();
            }
            exceptionLogRepository.LogErrorInfo(message, exceptionInfo, moduleType, exceptionLevel, user);
        }

        /// <summary>
        /// 异常处理
        /// </summary>
        /// <param name="exception"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool HanlderException(Exception exception)
        {
            try
            {
                // Exceptions whose message contains this text get no log, no upload and no dialog;
                // the method still returns true.
                if (!exception.Message.Contains("application is shut"))
                {
                    if (exception != null)
                    {
                        // Failures while writing the file or uploading are swallowed here, so the
                        // dialog below still appears.
                        try
                        {
                            WriteLogFile.WriteFatal(exception.ToString());
                            UpExceptionToService(exception);
                        }
                        catch { }
                    }
                    AppDomainExceptionFrm form = new AppDomainExceptionFrm();
                    form.StartPosition = FormStartPosition.CenterScreen;
                    form.ShowDialog();
                }
            }
            catch { }
            // Every path returns true, including when the outer catch swallows an error.
            return true;
        }

        /// <summary>
        /// 上传异常到日志服务
        /// </summary>
        /// <param name="ex"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpExceptionToService(Exception ex)
        {
            string url = Config.UploadLogExceptionUrl;
            List<ExceptionLog> exceptionLogs = new List<ExceptionLog>();
            ExceptionLog log = new ExceptionLog();
            // Level, message text and module are fixed for every uploaded record, whatever the
            // exception.
            log.LevelType = 1;
            log.Message = "系统异常";
            log.ModuleType = Convert.ToInt32(ModuleTypeEnum.Agent);
            log.TimeStamp = System.DateTime.Now.ToString();
            log.ProductVersion = Config.PROD_VER;
            try
            {
                // Any exception while reading the current user's name leaves the name empty
                // instead of stopping the upload.
                log.UserName = UserManager.CurrentUser.UserName;
            }
            catch
            {
                log.UserName = string.Empty;
            }
            log.ExceptionInfo = GetExceptionLogInfo(ex);
            exceptionLogs.Add(log);
            if (exceptionLogs.Count > 0)
            {
                // The payload holds the action type and the record list; the reply is requested as
                // a string dictionary and is not used.
                Dictionary<string, object> exceptionDicParam = new Dictionary<string, object>();
                exceptionDicParam.Add("ActionType", ActionType.AgentException.ToString());
                exceptionDicParam.Add("ExceptionLogInfo", exceptionLogs);
                HttpRequestUtility.PostToServerB6<Dictionary<string, string>>(url, exceptionDicParam);
            }
        }


        /// <summary>
        /// 整理异常信息
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static string GetExceptionLogInfo(Exception e)
        {
            StringBuilder info = new StringBuilder();
            // Only the outermost exception's stack trace is kept; inner traces are not included.
            string strStackTrace = (e.StackTrace != null) ? e.StackTrace : "";
            Exception innerException = e;
            string preErrorPos = null;
            // Example: A with inner B with inner C whose message is empty gives
            // "[]\r\nA\r\n[\r\n]\r\nB\r\n"; the first bracket is empty because preErrorPos starts
            // null.
            while (innerException != null)
            {
                if (!string.IsNullOrEmpty(innerException.Message))
                {
                    info.AppendFormat("[{0}]\r\n{1}\r\n", preErrorPos, innerException.Message);
                    innerException = innerException.InnerException;
                    preErrorPos = Enter;
                }
                else
                {
                    // The walk stops at the first exception with an empty message, so any deeper
                    // inner exceptions are left out.
                    innerException = null;
                }
            }
            // A line break separates the message chain from the stack trace, which is empty when
            // the exception has none.
            info.AppendFormat(@"{0}{1}", Enter, strStackTrace);
            return info.ToString();
        }
    }
}
