namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 异常的级别
    /// </summary>
    public enum ExceptionLevelEnum
    {
        /// <summary>
        /// Error
        /// </summary>
        Error,
        /// <summary>
        /// Critical
        /// </summary>
        Critical,
        /// <summary>
        /// Alarm
        /// </summary>
        Alarm,
        /// <summary>
        /// AppError
        /// </summary>
        AppError,
        /// <summary>
        /// BigEorr
        /// </summary>
        BigEorr,
        /// <summary>
        /// CaughtException
        /// </summary>
        CaughtException,
        /// <summary>
        /// Common
        /// </summary>
        Common,
        /// <summary>
        /// Commonly
        /// </summary>
        Commonly,
        /// <summary>
        /// ERROR
        /// </summary>
        ERROR,
        /// <summary>
        /// ErrorException
        /// </summary>
        ErrorException,
        /// <summary>
        /// ErrorLevel
        /// </summary>
        ErrorLevel,
        /// <summary>
        /// Exception
        /// </summary>
        Exception,
        /// <summary>
        /// Middle
        /// </summary>
        Middle,
        /// <summary>
        /// Normal
        /// </summary>
        Normal,
        /// <summary>
        /// NormalException
        /// </summary>
        NormalException,
        /// <summary>
        /// RuntimeException
        /// </summary>
        RuntimeException,
        /// <summary>
        /// Serious
        /// </summary>
        Serious,
        /// <summary>
        /// Simple
        /// </summary>
        Simple,
        /// <summary>
        /// SystemError
        /// </summary>
        SystemError,
        /// <summary>
        /// WARN
        /// </summary>
        WARN,
        /// <summary>
        /// Warning
        /// </summary>
        Warning,
        /// <summary>
        /// 严重错误
        /// </summary>
        严重错误,
        /// <summary>
        /// 中等
        /// </summary>
        中等,
        /// <summary>
        /// GenerateAlarm
        /// </summary>
        GenerateAlarm
    }
}
