using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// 【邮件发送记录管理】库操作接口
    /// </summary>
    /// <date>2010-07-7</date>
    public interface ISendEmailRecordRepository
    {
        /// <summary>
        /// 删除邮件记录
        /// </summary>
        /// <param name="emailList">邮件记录列表</param>
        /// <date>2010-07-7</date>
        void Delete(IList<SendEmailRecord> emailList);

        /// <summary>
        /// 按指定条件查找邮件记录
        /// </summary>
        /// <param name="dicCondition">查询条件字典</param>
        /// <param name="pageIndex">页索引</param>
        /// <param name="pageNum">指定返回的记录数</param>
        /// <param name="isGetSumResultCount">是否查找总记录数</param>
        /// <param name="sumResultCount">总记录数</param>
        /// <returns>邮件记录列表</returns>
        /// <date>2010-07-7</date>
        IList<SendEmailRecord> Get(Dictionary<string, object> dicCondition, int pageIndex, int pageNum, bool isGetSumResultCount, out int sumResultCount);

        /// <summary>
        /// 添加邮件发送记录
        /// </summary>
        /// <param name="emailList">邮件备案</param>
        /// <date>2010-07-7</date>
        void Add(IList<SendEmailRecord> emailList);

        /// <summary>
        /// 查询单个邮件记录
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>查询结果</returns>
        /// <date>2010-07-7</date>
        SendEmailRecord GetSingle(SendEmailRecord condition);

        /// <summary>
        /// 得到指定UserId的邮件发送Count（Low10项目专用）
        /// </summary>
        /// <param name="userId">用户id</param>
        /// <returns>邮件发送Count</returns>
        /// <date>2010-10-19</date>
        int GetSendEmailCountByUserId(Guid userId);

        /// <summary>
        /// 取得用户同公司的所有发送邮件列表（今天的）
        /// </summary>
        /// <param name="userId">用户id</param>
        /// <returns>发送邮件列表</returns>
        /// <date>2011-2-16</date>
        IList<SendEmailRecord> GetAll(Guid userId);
    }
}
