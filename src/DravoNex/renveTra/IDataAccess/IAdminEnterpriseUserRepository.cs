using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// Contract for company registration, admin accounts, login state and the licence. Add, Update
    /// and Delete report success as a bool, while RefreshOnlineTime returns an error description
    /// string. Callers must check each style separately.
    /// </summary>
    public interface IAdminEnterpriseUserRepository
    {
        #region 注册企业并生成管理员账号
        /// <summary>
        /// 注册企业并生成管理员账号
        /// </summary>
        /// <param name="userinfo">企业及账号信息</param>
        bool Add(EnterpriseUser userinfo);
        #endregion

        #region  更新企业和账号信息
        /// <summary>
        /// 更新企业和账号信息
        /// </summary>
        /// <param name="userinfo">企业及账号信息</param>
        bool Update(EnterpriseUser userinfo);
        #endregion

        #region 删除企业和账户
        /// <summary>
        /// 删除企业和账户
        /// </summary>
        /// <param name="EnterpriseId">企业ID</param>
        bool Delete(Guid EnterpriseId);
        #endregion

        #region 刷新登录时间和在线时长(条件为用户名和企业邮件地址)
        /// <summary>
        /// 刷新登录时间和在线时长(条件为用户名和企业邮件地址)
        /// </summary>
        /// <param name="UserName">登录账号</param>
        /// <param name="UserEmail">企业邮件地址</param>
        /// <returns>错误描述</returns>
        string RefreshOnlineTime(string UserName, string UserEmail);
        #endregion

        #region 登录验证（条件为用户名和企业邮件地址）
        /// <summary>
        /// 登录验证（条件为用户名和企业邮件地址）
        /// </summary>
        /// <param name="UserName">登录账号</param>
        /// <param name="UserEmail">企业邮件地址</param>
        bool Login(string UserName, string UserEmail);
        #endregion

        #region 退出（用户名条件）
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="UserName">登录账号</param>
        void Exit(string UserName);
        #endregion

        #region  获取企业及账号列表

        /// <summary>
        /// 获取企业及账号列表
        /// </summary>
        /// <returns>企业及账号集合</returns>
        IList<EnterpriseUser> Get();

        #endregion

        #region 获取在线企业及账号列表

        /// <summary>
        /// 获取在线企业及账号列表
        /// </summary>
        /// <returns>在线企业及账号列表</returns>
        IList<EnterpriseUser> GetOnlineUser();

        #endregion

        /// <summary>
        /// 验证系统版本信息
        /// </summary>
        void VerifyVersionInfo(string MinVervion, string MaxVersion);

        #region Lisence
        /// <summary>
        /// 读取Lisence
        /// </summary>
        string LoadLicense();
        /// <summary>
        /// 保存Lisence
        /// </summary>
        void SaveLicense(string license);
        #endregion
    }
}
