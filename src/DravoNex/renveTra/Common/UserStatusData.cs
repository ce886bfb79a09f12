/*
 * Gathers a set of client status data points for the current user and writes each one to the user
 * status log repository, normally once per calendar day. GetStatusDataEveryDay is the entry point.
 * It uses GetStatusData to compare the stored latest-collection record with today's date, and only
 * when that check says collection is due does it start the background worker. The worker's DoWork
 * reads settings, counts and name lists from the repositories, which are resolved once in the
 * constructor and shared by every method. When the worker finishes, the completion handler saves
 * the current date and time as the new record, so later calls on the same day do nothing.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.IDataAccess;
using System.Windows.Forms;
using DravoNex.renveTra.SystemSetting;
using Container = DravoNex.renveTra.Utilities.Container;

namespace DravoNex.renveTra.Common
{
    public class UserStatusData
    {
        /// <summary>
        /// Each repository field is assigned once in the constructor and never reassigned, so every
        /// run of the worker and every date check goes through the same instances.
        /// </summary>
        private ISettingRepository m_SettingRepository;
        private IUserStatusLogRepository m_UserStatusLogRepository;
        private IResumeRepository m_ResumeRepository;
        private IEmailSettingRepository m_EmailSettingRepository;
        private IResumeSortRepository m_SortRepository;
        private IInterviewerRepository m_InterviewerRepository;
        private IResumeTagRepository m_TagRepository;
        private IResumeTagFalgsRepository m_ResumeTagFalgsRepository;
        private ICompanySettingRepository companySettingRepository;
        private IReminderSettingRepository settingRepository;
        private IRecruitStatusRepository m_RecruitStatusRepository;
        private IPositionRepository m_PositionRepository;
        private IInterviewJobPositionRepository m_JobPositionRepository;
        private ITempResumeFavoriteRepository m_TempResumeFavoriteRepository;
        private IResumeSearcherRepository m_ResumeSearcher;
        private IReportRepository m_ReportReposiitory;
        /// <summary>
        /// A single worker is created per instance, and its DoWork and RunWorkerCompleted handlers
        /// stay attached for the instance's lifetime.
        /// </summary>
        private BackgroundWorker worker;
        public UserStatusData()
        {
            m_SettingRepository = Container.Default.Resolve<ISettingRepository>();
            m_UserStatusLogRepository = Container.Default.Resolve<IUserStatusLogRepository>();
            m_ResumeRepository = Container.Default.Resolve<IResumeRepository>();
            m_EmailSettingRepository = Container.Default.Resolve<IEmailSettingRepository>();
            m_SortRepository = Container.Default.Resolve<IResumeSortRepository>();
            m_InterviewerRepository = Container.Default.Resolve<IInterviewerRepository>();
            m_TagRepository = Container.Default.Resolve<IResumeTagRepository>();
            m_ResumeTagFalgsRepository = Container.Default.Resolve<IResumeTagFalgsRepository>();
            companySettingRepository = Container.Default.Resolve<ICompanySettingRepository>();
            settingRepository = Container.Default.Resolve<IReminderSettingRepository>();
            m_RecruitStatusRepository = Container.Default.Resolve<IRecruitStatusRepository>();
            m_PositionRepository = Container.Default.Resolve<IPositionRepository>();
            m_JobPositionRepository = Container.Default.Resolve<IInterviewJobPositionRepository>();
            m_TempResumeFavoriteRepository = Container.Default.Resolve<ITempResumeFavoriteRepository>();
            m_ResumeSearcher = Container.Default.Resolve<IResumeSearcherRepository>();
            m_ReportReposiitory = Container.Default.Resolve<IReportRepository>();
            #region 回调
            // The handlers are attached here and nowhere else, so each later RunWorkerAsync call
            // reuses the same worker and the same handlers.
            this.worker = new BackgroundWorker();
            this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
            this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
            #endregion
        }
        /// <summary>
        /// 每天采集一次客户端的状态数据
        /// </summary>
        private void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // All collection steps share this one try block. An exception at any step skips every
            // data point after it, but the entries already written stay in place. The completion
            // handler still saves the date, so no retry happens that day.
            try
            {
                //一、用户状态数据
                var setting = m_SettingRepository.Load(UserManager.CurrentUser, GlobalVariables.UserDataPoint);
                // SettingUtil wraps one loaded key/value group for typed reads. Both this variable
                // and the setting variable are reused below for other groups.
                var campany = new SettingUtil(setting);
                //1.user_campaney
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.User_Campaney, campany.Get<string>(GlobalVariables.UserCampaney), UserManager.CurrentUser.UserId);
                //2.user_start
                if (SystemUtil.IsRunWhenStart())
                {
                    // The value is empty here and for the next flags: the entry's type alone
                    // records that the option is on, and nothing is written when it is off.
                    m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.User_Start, "", UserManager.CurrentUser.UserId);
                }
                //3.user_autologin
                if (SystemUtil.GetIsAutoLogin())
                {
                    m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.UserAutologin, "", UserManager.CurrentUser.UserId);
                }
                //4.user_mini or user_exit
                if (SystemUtil.GetIsCloseExit())
                {
                    // Each run writes exactly one of User_Exit or User_Mini, never both.
                    m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.User_Exit, "", UserManager.CurrentUser.UserId);
                }
                else
                {
                    m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.User_Mini, "", UserManager.CurrentUser.UserId);
                }
                //6.resume_total
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.Resume_Total, m_ResumeRepository.GetResumeTotalCount().ToString(), UserManager.CurrentUser.UserId);
                IList<EmailSetting> emails = m_EmailSettingRepository.GetEmailSettings(UserManager.CurrentUser.UserId);
                var mailadresses = emails.Select(a => a.EmailAddress).ToArray();
                // The send counts come from a second GetEmailSettings call. They line up with the
                // addresses by position only if both calls return the mailboxes in the same order.
                var sendcounts = m_EmailSettingRepository.GetEmailSettings(UserManager.CurrentUser.UserId).Select(a => a.TotalSendCount.ToString()).ToArray();
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.EmailCount, mailadresses, UserManager.CurrentUser.UserId);
                // EmailTotal is the address count as text; for example, three configured mailboxes
                // give "3".
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.EmailTotal, mailadresses.Count().ToString(), UserManager.CurrentUser.UserId);
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.General_Count,sendcounts, UserManager.CurrentUser.UserId);
                //9.3resume_classification_total
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.ReSume_Classification_Total, m_SortRepository.GetAllResumeSortAndResumeCountByUser(UserManager.CurrentUser.UserName).Count().ToString(), UserManager.CurrentUser.UserId);
                //9.4resume_classification_peerole_total
                var interviews = m_InterviewerRepository.GetAllEnable();
                // The emails and phones are taken from the same list in the same order, so
                // position n in each array belongs to the same interviewer.
                var interviewsmails = interviews.Select(a => a.Email).ToArray();
                var interviewsmobile = interviews.Select(a => a.Phone).ToArray();
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.Classification_Peerole, interviews.Count().ToString(), UserManager.CurrentUser.UserId);
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.Classification_Peerole_Email, interviewsmails, UserManager.CurrentUser.UserId);
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.Classification_Peerole_Mobile, interviewsmobile, UserManager.CurrentUser.UserId);
                //9.5resume_tag_total
                var tags = m_TagRepository.GetResumeTagList();
                // A null tag list is reported as "0" rather than throwing.
                var count = tags != null ? tags.Count() : 0;
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.Resume_Tag_Total, count.ToString(), UserManager.CurrentUser.UserId);
                //9.6res_tag_total
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.Res_Tag_Total, m_ResumeTagFalgsRepository.GetTotalFlagResume().ToString(), UserManager.CurrentUser.UserId);
                //9.19user_info
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.UserName, companySettingRepository.Get(UserManager.CurrentUser).Name, UserManager.CurrentUser.UserId);
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.UserPhoneNumber, companySettingRepository.Get(UserManager.CurrentUser).Tel, UserManager.CurrentUser.UserId);
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.UserExecutiveOfficer, companySettingRepository.Get(UserManager.CurrentUser).ExeOfficer, UserManager.CurrentUser.UserId);
                //9.21user_reminder
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.UserPushinterview, settingRepository.LoadSetting(UserManager.CurrentUser).EnableInterview.ToString(), UserManager.CurrentUser.UserId);
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.UserPushjob, settingRepository.LoadSetting(UserManager.CurrentUser).EnableJoin.ToString(), UserManager.CurrentUser.UserId);
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.UserPushmusic, settingRepository.LoadSetting(UserManager.CurrentUser).EnablePlaySound.ToString(), UserManager.CurrentUser.UserId);
                //9.23user_interviewtotal
                var status = m_RecruitStatusRepository.QueryRecruitStatus();
                var statusids = status.Select(a => a.StatusId).ToArray();
                // Only status ids above 5 are counted; for example, ids {3, 6, 7} produce "2".
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.UserInterviewnum, statusids.Where(a => a > 5).Count().ToString(), UserManager.CurrentUser.UserId);
                //9.26project_type_total
                var positions = m_PositionRepository.Gets();
                var poslist = positions.Select(a => a.Name).ToArray();
                //9.25project_total
                var jobs = m_JobPositionRepository.GetAllJobPositionList();
                var joblist = jobs.Select(a => a.Name).ToArray();
                // ProjectTypeTotal receives the position names and ProjectTotal receives the job
                // position names, so each array goes out under the data point paired with it here.
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.ProjectTypeTotal, poslist, UserManager.CurrentUser.UserId);
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.ProjectTotal, joblist, UserManager.CurrentUser.UserId);
                //8.邮箱收件数量
                var mails = m_EmailSettingRepository.GetEmailSettings(UserManager.CurrentUser.UserId);
                // The mailboxes are fetched a third time, and one received-count string is written
                // per mailbox.
                var receive = mails.Select(a => a.TotalReceiveCount.ToString()).ToArray();
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.ReceiveEmailCount, receive, UserManager.CurrentUser.UserId);
                //3.通知公告：收起的通知公告
                setting = m_SettingRepository.Load(UserManager.CurrentUser, GlobalVariables.LogFlagsHiden);
                campany = new SettingUtil(setting);
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.notice_infor_flag, campany.Get<string>(GlobalVariables.LogFlags), UserManager.CurrentUser.UserId);
                //4.简历投递：收藏夹简历总数
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.ResumeDeliveryFavoriteAll,
                    m_TempResumeFavoriteRepository.SearchByCondition(new Dictionary<string, object> { { "creatoruserid", UserManager.CurrentUser.UserId }, { "direct", 0 } }).Count.ToString()
                    , UserManager.CurrentUser.UserId);
                // Both favorite data points come from the same search, differing only in the
                // "direct" condition (0 above, 1 here). Each value is the size of the returned
                // list.
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.ResumeDeliveryFavoriteMy,
                  m_TempResumeFavoriteRepository.SearchByCondition(new Dictionary<string, object> { { "creatoruserid", UserManager.CurrentUser.UserId }, { "direct", 1 } }).Count.ToString()
                  , UserManager.CurrentUser.UserId);
                //5.简历查重：自动查重状态
                setting = m_SettingRepository.Load(UserManager.CurrentUser, GlobalVariables.CheckSameType);
                campany = new SettingUtil(setting);
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.AutoCheckResumeRepeatState, campany.Get<string>(GlobalVariables.AutoCheckResume), UserManager.CurrentUser.UserId);
                //6.简历查重：简历重复时提示
                setting = m_SettingRepository.Load(UserManager.CurrentUser, GlobalVariables.CheckResumeModity);
                campany = new SettingUtil(setting);
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.SHowPromCheckRepeat, campany.Get<string>(GlobalVariables.CheckResumeEndtransfer), UserManager.CurrentUser.UserId);
                //7.简历查重：只检测确认到候选人的简历（不检测其他黑名单库）
                setting = m_SettingRepository.Load(UserManager.CurrentUser, GlobalVariables.CheckResumeModity);
                campany = new SettingUtil(setting);
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.JustCheckCanditate, campany.Get<string>(GlobalVariables.JustCheckTheCollectionResume), UserManager.CurrentUser.UserId);
                //8.智能匹配：企业人才库数量
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.CheckEnterpriceTalent, m_ResumeSearcher.GetAll(UserManager.CurrentUser.UserId, null).Count.ToString(), UserManager.CurrentUser.UserId);
                //9.已启用的渠道账号
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.ResumeChannelAccounts, GetChannels(), UserManager.CurrentUser.UserId);

                //9.36user_info_window max size
                m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.UserInfoWindowMaxSize, System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width + "*" + System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height, UserManager.CurrentUser.UserId);
              
                // The report spans from a fixed start date to today, both truncated to the date.
                var siteReport = new RecruitSourceReportInfo();
                siteReport.BeginTime = DateTime.Parse("2000-01-01").Date;
                siteReport.EndTime = DateTime.Now.Date;
                // The return value is not used; SiteReports is read from the same object after the
                // call.
                m_ReportReposiitory.GetSiteReport(siteReport);
                foreach (var report in siteReport.SiteReports)
                {
                    // Each recognised source maps to its own data point and writes its
                    // downloaded-resume count. A source not listed writes nothing, and repeated
                    // sources are each written.
                    switch (report.Source)
                    {
                        case (int)ResumeSource.Liepin: m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.ResumeSoureNumLiePin, report.DownResumeCount.ToString(), UserManager.CurrentUser.UserId); break;
                        case (int)ResumeSource.Lagou: m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.ResumeSoureNumLaGou, report.DownResumeCount.ToString(), UserManager.CurrentUser.UserId); break;
                        case (int)ResumeSource.Zhaopin: m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.ResumeSoureNumZhaoPin, report.DownResumeCount.ToString(), UserManager.CurrentUser.UserId); break;
                        case (int)ResumeSource.Zhilian: m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.ResumeSoureNumZhiLian, report.DownResumeCount.ToString(), UserManager.CurrentUser.UserId); break;
                        case (int)ResumeSource.ChinaHr: m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.ResumeSoureNumChinaHr, report.DownResumeCount.ToString(), UserManager.CurrentUser.UserId); break;
                        case (int)ResumeSource.bj51Job: m_UserStatusLogRepository.WriteStatusLog(DataPointTypeEnum.ResumeSoureNumQianCheng, report.DownResumeCount.ToString(), UserManager.CurrentUser.UserId); break;
                    }
                }
            }
            catch
            {
                //如果出现错误不需要通知用户
            }
        }
        /// <summary>
        /// 上传完成
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // RunWorkerCompleted fires whether or not DoWork reached its end, so the date is
            // recorded even after a partial collection. The event is raised through the
            // synchronization context that was current when RunWorkerAsync was called.
            SaveUserStautsRecird();
        }
        /// <summary>
        /// 当前日期是否要采集数据
        /// </summary>
        /// <returns></returns>
        private bool GetStatusData()
        {
            // This loads the latest-collection group that SaveUserStautsRecird writes.
            var setting = m_SettingRepository.Load(UserManager.CurrentUser, GlobalVariables.UserDataPointLatest);
            if (setting.Count == 0)
            {
                // On first use no record exists, so one is written now and false is returned. The
                // caller still starts the worker, and the completion handler later overwrites this
                // record.
                SaveUserStautsRecird();
                return false;
            }
            var value = setting[GlobalVariables.UserDataPointLatestDate];
            DateTime latestDate;
            // If parsing fails, latestDate stays at DateTime.MinValue, the comparison below is
            // false, and collection runs.
            DateTime.TryParse(setting[GlobalVariables.UserDataPointLatestDateTime], out latestDate);
            // A record written earlier today, or carrying a later date, returns true and skips
            // collection. A record from yesterday returns false.
            return latestDate.Date >= DateTime.Now.Date;
        }
        /// <summary>
        /// 每天采集一次客户端状态数据
        /// </summary>
        public void GetStatusDataEveryDay()
        {
            // True means the stored record already covers today.
            if (GetStatusData())
            {
                return;
            }
            // This returns at once and runs DoWork on a background thread. If the worker is still
            // busy from an earlier call, BackgroundWorker throws InvalidOperationException.
            worker.RunWorkerAsync();
        }
        /// <summary>
        /// 最后采集日期记录
        /// </summary>
        private void SaveUserStautsRecird()
        {
            // The date key (read by GetStatusData) and the date-time key are written, the latter using DateTime.Now.ToString() in the current
            // culture. GetStatusData parses it back with the same culture rules.
            IDictionary<string, string> setting = new Dictionary<string, string>
            {
                { GlobalVariables.UserDataPointLatestDate, DateTime.Now.ToShortDateString() },
                { GlobalVariables.UserDataPointLatestDateTime, DateTime.Now.ToString() }
              
            };
            // Both values are saved together under the UserDataPointLatest group, which
            // GetStatusData loads on the next check.
            m_SettingRepository.Save(UserManager.CurrentUser, GlobalVariables.UserDataPointLatest, setting);
        }
        /// <summary>
        /// 采集所有已经启用的渠道账号
        /// </summary>
        /// <returns></returns>
        private string[] GetChannels()
        {
            var usernames = new List<string>();

            try
            {
                // The six post-type names serve both as the setting group names to load and as the
                // values returned for enabled channels.
                var usernamedefines = new string[] { ResumePostType.Env_Liepin.ToString(), ResumePostType.Env_Lagou.ToString(),
                ResumePostType.Env_Zhaopin.ToString(), ResumePostType.Env_Zhilian.ToString(),
                ResumePostType.Env_Chinahr.ToString(), ResumePostType.Env_Qiancheng.ToString()};
                IDictionary<string, string> setting = null;
                for (int i = 0; i < usernamedefines.Length; i++)
                {
                    setting = m_SettingRepository.Load(UserManager.CurrentUser, usernamedefines[i]);
                    // A channel with no saved settings is treated as not configured and is left
                    // out.
                    if (setting.Count == 0)
                    {
                        continue;
                    }
                    var settingtuil = new SettingUtil(setting);
                    // Only the AccountIsEnable flag decides inclusion; the result keeps the order
                    // of the array above.
                    var isEnable = settingtuil.Get<bool>(GlobalVariables.AccountIsEnable);
                    if (isEnable)
                    {
                        usernames.Add(usernamedefines[i]);
                    }
                }
                return usernames.ToArray();
            }
            catch
            {
                // On failure the names gathered so far are returned. For example, if the third
                // load throws after the first two channels were found enabled, those two names are
                // returned.
                return usernames.ToArray();
            }
        }
    }
}
