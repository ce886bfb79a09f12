using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities.Interactive
{
    /// <summary>
    /// 用户等级
    /// </summary>
    public class LevelResult
    {
        /// <summary>
        /// 等级
        /// </summary>
        public int level { get; set; }
        /// <summary>
        /// 会员组
        /// </summary>
        public string group { get; set; }
        /// <summary>
        /// 太阳
        /// </summary>
        public int sun { get; set; }
        /// <summary>
        /// 月亮
        /// </summary>
        public int moon { get; set; }
        /// <summary>
        /// 星星
        /// </summary>
        public int star { get; set; }
        /// <summary>
        /// 积分
        /// </summary>
        public int credits2 { get; set; }
    }
}
