using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 用户状态日志
    /// </summary>
    public class UserStatusLog
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 统计点
        /// </summary>
        public DataPointTypeEnum StatusType { get; set; }
        /// <summary>
        /// 值
        /// </summary>
        public string ItemValue { get; set; }
        /// <summary>
        /// 用户
        /// </summary>
        public Guid UserId { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime LogTime { get; set; }
    }
}
