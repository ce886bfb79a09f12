using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 职位 (TBL_JobPosition)
    /// </summary>
    public class Position
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 接收邮箱
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// 工作地点
        /// </summary>
        public Address Address { get; set; }
        /// <summary>
        /// 薪资
        /// </summary>
        public SalaryRange Salary { get; set; }
        /// <summary>
        /// 有效期
        /// </summary>
        public LifeTime LifeTime { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public PositionState State { get; set; }
        /// <summary>
        /// 网站同步
        /// </summary>
        public IList<PositionSyncMapping> Mappings { get; set; }
    }
}
