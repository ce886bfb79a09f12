/*
 * Acts as one shared access point for the HR module's windows, its resource-explorer statistics
 * and a few HR-wide values. Window-opening methods keep each form in a field and reuse it while it
 * is alive, so a second request brings the open window forward instead of creating another. Count
 * changes sent by other modules arrive through SendTalentForm, which picks a statistic label by
 * the HrArgs command and passes it to AddinManager.SetInfoStatistics. Reminder settings and the
 * interview-status map are read through repositories resolved from Container.Default.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.Addins;
using DravoNex.renveTra.HR.TalentMgn;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Utilities;


namespace DravoNex.renveTra.HR
{
    /// <summary>
    /// 人力资源子系统管理类
    /// </summary>
    public class HRSubSysManager
    {
        #region fields
        /// <summary>
        /// Lazily created singleton, set on the first read of HRAppInstance and kept for the rest
        /// of the process.
        /// </summary>
        private static HRSubSysManager _HRSubSysManager;
        private WorkArrangeForm mWorkArrangeForm;
        private SendEmailRecordForm mSendEmailRecordForm;
        private TalentMgnForm mTalentMgnForm;
        /// <summary>
        /// Typed as plain Form because ShowHostForm builds these hosts generically; a null value
        /// means the host has not been created yet.
        /// </summary>
        private Form mResumeImportForm;
        private Form mReportForm;
        /// <summary>
        /// Cached so the report lambda creates the ReportControl once and then hands back the same
        /// instance on later calls.
        /// </summary>
        private Control mReportControl;
        /// <summary>
        /// Filled on the first read of InitializeList and never reloaded afterwards, so later
        /// changes in the repository are not seen here.
        /// </summary>
        private static Dictionary<int, int> mInitializeList;
        #endregion

        #region properties
        /// <summary>
        /// 全局提醒设置
        /// </summary>
        public ReminderSetting ReminderSetting
        {
            get
            {
                // Resolves the repository and loads the setting for the current user on every
                // read, with no caching, so each access can return a fresh object.
                var repository = Container.Default.Resolve<IReminderSettingRepository>();
                return repository.LoadSetting(UserManager.CurrentUser);
                
            }
        }
        #endregion

        #region Constructors
        private HRSubSysManager()
        {
        }

        /// <summary>
        /// Get_s the HR app instance.
        /// </summary>
        /// <value>The HR app instance.</value>
        public static HRSubSysManager HRAppInstance
        {
            get
            {
                // Creation happens on the first access; the private constructor keeps other code
                // from making further instances.
                if (_HRSubSysManager == null)
                {
                    _HRSubSysManager = new HRSubSysManager();
                }
                return _HRSubSysManager;
            }
        }

        /// <summary>
        /// Get_s or set_s the talent sort guide.
        /// </summary>
        /// <value>The talent sort guide.</value>
        public TalentSortGuide talentSortGuide
        {
            get;
            set;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Shows the work arrange.
        /// </summary>
        public void ShowWorkArrange(bool isCenterScreen)
        {
            // A disposed form cannot be shown again, so both null and IsDisposed lead to a new
            // instance.
            if (mWorkArrangeForm == null || mWorkArrangeForm.IsDisposed)
            {
                mWorkArrangeForm = new WorkArrangeForm();
                if (isCenterScreen)
                {
                    mWorkArrangeForm.StartPosition = FormStartPosition.CenterScreen;

                }
                // Pending window messages are handled before ShowDialog starts its own modal loop.
                Application.DoEvents();
                mWorkArrangeForm.ShowDialog();
                // ShowDialog blocks until the dialog closes, so the field is cleared only
                // afterwards; a call made while the dialog is still open takes the else branch and
                // brings the live form forward.
                mWorkArrangeForm = null;

            }
            else
            {
                mWorkArrangeForm.TopMost = true;
                mWorkArrangeForm.Activate();
            }

        }

        /// <summary>
        /// Shows the send email record.
        /// </summary>
        public void ShowSendEmailRecord()
        {
            // Unlike the work-arrange window, this form is shown modeless, so the field keeps the
            // live form until it is disposed.
            if (mSendEmailRecordForm == null || mSendEmailRecordForm.IsDisposed)
            {
                mSendEmailRecordForm = new SendEmailRecordForm();
                mSendEmailRecordForm.StartPosition = FormStartPosition.CenterScreen;
                mSendEmailRecordForm.Show();
            }
            else
            {
                mSendEmailRecordForm.TopMost = true;
                mSendEmailRecordForm.Activate();
            }
        }

        /// <summary>
        /// 打开智能人才库的本地人才库
        /// </summary>
        public void ShowTalent()
        {
            ShowTalentMgnForm(TalentMgnForm.TalentFormShownState.Talent);
        }

        /// <summary>
        /// 打开智能人才库的面试邀请
        /// </summary>
        public void ShowTalentInterviewInvite()
        {
            ShowTalentMgnForm(TalentMgnForm.TalentFormShownState.InterviewInvite);
        }

        /// <summary>
        /// 打开简历导入
        /// </summary>
        public void ShowResumeImport()
        {
            // ShowHostForm receives the field by value, so its return value must be stored back
            // here for the next call to reuse the same host.
            mResumeImportForm = ShowHostForm(mResumeImportForm, ResumeImportGuideMenu.ResumeImportControl);
        }

        /// <summary>
        /// 打开招聘报表
        /// </summary>
        public void ShowReport()
        {
            // The lambda creates the report control only when the cache is empty, so repeated
            // calls return the same control.
            mReportForm = ShowHostForm(mReportForm, () => mReportControl ?? (mReportControl = new DravoNex.renveTra.HR.Report.ReportControl()));
        }

        private void ShowTalentMgnForm(TalentMgnForm.TalentFormShownState state)
        {
            // When a live form already exists, only its shown state is switched and it is
            // activated, so one window serves both the talent list and the interview invitations.
            if (mTalentMgnForm == null || mTalentMgnForm.IsDisposed)
            {
                mTalentMgnForm = new TalentMgnForm();
                mTalentMgnForm.StartPosition = FormStartPosition.CenterScreen;
                mTalentMgnForm.TalentFormState = state;
                mTalentMgnForm.Show();
            }
            else
            {
                mTalentMgnForm.TalentFormState = state;
                mTalentMgnForm.Activate();
            }
        }

        /// <summary>
        /// 在一个窗口里显示模块界面(每次是同一个)；关闭窗口只是隐藏它
        /// </summary>
        private static Form ShowHostForm(Form hostForm, Func<Control> content)
        {
            if (hostForm == null)
            {
                hostForm = new Form();
                hostForm.StartPosition = FormStartPosition.CenterScreen;
                hostForm.Size = new System.Drawing.Size(1000, 690);
                // Only a close started by the user is turned into a hide, so the same form object
                // survives for the next call; other close reasons, such as application exit,
                // really close it.
                hostForm.FormClosing += (s, e) => { if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; ((Form)s).Hide(); } };
            }
            // content is invoked twice, once to set Dock and once to add the control, so both
            // calls affect the same control only when the delegate returns the same instance, as
            // the report lambda does.
            content().Dock = DockStyle.Fill;
            hostForm.Controls.Add(content());
            hostForm.Show();
            hostForm.Activate();
            return hostForm;
        }

        /// <summary>
        /// 重置资源管理器里HR模块的邮件记录统计信息
        /// </summary>
        public void ResetAllSendEmailRecordStatistic(int count, bool addNew)
        {
            // The localized group label tells SetInfoStatistics which statistic the count and
            // addNew flag belong to; the other Reset methods follow the same pattern with their
            // own labels.
            string msg = LangRes.AllEmailRecordGroup;
            AddinManager.SetInfoStatistics(msg, count, addNew);
        }


        /// <summary>
        /// 重置资源管理器里HR模块的邀请面试信息
        /// </summary>
        public void ResetInviteStatistic(int inviteCount, bool addNew)
        {
            string msg = LangRes.InviteResumeGroup;
            AddinManager.SetInfoStatistics(msg, inviteCount, addNew);
        }

    

        /// <summary>
        /// 重置资源管理器里HR模块的我的面试信息
        /// </summary>
        public void ResetInterviewStatistic(int interviewCount, bool addNew)
        {
            string msg = LangRes.InterviewGroupName;
            AddinManager.SetInfoStatistics(msg, interviewCount, addNew);
        }

        /// <summary>
        /// Updates the onboarding statistic, reached from SendTalentForm on ChangeEmployCount.
        /// </summary>
        public void ResetEmployStatistic(int employCount, bool addNew)
        {
            string msg = LangRes.OnBoardStatus;
            AddinManager.SetInfoStatistics(msg, employCount, addNew);
        }

        /// <summary>
        /// Updates the email-draft statistic; no HrArgs branch in SendTalentForm calls it.
        /// </summary>
        public void ResetEmailUndoStatistic(int emailUndoCount, bool addNew)
        {
            string msg = LangRes.EmailDraftGroup;
            AddinManager.SetInfoStatistics(msg, emailUndoCount, addNew);
        }

        public void ResetTalentStatistic(int talentCount, bool addNew)
        {
            string msg = LangRes.TalentPool;
            AddinManager.SetInfoStatistics(msg, talentCount, addNew);
        }


        /// <summary>
        /// Static, so the counter is shared by every caller, independent of the singleton instance.
        /// </summary>
        private static int newWantedNumber = 0;

        /// <summary>
        /// Get_s or set_s the new wanted number.
        /// </summary>
        /// <value>The new wanted number.</value>
        public static int NewWantedNumber
        {
            get
            {
                return newWantedNumber;
            }
            set
            {
                newWantedNumber = value;
            }
        }

        /// <summary>
        /// 重置资源管理器里职位管理模块的新职位数量
        /// </summary>
        public void RestWantedStatistic(int talentCount)
        {
            // Accumulates instead of replacing: with NewWantedNumber at 3, a call with 2 leaves 5.
            // Unlike the Reset methods, nothing is passed to AddinManager here.
            NewWantedNumber += talentCount;
        }


        /// <summary>
        /// 初始化。
        /// </summary>
        /// <value>The initialize list.</value>
        public static Dictionary<int, int> InitializeList
        {
            get
            {
                if (mInitializeList == null)
                {
                    // The repository is resolved and queried only on the first read; after that
                    // the cached map is returned.
                    ICandidateRepository candidateRepository = Container.Default.Resolve<ICandidateRepository>();
                    mInitializeList = candidateRepository.GetInterviewStatusRecording();
                }
                return mInitializeList;
            }
        }
        #endregion

        #region ==人才库公共事件==

        /// <summary>
        /// The comman talent event
        /// </summary>
        public static event EventHandler<HrEventArgs> CommanTalentEvent;

        #endregion

        /// <summary>
        /// 模块间入口函数。
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="HrEventArgs"/> instance containing the event data.</param>
        public static void SendTalentForm(object sender, HrEventArgs e)
        {
            // Only a boxed int passes this check; a long or a numeric string in obj is ignored,
            // with no statistic updated. Parsing the ToString result then yields the same int
            // value.
            if (e.obj is int)
            {
                int count = int.Parse(e.obj.ToString());
                var addNew = e.AddNew;

                // Each count command updates its matching statistic. ChangeNewWantedCount is what
                // the talent pool sends after its invitations go out, so it updates the invitation
                // counter too. HrArgs.None is dropped.
                if (e.CommanArgs == HrArgs.ChangeTalentCount)
                {
                    HRAppInstance.ResetTalentStatistic(count, addNew);
                }
                else if (e.CommanArgs == HrArgs.ChangeInviteCount || e.CommanArgs == HrArgs.ChangeNewWantedCount)
                {
                    HRAppInstance.ResetInviteStatistic(count, addNew);
                }
                else if (e.CommanArgs == HrArgs.ChangeEmployCount)
                {
                    HRAppInstance.ResetEmployStatistic(count, addNew);
                }
                else if (e.CommanArgs == HrArgs.ChangeInterviewCount)
                {
                    HRAppInstance.ResetInterviewStatistic(count, addNew);
                }

            }
        }

        #region ==HR公用==
        /// <summary>
        /// 招聘专员新手引导
        /// </summary>
        /// <param name="module">The module.</param>
        /// <param name="form">父窗口对象</param>
        public static void ShowNoviceGuide(ModuleTypeEnum module, Form form)
        {
            //新手引导窗口在父窗口的开始位置弹出，并且与父窗口的长宽相同
            DravoNex.renveTra.HR.API.WizzardForm frm = new DravoNex.renveTra.HR.API.WizzardForm();
            // The parent is first restored and resized to 1000 by 690, the same size as the host
            // forms, and the wizard copies that size.
            form.WindowState = FormWindowState.Normal;
            form.Size = new System.Drawing.Size(1000, 690);
            frm.Size = form.Size;
            frm.StartPosition = FormStartPosition.Manual;
            frm.Location = form.Location;
            // Clamps only the top edge, so a parent whose title bar sits above the screen still
            // puts the wizard at Y 0.
            if (frm.Location.Y < 0)
            {
                frm.Location = new System.Drawing.Point(frm.Location.X, 0);
            }
            // Pulls the wizard left when its right edge passes the working area of the parent's
            // screen: with Right 1920, X 1200 and width 1000, 2200 exceeds 1920, so X becomes 920.
            if (frm.Location.X + frm.Width > Screen.GetWorkingArea(form).Right)
            {
                frm.Location = new System.Drawing.Point(Screen.GetWorkingArea(form).Right - frm.Width, frm.Location.Y);
            }
            // The page shown depends on the module and is built from the URL the factory returns
            // for it.
            frm.Url = new Uri(DravoNex.renveTra.HR.API.UrlFactory.GetUrl(module));
            Application.DoEvents();
            // Shown modally with the parent as owner, so this call returns only after the wizard
            // closes.
            frm.ShowDialog(form);
        }
        #endregion

        /// <summary>
        /// HR事件参数
        /// </summary>
        public class HrEventArgs : EventArgs
        {
            /// <summary>
            /// Selects which statistic SendTalentForm updates.
            /// </summary>
            public HrArgs CommanArgs { get; set; }
            public EventArgs e { get; set; }
            /// <summary>
            /// Passed unchanged to SetInfoStatistics together with the count.
            /// </summary>
            public bool AddNew { get; set; }

            /// <summary>
            /// Carries the payload; for count commands SendTalentForm requires a boxed int here.
            /// </summary>
            public object obj { get; set; }

            /// <summary>
            /// Initializes a new instance of the <see cref="HrEventArgs"/> class.
            /// </summary>
            /// <param name="_CommanArgs">The _ comman args.</param>
            /// <param name="_e">The _e.</param>
            /// <param name="_obj">The _obj.</param>
            public HrEventArgs(HrArgs _CommanArgs, EventArgs _e = null, object _obj = null, bool _AddNew = false)
            {
                CommanArgs = _CommanArgs;
                this.e = _e;
                this.obj = _obj;
                this.AddNew = _AddNew;
            }
        }

        /// <summary>
        /// HR公共事件参数枚举
        /// </summary>
        public enum HrArgs
        {
            /// <summary>
            /// As the zero value, None is what an HrArgs field holds when nothing has been
            /// assigned.
            /// </summary>
            None,
            /// <summary>
            /// 人才数量
            /// </summary>
            ChangeTalentCount,
            /// <summary>
            /// 通知面试的人数
            /// </summary>
            ChangeInviteCount,
            /// <summary>
            /// 入职人数
            /// </summary>
            ChangeEmployCount,
            /// <summary>
            /// 面试人数
            /// </summary>
            ChangeInterviewCount,
            /// <summary>
            /// 新职位数量
            /// </summary>
            ChangeNewWantedCount
        }
    }
}
