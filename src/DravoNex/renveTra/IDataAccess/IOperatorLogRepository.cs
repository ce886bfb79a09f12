/*
 * Data-access contract for operator logs: save an entry for a user, read entries by an ID list or
 * all at once, read entries for a user name, and delete entries by IDs.
 */
using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    public interface IOperatorLogRepository
    {
        #region 获取记录
        /// <summary>
        /// 获取测试日志记录
        /// </summary>
        /// <param name="idList">Id集合</param>
        /// <returns>操作记录信息集合</returns>
        IList<OperatorLog> Get(List<System.Guid> idList);
        #endregion

        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="systemModules">系统模块</param>
        /// <param name="operatorType">操作类型</param>
        /// <param name="description">操作描述</param>
        /// <param name="userid">用户ID</param>
        void Save(string systemModules, String operatorType, string description, System.Guid userid);
        #endregion

        IEnumerable<OperatorLog> GetOperationLogs();
        /// <summary>
        /// Takes a count and a userName, and returns OperatorLogTrans records rather than
        /// OperatorLog entities.
        /// </summary>
        IList<OperatorLogTrans> GetOperatorLogTrans(int Amount, string userName);

        void Delete(List<Guid> idList);
    }
}
