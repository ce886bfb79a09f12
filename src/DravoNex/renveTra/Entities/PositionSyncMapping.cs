using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 职位与网站的同步关系 (TBL_Position_Sync_Mapping)
    /// </summary>
    public class PositionSyncMapping
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 职位
        /// </summary>
        public Position Position { get; set; }
        /// <summary>
        /// 网站
        /// </summary>
        public string Site { get; set; }
        /// <summary>
        /// 网站上的编号
        /// </summary>
        public string MappingId { get; set; }
        /// <summary>
        /// 同步动作
        /// </summary>
        public PositionSyncAction Action { get; set; }
        /// <summary>
        /// 消息
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 投递数
        /// </summary>
        public int PostedResumeCount { get; set; }
        /// <summary>
        /// 发布时间
        /// </summary>
        public DateTime? PublishTime { get; set; }
        /// <summary>
        /// 刷新时间
        /// </summary>
        public DateTime? RefreshTime { get; set; }
        /// <summary>
        /// 过期时间
        /// </summary>
        public DateTime? ExpireTime { get; set; }
        /// <summary>
        /// 网站上的状态
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 有效月数
        /// </summary>
        public int Months { get; set; }
        /// <summary>
        /// 同步结果
        /// </summary>
        public SyncState SyncState { get; set; }
    }
}
