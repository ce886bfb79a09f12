using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 用户点击日志
    /// </summary>
    public class UserClickLog
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 点击的功能
        /// </summary>
        public DataPointTypeEnum ClickType { get; set; }
        /// <summary>
        /// 用户
        /// </summary>
        public Guid UserId { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime ClickTime { get; set; }
    }
}
