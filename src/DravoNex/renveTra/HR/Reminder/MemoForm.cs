using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.Addins;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.HR.Reminder
{
    /// <summary>
    /// 备忘提醒框：列出到期的备忘，可稍后再提醒；关闭时已显示的备忘提醒解除
    /// </summary>
    public class MemoForm : DialogBase
    {
        private INotificationRepository notificationRepository;
        private IResumeRepository resumeRepository;
        /// <summary>
        /// 显示中的备忘（与表格行一一对应）
        /// </summary>
        private List<Notification> notifications = new List<Notification>();

        /// <summary>
        /// 解除提醒后激发，参数中是清除了提醒标记的简历
        /// </summary>
        public event EventHandler<ClearedRemindArgs> ClearRemindOperated;

        private DataGridView memoList;
        private ComboBox delayTime;
        private Button btnDelay;
        private Button btnClose;

        public MemoForm()
        {
            notificationRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<INotificationRepository>();
            resumeRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeRepository>();
            InitializeComponent();
            ReminderBasics.GetReminderBasics().NewInfoNotificationForm += OnNewInfoNotification;
        }

        /// <summary>
        /// 添加提醒（同一备忘只显示一次）
        /// </summary>
        public void AddNotification(Notification[] items)
        {
            foreach (Notification item in items)
            {
                notifications.RemoveAll(o => o.Infoid == item.Infoid);
                notifications.Add(item);
            }
            LoadNotifications();
        }

        private void OnNewInfoNotification(object sender, EventArgs e)
        {
            // 推送给所有提醒框，这里只收备忘
            Notification[] items = sender as Notification[];
            if (items != null && items.Any(o => o.InfoType == NotificationType.Memo))
            {
                AddNotification(items.Where(o => o.InfoType == NotificationType.Memo).ToArray());
            }
        }

        private void LoadNotifications()
        {
            List<EtyMemo> rows = new List<EtyMemo>();
            foreach (Notification item in notifications)
            {
                string resumeContent = string.Empty;
                string resumeGuid;
                if (item.InfoArgs != null && item.InfoArgs.TryGetValue("ResumeGuid", out resumeGuid) && !string.IsNullOrEmpty(resumeGuid))
                {
                    Resume resume = resumeRepository.GetResumeById(new Guid(resumeGuid));
                    if (resume != null)
                    {
                        resumeContent = resume.Name + "　" + (string.IsNullOrEmpty(resume.MobilePhone) ? resume.Email : resume.MobilePhone);
                    }
                }
                rows.Add(new EtyMemo
                {
                    InfoId = item.Infoid,
                    InfoContext = item.InfoContext,
                    ResumeContent = resumeContent,
                    ExpireTime = item.InfoCallTime.ToString("yyyy-MM-dd HH:mm")
                });
            }
            memoList.DataSource = rows;
            this.Text = "备忘提醒(" + rows.Count + ")";
        }

        /// <summary>
        /// 稍后提醒：所有显示中的备忘改到所选分钟数之后再提醒
        /// </summary>
        private void btnDelay_Click(object sender, EventArgs e)
        {
            ListItem<string> item = delayTime.SelectedItem as ListItem<string>;
            DateTime time = DateTime.Now.AddMinutes(int.Parse(item.Value));
            time = new DateTime(time.Year, time.Month, time.Day, time.Hour, time.Minute, 0);
            foreach (Notification notification in notifications)
            {
                notification.InfoCallTime = time;
                notificationRepository.Update(notification);
            }
            notifications.Clear();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 关闭时解除仍在显示的备忘：删除提醒并清除简历上的提醒标记
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            List<Resume> clearedResumes = new List<Resume>();
            foreach (Notification notification in notifications)
            {
                try
                {
                    notificationRepository.Delete(notification.Infoid);
                    string resumeGuid;
                    if (notification.InfoArgs != null && notification.InfoArgs.TryGetValue("ResumeGuid", out resumeGuid) && !string.IsNullOrEmpty(resumeGuid))
                    {
                        Resume resume = resumeRepository.GetResumeById(new Guid(resumeGuid));
                        if (resume != null && resume.ResumeNotificationID == notification.Infoid)
                        {
                            resume.ResumeNotificationID = Guid.Empty;
                            resumeRepository.UpdateResumeNotificationId(resume);
                            clearedResumes.Add(resume);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.系统管理, "清除备忘提醒失败", ExceptionLevelEnum.严重错误);
                }
            }
            notifications.Clear();
            if (ClearRemindOperated != null)
            {
                ClearRemindOperated(this, new ClearedRemindArgs { ClearedResumeList = clearedResumes });
            }
            ReminderBasics.GetReminderBasics().NewInfoNotificationForm -= OnNewInfoNotification;
            base.OnClosed(e);
        }

        private void InitializeComponent()
        {
            this.memoList = new DataGridView();
            this.delayTime = new ComboBox();
            this.btnDelay = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();

            this.memoList.AllowUserToAddRows = false;
            this.memoList.AllowUserToDeleteRows = false;
            this.memoList.ReadOnly = true;
            this.memoList.RowHeadersVisible = false;
            this.memoList.MultiSelect = false;
            this.memoList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.memoList.BackgroundColor = Color.White;
            this.memoList.AutoGenerateColumns = false;
            this.memoList.Location = new Point(3, 3);
            this.memoList.Size = new Size(424, 160);
            this.memoList.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "InfoContext", HeaderText = "备忘内容", Width = 180 });
            this.memoList.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ResumeContent", HeaderText = "简历", Width = 130 });
            this.memoList.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ExpireTime", HeaderText = "提醒时间", Width = 110 });

            this.delayTime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.delayTime.Location = new Point(14, 175);
            this.delayTime.Size = new Size(150, 24);
            this.delayTime.Items.Add(new ListItem<string>("5分钟后", "5"));
            this.delayTime.Items.Add(new ListItem<string>("10分钟后", "10"));
            this.delayTime.Items.Add(new ListItem<string>("30分钟后", "30"));
            this.delayTime.Items.Add(new ListItem<string>("1小时后", "60"));
            this.delayTime.Items.Add(new ListItem<string>("明天今日此时", "1440"));
            this.delayTime.SelectedIndex = 0;

            this.btnDelay.Text = "稍后提醒";
            this.btnDelay.Location = new Point(232, 173);
            this.btnDelay.Size = new Size(86, 26);
            this.btnDelay.Click += new EventHandler(this.btnDelay_Click);

            this.btnClose.Text = "知道了";
            this.btnClose.Location = new Point(326, 173);
            this.btnClose.Size = new Size(86, 26);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);

            this.ContentPanel.Controls.Add(this.memoList);
            this.ContentPanel.Controls.Add(this.delayTime);
            this.ContentPanel.Controls.Add(this.btnDelay);
            this.ContentPanel.Controls.Add(this.btnClose);
            this.ClientSize = new Size(434, 262);
            this.Name = "MemoForm";
            this.Text = "备忘提醒";
            this.ResumeLayout(false);
        }
    }
}
