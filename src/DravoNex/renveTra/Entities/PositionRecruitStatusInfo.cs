using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 职位某状态的人数
    /// </summary>
    public class PositionRecruitStatusInfo
    {
        /// <summary>
        /// 职位
        /// </summary>
        public Guid PositionId { get; set; }
        /// <summary>
        /// 职位名称
        /// </summary>
        public string PositionName { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int StatusId { get; set; }
        /// <summary>
        /// 状态名称
        /// </summary>
        public string StatusName { get; set; }
        /// <summary>
        /// 状态顺序
        /// </summary>
        public int StatusIndex { get; set; }
        /// <summary>
        /// 人数
        /// </summary>
        public int NumberStatus { get; set; }
        /// <summary>
        /// 已删除
        /// </summary>
        public bool DeleteFlag { get; set; }
    }
}
