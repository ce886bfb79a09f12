using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 序列 (T_BaseSequence)
    /// </summary>
    public class Sequence
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string SequenceName { get; set; }
        /// <summary>
        /// 值
        /// </summary>
        public int SequenceValue { get; set; }
    }
}
