/*
 * Extension methods on Control that write exception and operation logs through repositories
 * resolved from Container.Default in static field initializers, so resolution happens once when
 * the class is first used. A failed operation-log write is redirected to the exception log, and a
 * failed exception-log write is swallowed. Once the type has initialized, neither method throws to
 * its caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.Sites
{
    public static class LogSiteHelper
    {
        #region 公开方法
        /// <summary>
        /// Shared by every call; if resolution fails, the first use of this class throws
        /// TypeInitializationException.
        /// </summary>
        public static IExceptionLogRepository exLogService = Container.Default.Resolve<IExceptionLogRepository>();
        /// <summary>
        /// 写异常日志
        /// </summary>
        /// <param name="exception">异常信息</param>
        public static void WriteExceptionLog(this Control control, Exception exception, string category = "异常错误", bool handled = true, IDictionary<string, string> arguments = null)
        {
            try
            {
                // Written at ERROR level whatever category is passed, with the current user
                // attached.
                exLogService.Log(exception, ExceptionLevelEnum.ERROR, category, String.Empty, UserManager.CurrentUser, false);
            }
            catch
            {
            }
        }
        public static IOperatorLogRepository operatorLogService = Container.Default.Resolve<IOperatorLogRepository>();
        /// <summary>
        /// 写操作日志
        /// </summary>
        /// <param name="systemModules">系统模块</param>
        /// <param name="operatorType">操作类型</param>
        /// <param name="description">操作描述</param>
        public static void WriteOperateLog(this Control control, string systemModules, string operatorType, string description)
        {
            try
            {
                // If CurrentUser is null, the resulting exception is caught below and logged like
                // any other save failure.
                operatorLogService.Save(systemModules, operatorType, description, UserManager.CurrentUser.UserId);
            }
            catch (Exception ex)
            {
                // Passing null for the control is fine because the extension method is called as
                // an ordinary static method here.
                WriteExceptionLog(null, ex, "写入操作日志失败", handled: true);
            }
        }
        #endregion
    }
}
