using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// Admin-side operation log. Get pages its results: pageIndex starts at 0 and pageCount is the
    /// page size, default 10. For example, pageIndex 2 with pageCount 10 asks for records 21 to 30.
    /// The out count carries the total number of matches, not the page length, so callers can work
    /// out the page count.
    /// </summary>
    public interface IAdminOperatorLogRepository
    {
        #region 添加操作记录
        /// <summary>
        /// 添加操作记录
        /// </summary>
        /// <param name="logType">系统模块类型</param>
        /// <param name="operationType">操作类型</param>
        /// <param name="operationDesc">操作描述</param>
        bool Save(AdminLogType logType, String operationType, String operationDesc);
        #endregion

        #region 获取测试日志记录
        /// <summary>
        /// 获取操作记录
        /// </summary>
        /// <param name="logType">系统模块类型</param>
        /// <param name="start">开始时间</param>
        /// <param name="end">结束时间</param>
        /// <param name="desc">操作描述</param>
        /// <param name="pageIndex">页的索引</param>
        /// <param name="pageCount">页的大小</param>
        /// <param name="count">总条数</param>
        /// <returns>操作记录信息集合</returns>
        IList<AdminOperatorLog> Get(AdminLogType logType, out int count, DateTime start, DateTime end, string desc = "", int pageIndex = 0, int pageCount = 10);
        #endregion
    }
}
