using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities.Interactive
{
    /// <summary>
    /// 自定义网站目录
    /// </summary>
    public class CustomSiteResult
    {
        /// <summary>
        /// 结果: 0 成功
        /// </summary>
        public int result { get; set; }
        /// <summary>
        /// 信息
        /// </summary>
        public string info { get; set; }
        /// <summary>
        /// 网站
        /// </summary>
        public SiteItem[] Sites { get; set; }
        /// <summary>
        /// 分类
        /// </summary>
        public SiteSort[] Sorts { get; set; }
    }
}
