using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.HR.Reminder
{
    /// <summary>
    /// 入职提醒清单：列出提醒中的候选人及入职时间，可逐条解除提醒
    /// </summary>
    public class EmployDetailForm : ReminderDetailForm
    {
        /// <summary>
        /// 解除一条提醒后激发，sender 为该提醒的候选人ID（CandidateId）
        /// </summary>
        public event EventHandler DeleteJoinInfo;

        public EmployDetailForm(List<Candidate> candidates, List<Notification> notifications)
            : base(candidates, notifications, "入职提醒清单", "CandidateId", false, "入职时间", "联系方式")
        {
        }

        protected override string GetContact(Candidate candidate)
        {
            return candidate == null || candidate.Resume == null ? string.Empty : (string.IsNullOrEmpty(candidate.Resume.MobilePhone) ? candidate.Resume.Email : candidate.Resume.MobilePhone);
        }

        protected override void OnDeleted(Notification notification, string candidateId)
        {
            if (DeleteJoinInfo != null)
            {
                DeleteJoinInfo(candidateId ?? notification.Infoid.ToString(), EventArgs.Empty);
            }
        }
    }
}
