using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 有效期
    /// </summary>
    public class LifeTime
    {
        /// <summary>
        /// 发布日期
        /// </summary>
        public DateTime? PublishedDate { get; set; }
        /// <summary>
        /// 刷新日期
        /// </summary>
        public DateTime? RefreshedDate { get; set; }
        /// <summary>
        /// 过期日期
        /// </summary>
        public DateTime? ExpiredDate { get; set; }
    }
}
