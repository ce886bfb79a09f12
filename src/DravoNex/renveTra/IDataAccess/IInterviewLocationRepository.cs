/*
 * WCF service contract for interview locations: list all of them or only the enabled ones, fetch
 * one by ID, search by keyword, create, modify and logically delete. It also declares a
 * name-existence check and a condition search. Only members marked OperationContract are WCF
 * service operations. IsExistsLocation and SearchLocationListByCondition carry no such attribute,
 * so WCF does not expose them to remote clients.
 */
using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;
using System.ServiceModel;

namespace DravoNex.renveTra.IDataAccess
{
    [ServiceContract]
    public interface IInterviewLocationRepository
    {
        #region 导出所有的列表信息

        /// <summary>
        /// 导出所有信息到列表
        /// </summary>
        /// <returns>列表中的所有信息</returns>
        [OperationContract]
        IList<InterviewLocation> GetAll();

        #endregion

        #region 导出所有可用的信息到列表

        /// <summary>
        /// 导出可用的信息到列表
        /// </summary>
        /// <returns>列表中的所有可用的信息</returns>
        [OperationContract]
        IList<InterviewLocation> GetAllEnable();

        #endregion

        #region 通过ID获取InterviewLocation

        /// <summary>
        /// 通过ID获取InterviewLocation
        /// </summary>
        /// <param name="LocationId">InterviewLocationId</param>
        /// <returns>InterviewLocation对象</returns>
        [OperationContract]
        InterviewLocation GetInterviewLocation(Guid LocationId);

        #endregion

        #region 模糊查询所有的Location列表

        /// <summary>
        /// 取得模糊查询的所有面试地点的信息列表
        /// </summary>
        /// <param name="key">关键字</param>
        [OperationContract]
        IList<InterviewLocation> GetSearchInterviewLocation(string key);

        #endregion

        #region 创建一个新的Location信息。

        /// <summary>
        /// 创建一个新的Location信息。
        /// </summary>
        /// <param name="interviewLocation">interviewerLocation对象</param>
        [OperationContract]
        void CreateInterviewLocation(InterviewLocation interviewLocation);

        #endregion

        #region 更改Location的信息

        /// <summary>
        /// 更改Location的信息
        /// </summary>
        /// <param name="interviewLocation">要更改的Location对象</param>
        [OperationContract]
        void ModifyInterviewLocation(InterviewLocation interviewLocation);

        #endregion

        #region 逻辑删除Location的信息

        /// <summary>
        /// 逻辑删除Location的信息
        /// </summary>
        /// <param name="interviewLocation">要删除的Location的信息</param>
        [OperationContract]
        void DelInterviewLocation(InterviewLocation interviewLocation);

        #endregion

        #region 验证地点名称是否在存在

        /// <summary>
        /// Reports whether strLocationName is already in use. Id and isModify tell the check which
        /// location it concerns and whether the call is an edit; isModify is false when omitted.
        /// </summary>
        bool IsExistsLocation(string strLocationName, Guid Id, bool isModify = false);
        #endregion

        #region 通过条件筛选地点列表

        /// <summary>
        /// Filters locations by a single condition string, separate from the keyword-based
        /// GetSearchInterviewLocation.
        /// </summary>
        IList<InterviewLocation> SearchLocationListByCondition(string condition);
        #endregion
    }
}
