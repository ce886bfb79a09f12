/*
 * Shows pending call reminders in a grid, one row per candidate, and lets the user ignore one,
 * ignore all, or reschedule all of them to a delay picked in the combo box. Notifications arrive
 * through AddNotification or the ReminderBasics event, and Init resolves each one to a Candidate
 * and builds the rows, keeping _notifications, _candidates and the grid in the same order. Closing
 * the form deletes every notification still held plus those whose candidate was not found, so a
 * path that must keep stored reminders (AllRemindButton_Click) empties the lists before closing.
 * AddNotification must run before Load, or Load closes the form at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.Addins;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.HR.TalentMgn;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.HR.Reminder
{
public partial class EmployForm : DialogBase
    {
        private INotificationRepository _notificationRepository;
        private ICandidateRepository _candidateRepository;
        /// <summary>
        /// Reminders currently shown, indexed in step with the grid rows; whatever remains here is
        /// deleted from the repository when the form closes.
        /// </summary>
        private List<Notification> _notifications;
        private List<Candidate> _candidates;
        /// <summary>
        /// Notifications whose candidate lookup returned null; never shown, deleted on close, and
        /// not cleared between Init calls.
        /// </summary>
        private List<Notification> _orphanNotifications;

        public EmployForm()
        {
            _notificationRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<INotificationRepository>();
            _candidateRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();

            _notifications = new List<Notification>();
            _candidates = new List<Candidate>();
            _orphanNotifications = new List<Notification>();

            InitializeComponent();
            this.ExtIcon_PictureBox.Image = ResV2.提醒_激活16x16;

            LoadIntervalTimes();

            // Stays subscribed for the form's lifetime; OnClosed detaches it so the shared
            // ReminderBasics instance stops calling into a closed form.
            ReminderBasics.GetReminderBasics().NewInfoNotificationForm += OnNewInfoNotification;
        }

        /// <summary>
        /// The event passes the array as the sender. Each incoming item replaces any held
        /// notification with the same CandidateId string, then the whole list is filtered and
        /// rebound.
        /// </summary>
        private void OnNewInfoNotification(object e, EventArgs j)
        {
            if (e is Notification[])
            {
                var items = e as Notification[];
                foreach (var item in items)
                {
                    if (_notifications.FindIndex(o => o.InfoArgs["CandidateId"] == item.InfoArgs["CandidateId"]) > -1)
                    {
                        _notifications.RemoveAll(o => o.InfoArgs["CandidateId"] == item.InfoArgs["CandidateId"]);
                    }
                    _notifications.Add(item);
                }
                AddNotification(_notifications.ToArray());
                this.Refresh();
            }
        }
        /// <summary>
        /// 已更改为写死的值
        /// </summary>
        void LoadIntervalTimes()
        {
            ExtCombobox_type.Items.Clear();
            // Each value is a delay in minutes that GetCallTime adds to the current time: 2880 = 2
            // × 24 × 60 is two days, 10080 is seven, and "0" keeps the current minute.
            ExtCombobox_type.Items.Add(new ListItem<string> ("当天短信", "0"));
            ExtCombobox_type.Items.Add(new ListItem<string>("2天后短信", 2880.ToString()));
            ExtCombobox_type.Items.Add(new ListItem<string>("3天后短信", 4320.ToString()));
            ExtCombobox_type.Items.Add(new ListItem<string>("4天后短信", 5760.ToString()));
            ExtCombobox_type.Items.Add(new ListItem<string>("7天后短信", 10080.ToString()));

            ExtCombobox_type.SelectedIndex = 0;
        }
        public void AddNotification(Notification[] items)
        {
            // Keeps only the first notification per CandidateId, so [A1, B, A2] becomes [A1, B].
            List<Notification> items01 = new List<Notification>();
            foreach (var item in items)
            {
                if (items01.FindIndex(o => o.InfoArgs["CandidateId"] == item.InfoArgs["CandidateId"]) < 0)
                {
                    items01.Add(item);
                }
            }
            Init(items01.ToArray());
        }
        private void Init(Notification[] notifications)
        {
            this.ExtDataGridView.AutoGenerateColumns = false;
            // Both lists are rebuilt from the argument, which is why AddNotification and
            // OnDeleteJoinInfo pass arrays made with ToArray rather than _notifications itself,
            // which is cleared here.
            _notifications.Clear();
            _candidates.Clear();
            IList<EtyInterview> ls = new List<EtyInterview>();
            for (int i = 0; i < notifications.Length; i++)
            {
                try
                {
                    _notifications.Add(notifications[i]);
                    var dicInfoArgs = notifications[i].InfoArgs;
                    // A missing CandidateId key leaves Guid.Empty, which is then looked up like
                    // any other id.
                    Guid candidateId = new Guid();
                    if (dicInfoArgs.ContainsKey("CandidateId"))
                    {
                        candidateId = new Guid(dicInfoArgs["CandidateId"].ToString());
                    }
                    var candidate = _candidateRepository.Get(candidateId);
                    // Without a matching candidate the notification is moved to the orphan list:
                    // it gets no row but is deleted when the form closes.
                    if (candidate == null)
                    { 
                        _notifications.Remove(notifications[i]);
                        _orphanNotifications.Add(notifications[i]);
                        continue;
                    }
                    _candidates.Add(candidate);

                    var msgInfo = notifications[i].InfoContext;
                    var msgTime = notifications[i].InfoCallTime;
                    var msgUid = string.Empty;
                    // Only the hour and minute of the call time are shown, e.g. 14:05.
                    msgUid = msgTime.ToString("HH:mm");
                    EtyInterview item = new EtyInterview { InfoId = notifications[i].Infoid, ResumeContent = msgInfo, ExpireTime = msgUid };
                    ls.Add(item);
                }
                catch (Exception ex)
                {
                    // A failure skips this notification's row and the loop carries on with the
                    // next one.
                    LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.ContactAddin, "净化出现问题", ExceptionLevelEnum.Error);
                }
            }
            if (ls.Count==0)
            {
                // With no rows, _notifications is reset to the whole input, so every one of those
                // notifications is deleted from the repository when the form closes, whether from
                // Load or a later Close.
                _notifications= notifications.ToList();
            }

            this.ExtDataGridView.DataSource = ls;
            this.Text = "外呼提醒(" + ls.Count + ")";
        }

        private void DetailButton_Click(object sender, EventArgs e)
        {
            // Passes the form's lists to the detail dialog; its DeleteJoinInfo event reports a
            // removed candidate back through OnDeleteJoinInfo.
            EmployDetailForm f = new EmployDetailForm(_candidates, _notifications);
            f.DeleteJoinInfo += OnDeleteJoinInfo;
            System.Windows.Forms.Application.DoEvents();
            f.ShowDialog();
        }
        /// <summary>
        /// 删除某条加入简历夹提醒
        /// </summary>
        private void OnDeleteJoinInfo(object sender, EventArgs e)
        {
            // sender carries the CandidateId; its string form is matched against each
            // notification's CandidateId.
            if (sender != null)
            {
                _notifications.RemoveAll(o => o.InfoArgs["CandidateId"] == sender.ToString());
                // When nothing is left the form closes, and Init still runs on the empty array,
                // leaving the grid empty.
                if (_notifications.Count == 0)
                {
                    _notifications.Clear();
                    _candidates.Clear();
                    this.Close();
                }
                Init(_notifications.ToArray());
                this.Refresh();
            }
        }
        private void CalRemindButton_Click(object sender, EventArgs e)
        {
            // With no selected row the button just closes the form, and OnClosed then deletes
            // every held notification.
            if (ExtDataGridView.SelectedRows.Count == 0)
            {
                this.Close();
                return;
            }
            var selectItem = ExtDataGridView.SelectedRows[0].DataBoundItem as EtyInterview;
            SingleButton_Click(selectItem);
        }
        private void SingleButton_Click(EtyInterview selectItem)
        {
            // Ignoring the last notification is done by closing, since OnClosed deletes it and
            // resets its candidate.
            if (this._notifications.Count == 1)
            {
                this.Close();
                return;
            }
            try
            {
                // The grid is rebound to its rows minus the selected one before the repository is
                // touched, keeping row order in step with _notifications for
                // AllRemindButton_Click.
                IList<EtyInterview> ls = new List<EtyInterview>();
                for (int i = 0; i < ExtDataGridView.Rows.Count; i++)
                {
                    ls.Add(ExtDataGridView.Rows[i].DataBoundItem as EtyInterview);
                }
                ls.Remove(selectItem);
                this.ExtDataGridView.DataSource = ls;
                this.Text = "外呼提醒(" + ls.Count + ")";

                // First throws if no notification has this id; the catch below logs it, with the
                // grid already updated.
                var selectNotification = _notifications.First(o => o.Infoid == selectItem.InfoId);
                _notifications.Remove(selectNotification);

                _notificationRepository.Delete(selectItem.InfoId);

                if (selectNotification.InfoArgs.Keys.Contains("CandidateId"))
                {
                    _candidates.RemoveAll(o => o.CandidateID == Guid.Parse(selectNotification.InfoArgs["CandidateId"]));
                    // Guid.Empty and false are passed wherever a candidate's reminder is dropped.
                    _candidateRepository.SetCandidateNotification(Guid.Parse(selectNotification.InfoArgs["CandidateId"]), Guid.Empty, false);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.ContactAddin, "稍后提醒出现问题", ExceptionLevelEnum.Error);
            }
        }
        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Wired to ExitButton; closing is enough because OnClosed deletes all remaining
            // reminders.
            this.Close();
        }
        /// <summary>
        /// 删除所有的远程呼出的提醒事宜
        /// </summary>
        void DeleteAllReminders()
        {
            // For each held notification the stored record is deleted, then the candidate's
            // notification is reset when a CandidateId is present.
            foreach (var item in _notifications)
            {
                _notificationRepository.Delete(item.Infoid);
                if (item.InfoArgs.Keys.Contains("CandidateId"))
                {
                    _candidateRepository.SetCandidateNotification(Guid.Parse(item.InfoArgs["CandidateId"]), Guid.Empty, false);
                }
            }
            ClearNotificationData();
        }
        /// <summary>
        /// 清除提醒数据
        /// </summary>
        private void ClearNotificationData()
        {
            // Emptying the lists makes a later DeleteAllReminders, including the one in OnClosed,
            // do nothing.
            IList<EtyInterview> ls = new List<EtyInterview>();
            this.ExtDataGridView.DataSource = ls;
            this.Text = "外呼提醒(" + ls.Count + ")";

            _notifications.Clear();
            _candidates.Clear();
        }
        private DateTime GetCallTime
        {
            get
            {
                // Minutes come from the selected combo item; LoadIntervalTimes selects index 0, so
                // an item is normally present.
                var selectItem = ExtCombobox_type.SelectedItem as ListItem<string>;
                var dt = DateTime.Now.AddMinutes(int.Parse(selectItem.Value));
                // Formatting with seconds fixed to 00 and parsing back truncates to the minute: at
                // 14:37:52 with 2880 selected the result is two days later at 14:37:00.
                return System.DateTime.Parse(dt.ToString("yyyy-MM-dd HH:mm:00"));
            }
        }
        private void AllRemindButton_Click(object sender, EventArgs e)
        {
            // Row i and _notifications[i] are taken as the same reminder; Init and
            // SingleButton_Click add and remove them in step to keep that true.
            for (int i = 0; i < ExtDataGridView.Rows.Count; i++)
            {
                var item = ExtDataGridView.Rows[i].DataBoundItem as EtyInterview;
                Notification notification = new Notification();
                notification.Infoid = Guid.NewGuid();
                notification.InfoCallTime = GetCallTime;
                notification.InfoType = NotificationType.Interview;
                notification.InfoContext = item.ResumeContent;
                // The new record keeps the old arguments, including CandidateId, under a fresh
                // Infoid and the chosen call time.
                notification.InfoArgs = _notifications[i].InfoArgs;

                if (_notifications[i].InfoArgs.Keys.Contains("CandidateId"))
                {
                    _candidateRepository.SetCandidateNotification(Guid.Parse(_notifications[i].InfoArgs["CandidateId"]), Guid.Empty, false);
                }
                // The old record is deleted before its replacement is added.
                _notificationRepository.Delete(_notifications[i].Infoid);
                _notificationRepository.Add(notification);
            }
            // Clearing before Close stops OnClosed from deleting the replacements just added.
            ClearNotificationData();
            this.Close();
        }

        private void linkLabel_Optimization_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TalentSettingForm f = new TalentSettingForm(5);
            System.Windows.Forms.Application.DoEvents();
            f.ShowDialog();
        }
        /// <summary>
        /// 删除找不到对应候选人的提醒
        /// </summary>
        private void DeleteStopDetailsReminders()
        {
            // Orphans are deleted from storage only, as there is no candidate to reset.
            foreach (var item in _orphanNotifications)
            {
                _notificationRepository.Delete(item.Infoid);
            }
        }
        protected override void OnClosed(EventArgs e)
        {
            // Held reminders go first, then orphans, then the event is detached so no new
            // notifications reach this instance.
            DeleteAllReminders();
            DeleteStopDetailsReminders();
            ReminderBasics.GetReminderBasics().NewInfoNotificationForm -= OnNewInfoNotification;
            base.OnClosed(e);
        }
        private void EmployForm_Load(object sender, EventArgs e)
        {
            // If no candidate was resolved, because AddNotification was not called or every lookup
            // failed, the form closes right away and OnClosed runs its cleanup.
            if (_candidates.Count == 0)
            {
                this.Close();
            }
        }
    }
}
