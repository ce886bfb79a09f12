using System;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Interactive;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// Queue of pending email operations. Get claims one entry: it returns its id and marks it as
    /// in progress, so two schedulers do not take the same entry. Delete removes the entry once it
    /// is done.
    /// </summary>
    public interface IEmailOperatorLogRepository
    {
        /// <summary>
        /// 保存邮件操作日志
        /// </summary>
        /// <param name="log">要保存的日志</param>
        void Save(EmailOperatorLog log);
        /// <summary>
        /// 调度获取邮件操作日志，直接返回可操作的id，并设置为“正在处理”
        /// </summary>
        /// <param name="log">可操作的邮件操作日志</param>
        /// <returns>主键id</returns>
        Guid Get(out EmailOperatorLog log);
        /// <summary>
        /// 删除邮件操作日志
        /// </summary>
        /// <param name="id">要删除的日志序号</param>
        void Delete(Guid id);
    }
}
