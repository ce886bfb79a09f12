using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 网站设置 (T_renveTra_SiteUrlSettings)
    /// </summary>
    public class SiteSetting
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 网站
        /// </summary>
        public SiteInfo SiteInfo { get; set; }
        /// <summary>
        /// 设置
        /// </summary>
        public ICollection<KeyValuePair<string, string>> Settings { get; set; } = new List<KeyValuePair<string, string>>();
    }
}
