using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 操作日志的显示行
    /// </summary>
    public class OperatorLogTrans
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 模块
        /// </summary>
        public string ModuleType { get; set; }
        /// <summary>
        /// 操作
        /// </summary>
        public string OperatorType { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 显示名
        /// </summary>
        public string DisplayName { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public string OperatorDate { get; set; }
        /// <summary>
        /// 次数
        /// </summary>
        public int OperatorTimes { get; set; }
    }
}
