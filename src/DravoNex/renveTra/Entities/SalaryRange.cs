using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 薪资范围
    /// </summary>
    public class SalaryRange
    {
        /// <summary>
        /// 起
        /// </summary>
        public int? From { get; set; }
        /// <summary>
        /// 止
        /// </summary>
        public int? To { get; set; }
    }
}
