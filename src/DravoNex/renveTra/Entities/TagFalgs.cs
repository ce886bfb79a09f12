using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 标签
    /// </summary>
    public class TagFalgs
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int TagFalgId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string TagFalgName { get; set; }
        /// <summary>
        /// 颜色
        /// </summary>
        public string TagFalgColor { get; set; }
        /// <summary>
        /// 同 TagFalgId
        /// </summary>
        public int TagId { get; set; }
    }
}
