using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.HR.Util
{
    /// <summary>
    /// 当前的公司和招聘人员。桌面版只有本机一个公司（ID 0）和登录的用户，用户管理本公司的全部简历
    /// </summary>
    public static class OwnerHelper
    {
        /// <summary>本机的公司</summary>
        public const int LocalCompanyId = 0;

        /// <summary>当前用户所在的公司</summary>
        public static Owner GetSetCompany()
        {
            return new Owner { ID = LocalCompanyId, Name = string.Empty, HRoleType = HRoleType.CompanyManager };
        }

        /// <summary>当前登录的招聘人员</summary>
        public static Owner GetHumanResource()
        {
            User user = UserManager.CurrentUser;
            return new Owner
            {
                ID = LocalCompanyId,
                Name = user == null ? string.Empty : user.UserName,
                HRoleType = HRoleType.CompanyManager
            };
        }

        /// <summary>公司或招聘人员</summary>
        public class Owner
        {
            public int ID { get; set; }
            public string Name { get; set; }
            public HRoleType HRoleType { get; set; }
        }
    }
}
