using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 简历分类
    /// </summary>
    public class ResumeSort
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ResumeSortId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string SortName { get; set; }
        /// <summary>
        /// 上级
        /// </summary>
        public string ParentSortId { get; set; }
        /// <summary>
        /// 全路径
        /// </summary>
        public string FullPath { get; set; }
        /// <summary>
        /// 顺序
        /// </summary>
        public int SortIndex { get; set; }
        /// <summary>
        /// 简历数
        /// </summary>
        public int ResumeTotal { get; set; }
    }
}
