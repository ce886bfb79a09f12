namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 招聘人员的角色
    /// </summary>
    public enum HRoleType
    {
        /// <summary>
        /// 普通账户
        /// </summary>
        Account,
        /// <summary>
        /// 公司管理员
        /// </summary>
        CompanyManager,
        /// <summary>
        /// 超级管理员
        /// </summary>
        PXSuperManager
    }
}
