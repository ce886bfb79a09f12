using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;
using System.ServiceModel;
namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// Resume import log. Get returns only the records of the user that are not finished yet.
    /// </summary>
    [ServiceContract]
    public interface IResumeImportLogRepository
    {
        /// <summary>
        /// 保存导入日志记录
        /// </summary>
        /// <param name="log">导入日志记录</param>
        [OperationContract]
        void Save(ResumeImportLog log);

        /// <summary>
        /// 更新记录日志的简历解析状态
        /// </summary>
        /// <param name="log">要更新的记录日志</param>
        [OperationContract]
        void Update(ResumeImportLog log);

        /// <summary>
        /// 读取该用户未完成处理的记录
        /// </summary>
        /// <param name="userid">用户标识</param>
        /// <returns>导入日志记录列表</returns>
        [OperationContract]
        IList<ResumeImportLog> Get(Guid userid);
    }
}
