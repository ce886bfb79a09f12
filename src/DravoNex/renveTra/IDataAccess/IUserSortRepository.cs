using System.Collections.Generic;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// 【用户目录设定】库操作接口
    /// </summary>
    /// <date>2010-07-7</date>
    public interface IUserSortRepository
    {
        /// <summary>
        /// 初始化持有简历设定目录
        /// </summary>
        /// <param name="userName">用户名</param>
        /// <date>2010-07-7</date>
        void InitalUserInfo(string userName);

        /// <summary>
        /// 获取我的简历 用于显示简历菜单的顶级菜单项目
        /// </summary>
        /// <returns>我的简历库中，具有顶级菜单权限的分类集合</returns>
        /// <date>2010-07-7</date>
        IList<ResumeSort> GetUserTopResumeSort();

        /// <summary>
        /// 获取我的简历 用于显示简历管理功能菜单的全部菜单项目
        /// </summary>
        /// <returns>我的简历库中，具有顶级菜单权限的分类集合</returns>
        /// <date>2010-07-7</date>
        IList<ResumeSort> GetUserAllResumeSort();
    }
}
