namespace DravoNex.renveTra.HR.Util
{
    /// <summary>
    /// 功能权限。桌面版的用户是本机唯一的公司管理者，拥有每个模块的每项权限
    /// </summary>
    public static class PopedomHelper
    {
        /// <summary>用户是否有模块 module 的权限 code</summary>
        public static bool GetPopedom(string module, string code)
        {
            return OwnerHelper.GetHumanResource().HRoleType == DravoNex.renveTra.Entities.HRoleType.CompanyManager;
        }
    }
}
