using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 搜索器 (TBL_Searcher)
    /// </summary>
    public class ResumeSearcher
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid SearcherId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 网站上创建的
        /// </summary>
        public bool IsSiteCreate { get; set; }
        /// <summary>
        /// 网站同步
        /// </summary>
        public IList<ResumeSearcherSyncMapping> Mappings { get; set; } = new List<ResumeSearcherSyncMapping>();
    }
}
