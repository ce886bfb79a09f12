/*
 * Collects pending memo, interview and onboarding notifications for the current user and shows
 * them in pop-up windows, one type at a time. Handle merges freshly queried notifications into a
 * shared pending list and, when no window chain is open, opens the memo window. Each window's
 * FormClosed handler then opens the next type, so the order is memo, interview, onboarding. While
 * a chain is open, new items are pushed to the open windows through the NewInfoNotificationForm
 * event instead. Showing or pushing a type drains it from the pending list, and canShow returns to
 * true only at the end of the chain.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Entities;
using System.Drawing;
using DravoNex.renveTra.HR.Reminder;

namespace DravoNex.renveTra.HR.Addins
{
    /// <summary>
    /// 提醒通知处理类(备忘、面试、入职提醒依次在前一窗口关闭后弹出)
    /// </summary>
    public class ReminderBasics
    {
        /// <summary>
        /// 简历资料
        /// </summary>
        ICandidateRepository candidateManager;

        /// <summary>
        /// 提醒信息
        /// </summary>
        List<Notification> infoList;

        /// <summary>
        /// Single shared instance, created lazily by GetReminderBasics; the windows and the pending
        /// list all belong to it.
        /// </summary>
        static ReminderBasics reminder;

        /// <summary>
        /// 同步对象
        /// </summary>
        readonly object syncHelper = new object();

        #region 提醒通知表单

        /// <summary>
        /// 备忘录提醒窗口
        /// </summary>
        public MemoForm memoPopu;

        /// <summary>
        /// 入职提醒窗口
        /// </summary>
        EmployForm employPopu;

        /// <summary>
        /// 面试提醒窗口
        /// </summary>
        InterviewForm interviewPopu;

        #endregion

        private ReminderBasics()
        {
            // Resolved once from the default container; every query in GetRemiderInfo goes through
            // this repository.
            candidateManager = Container.Default.Resolve<ICandidateRepository>();
            // Pending notifications not yet shown; the list lives across Handle calls until
            // GetCurrentTypeReminders drains a type.
            infoList = new List<Notification>();
        }

        #region Handle

        /// <summary>
        /// 获取提醒处理的唯一实例
        /// </summary>
        public static ReminderBasics GetReminderBasics()
        {
            if (reminder == null)
            {
                reminder = new ReminderBasics();
            }
            return reminder;
        }

        /// <summary>
        /// 获取提醒消息
        /// </summary>
        public List<Notification> GetRemiderInfo()
        {
            List<Notification> toReturn = new List<Notification>();
            // The interview and onboarding queries run only when enabled in the reminder settings;
            // the memo query below runs on every call.
            if (HRSubSysManager.HRAppInstance.ReminderSetting.EnableInterview)
            {
                toReturn.AddRange(candidateManager.GetCandidateInterviewNotification(HRSubSysManager.HRAppInstance.ReminderSetting.AheadHourInterview, UserManager.CurrentUser.UserName));
            }
            if (HRSubSysManager.HRAppInstance.ReminderSetting.EnableJoin)
            {
                // The onboarding lead value is multiplied by 60 before the call, so a setting of 2
                // is passed as 120, while the interview setting is passed unchanged.
                toReturn.AddRange(candidateManager.GetCandidateEmployNotification(HRSubSysManager.HRAppInstance.ReminderSetting.AheadHourJoin * 60, UserManager.CurrentUser.UserName));
            }

            // Memos are always requested with a fixed argument of 1, independent of the settings.
            toReturn.AddRange(candidateManager.GetCandidateMemoNotification(1, UserManager.CurrentUser.UserName));
            return toReturn;
        }

        /// <summary>
        /// Merges a fresh query result into infoList without duplicating pending entries. Memos
        /// match on Infoid, interviews on the value under the 立即面试属性 key, and onboarding items on
        /// the value under the 计划入职时间 key. Any other type is dropped because the switch has no
        /// default. Matching only checks items still pending, so an item already drained for
        /// display is added again if the query returns it again.
        /// </summary>
        private void GatherRemiders()
        {
            List<Notification> newList = GetRemiderInfo();
            foreach (Notification item in newList)
            {
                switch (item.InfoType)
                {
                    case NotificationType.Memo:
                        if (infoList.FindIndex(o => o.Infoid == item.Infoid) < 0)
                        {
                            infoList.Add(item);
                        }
                        break;
                    case NotificationType.Interview:
                        if (infoList.FindIndex(o => o.InfoType == NotificationType.Interview && o.InfoArgs["立即面试属性"] == item.InfoArgs["立即面试属性"]) < 0)
                        {
                            infoList.Add(item);
                        }
                        break;
                    case NotificationType.Employ:
                        if (infoList.FindIndex(o => o.InfoType == NotificationType.Employ && o.InfoArgs["计划入职时间"] == item.InfoArgs["计划入职时间"]) < 0)
                        {
                            infoList.Add(item);
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// 检查是否有新的备忘通知
        /// </summary>
        public void Handle(Point point)
        {
            // Saved for the FormClosed handlers, which open the next window of the chain at this
            // same location.
            lastPoint = point;
            GatherRemiders();
            // If canShow is false, a chain is already open, so new items go to the open windows
            // through SendNotification instead of starting a second chain.
            if (infoList.Count > 0)
            {
                if (canShow)
                {
                    ShowInfoNotification(point);
                }
                else
                {
                    SendNotification(null, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Starts the chain with the memo window. With no pending memos it goes straight to the
        /// interview step. canShow is cleared so that Handle will not start another chain while
        /// this one is open.
        /// </summary>
        private void ShowInfoNotification(Point location)
        {
            Notification[] noMemoList = GetCurrentTypeReminders(NotificationType.Memo);
            if (noMemoList.Length <= 0)
            {
                NotifyInterview(location);
                return;
            }
            canShow = false;
            // A window is reused while it is not disposed, and the FormClosed handler is attached
            // only to a newly created window, so one close triggers one step.
            if (memoPopu == null || memoPopu.IsDisposed)
            {
                memoPopu = new MemoForm();
                memoPopu.FormClosed += new FormClosedEventHandler(NotifyInfomationForm_FormClosed);
            }
            memoPopu.AddNotification(noMemoList);
            AddinHelper.NotificationPopup(memoPopu, location);
        }

        /// <summary>
        /// Last step of the chain. If onboarding is disabled or nothing is pending, canShow goes
        /// back to true at once; otherwise it stays false until this window closes. When the
        /// setting is disabled, onboarding items are left in infoList.
        /// </summary>
        private void ShowEmployNotification(Point location)
        {
            if (!HRSubSysManager.HRAppInstance.ReminderSetting.EnableJoin)
            {
                canShow = true;
                return;
            }
            Notification[] empList = GetCurrentTypeReminders(NotificationType.Employ);
            if (empList.Length <= 0)
            {
                canShow = true;
                return;
            }
            canShow = false;
            if (employPopu == null || employPopu.IsDisposed)
            {
                employPopu = new EmployForm();
                employPopu.FormClosed += new FormClosedEventHandler(NotifyEmployForm_FormClosed);
            }
            employPopu.AddNotification(empList);
            AddinHelper.NotificationPopup(employPopu, location);
        }

        /// <summary>
        /// 显示面试提醒
        /// </summary>
        private void NotifyInterview(Point location)
        {
            // If interviews are disabled or none are pending, the chain skips to onboarding; when
            // disabled, interview items are not drained.
            if (!HRSubSysManager.HRAppInstance.ReminderSetting.EnableInterview)
            {
                ShowEmployNotification(location);
                return;
            }
            Notification[] interList = GetCurrentTypeReminders(NotificationType.Interview);
            if (interList.Length <= 0)
            {
                ShowEmployNotification(location);
                return;
            }
            canShow = false;
            if (interviewPopu == null || interviewPopu.IsDisposed)
            {
                interviewPopu = new InterviewForm();
                interviewPopu.FormClosed += new FormClosedEventHandler(NotifyInterviewpForm_FormClosed);
            }
            interviewPopu.AddNotification(interList);
            AddinHelper.NotificationPopup(interviewPopu, location);
        }

        /// <summary>
        /// Returns the pending items of one type and removes them in the same step, so each item
        /// reaches a window once; a second call with nothing new returns an empty array.
        /// </summary>
        private Notification[] GetCurrentTypeReminders(NotificationType notificationType)
        {
            Notification[] results = infoList.FindAll(o => o.InfoType == notificationType).ToArray();
            infoList.RemoveAll(o => o.InfoType == notificationType);
            return results;
        }

        #endregion

        #region 更新提醒消息事件

        /// <summary>
        /// 提醒Info窗体更新通知（刷新）
        /// </summary>
        public event EventHandler NewInfoNotificationForm;

        /// <summary>
        /// 发送通知事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void SendNotification(object sender, EventArgs e)
        {
            // With no subscriber, nothing is drained and every item stays pending.
            if (NewInfoNotificationForm == null)
            {
                return;
            }

            // Each live window is handled on its own UI thread through Invoke, and the drained
            // array of its type is passed as the event sender. Types whose window is null or
            // disposed stay pending.
            if (memoPopu != null && !memoPopu.IsDisposed)
            {
                memoPopu.Invoke(new Action(() => { NewInfoNotificationForm(GetCurrentTypeReminders(NotificationType.Memo), e); }));
            }
            if (employPopu != null && !employPopu.IsDisposed)
            {
                employPopu.Invoke(new Action(() => { NewInfoNotificationForm(GetCurrentTypeReminders(NotificationType.Employ), e); }));
            }
            if (interviewPopu != null && !interviewPopu.IsDisposed)
            {
                interviewPopu.Invoke(new Action(() => { NewInfoNotificationForm(GetCurrentTypeReminders(NotificationType.Interview), e); }));
            }
        }

        #endregion

        #region 提示框关闭事件
        /// <summary>
        /// 备忘录提醒窗口关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NotifyInfomationForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Memo window closed, so the chain continues with interviews at the location last
            // passed to Handle.
            NotifyInterview(lastPoint);
        }

        /// <summary>
        /// 入职信息窗口关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void NotifyEmployForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            canShow = true;
        }

        /// <summary>
        /// 面试窗口关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void NotifyInterviewpForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ShowEmployNotification(lastPoint);
        }

        #endregion

        /// <summary>
        /// True when no reminder window chain is open; Handle uses it to choose between starting a
        /// chain and pushing to open windows.
        /// </summary>
        bool canShow = true;

        Point lastPoint;
    }
}
