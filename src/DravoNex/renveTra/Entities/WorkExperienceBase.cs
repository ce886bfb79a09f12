using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 工作经历
    /// </summary>
    public class WorkExperienceBase
    {
        /// <summary>
        /// 开始
        /// </summary>
        public DateTime? DateFrom { get; set; }
        /// <summary>
        /// 结束
        /// </summary>
        public DateTime? DateTo { get; set; }
        /// <summary>
        /// 职位
        /// </summary>
        public string Position { get; set; }
        /// <summary>
        /// 公司
        /// </summary>
        public string Company { get; set; }
        /// <summary>
        /// 薪水
        /// </summary>
        public string Saray { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }
    }
}
