using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 提醒
    /// </summary>
    public class Notification
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid Infoid { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public NotificationType InfoType { get; set; }
        /// <summary>
        /// 提醒时间
        /// </summary>
        public DateTime InfoCallTime { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        public string InfoContext { get; set; }
        /// <summary>
        /// 参数
        /// </summary>
        public Dictionary<string, string> InfoArgs { get; set; }
    }
}
