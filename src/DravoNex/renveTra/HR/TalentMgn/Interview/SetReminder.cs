/*
 * Shows a memo-reminder control inside a dialog and hands back the notification it produces. Each
 * constructor runs the designer layout, creates the control (the second passes it the info and
 * resume ids), subscribes to its return event and adds it to the content panel. When the control
 * raises that event, the dialog copies its notification and closes with OK.
 */
using System;
using System.Windows.Forms;

using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// 提醒设置
    /// </summary>
    public partial class SetReminder : DialogBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public SetReminder()
        {
            InitializeComponent();
            this.setMemoReminderControl = new SetMemoReminderControl();
            this.setMemoReminderControl.SetMemoReturn += new EventHandler(setMemoReminderControl_SetMemoReturn);
            this.setMemoReminderControl.IsReturn = false;
            this.ContentPanel.Controls.Add(this.setMemoReminderControl);
        }

        /// <summary>
        /// 带参数的
        /// </summary>
        public SetReminder(Guid InfoId, Guid ResumeId)
        {
            this.infoId = InfoId;
            this.resumeId = ResumeId;

            InitializeComponent();

            this.setMemoReminderControl = new SetMemoReminderControl(InfoId, ResumeId);
            this.setMemoReminderControl.SetMemoReturn += new EventHandler(setMemoReminderControl_SetMemoReturn);
            this.setMemoReminderControl.IsReturn = false;
            this.ContentPanel.Controls.Add(this.setMemoReminderControl);
        }

        /// <summary>
        /// 点击ok按钮之后接收备忘录信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void setMemoReminderControl_SetMemoReturn(object sender, EventArgs e)
        {
            // Copied before DialogResult is set, because setting DialogResult on a modal form
            // closes it; NotificationInfo is then filled once ShowDialog returns OK.
            this.notificationInfo = setMemoReminderControl.NotificationInfo;
            this.DialogResult = DialogResult.OK;
        }


    }
}
