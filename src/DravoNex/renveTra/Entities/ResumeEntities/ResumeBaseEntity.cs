using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Entities.ResumeEntities
{
    /// <summary>
    /// 简历收藏的基本信息行
    /// </summary>
    public class ResumeBaseEntity
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime InputDate { get; set; }
        /// <summary>
        /// 简历状态
        /// </summary>
        public int RSState { get; set; }
        /// <summary>
        /// 网络状态 (StateHelper.ResumeNetStatus 的数值)
        /// </summary>
        public int ResumeNetStatus { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateUserName { get; set; }
        /// <summary>
        /// 创建人编号
        /// </summary>
        public int CreateUser { get; set; }
        /// <summary>
        /// 顾问
        /// </summary>
        public string ConsultantUserName { get; set; }
        /// <summary>
        /// 添加的公司编号
        /// </summary>
        public int AddCompany { get; set; }
        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime? Birthday { get; set; }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string EMail { get; set; }
        /// <summary>
        /// 性别: true 男
        /// </summary>
        public bool Gender { get; set; }
        /// <summary>
        /// 籍贯
        /// </summary>
        public string Nationality { get; set; }
        /// <summary>
        /// 所在地
        /// </summary>
        public string Location { get; set; }
        /// <summary>
        /// 备用 7
        /// </summary>
        public string Reserved7 { get; set; }
        /// <summary>
        /// 备用 8
        /// </summary>
        public string Reserved8 { get; set; }
    }
}
