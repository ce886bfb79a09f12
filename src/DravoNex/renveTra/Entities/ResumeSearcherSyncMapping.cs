using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 搜索器与网站的同步 (TBL_Searcher_Sync_Mapping)
    /// </summary>
    public class ResumeSearcherSyncMapping
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 搜索器
        /// </summary>
        public Guid SearcherId { get; set; }
        /// <summary>
        /// 值
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// 网站
        /// </summary>
        public string Site { get; set; }
    }
}
