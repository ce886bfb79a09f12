using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 功能运行用时日志
    /// </summary>
    public class OperatorTime
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 开始
        /// </summary>
        public DateTime BeginTime { get; set; }
        /// <summary>
        /// 结束
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// 功能
        /// </summary>
        public SystemTypeEnum SystemType { get; set; }
        /// <summary>
        /// 用户
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 参数
        /// </summary>
        public string Args { get; set; }
    }
}
