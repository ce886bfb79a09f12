using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 操作日志 (SBL_OperatorLog)
    /// </summary>
    public class OperatorLog
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 模块
        /// </summary>
        public string ModuleType { get; set; }
        /// <summary>
        /// 操作
        /// </summary>
        public string OperatorType { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 用户
        /// </summary>
        public Guid UserId { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime OperatorDate { get; set; }
        /// <summary>
        /// 用户
        /// </summary>
        public User User { get; set; }
    }
}
