using System;
using System.Collections.Generic;
using System.ServiceModel;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    #region 【搜索者管理】操作类型接口
    /// <summary>
    /// 【搜索者管理】操作类
    /// </summary>
    [ServiceContract]
    public interface IResumeSearcherRepository
    {
        /// <summary>
        /// 获取指定userid的所有搜索者信息
        /// </summary>
        /// <param name="userid">当前登录的userid</param>
        /// <param name="siteList">登录用户能够访问的所有站点集合</param>
        /// <returns>返回指定userid的所有搜索者信息</returns>
        /// <date>2010-07-15</date>
        [OperationContract]
        IList<ResumeSearcher> GetAll(Guid userid, List<string> siteList = null);

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="ResumeSearcher">resumeSearcher实体类</param>
        /// <param name="strMess">strMess</param>
        /// <date>2010-07-15</date>
        [OperationContract]
        void Save(Guid userid, ResumeSearcher ResumeSearcher, out string strMess);
    }
    #endregion
}
