using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 异常日志 (SBL_ExceptionLog)
    /// </summary>
    public class ExceptionLog
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 消息
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 详细
        /// </summary>
        public string ExceptionInfo { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public string TimeStamp { get; set; }
        /// <summary>
        /// 模块
        /// </summary>
        public int ModuleType { get; set; }
        /// <summary>
        /// 级别
        /// </summary>
        public int LevelType { get; set; }
        /// <summary>
        /// 版本
        /// </summary>
        public string ProductVersion { get; set; }
        /// <summary>
        /// 用户
        /// </summary>
        public string UserName { get; set; }
    }
}
