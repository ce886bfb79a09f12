/*
 * Declares itself as the memo-reminder notification and forwards clicks on the notification-area
 * icon to the shared ReminderBasics handler.
 */
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AddinAccess.IAddinSetting;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.Entities;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.Addins
{
    public class MemoReminder : INotificationSetting, IAddin
    {
        /// <summary>
        /// 响应主窗体通知区,消息图标
        /// </summary>
        /// <param name="point">
        /// 鼠标点击主窗体通知区消息图标的点,注意这个点是在屏幕坐标系
        /// </param>
        public void Handle(Point point)
        {
            // Clicks are dropped while the HR app instance's ReminderSetting is null, so the
            // shared handler is reached only once it has been set.
            if (HRSubSysManager.HRAppInstance.ReminderSetting != null)
            {
                ReminderBasics.GetReminderBasics().Handle(point);
            }
        }

        public NotificationType notificationType
        {
            get { return NotificationType.MemoReminder; }
        }
    }
}
