using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 被淘汰的应聘者
    /// </summary>
    public class RecruitmentSelectedCandidate
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 淘汰原因
        /// </summary>
        public string EliminateReason { get; set; }
        /// <summary>
        /// 淘汰时间
        /// </summary>
        public DateTime? EliminateTime { get; set; }
    }
}
