using DravoNex.renveTra.ParseEngine;

namespace DravoNex.renveTra.ParseEngine
{
    /// <summary>
    /// 日志等级
    /// </summary>
    public enum LogLevel
    {
        /// <summary>
        /// 调试
        /// </summary>
        Debug,
        /// <summary>
        /// 信息
        /// </summary>
        Info,
        /// <summary>
        /// 警告
        /// </summary>
        Warn,
        /// <summary>
        /// 错误
        /// </summary>
        Error,
        /// <summary>
        /// 异常
        /// </summary>
        Fatal,
        /// <summary>
        /// 关闭
        /// </summary>
        Off = int.MaxValue
    }
}

namespace App.Logging
{
    /// <summary>
    /// ILogger接口
    /// </summary>
    internal interface ILogger
    {
        #region 属性
        /// <summary>
        /// 日志等级
        /// </summary>
        LogLevel Level { get; set; }
        #endregion

        #region 方法
        /// <summary>
        /// 是否启用日志记录
        /// </summary>
        /// <returns>是否启用</returns>
        bool IsEnabled();

        /// <summary>
        /// 判断是否记录本次日志
        /// </summary>
        /// <param name="level">日志等级</param>
        /// <param name="message">日志消息</param>
        /// <param name="appItemID">应用ID</param>
        /// <returns>是否记录日志</returns>
        bool TryLog(LogLevel level, string message, int appItemID);

        /// <summary>
        /// 刷新日志
        /// </summary>
        void Flush();

        /// <summary>
        /// 写调试
        /// </summary>
        /// <param name="message">日志消息</param>
        void Debug(string message);

        /// <summary>
        /// 写信息
        /// </summary>
        /// <param name="message">日志消息</param>
        void Info(string message);

        /// <summary>
        /// 写警告
        /// </summary>
        /// <param name="message">日志消息</param>
        void Warn(string message);

        /// <summary>
        /// 写错误
        /// </summary>
        /// <param name="message">日志消息</param>
        void Error(string message);

        /// <summary>
        /// 写异常
        /// </summary>
        /// <param name="message">日志消息</param>
        void Fatal(string message);
        #endregion
    }
}
