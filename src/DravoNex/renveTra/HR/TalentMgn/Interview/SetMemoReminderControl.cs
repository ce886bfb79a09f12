using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// 设置备忘提醒：提醒时间和备忘内容，保存为一条备忘提醒（InfoArgs["ResumeGuid"] 为所属简历）
    /// </summary>
    public class SetMemoReminderControl : UserControl
    {
        private INotificationRepository notificationRepository;
        private Guid infoId = Guid.Empty;
        private Guid resumeId = Guid.Empty;
        private Notification notificationInfo;

        private Label lblTime;
        private DateTimePicker dtpDate;
        private DateTimePicker dtpTime;
        private Label lblContent;
        private TextBox txtContent;
        private Button btnOk;
        private Button btnReturn;

        /// <summary>
        /// 点击确定、提醒保存之后激发
        /// </summary>
        public event EventHandler SetMemoReturn;

        /// <summary>
        /// 是否显示“返回”按钮
        /// </summary>
        public bool IsReturn
        {
            get { return btnReturn.Visible; }
            set { btnReturn.Visible = value; }
        }

        /// <summary>
        /// 保存后的提醒信息
        /// </summary>
        public Notification NotificationInfo
        {
            get { return notificationInfo; }
        }

        public SetMemoReminderControl()
        {
            notificationRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<INotificationRepository>();
            InitializeComponent();
            DateTime next = DateTime.Now.AddHours(1);
            dtpDate.Value = next.Date;
            dtpTime.Value = new DateTime(next.Year, next.Month, next.Day, next.Hour, 0, 0);
        }

        /// <summary>
        /// 为某份简历设置提醒；InfoId 不为空时修改这条已有的提醒
        /// </summary>
        public SetMemoReminderControl(Guid InfoId, Guid ResumeId)
            : this()
        {
            this.infoId = InfoId;
            this.resumeId = ResumeId;
            if (InfoId != Guid.Empty)
            {
                Notification old = notificationRepository.GetNotification(InfoId);
                if (old != null)
                {
                    dtpDate.Value = old.InfoCallTime.Date;
                    dtpTime.Value = old.InfoCallTime;
                    txtContent.Text = old.InfoContext;
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtContent.Text.Trim() == string.Empty)
            {
                MessBoxHelper.MessBoxWarning("请输入备忘内容", "设置提醒");
                return;
            }
            DateTime callTime = dtpDate.Value.Date.AddHours(dtpTime.Value.Hour).AddMinutes(dtpTime.Value.Minute);

            Notification notification = infoId == Guid.Empty ? null : notificationRepository.GetNotification(infoId);
            bool isNew = notification == null;
            if (isNew)
            {
                notification = new Notification();
                notification.Infoid = Guid.NewGuid();
            }
            notification.InfoType = NotificationType.Memo;
            notification.InfoCallTime = callTime;
            notification.InfoContext = txtContent.Text.Trim();
            notification.InfoArgs = new Dictionary<string, string>();
            notification.InfoArgs["ResumeGuid"] = resumeId.ToString();
            if (isNew)
            {
                notificationRepository.Add(notification);
            }
            else
            {
                notificationRepository.Update(notification);
            }
            infoId = notification.Infoid;
            notificationInfo = notification;

            if (SetMemoReturn != null)
            {
                SetMemoReturn(this, EventArgs.Empty);
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Form form = FindForm();
            if (form != null)
            {
                form.Close();
            }
        }

        private void InitializeComponent()
        {
            this.lblTime = new Label();
            this.dtpDate = new DateTimePicker();
            this.dtpTime = new DateTimePicker();
            this.lblContent = new Label();
            this.txtContent = new TextBox();
            this.btnOk = new Button();
            this.btnReturn = new Button();
            this.SuspendLayout();

            this.lblTime.Text = "提醒时间：";
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new Point(20, 22);
            this.dtpDate.Format = DateTimePickerFormat.Custom;
            this.dtpDate.CustomFormat = "yyyy-MM-dd";
            this.dtpDate.Location = new Point(100, 18);
            this.dtpDate.Size = new Size(130, 21);
            this.dtpTime.Format = DateTimePickerFormat.Custom;
            this.dtpTime.CustomFormat = "HH:mm";
            this.dtpTime.ShowUpDown = true;
            this.dtpTime.Location = new Point(240, 18);
            this.dtpTime.Size = new Size(80, 21);
            this.lblContent.Text = "备忘内容：";
            this.lblContent.AutoSize = true;
            this.lblContent.Location = new Point(20, 56);
            this.txtContent.Multiline = true;
            this.txtContent.MaxLength = 500;
            this.txtContent.Location = new Point(100, 52);
            this.txtContent.Size = new Size(470, 120);
            this.btnOk.Text = "确定";
            this.btnOk.Location = new Point(390, 190);
            this.btnOk.Size = new Size(86, 26);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnReturn.Text = "返回";
            this.btnReturn.Location = new Point(484, 190);
            this.btnReturn.Size = new Size(86, 26);
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);

            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.dtpTime);
            this.Controls.Add(this.lblContent);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnReturn);
            this.BackColor = Color.Transparent;
            this.Name = "SetMemoReminderControl";
            this.Size = new Size(600, 235);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
