using System;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// Reminder notifications. There are GetList overloads with and without a call time, plus memo
    /// reminders by date and all trigger times.
    /// </summary>
    public interface INotificationRepository
    {
        /// <summary>
        /// 增加消息提示
        /// </summary>
        /// <param name="item">消息提示</param>
        bool Add(Notification item);
        /// <summary>
        /// 删除消息提示
        /// </summary>
        /// <param name="InfoId">Id</param>
        bool Delete(Guid InfoId);
        /// <summary>
        /// 更新消息提示
        /// </summary>
        /// <param name="item">消息提示</param>
        bool Update(Notification item);
        /// <summary>
        /// 查询消息提示
        /// </summary>
        /// <param name="infoId">标识</param>
        Notification GetNotification(Guid infoId);
        /// <summary>
        /// 查询消息提示
        /// </summary>
        /// <param name="callTime">调用时间</param>
        Notification[] GetList(DateTime callTime, NotificationType type);
        /// <summary>
        /// 查询消息提示
        /// </summary>
        /// <param name="type">类型</param>
        Notification[] GetList(NotificationType type);
        /// <summary>
        /// 查询消息提示 按照咨询日期
        /// </summary>
        /// <param name="date">日期</param>
        Notification[] GetMemoReminderList(DateTime date);
        /// <summary>
        /// 获取所有的事件触发时间
        /// </summary>
        DateTime[] GetReminderTimes(); 
    }
}
