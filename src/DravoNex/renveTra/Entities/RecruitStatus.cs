using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 招聘状态 (Tbl_RecruitStatus)
    /// </summary>
    public class RecruitStatus
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int StatusId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string StatusName { get; set; }
        /// <summary>
        /// 顺序
        /// </summary>
        public int StatusIndex { get; set; }
        /// <summary>
        /// 系统固定的
        /// </summary>
        public bool IsFixed { get; set; }
    }
}
