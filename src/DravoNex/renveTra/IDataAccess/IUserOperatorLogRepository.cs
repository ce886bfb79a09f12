using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// 【操作日志】库操作接口
    /// </summary>
    /// <date>2010-07-7</date>
    public interface IUserOperatorLogRepository
    {
        /// <summary>
        /// 保存操作日志
        /// </summary>
        /// <param name="logType">操作类型logType</param>
        /// <param name="operationType">操作类型operationType</param>
        /// <param name="operationDesc">描述operationDesc</param>
        /// <param name="operationUser">操作者operationUser</param>
        /// <returns>操作结果</returns>
        /// <date>2010-07-7</date>
        bool Save(UserLogType logType, string operationType, string operationDesc, string operationUser);

        /// <summary>
        /// 按指定条件查看操作日志
        /// </summary>
        /// <param name="logType">操作类型</param>
        /// <param name="count">总操作数</param>
        /// <param name="start">操作起始时间</param>
        /// <param name="end">操作结束时间</param>
        /// <param name="desc">操作描述</param>
        /// <param name="pageIndex">页索引</param>
        /// <param name="pageCount">页记录数</param>
        /// <returns>操作日志列表</returns>
        /// <date>2010-07-7</date>
        IList<UserOperatorLog> Get(UserLogType logType, out int count, DateTime start, DateTime end, string desc = "", int pageIndex = 0, int pageCount = 10);
    }
}
