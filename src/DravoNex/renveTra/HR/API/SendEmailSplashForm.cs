/*
 * A modal progress dialog sends recruiting emails through a configured SMTP account on a worker
 * thread and reports per-recipient results. The constructor loads the account and the messages.
 * Load validates them, counts operations and starts the worker. The worker dispatches by send type
 * to the candidate batch, the interviewer message, or both in order. It fills the success and
 * failure lists, logs statistics, and stores outbox records for any send that succeeded. Progress
 * and prompts reach the UI through Invoke. On an uncancelled failure the user can edit the
 * account, which reloads it and starts another send.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.HR.API.Email;
using DravoNex.renveTra.HR.API.Email.SMTP;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using System.Linq;
using LanguageProvide;
using DravoNex.renveTra.ParseEngine;

namespace DravoNex.renveTra.HR.API
{
    public class SendEmailSplashForm : ExtForm
    {
        #region 字段
        private IEmailSettingRepository _emailSettingRepo;
        private ISendEmailRecordRepository sendEmailRecordRepository;
        /// <summary>
        /// Holds the client currently in use so CloseForm can dispose it mid-send; it is replaced
        /// by a new client for each message sent.
        /// </summary>
        private SMTPClient smtpClient = null;
        private Guid _setId;                // 邮箱账号Id
        private MailAccount _mailAccount = null;     // 邮箱账户
        private IList<SendMailMessage> _sendMailMsgEmployeeList = null;    // 发送给候选人的消息
        private SendMailMessage _sendMailMsgInterviewer = null;     // 发送给面试官的消息
        private EnumSendEmailType _sendEmailType;
        /// <summary>
        /// Copied from the failing client's raw error text and written into the operation log;
        /// reset to empty at the start of every send run.
        /// </summary>
        private string _errMsgContent = string.Empty;    // 错误消息
        /// <summary>
        /// Last SMTP step reached by a failing client, logged as text by SaveOperatorLog.
        /// </summary>
        private SendStep _sendStep = SendStep.Default;  // 发送步骤：连接、认证
        /// <summary>
        /// Set by CloseForm; while true, SendEmail does not show the retry prompt, and the value is
        /// also written into the operation log.
        /// </summary>
        private bool _isStop = false;                   // 是否取消
        /// <summary>
        /// These four lists are created once in the constructor and only cleared afterwards, so the
        /// public properties keep returning the same instances. When an interviewer message fails
        /// as a whole, its recipients are also added to _sendFailAddrl.
        /// </summary>
        private IList<MailResult> _sendFailAddrl;              // 发送失败的收件人邮箱列表 
        private IList<MailResult> _sendSuccessAddrl;           // 发送成功的收件人邮箱列表 
        private IList<MailResult> _sendMailMsgInterviewerFailAddrl;        // 发送面试官失败的收件人邮箱列表 
        private IList<MailResult> _sendMailMsgInterviewerSuccessAddrl;     // 发送面试官成功的收件人邮箱列表 
        /// <summary>
        /// 操作总数
        /// </summary>
        private int _operCount;
        #endregion


        #region 属性
        /// <summary>
        /// 错误邮箱地址列表
        /// </summary>
        public IList<MailResult> SendFailAddrList
        {
            // Filled on the worker thread, so read these after the dialog has finished.
            get { return _sendFailAddrl; }
        }

        /// <summary>
        /// 发送成功邮箱地址列表
        /// </summary>
        public IList<MailResult> SendSuccessAddrList
        {
            get { return _sendSuccessAddrl; }
        }

        /// <summary>
        /// 面试官发送失败邮箱地址列表
        /// </summary>
        public IList<MailResult> SendInterviewerFailAddrList
        {
            get { return _sendMailMsgInterviewerFailAddrl; }
        }

        /// <summary>
        /// 面试官发送成功邮箱地址列表
        /// </summary>
        public IList<MailResult> SendInterviewerSuccessAddrList
        {
            get { return _sendMailMsgInterviewerSuccessAddrl; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// SendEmailSplashForm
        /// </summary>
        /// <param name="sendMailType">发送邮件类型</param>
        /// <param name="emailSettingId">选择的邮箱账户</param>
        /// <param name="sendMailMsgEmployeeList">发送消息列表</param>
        public SendEmailSplashForm(EnumSendEmailType sendMailType, Guid emailSettingId, IList<SendMailMessage> sendMailMsgEmployeeList, SendMailMessage sendMailMsgInterviewer)
            : base()
        {
            InitializeComponent();
            // Repositories are resolved from the application container; GetMailAccount below
            // already needs _emailSettingRepo.
            _emailSettingRepo = Utilities.Container.Default.Resolve<IEmailSettingRepository>();
            sendEmailRecordRepository = Utilities.Container.Default.Resolve<ISendEmailRecordRepository>();
            _setId = Guid.Empty;
            _errMsgContent = string.Empty;
            _sendStep = SendStep.Default;
            _sendSuccessAddrl = new List<MailResult>();
            _sendFailAddrl = new List<MailResult>();
            _sendMailMsgInterviewerSuccessAddrl = new List<MailResult>();
            _sendMailMsgInterviewerFailAddrl = new List<MailResult>();
            _sendEmailType = sendMailType;
            _setId = emailSettingId;
            _sendMailMsgEmployeeList = sendMailMsgEmployeeList;
            _sendMailMsgInterviewer = sendMailMsgInterviewer;
            // Resolved here so Load can reject a missing account; repository errors or a port
            // value Convert.ToInt32 cannot parse surface from the constructor to whoever creates
            // the form.
            _mailAccount = GetMailAccount(_setId);
        }

        private void SendEmailSplashForm_Load(object sender, EventArgs e)
        {
            // A null account means the id was empty or matched no setting for the current user;
            // the form warns and closes without sending.
            if (_mailAccount == null)
            {
                MessBoxHelper.MessBoxWarning(Languages.GetKeyString(45044),
                    Languages.GetKeyString(45074),
                    MessageBoxButtons.OK);
                this.Close();
                return;
            }

            // The form closes only when there is neither a candidate message nor an interviewer
            // message; it does not check that the present message matches the send type.
            if (_sendMailMsgEmployeeList == null || _sendMailMsgEmployeeList.Count <= 0)
            {
                if (_sendMailMsgInterviewer == null)
                {
                    MessBoxHelper.MessBoxWarning(Languages.GetKeyString(45086),
                       Languages.GetKeyString(45108),
                       MessageBoxButtons.OK);
                    this.Close();
                    return;
                }
            }

            // The count must be set before the worker starts, because every progress update
            // divides by _operCount.
            SetOperatorCount();
            StartSendEmailAsync();
        }
        #endregion

        /// <summary>
        /// 获取邮箱账户
        /// </summary>
        /// <param name="id"></param>
        private MailAccount GetMailAccount(Guid id)
        {
            // Guid.Empty is treated as no account selected and makes Load close the form.
            if (id == Guid.Empty) return null;

            var emailSetting = new EmailSetting() { EmailSettingId = id };
            var data = _emailSettingRepo.GetEmailSettings(emailSetting, UserManager.CurrentUser.UserId);
            // Only the first returned setting is used, and its fields are copied into a new
            // MailAccount for SMTPClient.
            if (data.Count > 0)
            {
                var loginAccountItem = data[0];
                var mailAccount = new MailAccount();
                mailAccount.MailAddress = loginAccountItem.EmailAddress;
                mailAccount.DisplayName = loginAccountItem.DisplayName;
                mailAccount.Password = loginAccountItem.EmailPassWord;
                mailAccount.MailUserName = loginAccountItem.EmailUserName;
                mailAccount.SmtpUrl = loginAccountItem.SmtpUrl;
                // Throws if the stored port cannot be converted to an integer.
                mailAccount.SmtpPort = Convert.ToInt32(loginAccountItem.SmtpPort);
                mailAccount.SmtpSSL = loginAccountItem.IsSmtpSSL;
                mailAccount.SmtpTLS = loginAccountItem.IsSmtpTLS;
                mailAccount.SmtpAuth = loginAccountItem.IsSmtpAuth;
                mailAccount.PopUrl = loginAccountItem.PopUrl;
                mailAccount.PopPort = Convert.ToInt32(loginAccountItem.PopPort);
                mailAccount.PopSSL = loginAccountItem.IsPopSSL;
                return mailAccount;
            }
            else return null;
        }

        #region 方法
        /// <summary>
        /// 获取邮件操作总数
        /// </summary>
        private void SetOperatorCount()
        {
            int count = 0;
            // Example: three candidate messages plus one interviewer message give _operCount 4; a
            // single interviewer message alone gives 1.
            if (_sendMailMsgEmployeeList != null && _sendMailMsgEmployeeList.Count > 0)
            {
                count += _sendMailMsgEmployeeList.Count;
            }

            if (_sendMailMsgInterviewer != null)
            {
                count++;
            }
            _operCount = count;
        }

        /// <summary>
        /// 异步发送邮件
        /// </summary>
        private void StartSendEmailAsync()
        {
            Thread thr;
            try
            {
                // The send runs on its own thread so the dialog stays responsive and Cancel can
                // interrupt it; only a failure to create or start the thread is logged here.
                thr = new Thread(new ParameterizedThreadStart(ThreadAsyncProc));
                thr.Start();
            }
            catch (Exception ex)
            {
                WriteLogFile.WriteError(ex.Message);
                WriteLogFile.WriteError(ex.StackTrace);
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.Email,
                       Languages.GetKeyString(45120),
                       ExceptionLevelEnum.Error);
            }
        }

        /// <summary>
        /// 发送线程
        /// </summary>
        private void ThreadAsyncProc(object state)
        {
            try
            {
                // Resets errors, step, stop flag and result lists, so a resend after fixing the
                // account starts from a clean state.
                ClearMailStatus();
                if (SendEmail())
                {
                    // Only a successful run marks the dialog OK; on failure the result is left for
                    // the retry prompt or CloseForm to decide.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.Email,
                       Languages.GetKeyString(45714),
                       ExceptionLevelEnum.Error);
            }
        }

        /// <summary>
        /// 初始化邮件状态
        /// </summary>
        private void ClearMailStatus()
        {
            _errMsgContent = string.Empty;
            _sendStep = SendStep.Default;
            _isStop = false;
            _sendSuccessAddrl.Clear();
            _sendFailAddrl.Clear();
            _sendMailMsgInterviewerSuccessAddrl.Clear();
            _sendMailMsgInterviewerFailAddrl.Clear();
        }

        /// <summary>
        /// 设置进度
        /// </summary>
        /// <param name="index">下标</param>
        private void SetProgressBar(int index, string checkMsg = "")
        {
            Action onSetWork = () =>
            {
                // Integer percentage; with _operCount 3, index 1 gives 33 and index 3 gives 100.
                // Index 0 resets the bar and shows the given status text instead of the sent
                // count.
                progressBar1.Value = index * 100 / _operCount;
                if (index == 0)
                {
                    lblTip.Text = checkMsg;
                }
                else
                {
                    lblTip.Text = "已发送邮件（" + index.ToString() + @"/" + _operCount.ToString() + "）";
                }
            };

            try
            {
                // Invoke needs a window handle, so updates before the handle exists are dropped
                // rather than thrown.
                if (!IsHandleCreated)
                    return;

                Invoke(onSetWork);
            }
            catch (Exception ex)
            {
                WriteLogFile.WriteError(ex.Message);
                WriteLogFile.WriteError(ex.StackTrace);
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.Email,
                       Languages.GetKeyString(45138),
                       ExceptionLevelEnum.Error);
            }
        }

        /// <summary>
        /// 发送邮件
        /// </summary>
        public bool SendEmail()
        {
            try
            {
                // Clears the bar and the label before any client is created.
                SetProgressBar(0);
                bool sent = false;
                switch (_sendEmailType)
                {
                    case EnumSendEmailType.SendInterviewNotice:
                        // Interview notices are the only type that sends both the candidate batch
                        // and the interviewer message.
                        sent = SendStartInterviewNoticeEmail();
                        break;
                    case EnumSendEmailType.SendInviteNotice:
                        sent = SendInviteNoticeEmail();
                        break;
                    case EnumSendEmailType.SendEmploy:
                        sent = SendEmployEmail();
                        break;
                    case EnumSendEmailType.SendEliminate:
                        sent = SendEliminateEmail();
                        break;
                    case EnumSendEmailType.SendInterviewer:
                        sent = SendMailMsgInterviewerEmail();
                        break;
                    default:
                        break;
                }
                // Any failed path that was not cancelled, including an unknown send type, opens the
                // prompt offering to correct the account and resend.
                if (!sent && !_isStop)
                {
                    // Runs on the worker thread; ShowAlertDialog marshals itself to the UI thread
                    // and blocks this thread until the user chooses.
                    ShowAlertDialog(_setId, Languages.GetKeyString(45164));
                }
                return sent;
            }
            catch
            {
                // Exceptions become a plain false without a prompt or a log entry here.
                return false;
            }
        }

        /// <summary>
        /// 发送面试开始通知邮件
        /// </summary>
        private bool SendStartInterviewNoticeEmail()
        {
            // Combines the candidate batch and the interviewer send, and logs an outbox record for
            // each part that succeeded.
            bool result = false;
            // A null or empty candidate list skips SendEmailMessage and counts as success.
            if (_sendMailMsgEmployeeList != null && _sendMailMsgEmployeeList.Count > 0)
            {
                bool sent = SendEmailMessage();
                if (sent)
                {
                    SaveOutBox(EnumSendEmailType.SendInterviewNotice);
                }

                result = sent;
            }
            else
            {
                result = true;
            }

            // Interviewer mail goes out only after candidate mail fully succeeds, so a candidate
            // failure means interviewers are not notified. When the candidate list is null or
            // empty, interviewer mail is sent directly.
            if (result && _sendMailMsgInterviewer != null)
            {
                bool flagInterview = SendMailMsgInterviewerMessage();
                if (flagInterview)
                {
                    SaveOutBox(EnumSendEmailType.SendInterviewer);
                }
                result = flagInterview;
            }
            return result;
        }

        /// <summary>
        /// 发送面试安排通知邮件
        /// </summary>
        private bool SendInviteNoticeEmail()
        {
            // Invite, eliminate and employ sends take the same candidate-batch path and differ
            // only in the record type stored in the outbox.
            bool sent = SendEmailList();
            if (sent)
            {
                SaveOutBox(EnumSendEmailType.SendInviteNotice);
            }
            return sent;
        }

        /// <summary>
        /// 发送淘汰邮件
        /// </summary>
        private bool SendEliminateEmail()
        {
            bool sent = SendEmailList();
            if (sent)
            {
                SaveOutBox(EnumSendEmailType.SendEliminate);
            }
            return sent;
        }

        /// <summary>
        /// 发送录用邮件
        /// </summary>
        /// <returns></returns>
        private bool SendEmployEmail()
        {
            bool sent = SendEmailList();
            if (sent)
            {
                SaveOutBox(EnumSendEmailType.SendEmploy);
            }
            return sent;
        }

        /// <summary>
        /// 发送面试官消息
        /// </summary>
        private bool SendMailMsgInterviewerEmail()
        {
            bool sent = SendMailMsgInterviewerMessage();
            if (sent)
            {
                SaveOutBox(EnumSendEmailType.SendInterviewer);
            }
            return sent;
        }

        /// <summary>
        /// 发送人员列表邮件
        /// </summary>
        private bool SendEmailList()
        {
            // A null candidate list makes the foreach in SendEmailMessage throw, which is caught
            // there and returned as false.
            return SendEmailMessage();
        }

        /// <summary>
        /// 群发邮件
        /// </summary>
        private bool SendEmailMessage()
        {
            try
            {
                bool sendResult = false;
                int opercount = 0;
                var startDateTime = DateTime.Now;
                // Each candidate message gets its own client and connection, sent one after
                // another in list order.
                foreach (var item in _sendMailMsgEmployeeList)
                {
                    using (smtpClient = new SMTPClient(_mailAccount, item))
                    {
                        // Client state changes are forwarded to the label via stateChange, which
                        // also resets the bar to zero until the next message completes.
                        smtpClient.StateChangeEvent += stateChange;
                        if (smtpClient.SendMail(false))
                        {
                            // With per-recipient results each address is filed by its own Result
                            // flag, and the message counts as sent even if some recipients failed.
                            if (smtpClient.MailResults != null)
                            {
                                foreach (MailResult mr in smtpClient.MailResults)
                                {
                                    if (mr.Result)
                                    {
                                        _sendSuccessAddrl.Add(mr);
                                    }
                                    else
                                    {
                                        _sendFailAddrl.Add(mr);
                                    }
                                }
                                sendResult = true;
                            }
                            else
                            {
                                // Without per-recipient results every To address is recorded as
                                // failed, but the loop continues with the next message.
                                foreach (var to in item.Tos)
                                {
                                    _sendFailAddrl.Add(new MailResult(to.DisplayName, to.MailAddress, false, ""));
                                }
                                _sendStep = smtpClient.CurrentSendStep;
                                sendResult = false;
                            }

                        }
                        else
                        {
                            // A failed SendMail marks every To address failed, keeps the raw error
                            // and step for the log, and breaks so the remaining messages are not
                            // attempted.
                            foreach (var to in item.Tos)
                            {
                                _sendFailAddrl.Add(new MailResult(to.DisplayName, to.MailAddress, false, ""));
                            }
                            _errMsgContent = smtpClient.ErrMsgRaw;
                            _sendStep = smtpClient.CurrentSendStep;
                            smtpClient.Dispose();
                            sendResult = false;
                            break;
                        }
                        smtpClient.Dispose();
                        // Progress advances only for messages that did not break the loop, in both
                        // the per-recipient-result and no-result branches.
                        opercount++;
                        SetProgressBar(opercount);
                    }
                }
                // sendResult is overwritten on each iteration, so the logged and returned value is
                // that of the last message processed. The success count is in recipients, not
                // messages.
                SaveOperatorLog(startDateTime, sendResult, _sendMailMsgEmployeeList.Count, _sendSuccessAddrl.Count);
                return sendResult;
            }
            catch (Exception ex)
            {
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.Email,
                      GetEmailTypeStr(),
                      DravoNex.renveTra.Entities.ExceptionLevelEnum.Error);
                return false;
            }
        }

        /// <summary>
        /// 发送面试官面试信息
        /// </summary>
        private bool SendMailMsgInterviewerMessage()
        {
            try
            {
                bool sendResult = false;
                var startDateTime = DateTime.Now;
                // Same flow as the candidate batch, but for the single interviewer message.
                using (smtpClient = new SMTPClient(_mailAccount, _sendMailMsgInterviewer))
                {
                    smtpClient.StateChangeEvent += stateChange;
                    if (smtpClient.SendMail(false))
                    {
                        if (smtpClient.MailResults != null)
                        {
                            foreach (var mr in smtpClient.MailResults)
                            {
                                if (mr.Result)
                                {
                                    _sendMailMsgInterviewerSuccessAddrl.Add(mr);
                                }
                                else
                                {
                                    _sendMailMsgInterviewerFailAddrl.Add(mr);
                                }
                            }
                            sendResult = true;
                        }
                        else
                        {
                            foreach (var to in _sendMailMsgInterviewer.Tos)
                            {
                                _sendFailAddrl.Add(new MailResult(to.DisplayName, to.MailAddress, false, ""));
                            }
                            sendResult = false;
                        }

                    }
                    else
                    {
                        foreach (var to in _sendMailMsgInterviewer.Tos)
                        {
                            _sendFailAddrl.Add(new MailResult(to.DisplayName, to.MailAddress, false, ""));
                        }
                        _errMsgContent = smtpClient.ErrMsgRaw;
                        _sendStep = smtpClient.CurrentSendStep;
                        smtpClient.Dispose();
                        sendResult = false;
                    }
                    smtpClient.Dispose();
                    if (sendResult)
                    {
                        // A successful interviewer send fills the bar, since it is always the last
                        // operation counted in _operCount.
                        SetProgressBar(_operCount);
                    }
                }

                // Logged as one operation, with the interviewer recipient successes as the success
                // count.
                SaveOperatorLog(startDateTime, sendResult, 1, _sendMailMsgInterviewerSuccessAddrl.Count);
                return sendResult;
            }
            catch (Exception ex)
            {
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.Email,
                      GetEmailTypeStr(),
                      DravoNex.renveTra.Entities.ExceptionLevelEnum.Error);
                return false;
            }
        }

        /// <summary>
        /// 保存邮件运营日志（统计）
        /// </summary>
        /// <param name="startDateTime">开始时间</param>
        /// <param name="succeeded">是否成功</param>
        /// <param name="operatorCount">操作总数</param>
        /// <param name="successCount">成功总数</param>
        private void SaveOperatorLog(DateTime startDateTime, bool succeeded, int operatorCount, int successCount)
        {
            // Server address and SMTP flags joined with tab separators; the password is not
            // included.
            string host = _mailAccount.SmtpUrl + @"	SmtpAuth:" + _mailAccount.SmtpAuth.ToString()
                + @"	SmtpPort:" + _mailAccount.SmtpPort.ToString()
                + @"	SmtpSSL:" + _mailAccount.SmtpSSL.ToString()
                + @"	SmtpTLS:" + _mailAccount.SmtpTLS.ToString();

            EmailOperatorLog emailOperatorLog = new EmailOperatorLog();
            emailOperatorLog.UserName = UserManager.CurrentUser.UserName;
            emailOperatorLog.StartDateTime = startDateTime;
            emailOperatorLog.EndDateTime = DateTime.Now;
            emailOperatorLog.AppVersion = VersionManager.GetAppVersion();
            emailOperatorLog.OperatorType = OperatorType.SendMail;
            emailOperatorLog.EmailAddress = _mailAccount.MailAddress;
            emailOperatorLog.EmailInfo = _mailAccount.MailUserName;
            emailOperatorLog.ConnectionText = string.Empty;
            // Log fields are filled as follows: the server text goes in HandshakeText, the failing
            // step in AuthenticationText, the cancel flag in IsConnection, the result as 1 or -1,
            // and the send type as an integer in Handshake.
            emailOperatorLog.HandshakeText = host;
            emailOperatorLog.AuthenticationText = _sendStep.ToString();
            emailOperatorLog.OperatorText = _errMsgContent;
            emailOperatorLog.IsConnection = _isStop ? 1 : 0;
            emailOperatorLog.Authentication = succeeded ? 1 : -1;
            emailOperatorLog.OperatorCount = operatorCount;
            emailOperatorLog.SuccessCount = successCount;
            emailOperatorLog.Handshake = (int)_sendEmailType;
            LogFactory.GetEmailOperatorLog().Save(emailOperatorLog);
        }

        /// <summary>
        /// 发送状态变化
        /// </summary>
        /// <param name="state"></param>
        /// <param name="content"></param>
        private void stateChange(SendStep state, string content)
        {
            // The state value is ignored; only the client's text is shown, passed with index 0.
            SetProgressBar(0, content);
        }

        /// <summary>
        /// 获取邮件操作
        /// </summary>
        /// <returns></returns>
        private string GetEmailTypeStr()
        {
            // Used as the description in exception logs; types not listed keep the default text.
            string result = Languages.GetKeyString(45232);
            switch (_sendEmailType)
            {
                case EnumSendEmailType.SendInterviewNotice:
                    result = Languages.GetKeyString(45248);
                    break;
                case EnumSendEmailType.SendInviteNotice:
                    result = Languages.GetKeyString(45272);
                    break;
                case EnumSendEmailType.SendEmploy:
                    result = Languages.GetKeyString(45296);
                    break;
                case EnumSendEmailType.SendEliminate:
                    result = Languages.GetKeyString(45320);
                    break;
                case EnumSendEmailType.SendInterviewer:
                    result = Languages.GetKeyString(45344);
                    break;
            }
            return result;
        }
        #endregion




        #region 提示邮箱验证失败操作
        /// <summary>
        /// 连接SMTP服务器失败提示
        /// </summary>
        private void ShowAlertDialog(Guid guid, string message = "连接邮箱服务器失败，请检查您的邮箱配置！")
        {
            // When called from the worker thread, the method reruns itself on the UI thread
            // through Invoke, which blocks the worker until the whole prompt flow ends.
            Action act = () =>
            {
                ShowAlertDialog(guid, message);
            };
            if (InvokeRequired)
            {
                Invoke(act);
            }
            else
            {
                // Cancel is the default answer, so dismissing the prompt closes the form.
                if (MessBoxHelper.MessBoxQuestion(message,
                       Languages.GetKeyString(45368),
                       MessageBoxButtons.OKCancel,
                       MessBoxIcons.Warning,
                       Languages.GetKeyString(45376),
                       DialogResult.Cancel) == DialogResult.OK)
                {
                    EmailSettingConcise frm = new EmailSettingConcise(guid);
                    frm.TopMost = true;
                    // The account editor is shown above this dialog for the same account id.
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        //邮箱验证成功
                        //自动重发
                        _mailAccount = GetMailAccount(guid);
                        StartSendEmailAsync();
                    }
                    else
                    {
                        // Declining the edit or the prompt goes through CloseForm, which sets the
                        // stop flag and closes the form.
                        CloseForm();
                    }
                }
                else
                {
                    CloseForm();
                }
            }
        }
        #endregion

        //保存日志
        /// <summary>
        /// 保存发件箱日志
        /// </summary>
        /// <param name="emailType">发件类型</param>
        private void SaveOutBox(EnumSendEmailType emailType)
        {
            try
            {
                // Records are saved only when there is at least one message, and then the user's
                // outbox total is pushed to the add-in statistics display.
                IList<SendEmailRecord> records = GetSendEmailRecords(emailType);
                if (records != null && records.Count > 0)
                {
                    sendEmailRecordRepository.Add(records);

                    int outCounut = sendEmailRecordRepository.GetSendEmailCountByUserId(UserManager.CurrentUser.UserId);
                    AddinManager.SetInfoStatistics(Languages.GetKeyString(45392), outCounut, false);
                }
            }
            catch (Exception ex)
            {
                // Outbox errors are logged only, so they never change the send result already
                // reported.
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.Email,
                      Languages.GetKeyString(45468),
                      DravoNex.renveTra.Entities.ExceptionLevelEnum.Error);
            }
        }

        /// <summary>
        /// 获取所有要保存发送记录
        /// </summary>
        /// <param name="emailType">发件类型</param>
        /// <returns></returns>
        private IList<SendEmailRecord> GetSendEmailRecords(EnumSendEmailType emailType)
        {
            IList<SendEmailRecord> records = new List<SendEmailRecord>();

            // An interviewer send records its single message; every other type records each
            // candidate message.
            IList<SendMailMessage> _sendMsgs = new List<SendMailMessage>();
            if (emailType == EnumSendEmailType.SendInterviewer)
            {
                _sendMsgs = new List<SendMailMessage>();
                _sendMsgs.Add(_sendMailMsgInterviewer);
            }
            else
            {
                _sendMsgs = _sendMailMsgEmployeeList;
            }

            foreach (var item in _sendMsgs)
            {
                SendEmailRecord record = new SendEmailRecord();
                record.UserId = UserManager.CurrentUser.UserId;
                record.RecordType = (int)emailType;
                record.Statue = (int)SendRecordStatue.OutBox;
                record.EmailId = string.Empty;
                record.From = _mailAccount.MailAddress;
                foreach (var to in item.Tos)
                {
                    // Each address is followed by a localized separator, and the next line drops
                    // the final character as that separator. An empty Tos list leaves To null, so
                    // Substring throws, and SaveOutBox catches and logs it.
                    record.To += to.MailAddress + Languages.GetKeyString(45488);
                }
                record.To = record.To.Substring(0, record.To.Length - 1);
                record.Cc = string.Empty;
                record.Content = item.Content;
                record.Subject = item.Subject;
                if (item.AttachPaths != null && item.AttachPaths.Count > 0)
                {
                    // Attachments are stored as temp-folder paths joined with a localized
                    // separator, not as their source paths.
                    record.AttachFile = string.Join(Languages.GetKeyString(45494), GetOutFilePath(item.AttachPaths).ToArray());
                }
                records.Add(record);
            }
            return records;
        }

        /// <summary>
        /// 根据附件导出路径获取发件箱保存路径
        /// </summary>
        /// <param name="Attachs"></param>
        /// <returns></returns>
        private IList<string> GetOutFilePath(IList<string> Attachs)
        {
            IList<string> _fileList = new List<string>();
            foreach (var item in Attachs)
            {
                string fileName = Path.GetFileName(item);
                // Only the file name is kept, so a source path ending in "offer.pdf" maps to
                // Path.GetTempPath() plus "offer.pdf"; no file is copied here.
                string _file = Path.Combine(Path.GetTempPath(), fileName);
                _fileList.Add(_file);
            }
            return _fileList;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel stops the send through CloseForm rather than closing directly, so the stop
            // flag and client disposal happen first.
            CloseForm();
        }

        /// <summary>
        /// 关闭Form
        /// </summary>
        private void CloseForm()
        {
            Action act = () =>
            {
                this.Close();
            };
            try
            {
                // Setting the flag first stops SendEmail from showing the retry prompt when the
                // interrupted send then fails.
                _isStop = true;
                if (smtpClient != null)
                {
                    // Disposing the active client interrupts a send in progress on the worker
                    // thread.
                    smtpClient.Dispose();
                }

                // Close must run on the UI thread, so calls from the worker or the retry flow are
                // marshalled through Invoke.
                if (InvokeRequired)
                {
                    Invoke(act);
                }
                else
                {
                    this.Close();
                }


            }
            catch (Exception ex)
            {
                WriteLogFile.WriteError(ex.Message);
                WriteLogFile.WriteError(ex.StackTrace);
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.Email,
                   Languages.GetKeyString(45500),
                   ExceptionLevelEnum.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;
        private ExtProgressBar progressBar1;
        private ExtPanel pnlBottom;
        private ExtButtonEx btnCancel;
        private ExtLabel lblTip;
        private ExtToolTip toolTip1;

        /// <summary>
        /// Builds the layout in code: a status label above the progress bar, and a bottom panel
        /// holding the Cancel button wired to btnCancel_Click. Control names and texts come from
        /// localized keys, and Load is hooked to SendEmailSplashForm_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DravoNex.renveTra.Controls.ExtTooTip.ToolTipColorTable toolTipColorTable1 = new DravoNex.renveTra.Controls.ExtTooTip.ToolTipColorTable();
            this.progressBar1 = new ExtProgressBar();
            this.pnlBottom = new ExtPanel();
            this.btnCancel = new ExtButtonEx();
            this.lblTip = new ExtLabel(this.components);
            this.toolTip1 = new ExtToolTip(this.components);
            this.ContentPanel.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.lblTip);
            this.ContentPanel.Controls.Add(this.progressBar1);
            this.ContentPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ContentPanel.Size = new System.Drawing.Size(417, 54);
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.Snow;
            this.progressBar1.IsShowMessage = false;
            this.progressBar1.IsTextVisible = true;
            this.progressBar1.Location = new System.Drawing.Point(38, 26);
            this.progressBar1.Message = null;
            this.progressBar1.Name = Languages.GetKeyString(45520);
            this.progressBar1.Size = new System.Drawing.Size(344, 23);
            this.progressBar1.Speed = 8F;
            this.progressBar1.TabIndex = 2;
            this.progressBar1.TextColor = System.Drawing.Color.Black;
            this.progressBar1.TextFont = new System.Drawing.Font(Languages.GetKeyString(45548), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlBottom.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlBottom.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlBottom.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlBottom.BorderColor = System.Drawing.Color.Empty;
            this.pnlBottom.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.FixedWidth = 0;
            this.pnlBottom.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlBottom.IsHasFixedWidth = false;
            this.pnlBottom.IsPaintByControl = false;
            this.pnlBottom.IsVertical = true;
            this.pnlBottom.Location = new System.Drawing.Point(2, 78);
            this.pnlBottom.Name = Languages.GetKeyString(45564);
            this.pnlBottom.Radius = 0;
            this.pnlBottom.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlBottom.Size = new System.Drawing.Size(417, 44);
            this.pnlBottom.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.CustomButtomImageContainer = null;
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnCancel.HoverBackgroundImage = null;
            this.btnCancel.ImageHeight = 0;
            this.btnCancel.ImageOffSet = 10;
            this.btnCancel.IsListBoxItemAutoSize = true;
            this.btnCancel.Location = new System.Drawing.Point(177, 11);
            this.btnCancel.Name = Languages.GetKeyString(45586);
            this.btnCancel.NormalBackgroundImage = null;
            this.btnCancel.NotAvailableBackgroundImage = null;
            this.btnCancel.PressBackgroundImage = null;
            this.btnCancel.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnCancel.SelectItem = null;
            this.btnCancel.Size = new System.Drawing.Size(62, 26);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = Languages.GetKeyString(45608);
            this.btnCancel.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblTip
            // 
            this.lblTip.FixedSize = true;
            this.lblTip.IsPaintingByControl = true;
            this.lblTip.LineDistance = 5;
            this.lblTip.Location = new System.Drawing.Point(38, 10);
            this.lblTip.Name = Languages.GetKeyString(45616);
            this.lblTip.Size = new System.Drawing.Size(344, 12);
            this.lblTip.TabIndex = 3;
            this.lblTip.Text = Languages.GetKeyString(45638);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.CapTion = null;
            toolTipColorTable1.BackNormal = System.Drawing.Color.FromArgb(218, 239, 255);
            toolTipColorTable1.Base = System.Drawing.Color.FromArgb(144, 187, 214);
            toolTipColorTable1.Border = System.Drawing.Color.FromArgb(218, 239, 255);
            this.toolTip1.ColorTable = toolTipColorTable1;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.OwnerDraw = true;
            this.toolTip1.ReshowDelay = 800;
            // 
            // SendEmailSplashForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 124);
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
            this.Controls.Add(this.pnlBottom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Languages.GetKeyString(45660);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StateBarHeight = 40;
            this.StateBarType = DravoNex.renveTra.Controls.FormExt.StateBarType.Bottom;
            this.Text = Languages.GetKeyString(45702);
            this.Load += new System.EventHandler(this.SendEmailSplashForm_Load);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.ContentPanel, 0);
            this.ContentPanel.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
