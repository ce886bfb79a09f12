using System;
using System.Collections.Generic;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.Entities.Interactive
{
    /// <summary>
    /// 添加自定义网站的请求
    /// </summary>
    public class CustomAddSite : PostJson
    {
        /// <summary>
        /// CustomAddSite 请求
        /// </summary>
        public CustomAddSite()
            : base(ActionType.CustomAddSite)
        {
        }
        /// <summary>
        /// 网站
        /// </summary>
        public int SiteID { get; set; }
        /// <summary>
        /// 用户
        /// </summary>
        public string UserName { get; set; }
    }
}
