using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities.Interactive
{
    /// <summary>
    /// 自定义网站的分类
    /// </summary>
    public class SiteSort
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int SortID { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string SortName { get; set; }
    }
}
