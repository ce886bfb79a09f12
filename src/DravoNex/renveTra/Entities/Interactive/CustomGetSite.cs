using System;
using System.Collections.Generic;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.Entities.Interactive
{
    /// <summary>
    /// 取自定义网站目录的请求
    /// </summary>
    public class CustomGetSite : PostJson
    {
        /// <summary>
        /// CustomGetSite 请求
        /// </summary>
        public CustomGetSite()
            : base(ActionType.CustomGetSite)
        {
        }
    }
}
