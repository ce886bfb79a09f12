using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 面试地点
    /// </summary>
    public class InterviewLocation
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid LocationId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }
    }
}
