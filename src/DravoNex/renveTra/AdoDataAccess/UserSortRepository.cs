using System.Collections.Generic;
using System.Linq;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// 【用户目录设定】库操作：个人版中用户持有全部简历分类（ResumeSort 表）
    /// </summary>
    public class UserSortRepository : IUserSortRepository
    {
        private string userName;

        /// <summary>
        /// 初始化持有简历设定目录的用户
        /// </summary>
        public void InitalUserInfo(string userName)
        {
            this.userName = userName;
        }

        /// <summary>
        /// 顶层分类（没有上级分类的）
        /// </summary>
        public IList<ResumeSort> GetUserTopResumeSort()
        {
            return GetUserAllResumeSort().Where(s => string.IsNullOrEmpty(s.ParentSortId)).ToList();
        }

        public IList<ResumeSort> GetUserAllResumeSort()
        {
            return new ResumeSortRepository().GetAllResumeSort();
        }
    }
}
