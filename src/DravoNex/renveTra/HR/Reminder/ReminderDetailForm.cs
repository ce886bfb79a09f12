using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.HR.Reminder
{
    /// <summary>
    /// 提醒清单（面试、入职）共用的部分：列出提醒中的候选人及时间，可逐条解除提醒
    /// </summary>
    public abstract class ReminderDetailForm : DialogBase
    {
        private readonly List<Candidate> candidates;
        private readonly List<Notification> notifications;
        private readonly string title;
        private readonly string candidateIdKey;
        private readonly bool isInterview;
        private INotificationRepository notificationRepository;
        private ICandidateRepository candidateRepository;

        private DataGridView detailList;
        private Button btnDelete;
        private Button btnClose;

        /// <param name="title">窗体标题</param>
        /// <param name="candidateIdKey">提醒参数(InfoArgs)中候选人ID的键</param>
        /// <param name="isInterview">解除时传给 SetCandidateNotification 的 isInterview</param>
        /// <param name="timeHeader">时间列的标题</param>
        /// <param name="contactHeader">最后一列的标题</param>
        protected ReminderDetailForm(List<Candidate> candidates, List<Notification> notifications, string title, string candidateIdKey, bool isInterview, string timeHeader, string contactHeader)
        {
            this.candidates = candidates;
            this.notifications = notifications;
            this.title = title;
            this.candidateIdKey = candidateIdKey;
            this.isInterview = isInterview;
            notificationRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<INotificationRepository>();
            candidateRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();
            InitializeComponent(timeHeader, contactHeader);
            LoadList();
        }

        /// <summary>
        /// 最后一列显示的内容（候选人可能为 null）
        /// </summary>
        protected abstract string GetContact(Candidate candidate);

        /// <summary>
        /// 解除一条提醒后激发子类的事件
        /// </summary>
        protected abstract void OnDeleted(Notification notification, string candidateId);

        private void LoadList()
        {
            detailList.Rows.Clear();
            foreach (Notification notification in notifications)
            {
                string candidateId;
                notification.InfoArgs.TryGetValue(candidateIdKey, out candidateId);
                Candidate candidate = candidates.FirstOrDefault(c => c.CandidateID.ToString() == candidateId);
                int index = detailList.Rows.Add(
                    candidate == null || candidate.Resume == null ? notification.InfoContext : candidate.Resume.Name,
                    candidate == null || candidate.InterviewJobPosition == null ? string.Empty : candidate.InterviewJobPosition.Name,
                    notification.InfoCallTime.ToString("yyyy-MM-dd HH:mm"),
                    GetContact(candidate));
                detailList.Rows[index].Tag = notification;
            }
            this.Text = title + "(" + notifications.Count + ")";
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (detailList.SelectedRows.Count == 0)
            {
                return;
            }
            Notification notification = detailList.SelectedRows[0].Tag as Notification;
            notificationRepository.Delete(notification.Infoid);
            string candidateId;
            if (notification.InfoArgs.TryGetValue(candidateIdKey, out candidateId))
            {
                candidateRepository.SetCandidateNotification(Guid.Parse(candidateId), Guid.Empty, isInterview);
            }
            OnDeleted(notification, candidateId);
            if (notifications.Count == 0 || IsDisposed)
            {
                Close();
                return;
            }
            LoadList();
        }

        private void InitializeComponent(string timeHeader, string contactHeader)
        {
            this.detailList = new DataGridView();
            this.btnDelete = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.detailList.AllowUserToAddRows = false;
            this.detailList.AllowUserToDeleteRows = false;
            this.detailList.ReadOnly = true;
            this.detailList.RowHeadersVisible = false;
            this.detailList.MultiSelect = false;
            this.detailList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.detailList.BackgroundColor = Color.White;
            this.detailList.Location = new Point(3, 3);
            this.detailList.Size = new Size(524, 220);
            this.detailList.Columns.Add("CandidateName", "候选人");
            this.detailList.Columns.Add("Position", "应聘职位");
            this.detailList.Columns.Add("InterviewTime", timeHeader);
            this.detailList.Columns.Add("Location", contactHeader);
            this.detailList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.btnDelete.Text = "解除提醒";
            this.btnDelete.Location = new Point(340, 232);
            this.btnDelete.Size = new Size(86, 26);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnClose.Text = "关闭";
            this.btnClose.Location = new Point(434, 232);
            this.btnClose.Size = new Size(86, 26);
            this.btnClose.Click += (s, e) => this.Close();
            this.ContentPanel.Controls.Add(this.detailList);
            this.ContentPanel.Controls.Add(this.btnDelete);
            this.ContentPanel.Controls.Add(this.btnClose);
            this.ClientSize = new Size(534, 320);
            this.Name = GetType().Name;
            this.Text = title;
            this.ResumeLayout(false);
        }
    }
}
