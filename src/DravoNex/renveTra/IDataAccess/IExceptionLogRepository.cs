using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// 异常日志
    /// </summary>
    public interface IExceptionLogRepository
    {
        /// <summary>
        /// 保存日志
        /// </summary>
        /// <param name="exception">异常信息</param>
        /// <param name="ModuleType">模块类型</param>
        /// <param name="Message">消息</param>
        /// <param name="Level">异常级别</param>
        /// <param name="user">当前用户</param>
        void LogWrite(Exception exception, ModuleTypeEnum ModuleType, string Message = "", ExceptionLevelEnum Level = ExceptionLevelEnum.Error, User user = null);
        /// <summary>
        /// 写入异常日志
        /// </summary>
        /// <param name="level">日志等级</param>
        /// <param name="moduleType">模块类型</param>
        /// <param name="category">类别</param>
        /// <param name="user">当前用户</param>
        /// <param name="handled">已经处理</param>
        /// <param name="arguments">参数</param>
        void Log(Exception exception,ExceptionLevelEnum level, string moduleType, string category = "", User user = null,bool handled = false, IDictionary<string, string> arguments = null);

        /// <summary>
        /// 获取数据库中的日志列表
        /// </summary>
        /// <param name="topSize">返回的记录数,-1标识全部</param>
        /// <returns>日志列表</returns>
        List<ExceptionLog> GetList(int topSize = -1, string where = "");

        /// <summary>
        /// 删除日志列表
        /// </summary>
        /// <param name="lists">待删除日志列表</param>
        void Delete(List<ExceptionLog> lists);

        /// <summary>
        /// 写入过程日志
        /// </summary>
        /// <param name="message">错误消息</param>
        /// <param name="exceptionInfo">异常跟踪信息</param>
        /// <param name="exceptionLevel">级别INFO,WARN,ERROR等</param>
        /// <param name="moduleType">模块简历,人才等模块</param>
        /// <param name="user">当前用户</param>
        void LogErrorInfo(string message, string exceptionInfo, ModuleTypeEnum moduleType, ExceptionLevelEnum exceptionLevel= ExceptionLevelEnum.Error, User user = null);
    }
}
