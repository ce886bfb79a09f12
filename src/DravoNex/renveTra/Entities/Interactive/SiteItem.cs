using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities.Interactive
{
    /// <summary>
    /// 自定义网站
    /// </summary>
    public class SiteItem
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int SiteID { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string SiteName { get; set; }
        /// <summary>
        /// 网址
        /// </summary>
        public string SiteUrl { get; set; }
        /// <summary>
        /// 图标
        /// </summary>
        public string LogoUrl { get; set; }
        /// <summary>
        /// 分类
        /// </summary>
        public int SortID { get; set; }
        /// <summary>
        /// 顺序
        /// </summary>
        public int SiteIndex { get; set; }
        /// <summary>
        /// 新网站: 1 是
        /// </summary>
        public int IsNewSite { get; set; }
        /// <summary>
        /// 使用数
        /// </summary>
        public int SiteCount { get; set; }
    }
}
