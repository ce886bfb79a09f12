using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// 【站点管理】库操作接口
    /// </summary>
    /// <date>2010-07-7</date>
    public interface ISiteRepository
    {
        /// <summary>
        /// 是否统一的启用/禁用
        /// </summary>
        /// <param name="user">user</param>
        /// <returns>统一的0禁用/1启用</returns>
        /// <date>2010-07-7</date>
        bool Union(User user);

        /// <summary>
        /// 是否启用
        /// </summary>
        /// <param name="user">user</param>
        /// <returns>bool</returns>
        /// <date>2010-07-7</date>
        bool Enabled(User user);
        /// <summary>
        /// 单一站点
        /// </summary>
        /// <param name="user">user</param>
        /// <param name="title">Title</param>
        /// <returns>SiteSetting</returns>
        /// <date>2010-07-7</date>
        SiteSetting Single(User user, string title);

        /// <summary>
        /// 站点列表
        /// </summary>
        /// <param name="user">user</param>
        /// <returns>IList</returns> 
        /// <date>2010-07-7</date>
        IList<SiteSetting> List(User user);

        /// <summary>
        /// 启用站点列表
        /// </summary>
        /// <param name="user">user</param>
        /// <returns>IList</returns>
        /// <date>2010-07-7</date>
        IList<SiteSetting> ListEnabled(User user);

        /// <summary>
        /// 保存登录时统一的启用/禁用操作
        /// </summary>
        /// <param name="user">user</param>
        /// <param name="siteSetting">启用站点列表</param>
        /// <date>2010-07-7</date>
        void Save(User user, SiteSetting siteSetting);
    }
}
