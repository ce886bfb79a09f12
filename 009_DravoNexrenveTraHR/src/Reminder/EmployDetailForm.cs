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
    /// 入职提醒清单：列出提醒中的候选人及入职时间，可逐条解除提醒
    /// </summary>
    public class EmployDetailForm : DialogBase
    {
        private readonly List<Candidate> candidates;
        private readonly List<Notification> notifications;
        private INotificationRepository notificationRepository;
        private ICandidateRepository candidateRepository;

        private DataGridView detailList;
        private Button btnDelete;
        private Button btnClose;

        /// <summary>
        /// 解除一条提醒后激发，sender 为该提醒的候选人ID（CandidateId）
        /// </summary>
        public event EventHandler DeleteJoinInfo;

        public EmployDetailForm(List<Candidate> candidates, List<Notification> notifications)
        {
            this.candidates = candidates;
            this.notifications = notifications;
            notificationRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<INotificationRepository>();
            candidateRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();
            InitializeComponent();
            LoadList();
        }

        private void LoadList()
        {
            detailList.Rows.Clear();
            foreach (Notification notification in notifications)
            {
                string candidateId;
                notification.InfoArgs.TryGetValue("CandidateId", out candidateId);
                Candidate candidate = candidates.FirstOrDefault(c => c.CandidateID.ToString() == candidateId);
                int index = detailList.Rows.Add(
                    candidate == null || candidate.Resume == null ? notification.InfoContext : candidate.Resume.Name,
                    candidate == null || candidate.InterviewJobPosition == null ? string.Empty : candidate.InterviewJobPosition.Name,
                    notification.InfoCallTime.ToString("yyyy-MM-dd HH:mm"),
                    candidate == null || candidate.Resume == null ? string.Empty : (string.IsNullOrEmpty(candidate.Resume.MobilePhone) ? candidate.Resume.Email : candidate.Resume.MobilePhone));
                detailList.Rows[index].Tag = notification;
            }
            this.Text = "入职提醒清单(" + notifications.Count + ")";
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
            if (notification.InfoArgs.TryGetValue("CandidateId", out candidateId))
            {
                candidateRepository.SetCandidateNotification(Guid.Parse(candidateId), Guid.Empty, false);
            }
            if (DeleteJoinInfo != null)
            {
                DeleteJoinInfo(candidateId ?? notification.Infoid.ToString(), EventArgs.Empty);
            }
            if (notifications.Count == 0 || IsDisposed)
            {
                Close();
                return;
            }
            LoadList();
        }

        private void InitializeComponent()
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
            this.detailList.Columns.Add("InterviewTime", "入职时间");
            this.detailList.Columns.Add("Location", "联系方式");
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
            this.ClientSize = new Size(534, 300);
            this.Name = "EmployDetailForm";
            this.Text = "入职提醒清单";
            this.ResumeLayout(false);
        }
    }
}
