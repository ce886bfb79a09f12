using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.HR.Reminder
{
    /// <summary>
    /// 面试提醒清单：列出提醒中的候选人及面试时间，可逐条解除提醒
    /// </summary>
    public class InterviewDetailForm : ReminderDetailForm
    {
        /// <summary>
        /// 解除一条提醒后激发，sender 为该提醒的“通知ID”
        /// </summary>
        public event EventHandler DeleteInterviewed;

        public InterviewDetailForm(List<Candidate> candidates, List<Notification> notifications)
            : base(candidates, notifications, "面试提醒清单", "候选人ID", true, "面试时间", "面试地点")
        {
        }

        protected override string GetContact(Candidate candidate)
        {
            return candidate == null || candidate.Interview == null ? string.Empty : candidate.Interview.Location;
        }

        protected override void OnDeleted(Notification notification, string candidateId)
        {
            string key;
            notification.InfoArgs.TryGetValue("通知ID", out key);
            if (DeleteInterviewed != null)
            {
                DeleteInterviewed(key ?? notification.Infoid.ToString(), EventArgs.Empty);
            }
        }
    }
}
