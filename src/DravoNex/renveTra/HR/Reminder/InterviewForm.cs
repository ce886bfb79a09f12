/*
 * A WinForms reminder dialog that lists pending interview notifications, each joined to its
 * candidate, in a grid with how overdue it is. Notifications arrive through AddNotification or the
 * ReminderBasics event, and each path funnels into LoadNotifications. LoadNotifications rebuilds
 * the shared caches and the grid rows in matching order. The buttons delete one reminder, open a
 * detail list, or reschedule every row by the chosen minutes. Closing the form deletes whatever is
 * still cached or was rejected from the repositories and unsubscribes from the event, so any path
 * that closes the form also consumes its notifications.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.HR.Addins;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using System.Runtime.CompilerServices;
using DravoNex.renveTra.Controls.ExtCombobox;
using DravoNex.renveTra.Controls.ExtButton;

using DravoNexCandidate = DravoNex.renveTra.Entities.Candidate;
using DravoNexNotification = DravoNex.renveTra.Entities.Notification;

namespace DravoNex.renveTra.HR.Reminder {
    /// <summary>
    /// 面试提醒框
    /// </summary>
    public class InterviewForm : DialogBase {
        /// <summary>
        /// Both repositories are resolved from the default container once, in the constructor.
        /// </summary>
        DravoNex.renveTra.IDataAccess.INotificationRepository NotificationDataAccess;
        DravoNex.renveTra.IDataAccess.ICandidateRepository CandidateDataAccess;
        /// <summary>
        /// Notifications currently shown, kept in the same order as the grid rows; Talked indexes
        /// it by row number, and OnClosed deletes whatever remains in it.
        /// </summary>
        List<DravoNexNotification> cachingInfoNotificationList;//提醒的通知列表
        /// <summary>
        /// Candidates that matched a shown notification; InterviewForm_Load closes the form when
        /// this is empty, and the list is handed to the detail form.
        /// </summary>
        List<DravoNexCandidate> allCandidates;//所有候选人的通知
        /// <summary>
        /// Notifications with no matching candidate or that failed to load; this list is only
        /// appended to, and OnClosed deletes each of them from the repository.
        /// </summary>
        List<DravoNexNotification> notificationlList;//候选人为空的提醒通知列表
                
        #region 初始化

        //============================================================================
        /// <summary>
        /// 构造函数
        /// </summary>
        public InterviewForm() {
            NotificationDataAccess = DravoNex.renveTra.Utilities.Container.Default.Resolve<INotificationRepository>();
            CandidateDataAccess = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();
            cachingInfoNotificationList = new List<DravoNexNotification>();
            allCandidates = new List<DravoNexCandidate>();
            notificationlList = new List<DravoNexNotification>();

            InitializeComponent();
            // The image is assigned after InitializeComponent because the designer leaves the
            // picture box empty.
            this.PictureMarketAccount.Image = DravoNex.renveTra.Resources.ResV2.提醒_激活16x16;
           
            // Fills the time combo before the form can be shown, so InterviewTime always has a
            // selected item to parse.
            InitializeTimeCombo();
            //添加面试消息推送处理事件
            ReminderBasics.GetReminderBasics().NewInfoNotificationForm += Addins_NewInfoNotificationForm;
            
        }

        //=============================================================================================
        /// <summary>
        /// 面试通知事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Addins_NewInfoNotificationForm(object sender, EventArgs e) {
            // The event delivers the notification array as sender rather than in the event args,
            // so any other sender is ignored.
            if (sender is DravoNex.renveTra.Entities.Notification[]) {
                DravoNex.renveTra.Entities.Notification[] items = sender as DravoNex.renveTra.Entities.Notification[];
                foreach (DravoNex.renveTra.Entities.Notification item in items) {
                    // An incoming item replaces any cached item with the same contact-record ID,
                    // so the latest push wins; an item without that key throws
                    // KeyNotFoundException here.
                    if (this.cachingInfoNotificationList.FindIndex(o => o.InfoArgs["接触记录ID"] == item.InfoArgs["接触记录ID"]) > -1) {
                        this.cachingInfoNotificationList.RemoveAll(o => o.InfoArgs["接触记录ID"] == item.InfoArgs["接触记录ID"]);
                    }
                    this.cachingInfoNotificationList.Add(item);
                }
                // The cache is passed as an array copy because LoadNotifications clears the cache
                // before iterating its input.
                this.LoadNotifications(this.cachingInfoNotificationList.ToArray());
                this.Refresh();
            }
        }


        /// <summary>
        /// 初始列表框
        /// </summary>
        //============================================================================
        private void InitializeTimeCombo() {
            this.InterViewTime.Items.Clear();
            // Each value is a number of minutes that InterviewTime adds to the current time; 1440
            // is 24 × 60, the same time tomorrow.
            this.InterViewTime.Items.Add(new ListItem<string>("立即提醒", "0"));
            this.InterViewTime.Items.Add(new ListItem<string>("3分钟后", "3"));
            this.InterViewTime.Items.Add(new ListItem<string>("5分钟后", "5"));
            this.InterViewTime.Items.Add(new ListItem<string>("10分钟后", "10"));
            this.InterViewTime.Items.Add(new ListItem<string>("15分钟后", "15"));
            this.InterViewTime.Items.Add(new ListItem<string>("20分钟后", "20"));
            this.InterViewTime.Items.Add(new ListItem<string>("30分钟后", "30"));
            this.InterViewTime.Items.Add(new ListItem<string>("1小时后", "60"));
            this.InterViewTime.Items.Add(new ListItem<string>("明天今日此时", "1440"));
            this.InterViewTime.SelectedIndex = 0;
           
        }
        #endregion

        /// <summary>
        /// 添加通知
        /// </summary>
        /// <param name="items">通知对象</param>
        //============================================================================
        public void AddNotification(DravoNex.renveTra.Entities.Notification[] items) {
            // De-duplicates by contact-record ID and keeps the first occurrence: items with IDs A,
            // B, A load as A, B.
            List<DravoNex.renveTra.Entities.Notification> list = new List<DravoNex.renveTra.Entities.Notification>();

            foreach (DravoNex.renveTra.Entities.Notification item in items) {
                if (list.FindIndex(o => o.InfoArgs["接触记录ID"] == item.InfoArgs["接触记录ID"]) < 0) {
                    list.Add(item);
                }
            }
            // This is the entry point that must run before the form is shown, since Load closes a
            // form with no loaded candidates.
            this.LoadNotifications(list.ToArray());
        }

        /// <summary>
        /// 添加通知
        /// </summary>
        /// <param name="e">通知对象</param>
        //============================================================================
        private void LoadNotifications(DravoNex.renveTra.Entities.Notification[] notifications) {
            // Columns are not generated, so only the three designer columns appear, bound to
            // EtyInterview through their DataPropertyName.
            this.InterviewList.AutoGenerateColumns = false;
            // Both caches are rebuilt from scratch on every load, so callers that pass the cache
            // itself must pass a copy.
            cachingInfoNotificationList.Clear();
            allCandidates.Clear();
            IList<EtyInterview> dataGridList = new List<EtyInterview>();
            for (int i = 0; i < notifications.Length; i++) {
                try {

                    cachingInfoNotificationList.Add(notifications[i]);

                    Dictionary<string, string> dicArgs = notifications[i].InfoArgs;
                    // A notification without a candidate key looks up Guid.Empty; if that returns
                    // null, it is treated like any other unmatched notification.
                    Guid candidateID = default(Guid);

                    if (dicArgs.ContainsKey("候选人ID")) {
                        // A malformed ID throws FormatException, which the catch below handles by
                        // moving the notification to the rejected list.
                        candidateID = new Guid(dicArgs["候选人ID"].ToString());
                    }
                    DravoNexCandidate candidate = this.CandidateDataAccess.Get(candidateID);

                    // An unmatched notification is kept out of the grid and out of the cache but
                    // queued for deletion when the form closes.
                    if (candidate == null) {
                        cachingInfoNotificationList.Remove(notifications[i]);
                        notificationlList.Add(notifications[i]);
                        continue;
                    }
                    allCandidates.Add(candidate);//加入候选人列表

                    string context = notifications[i].InfoContext;
                    DateTime time=notifications[i].InfoCallTime;
                    string expireTime = string.Empty;
                    // Overdue reminders show their elapsed time, and future ones show their call
                    // time.
                    if (time < DateTime.Now) {
                        TimeSpan time_info = DateTime.Now-time;
                        int days = time_info.Days;
                        int hours = time_info.Hours;
                        int minutes = time_info.Minutes;
                        int seconds = time_info.Seconds;

                        // Zero parts are omitted: 1 day 2 hours 5 minutes ago gives 已过去1天2小时5分钟,
                        // and 0 hours 5 minutes gives 已过去5分钟.
                        expireTime = "已过去" + (days != 0 ? days + "天" : string.Empty) + (hours != 0 ? hours + "小时" : string.Empty) + (minutes != 0 ? minutes + "分钟" : string.Empty);
                        // At 40 seconds ago every part is zero, so the bare prefix is replaced
                        // with the under-a-minute text.
                        expireTime = expireTime == "已过去" ? "已过去 不到1分钟" : expireTime;//如果小于1分钟则显示 已过去 不到1分钟
                    }
                    else {
                        // The future call time is shown with the current culture's default
                        // date-time format.
                        expireTime = time.ToString();
                    }

                    EtyInterview dc = new EtyInterview() {
                        InfoId = notifications[i].Infoid,
                        ResumeContent = context,
                        ExpireTime = expireTime,
                    };
                    dataGridList.Add(dc);
                }
                catch (Exception ex) {
                    // One bad notification does not stop the loop; it is logged and handled like
                    // an unmatched one.
                    cachingInfoNotificationList.Remove(notifications[i]);
                    notificationlList.Add(notifications[i]);
                    DravoNex.renveTra.HR.API.LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.系统管理, string.Empty, ExceptionLevelEnum.严重错误);
                }
            }
            if (dataGridList.Count == 0) {
                // With no displayable rows, the cache is reset to every input notification, so
                // closing the form deletes all of them.
                this.cachingInfoNotificationList = notifications.ToList();
            }
            this.InterviewList.DataSource = dataGridList;
            // The title shows the row count, for example 面试提醒(3).
            this.Text = "面试提醒(" + dataGridList.Count + ")";
        }

        /// <summary>
        /// 打开提醒清单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //============================================================================
        private void btnIintiviewedClick(object sender, EventArgs e) {
            // The detail form receives this form's own list objects, not copies.
            InterviewDetailForm list = new InterviewDetailForm(this.allCandidates, this.cachingInfoNotificationList);
            list.DeleteInterviewed += new EventHandler(list_DeleteInterviewed);
            Application.DoEvents();
            list.ShowDialog();
        }

        /// <summary>
        /// 编辑后处理
        /// </summary>
        //============================================================================
        void list_DeleteInterviewed(object sender, EventArgs e) {
            if (sender != null) {
                // The sender's string form is matched against each cached notification's 通知ID
                // argument.
                this.cachingInfoNotificationList.RemoveAll(o => o.InfoArgs["通知ID"] == sender.ToString());
                // When nothing remains, the form closes, and OnClosed then has nothing cached to
                // delete; the reload below still runs with an empty array.
                if (this.cachingInfoNotificationList.Count == 0) {
                    this.cachingInfoNotificationList.Clear();
                    this.allCandidates.Clear();
                    this.Close();
                }
                this.LoadNotifications(this.cachingInfoNotificationList.ToArray());
                this.Refresh();
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        //============================================================================
        private void btnInterviewClick(object sender, EventArgs e) {
            // With no row selected, the button just closes the form, which deletes every cached
            // notification through OnClosed.
            if (this.InterviewList.SelectedRows.Count == 0) {
                this.Close();
                return;
            }
            EtyInterview selectItem = this.InterviewList.SelectedRows[0].DataBoundItem as EtyInterview;
            DeleteReminderItem(selectItem);

        }
        /// <summary>
        /// 删除提醒消息
        /// </summary>
        /// <param name="selectItem">选中项（面试提醒）</param>
        private void DeleteReminderItem(EtyInterview selectItem) {
            
            // When only one notification is cached, closing is enough, because OnClosed deletes it
            // and resets its candidate.
            if (this.cachingInfoNotificationList.Count == 1) {
                this.Close();
                return;
            }
            try {
                IList<EtyInterview> dataGridList = new List<EtyInterview>();
                // The grid's current bound items are copied into a new list so the selected one
                // can be removed and the list rebound.
                for (int i = 0; i < this.InterviewList.Rows.Count; i++) {
                    dataGridList.Add(this.InterviewList.Rows[i].DataBoundItem as EtyInterview);
                }

                dataGridList.Remove(selectItem);
                this.InterviewList.DataSource = dataGridList;
                this.Text = "面试提醒(" + dataGridList.Count + ")";


                // First throws if no cached notification has this ID; the catch logs it, after the
                // grid has already been updated.
                DravoNex.renveTra.Entities.Notification selectNotification = 
                    this.cachingInfoNotificationList.First(o => o.Infoid == selectItem.InfoId);
                this.cachingInfoNotificationList.Remove(selectNotification);
                this.NotificationDataAccess.Delete(selectItem.InfoId);

                // The candidate's notification link is reset to Guid.Empty, and the candidate is
                // dropped from the in-memory list.
                if (selectNotification.InfoArgs.Keys.Contains("候选人ID")) {
                    allCandidates.RemoveAll(o => o.CandidateID == Guid.Parse(selectNotification.InfoArgs["候选人ID"]));
                    this.CandidateDataAccess.SetCandidateNotification(
                        Guid.Parse(selectNotification.InfoArgs["候选人ID"]),
                        Guid.Empty, true);
                }
            }
            catch (Exception ex) {
                DravoNex.renveTra.HR.API.LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.系统管理, "关闭并清除通知数据失败", ExceptionLevelEnum.严重错误);
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        //============================================================================
        private void CloseForm(object sender, EventArgs e) {
            this.Close();
        }

        //============================================================================
        private void ClearNotification() {
            // Deletes every cached notification and resets the linked candidate's notification;
            // ClearState then empties the grid and caches.
            foreach (DravoNex.renveTra.Entities.Notification notification in this.cachingInfoNotificationList) {
                this.NotificationDataAccess.Delete(notification.Infoid);
                if (notification.InfoArgs.Keys.Contains("候选人ID")) {
                    this.CandidateDataAccess.SetCandidateNotification(
                        Guid.Parse(notification.InfoArgs["候选人ID"]),
                        Guid.Empty, true);
                }
            }
            this.ClearState();
        }

        //============================================================================
        private void ClearState() {
            // Only the UI and in-memory state are reset here; no repository calls are made.
            IList<EtyInterview> dataGridList = new List<EtyInterview>();
            this.InterviewList.DataSource = dataGridList;
            this.Text = "面试提醒(" + dataGridList.Count + ")";
            this.cachingInfoNotificationList.Clear();
            this.allCandidates.Clear();
        }

        /// <summary>
        /// 获取提醒时间
        /// </summary>
        //============================================================================
        DateTime InterviewTime {
            get {
                // The selected value is a minute count from InitializeTimeCombo; int.Parse throws
                // on anything else.
                ListItem<string> ajustTimeType = this.InterViewTime.SelectedItem as ListItem<string>;
                DateTime time = DateTime.Now.AddMinutes(int.Parse(ajustTimeType.Value));
                // Formatting with :00 and parsing back drops seconds and milliseconds: at 14:07:45
                // with 3 minutes, the result is 14:10:00.
                return DateTime.Parse(time.ToString("yyyy-MM-dd HH:mm:00"));
            }
        }

        //============================================================================
        private void Talked(object sender, EventArgs e) {
            // Each grid row is replaced by a new reminder at the chosen time, which relies on row
            // i matching cache entry i.
            for (int i = 0; i < this.InterviewList.Rows.Count; i++) {
                EtyInterview dc = this.InterviewList.Rows[i].DataBoundItem as EtyInterview;
                DravoNex.renveTra.Entities.Notification notification = new DravoNex.renveTra.Entities.Notification();
                notification.Infoid = Guid.NewGuid();
                notification.InfoCallTime = this.InterviewTime;
                notification.InfoType = DravoNex.renveTra.Entities.NotificationType.InfoReminder;
                notification.InfoContext = dc.ResumeContent;
                // The new notification shares the old one's InfoArgs dictionary instance instead
                // of copying it.
                notification.InfoArgs = this.cachingInfoNotificationList[i].InfoArgs;

                if (this.cachingInfoNotificationList[i].InfoArgs.Keys.Contains("候选人ID")) {
                    this.CandidateDataAccess.SetCandidateNotification(
                        Guid.Parse(this.cachingInfoNotificationList[i].InfoArgs["候选人ID"]),
                        Guid.Empty, true);
                }
                // The old notification is deleted before its replacement is added under a new
                // Guid.
                this.NotificationDataAccess.Delete(this.cachingInfoNotificationList[i].Infoid);
                this.NotificationDataAccess.Add(notification);
            }
            // The cache is cleared before closing; otherwise OnClosed would delete the old IDs and
            // reset the candidates a second time.
            this.ClearState();
            this.Close();
        }        

        /// <summary>
        /// 打开系统设置
        /// </summary>
        //============================================================================
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Opens the settings form modally.
            DravoNex.renveTra.HR.TalentMgn.TalentSettingForm set = new DravoNex.renveTra.HR.TalentMgn.TalentSettingForm(5);
            set.ShowDialog();
        }


        private void ClearNotificationList() {
            // Removes the notifications that LoadNotifications rejected.
            foreach (DravoNexNotification notification in notificationlList) {
                this.NotificationDataAccess.Delete(notification.Infoid);
               
            }
        }

        /// <summary>
        /// 窗体关闭后执行函数
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e) {
            // Pending cached notifications are deleted first, then the rejected ones.
            this.ClearNotification();
            this.ClearNotificationList();
            // Unsubscribing stops the ReminderBasics instance from calling into this closed form
            // and from keeping it referenced.
            ReminderBasics.GetReminderBasics().NewInfoNotificationForm -= Addins_NewInfoNotificationForm;
            base.OnClosed(e);
        }

        /// <summary>
        /// 加载时如果未加载候选人则关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InterviewForm_Load(object sender, EventArgs e) {
            // A form that loaded no candidates closes itself during Load, so it never stays open
            // empty.
            if(this.allCandidates.Count==0)
            {
                this.Close();
            }
        }

        #region 窗体设计器代码

        /// <summary>
        /// Holds designer components such as lblTitle, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DravoNex.renveTra.Controls.ExtLinkLabel linkLabel1;
        private DravoNex.renveTra.Controls.ExtButtonEx btnTalked;
        private DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox InterViewTime;
        private DravoNex.renveTra.Controls.ExtButtonEx btnInterview;
        private DravoNex.renveTra.Controls.ExtButtonEx btnInterviewed;
        private DravoNex.renveTra.Controls.ExtButtonEx btnClose;
        private DravoNex.renveTra.Controls.ExtDataGridView InterviewList;
        private DravoNex.renveTra.Controls.ExtLabel lblTitle;
        private DravoNex.renveTra.Controls.ExtPictureBox PictureMarketAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnInfoId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnResumeContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnExpireTime;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid, title, icon and three buttons sit in ContentPanel, while the
        /// time combo, reschedule button and settings link sit on the form's state bar.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.linkLabel1 = new DravoNex.renveTra.Controls.ExtLinkLabel();
            this.btnTalked = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.InterViewTime = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            this.btnInterview = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnInterviewed = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnClose = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.InterviewList = new DravoNex.renveTra.Controls.ExtDataGridView();
            this.ColumnInfoId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnResumeContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnExpireTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTitle = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.PictureMarketAccount = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InterviewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureMarketAccount)).BeginInit();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.BackColor = System.Drawing.Color.Transparent;
            this.ContentPanel.Controls.Add(this.btnInterview);
            this.ContentPanel.Controls.Add(this.btnInterviewed);
            this.ContentPanel.Controls.Add(this.btnClose);
            this.ContentPanel.Controls.Add(this.InterviewList);
            this.ContentPanel.Controls.Add(this.lblTitle);
            this.ContentPanel.Controls.Add(this.PictureMarketAccount);
            this.ContentPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ContentPanel.Size = new System.Drawing.Size(430, 230);
            // 
            // linkLabel1
            // 
            this.linkLabel1.ActiveLinkColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.BorderColor = System.Drawing.Color.Empty;
            this.linkLabel1.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.linkLabel1.LinkColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.linkLabel1.Location = new System.Drawing.Point(361, 273);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(53, 12);
            this.linkLabel1.TabIndex = 7;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = string.Empty;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // btnTalked
            // 
            this.btnTalked.CustomButtomImageContainer = null;
            this.btnTalked.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnTalked.HoverBackgroundImage = null;
            this.btnTalked.ImageHeight = 0;
            this.btnTalked.ImageOffSet = 10;
            this.btnTalked.IsListBoxItemAutoSize = true;
            this.btnTalked.IsPaintTextWhenAway = false;
            this.btnTalked.Location = new System.Drawing.Point(211, 266);
            this.btnTalked.Name = "btnTalked";
            this.btnTalked.NormalBackgroundImage = null;
            this.btnTalked.NotAvailableBackgroundImage = null;
            this.btnTalked.PressBackgroundImage = null;
            this.btnTalked.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnTalked.SelectItem = null;
            this.btnTalked.Size = new System.Drawing.Size(86, 26);
            this.btnTalked.TabIndex = 6;
            this.btnTalked.Text = string.Empty;
            this.btnTalked.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnTalked.UseVisualStyleBackColor = true;
            this.btnTalked.Click += new System.EventHandler(this.Talked);
            // 
            // InterViewTime
            // 
            this.InterViewTime.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.InterViewTime.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.InterViewTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InterViewTime.Font = new System.Drawing.Font(string.Empty, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.InterViewTime.FormattingEnabled = true;
            this.InterViewTime.IntegralHeight = false;
            this.InterViewTime.ItemHeight = 18;
            this.InterViewTime.Location = new System.Drawing.Point(14, 268);
            this.InterViewTime.Name = "InterViewTime";
            this.InterViewTime.Size = new System.Drawing.Size(191, 24);
            this.InterViewTime.TabIndex = 0;
            // 
            // btnInterview
            // 
            this.btnInterview.CustomButtomImageContainer = null;
            this.btnInterview.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnInterview.HoverBackgroundImage = null;
            this.btnInterview.ImageHeight = 0;
            this.btnInterview.ImageOffSet = 10;
            this.btnInterview.IsListBoxItemAutoSize = true;
            this.btnInterview.IsPaintTextWhenAway = false;
            this.btnInterview.Location = new System.Drawing.Point(326, 196);
            this.btnInterview.Name = "btnInterview";
            this.btnInterview.NormalBackgroundImage = null;
            this.btnInterview.NotAvailableBackgroundImage = null;
            this.btnInterview.PressBackgroundImage = null;
            this.btnInterview.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnInterview.SelectItem = null;
            this.btnInterview.Size = new System.Drawing.Size(86, 26);
            this.btnInterview.TabIndex = 12;
            this.btnInterview.Text = string.Empty;
            this.btnInterview.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnInterview.UseVisualStyleBackColor = true;
            this.btnInterview.Click += new System.EventHandler(this.btnInterviewClick);
            // 
            // btnInterviewed
            // 
            this.btnInterviewed.CustomButtomImageContainer = null;
            this.btnInterviewed.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnInterviewed.HoverBackgroundImage = null;
            this.btnInterviewed.ImageHeight = 0;
            this.btnInterviewed.ImageOffSet = 10;
            this.btnInterviewed.IsListBoxItemAutoSize = true;
            this.btnInterviewed.IsPaintTextWhenAway = false;
            this.btnInterviewed.Location = new System.Drawing.Point(232, 196);
            this.btnInterviewed.Name = "btnInterviewed";
            this.btnInterviewed.NormalBackgroundImage = null;
            this.btnInterviewed.NotAvailableBackgroundImage = null;
            this.btnInterviewed.PressBackgroundImage = null;
            this.btnInterviewed.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnInterviewed.SelectItem = null;
            this.btnInterviewed.Size = new System.Drawing.Size(86, 26);
            this.btnInterviewed.TabIndex = 11;
            this.btnInterviewed.Text = string.Empty;
            this.btnInterviewed.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnInterviewed.UseVisualStyleBackColor = true;
            this.btnInterviewed.Click += new System.EventHandler(this.btnIintiviewedClick);
            // 
            // btnClose
            // 
            this.btnClose.CustomButtomImageContainer = null;
            this.btnClose.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnClose.HoverBackgroundImage = null;
            this.btnClose.ImageHeight = 0;
            this.btnClose.ImageOffSet = 10;
            this.btnClose.IsListBoxItemAutoSize = true;
            this.btnClose.IsPaintTextWhenAway = false;
            this.btnClose.Location = new System.Drawing.Point(20, 196);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalBackgroundImage = null;
            this.btnClose.NotAvailableBackgroundImage = null;
            this.btnClose.PressBackgroundImage = null;
            this.btnClose.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnClose.SelectItem = null;
            this.btnClose.Size = new System.Drawing.Size(86, 26);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = string.Empty;
            this.btnClose.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.CloseForm);
            // 
            // InterviewList
            // 
            this.InterviewList.AllowUserToAddRows = false;
            this.InterviewList.AllowUserToDeleteRows = false;
            this.InterviewList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.InterviewList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.InterviewList.AlternatingTopDetachDefaultCellStyle = dataGridViewCellStyle2;
            this.InterviewList.BackgroundColor = System.Drawing.Color.White;
            this.InterviewList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.InterviewList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.InterviewList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(string.Empty, 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.InterviewList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.InterviewList.ColumnHeadersHeight = 31;
            this.InterviewList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.InterviewList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnInfoId,
            this.ColumnResumeContent,
            this.ColumnExpireTime});
            this.InterviewList.DataGridViewType = DravoNex.renveTra.Controls.ExtDataGridViewType.Normal;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(string.Empty, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.InterviewList.DefaultCellStyle = dataGridViewCellStyle4;
            this.InterviewList.EnableHeadersVisualStyles = false;
            this.InterviewList.GridColor = System.Drawing.Color.Gainsboro;
            this.InterviewList.IsAllowedPaintContentByUser = false;
            this.InterviewList.IsIgnoreDataError = true;
            this.InterviewList.IsRowHeaderCellDetachBackground = false;
            this.InterviewList.IsRowIndexVisible = false;
            this.InterviewList.Location = new System.Drawing.Point(3, 30);
            this.InterviewList.MultiSelect = false;
            this.InterviewList.Name = "InterviewList";
            this.InterviewList.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle5.Font = new System.Drawing.Font(string.Empty, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.InterviewList.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.InterviewList.RowHeadersVisible = false;
            this.InterviewList.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.InterviewList.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.InterviewList.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            this.InterviewList.RowTemplate.Height = 35;
            this.InterviewList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.InterviewList.Size = new System.Drawing.Size(424, 158);
            this.InterviewList.TabIndex = 7;
            this.InterviewList.TopDetachBackColor = System.Drawing.Color.White;
            this.InterviewList.TopDetachDefaultCellStyle = dataGridViewCellStyle6;
            this.InterviewList.TopOddDetachBackColor = System.Drawing.Color.White;
            // 
            // ColumnInfoId
            // 
            this.ColumnInfoId.DataPropertyName = "InfoId";
            this.ColumnInfoId.HeaderText = string.Empty;
            this.ColumnInfoId.Name = "ColumnInfoId";
            this.ColumnInfoId.ReadOnly = true;
            this.ColumnInfoId.Visible = false;
            // 
            // ColumnResumeContent
            // 
            this.ColumnResumeContent.DataPropertyName = "ResumeContent";
            this.ColumnResumeContent.HeaderText = string.Empty;
            this.ColumnResumeContent.Name = "ColumnResumeContent";
            this.ColumnResumeContent.ReadOnly = true;
            this.ColumnResumeContent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnResumeContent.Width = 212;
            // 
            // ColumnExpireTime
            // 
            this.ColumnExpireTime.DataPropertyName = "ExpireTime";
            this.ColumnExpireTime.HeaderText = string.Empty;
            this.ColumnExpireTime.Name = "ColumnExpireTime";
            this.ColumnExpireTime.ReadOnly = true;
            this.ColumnExpireTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnExpireTime.Width = 211;
            // 
            // lblTitle
            // 
            this.lblTitle.FixedSize = false;
            this.lblTitle.IsPaintingByControl = false;
            this.lblTitle.LineDistance = 5;
            this.lblTitle.Location = new System.Drawing.Point(37, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(116, 15);
            this.lblTitle.TabIndex = 9;
            this.lblTitle.Text = string.Empty;
            // 
            // PictureMarketAccount
            // 
            this.PictureMarketAccount.HoveImage = null;
            this.PictureMarketAccount.Location = new System.Drawing.Point(17, 7);
            this.PictureMarketAccount.Name = "PictureMarketAccount";
            this.PictureMarketAccount.NormolImage = null;
            this.PictureMarketAccount.PressedImage = null;
            this.PictureMarketAccount.Size = new System.Drawing.Size(16, 16);
            this.PictureMarketAccount.TabIndex = 8;
            this.PictureMarketAccount.TabStop = false;
            // 
            // InterviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 300);
            this.ColorTable.Back = System.Drawing.Color.FromArgb(128, 208, 255);
            this.ColorTable.BorderColor = System.Drawing.Color.FromArgb(55, 126, 168);
            this.ColorTable.CaptionActive = System.Drawing.Color.FromArgb(51, 153, 204);
            this.ColorTable.CaptionDeactive = System.Drawing.Color.FromArgb(131, 209, 255);
            this.ColorTable.CaptionTextColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ColorTable.ControlActive = System.Drawing.Color.FromArgb(51, 153, 204);
            this.ColorTable.ControlCloseHover = System.Drawing.Color.FromArgb(213, 66, 22);
            this.ColorTable.ControlClosePressed = System.Drawing.Color.FromArgb(171, 53, 17);
            this.ColorTable.ControlDeactive = System.Drawing.Color.FromArgb(88, 172, 218);
            this.ColorTable.ControlHover = System.Drawing.Color.FromArgb(37, 114, 151);
            this.ColorTable.ControlInnerBorder = System.Drawing.Color.FromArgb(128, 250, 250, 250);
            this.ColorTable.ControlPressed = System.Drawing.Color.FromArgb(27, 84, 111);
            this.ColorTable.InnerBorder = System.Drawing.Color.FromArgb(200, 250, 250, 250);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.btnTalked);
            this.Controls.Add(this.InterViewTime);
            this.IsChangeToolBarTypeBoxVisible = false;
            this.IsStateBarVisible = true;
            this.Name = "InterviewForm";
            this.StateBarHeight = 40;
            this.StateBarType = DravoNex.renveTra.Controls.FormExt.StateBarType.Custom;
            this.Text = string.Empty;
            this.Load += new System.EventHandler(this.InterviewForm_Load);
            this.Controls.SetChildIndex(this.InterViewTime, 0);
            this.Controls.SetChildIndex(this.btnTalked, 0);
            this.Controls.SetChildIndex(this.ContentPanel, 0);
            this.Controls.SetChildIndex(this.linkLabel1, 0);
            this.ContentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.InterviewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureMarketAccount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
