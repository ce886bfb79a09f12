using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// Method run-time log. WriteOperatorTime takes the start time, so the elapsed time is measured
    /// from it. In GetList, a topSize of -1 means all records.
    /// </summary>
    public interface IOperatorTimeLogRepository
    {
        /// <summary>
        /// 写入方法操作运行日志
        /// </summary>
        /// <param name="BeginTime">方法执行之前Datetime对象</param>
        /// <param name="systemType">模块类型</param>
        /// <param name="args">参数</param>
        void WriteOperatorTime(DateTime BeginTime, SystemTypeEnum systemType, string UserName, string args = "");
        /// <summary>
        /// 获取运行日志列表
        /// </summary>
        /// <param name="topSize">返回的记录数,-1标识全部</param>
        /// <returns>日志列表</returns>
        List<OperatorTime> GetList(int topSize = -1, string where = "");

        /// <summary>
        /// 删除运行日志列表
        /// </summary>
        /// <param name="lists">待删除日志列表</param>
        void Delete(List<OperatorTime> lists);
    }
}
