using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 提醒设置
    /// </summary>
    public class ReminderSetting
    {
        /// <summary>
        /// 面试提醒
        /// </summary>
        public bool EnableInterview { get; set; }
        /// <summary>
        /// 入职提醒
        /// </summary>
        public bool EnableJoin { get; set; }
        /// <summary>
        /// 升级提醒
        /// </summary>
        public bool EnableUpgrade { get; set; }
        /// <summary>
        /// 声音
        /// </summary>
        public bool EnablePlaySound { get; set; }
        /// <summary>
        /// 面试提前小时
        /// </summary>
        public int AheadHourInterview { get; set; }
        /// <summary>
        /// 入职提前小时
        /// </summary>
        public int AheadHourJoin { get; set; }
    }
}
