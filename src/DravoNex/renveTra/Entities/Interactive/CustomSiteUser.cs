using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities.Interactive
{
    /// <summary>
    /// 用户的自定义网站
    /// </summary>
    public class CustomSiteUser
    {
        /// <summary>
        /// 用户
        /// </summary>
        public Guid UserId { get; set; }
        /// <summary>
        /// 网站
        /// </summary>
        public SiteItem Sites { get; set; }
        /// <summary>
        /// 显示名
        /// </summary>
        public string SiteDisplayName { get; set; }
        /// <summary>
        /// 顺序
        /// </summary>
        public int SiteIndex { get; set; }
    }
}
