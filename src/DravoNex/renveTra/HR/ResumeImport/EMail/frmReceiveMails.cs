/*
 * Loads the user's default receive mailbox settings, pulls new mail from it over POP3 on a worker
 * thread, saves each message and shows progress and a result summary in this small dialog.
 * Form_Load starts the thread; ReceiveMails then runs MailReceiveInner, MailReceiveFinished and
 * SaveLog in that order, and all three share the counters, status and error fields declared below.
 * MailReceiveInner is a chain of steps that each return false after setting status, errMsg and
 * errMsgRaw, so the first failing step stops the run and MailReceiveFinished picks the dialog or
 * message from status. Every screen update from the worker thread goes through BeginInvoke. The
 * Cancel button and each error dialog end in StopReceiveMails, which sets isReceiveEnd, disposes
 * the POP3 client and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;

using LumiSoft.Net.POP3.Client;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.ParseEngine;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.API.Email;
using DravoNex.renveTra.HR.API.Email.POP3;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.IDataAccess;

using EmailSetting = DravoNex.renveTra.Entities.EmailSetting;
using Container = DravoNex.renveTra.Utilities.Container;

namespace DravoNex.renveTra.HR.ResumeImport.EMail
{
    /// <summary>
    /// 接收邮件窗体
    /// </summary>
    public partial class frmReceiveMails : ExtForm
    {
        #region 字段

        /// <summary>
        /// 邮件设置
        /// </summary>
        private EmailSetting currentEmailSetting;
        
        /// <summary>
        /// 邮件账户
        /// </summary>
        private MailAccount mailAccount;

        /// <summary>
        /// 接收条件
        /// </summary>
        private ReceiveCondition receiveCondition;

        /// <summary>
        /// POP3
        /// </summary>
        private POP3Client pop3Client;

        /// <summary>
        /// 现有简历邮件
        /// </summary>
        private IList<ResumeMail> existMails;

        /// <summary>
        /// 收取总数量
        /// </summary>
        private int receivedTotalCount = 0;

        /// <summary>
        /// 收取保存邮件个数
        /// </summary>
        private int receivedSaveCount = 0;

        /// <summary>
        /// 收取完成数量
        /// </summary>
        private int currentIndex = 0;

        /// <summary>
        /// 收取过滤邮件个数
        /// </summary>
        private int receivedFilterCount = 0;

        /// <summary>
        /// 邮件系统中邮件数量
        /// </summary>
        private int receiveMailCount = 0;

        /// <summary>
        /// 收取成功邮件个数
        /// </summary>
        private int receivedSuccessCount = 0;

        /// <summary>
        /// 当前状态
        /// </summary>
        private ReceiveStep status;

        /// <summary>
        /// 错误信息
        /// </summary>
        private string errMsg = string.Empty;

        /// <summary>
        /// 详细错误信息
        /// </summary>
        private string errMsgRaw = string.Empty;

        /// <summary>
        /// 是否终止
        /// </summary>
        private bool isReceiveEnd = false;

        /// <summary>
        /// 操作开始时间
        /// </summary>
        private DateTime startTime; 

        /// <summary>
        /// 当前输入序列
        /// </summary>
        private string currentKeyInput = string.Empty;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmReceiveMails()
        {
            // InitializeComponent also hooks Load, which is what starts the receive run, so the
            // form begins receiving as soon as it is shown.
            InitializeComponent();

            //设置背景图片布局
            this.BackgroundImageLayout = ImageLayout.Stretch;
        }

        #endregion

        #region 事件

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">参数</param>
        private void frmReceiveMails_Load(object sender, EventArgs e)
        {
            // Load runs once the window handle exists, so the IsHandleCreated checks in the UI
            // helpers pass from here on and progress text reaches the label.
            BeginReceiveMails();
        }

        /// <summary>
        /// 取消事件
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">参数</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // After ReceiveCompletedLayout has run, this same button reads as a close button, and
            // this handler still closes the form through StopReceiveMails.
            StopReceiveMails();
        }

        #endregion

        #region 接收逻辑

        /// <summary>
        /// 开始接收邮件
        /// </summary>
        private void BeginReceiveMails()
        {
            try
            {
                //开启线程接收邮件
                Thread thread = new Thread(ReceiveMails);
                // The whole receive runs on this thread so the dialog stays responsive; the thread
                // reports back only through BeginInvoke in UpdateInfo, SetProgressBarValue and the
                // dialog helpers.
                thread.Start();
            }
            catch (Exception ex)
            {
                //记录错误日志
                status = ReceiveStep.None;
                errMsg = Resources.FrmReceiveMail_MailReceiveInner_DeleteErr;
                errMsgRaw = ex.Message;
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.MailReceive, "接收邮件启动", ExceptionLevelEnum.ERROR);
            }
        }

        /// <summary>
        /// 邮件接收
        /// </summary>
        /// <returns></returns>
        private bool MailReceiveInner()
        {
            // The four counters are cleared at the start of every run. receivedSuccessCount and
            // receiveMailCount are not cleared here, and SaveLog writes both of them.
            currentIndex = 0;
            receivedSaveCount = 0;
            receivedFilterCount = 0;
            receivedTotalCount = 0;

            try
            {
                UpdateInfo("开始接收");
                SetProgressBarValue(0, 1);

                //连接邮件系统
                UpdateInfo("连接邮件系统");
                // Steps must run in this order: settings come first because ReadyArgument reads
                // currentEmailSetting, and ValidateParams and ConnectMailServer both need
                // mailAccount and receiveCondition.
                if (!ConnectEMail())
                {
                    return false;
                }

                //准备参数
                UpdateInfo("正在进行参数准备");
                // Fills receiveCondition with filter words, UIDs already received and the earliest
                // receive date.
                if (!ReadyArgument())
                {
                    return false;
                }

                //参数验证
                UpdateInfo("正在进行参数验证");
                // Loads existMails, whose count is added to the progress total further down.
                if (!ValidateParams())
                {
                    return false;
                }

                //连接邮件服务器
                UpdateInfo("正在连接邮件服务器");
                // Only builds the client and subscribes to its events; the actual server
                // conversation happens inside the client's ReceiveMailReady and ReceiveMail.
                if (!ConnectMailServer())
                {
                    return false;
                }

                //邮件数量检查
                UpdateInfo("正在检查邮件条数");
                // No status is set here on failure; MailReceiveFinished later reads the client's
                // own CurrentReceiveStep and error text instead.
                if (!pop3Client.ReceiveMailReady())
                {
                    return false;
                }

                //进度条
                receiveMailCount = pop3Client.ReceiveMailCount;
                // The progress total counts both new server mails and existing mails. For example,
                // 7 mails on the server and 3 existing records give a total of 10, and the bar
                // starts at 0 of 10.
                receivedTotalCount = pop3Client.ReceiveMailCount + existMails.Count;
                SetProgressBarValue(0, receivedTotalCount);

                //删除现有邮件
                UpdateInfo("正在删除重复邮件");
                // Existing records are handled before new mail so that currentIndex already
                // includes them when the receive callback starts reporting.
                if (!DeleteExistMails())
                {
                    return false;
                }

                //邮件操作
                UpdateInfo("正在接收邮件");
                if (!ReceiveOperations())
                {
                    return false;
                }

                // The value returned here goes to SaveLog as its isConnection argument, which
                // becomes the log's Authentication flag.
                return true;
            }
            catch (Exception ex)
            {
                //记录错误日志
                status = ReceiveStep.None;
                errMsg = Resources.FrmReceiveMail_MailReceiveInner_DeleteErr;
                errMsgRaw = ex.Message;
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.MailReceive, "邮件内部接收", ExceptionLevelEnum.ERROR);
                return false;
            }
        }

        /// <summary>
        /// 收取完毕
        /// </summary>
        private void MailReceiveFinished()
        {
            int receivedFailCount = 0;

            try
            {
                ////关闭POP3
                if (pop3Client != null)
                {
                    // The client's final step and error text replace whatever the form recorded,
                    // so on a normal run status ends up as the step the client reached, not the
                    // value set by the last state event.
                    status = pop3Client.CurrentReceiveStep;
                    errMsg = pop3Client.ErrMsg;
                    errMsgRaw = pop3Client.ErrMsgRaw;
                    pop3Client.Dispose();
                }

                //更新邮件总数量
                UpdateReveiveEmailTotalCount();

                // isReceiveEnd is true once StopReceiveMails has run, for example after Cancel,
                // and then no dialog or summary is shown.
                if (!isReceiveEnd)
                {
                    //邮件账户为空
                    if (mailAccount == null && IsHandleCreated)
                    {
                        // mailAccount stays null when ConnectEMail failed before building it, such
                        // as when no default receive setting exists. The dialog is queued on the
                        // UI thread before StopReceiveMails queues the form close.
                        BeginInvoke(new Action(MessageBox_ReceiveErrWhenMailAccountEmpty));
                        StopReceiveMails();
                    }
                    //连接错误
                    else if (status == ReceiveStep.Connection && IsHandleCreated)
                    {
                        BeginInvoke(new Action(MessageBox_ReceiveErr_Connection));
                        StopReceiveMails();
                    }
                    //授权错误
                    else if (status == ReceiveStep.Authentication && IsHandleCreated)
                    {
                        BeginInvoke(new Action(MessageBox_ReceiveErr_Authentication));
                        StopReceiveMails();
                    }
                    //操作错误
                    else if (status == ReceiveStep.Operation && IsHandleCreated)
                    {
                        BeginInvoke(new Action(MessageBox_ReceiveErr_Operation));
                        StopReceiveMails();
                    }
                    else if (status != ReceiveStep.Completed)
                    {
                        // For failures with no matching dialog, such as Save or None, the recorded
                        // error text is shown in the label and the form stays open.
                        if (errMsg != string.Empty)
                        {
                            //如果有错误信息
                            UpdateInfo(errMsg);
                        }
                        else
                        {
                            UpdateInfo("修改送信设置");
                        }
                    }

                    //如果正确结束，则显示收取结果
                    if (status == ReceiveStep.Completed)
                    {
                        //操作成功
                        receivedFailCount = pop3Client.ReceivedFailCount;

                        // receivedFailCount is read from the client, which is only touched when
                        // status is Completed; that status comes from the client itself in this
                        // method.
                        if (receivedFailCount == 0)
                        {
                            // A total of 0 means the server had no mails and there were no
                            // existing records, so both other counters are also 0.
                            if (receivedTotalCount == 0 && receivedFilterCount == 0 && receivedSaveCount == 0)
                            {
                                UpdateInfo("新接受邮件为0条");
                            }
                            else if (receivedFilterCount == 0)
                            {
                                UpdateInfo(string.Format("新已接受邮件为{0}条，与过滤关键字匹配的邮件为0条", receivedSaveCount));
                            }
                            else
                            {
                                UpdateInfo(string.Format("新已接受邮件为{0}条，与过滤关键字匹配的邮件为{1}条", receivedSaveCount, receivedFilterCount));
                            }
                        }
                        else
                        {
                            if (receivedFilterCount == 0)
                            {
                                UpdateInfo(string.Format("新已接受邮件为{0}条，保存失败{1}条，与过滤关键字匹配的邮件为0条", receivedSaveCount, receivedFailCount));
                            }
                            else
                            {
                                // The placeholders are out of argument order on purpose: {1} is
                                // the filter count and {2} is the failure count, so the text reads
                                // saved, failed, then matched.
                                UpdateInfo(string.Format("新已接受邮件为{0}条，保存失败{2}条，与过滤关键字匹配的邮件为{1}条", receivedSaveCount, receivedFilterCount, receivedFailCount));
                            }
                        }

                        // Switches the dialog into its finished layout so the button becomes the
                        // way out.
                        ShowReceiveCompleted();

                        // Runs after a completed receive, when the client's ServerUids list has
                        // been filled.
                        SaveFilterMailIds();
                    }
                }
            }
            catch (Exception ex)
            {
                //记录错误日志
                status = ReceiveStep.None;
                errMsgRaw = ex.Message;
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.MailReceive, "邮件接收完毕处理", ExceptionLevelEnum.ERROR);

                //关闭窗体
                StopReceiveMails();
            }
        }

        /// <summary>
        /// 保存日志
        /// </summary>
        /// <param name="startTime">开始时间</param>
        /// <param name="isConnection">连接状态</param>
        private void SaveLog(DateTime startTime, bool isConnection)
        {
            // Without an account there is nothing to identify the mailbox, so runs that failed at
            // the settings step are not logged.
            if (mailAccount == null)
            {
                return;
            }
            // Joins host, port and SSL flag with commas; for example, port 995 with SSL on gives
            // the host, then 995, then True.
            string handshakeText = mailAccount.PopUrl + "," + mailAccount.PopPort + "," + mailAccount.PopSSL;

            EmailOperatorLog emailOperatorLog = new EmailOperatorLog();
            emailOperatorLog.UserName = UserManager.CurrentUser.UserName;   //操作人
            emailOperatorLog.StartDateTime = startTime;                     //操作开始时间
            emailOperatorLog.EndDateTime = DateTime.Now;                    //操作结束时间
            emailOperatorLog.AppVersion = VersionManager.GetAppVersion();   //版本信息
            emailOperatorLog.OperatorType = OperatorType.ReceiveMail;       //操作类型：接收邮件
            emailOperatorLog.EmailAddress = mailAccount.MailAddress;        //操作邮件地址（发件人or收件人）
            emailOperatorLog.EmailInfo = mailAccount.MailUserName;          //邮件登录账户
            emailOperatorLog.ConnectionText = string.Empty;                 //邮件服务器
            emailOperatorLog.HandshakeText = handshakeText;                 //握手信息
            emailOperatorLog.AuthenticationText = status.ToString();        //认证信息
            emailOperatorLog.OperatorText = errMsgRaw;                      //步骤详细信息，NG时的理由
            // IsConnection stores isReceiveEnd, which is 1 when the run was cancelled or ended
            // through StopReceiveMails.
            emailOperatorLog.IsConnection = isReceiveEnd ? 1 : 0;           //是否连接状态
            // Authentication stores the MailReceiveInner result: 1 when every step succeeded,
            // otherwise -1.
            emailOperatorLog.Authentication = isConnection ? 1 : -1;        //认证是否成功
            emailOperatorLog.OperatorCount = receiveMailCount;              //发送or收取邮件数量
            // SuccessCount counts only mails passed to the receive callback without error;
            // existing records updated in DeleteExistMails are not included.
            emailOperatorLog.SuccessCount = receivedSuccessCount;           //操作成功数量

            // Runs on the worker thread after MailReceiveFinished, so a failure here propagates to
            // the catch in ReceiveMails.
            LogFactory.GetEmailOperatorLog().Save(emailOperatorLog);        //保存log
        }

        /// <summary>
        /// 连接邮件系统
        /// </summary>
        private bool ConnectEMail()
        {
            try
            {
                IEmailSettingRepository emailSettingRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IEmailSettingRepository>();
                // SingleOrDefault yields null when the user has no default receive account and
                // throws when more than one matches; the throw lands in the catch below as a
                // Connection failure.
                currentEmailSetting = emailSettingRepository.GetEmailSettings(new EmailSetting {IsDefaultReceiveAccount = true}, UserManager.CurrentUser.UserId).SingleOrDefault();

                //判断邮件设置是否为空
                if (currentEmailSetting == null)
                {
                    //发生错误
                    status = ReceiveStep.Connection;
                    errMsg = Resources.FrmReceiveMail_MailReceiveInner_NoMailSetting;
                    errMsgRaw = Resources.FrmReceiveMail_MailReceiveInner_NoMailSetting;
                    return false;
                }

                //邮件账户
                mailAccount = new MailAccount();
                // Copies the stored setting into the account object that the POP3 client and
                // SaveLog use; SMTP values are copied too, though only the POP values feed the
                // handshake text.
                mailAccount.MailAddress = currentEmailSetting.EmailAddress;
                mailAccount.DisplayName = currentEmailSetting.DisplayName;
                mailAccount.Password = currentEmailSetting.EmailPassWord;
                mailAccount.MailUserName = currentEmailSetting.EmailUserName;

                mailAccount.SmtpUrl = currentEmailSetting.SmtpUrl;
                // Convert.ToInt32 throws on a port value it cannot convert, which is reported as a
                // ConnectEMail failure.
                mailAccount.SmtpPort = Convert.ToInt32(currentEmailSetting.SmtpPort);
                mailAccount.SmtpSSL = currentEmailSetting.IsSmtpSSL;
                mailAccount.SmtpTLS = currentEmailSetting.IsSmtpTLS;
                mailAccount.SmtpAuth = currentEmailSetting.IsSmtpAuth;

                mailAccount.PopUrl = currentEmailSetting.PopUrl;
                mailAccount.PopPort = Convert.ToInt32(currentEmailSetting.PopPort);
                mailAccount.PopSSL = currentEmailSetting.IsPopSSL;

                return true;
            }
            catch (Exception ex)
            {
                //发生错误
                status = ReceiveStep.Connection;
                errMsg = Resources.FrmReceiveMail_MailReceiveInner_ConnectEMail;
                errMsgRaw = ex.Message;
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.MailReceive, "连接邮件系统", ExceptionLevelEnum.ERROR);
                return false;
            }
        }

        /// <summary>
        /// 准备参数
        /// </summary>
        private bool ReadyArgument()
        {
            try
            {
                //接收条件
                receiveCondition = new ReceiveCondition();
                // The business object returns the receive-day setting and passes the
                // comma-separated filter keywords back through the out parameter.
                var bll = new EMailImportBll();

                //过滤关键词
                string keyWords = string.Empty;
                // keyWords can come back null; then FilterWords keeps whatever ReceiveCondition
                // starts with.
                int receiveDays = bll.GetIncludeDaysAndKeyWords(UserManager.CurrentUser, out keyWords);
                if (keyWords != null)
                {
                    // Keywords are split on commas, as the settings form asks. Two commas in a row
                    // produce an empty entry in the list.
                    receiveCondition.FilterWords = keyWords.Split(',').ToList();
                }
                //现有邮件ID
                receiveCondition.ReceivedUids = LoadMailIds(currentEmailSetting.EmailAddress);
                //接收日期 (the setting holds the code -1..-5 of 7, 30, 90, 180 or 365 days)
                receiveDays = receiveDays < 0 ? new[] { 7, 30, 90, 180, 365 }[-1 - receiveDays] : receiveDays;
                // A day count below 1 means no date limit. Otherwise the start is midnight today
                // minus days-1: a stored code of -2 becomes 30 on the line above, giving today
                // minus 29 days, that is 30 calendar days including today. A code below -5 indexes
                // past the array and throws, which fails this step.
                receiveCondition.BeginReceiveDate = receiveDays < 1 ? DateTime.MinValue : DateTime.Now.Date.AddDays(1 - receiveDays);

                return true;
            }
            catch (Exception ex)
            {
                //发生错误
                status = ReceiveStep.Connection;
                errMsg = Resources.FrmReceiveMail_MailReceiveInner_ReadyArgument;
                errMsgRaw = ex.Message;
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.MailReceive, "准备参数", ExceptionLevelEnum.ERROR);
                return false;
            }
        }

        /// <summary>
        /// 参数验证
        /// </summary>
        private bool ValidateParams() 
        {
            try
            {
                var resume = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeMailRepository>();
                // Fetches stored resume mails for this address, filter words, user and start date;
                // the last argument is passed as true, and its meaning is defined by the
                // repository.
                existMails = resume.Gets(mailAccount.MailAddress, receiveCondition.FilterWords, UserManager.CurrentUser.UserId, receiveCondition.BeginReceiveDate, true);
            }
            catch (Exception ex)
            {
                //发生错误
                status = ReceiveStep.Connection;
                errMsg = Resources.FrmReceiveMail_MailReceiveInner_ValidateParams;
                errMsgRaw = ex.Message;
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.MailReceive, "参数验证", ExceptionLevelEnum.ERROR);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 连接邮件服务器
        /// </summary>
        private bool ConnectMailServer()
        {
            try
            {
                // Events are attached right after construction so state changes raised during
                // ReceiveMailReady and ReceiveMail already reach the form.
                pop3Client = new POP3Client(mailAccount, receiveCondition);
                pop3Client.StateChangeEvent += pop3Client_StateChangeEvent;
                pop3Client.LogEvent += pop3Client_LogEvent;
            }
            catch (Exception ex)
            {
                //发生错误
                status = ReceiveStep.Connection;
                errMsg = Resources.FrmReceiveMail_MailReceiveInner_ConnectMailServer;
                errMsgRaw = ex.Message;
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.MailReceive, "连接邮件服务器", ExceptionLevelEnum.ERROR);
                return false;
            }

            return true;
        }


        /// <summary>
        /// 删除原有
        /// </summary>
        private bool DeleteExistMails()
        {
            try
            {
                var resume = DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeMailRepository>();
                
                // A null or empty list is a normal case and simply skips to success.
                if (existMails != null && existMails.Count > 0)
                {
                    //删除上次重复的ID
                    foreach (ResumeMail item in existMails)
                    {
                        // Shows the total and how many items remain after this one. For example,
                        // with a total of 10 and currentIndex 0, the text reads 10/9; after three
                        // items it reads 10/6.
                        UpdateInfo(string.Format("正在删除邮件：{0}/{1}", receivedTotalCount, receivedTotalCount - currentIndex - 1));
                        // Existing records are not removed; each one has FilterFlag cleared and is
                        // written back through Update.
                        item.FilterFlag = false;
                        resume.Update(item);
                        currentIndex++;
                        // Existing records count as saved, so the result summary and the stored
                        // total include them alongside newly saved mail.
                        receivedSaveCount++;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                //发生错误
                status = ReceiveStep.Save;
                errMsg = Resources.FrmReceiveMail_MailReceiveInner_DeleteErr;
                errMsgRaw = ex.Message;
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.MailReceive, "参数验证", ExceptionLevelEnum.ERROR);
                return false;
            }
        }

        /// <summary>
        /// 执行操作
        /// </summary>
        private bool ReceiveOperations() 
        {
            //接收
            var mailReceiveCallback = new POP3Client.ReceiveMailCallback(ReceiveMailCallback);
            // The client calls ReceiveMailCallback once per message, and its result is what this
            // step reports.
            return pop3Client.ReceiveMail(mailReceiveCallback);            
        }

        /// <summary>
        ///接收邮件回调
        /// </summary>
        /// <param name="index">当前序数</param>
        /// <param name="count">总数</param>
        /// <param name="mail">收取结果</param>
        private bool ReceiveMailCallback(int index, int count, POP3_ClientMessage mail)
        {
            try
            {
                // The callback's index is zero-based, so index + 1 marks the message just reached.
                // The count passed in here replaces the combined total set earlier.
                SetProgressBarValue(index + 1, count);
                // Uses the same total-and-remaining text as DeleteExistMails; currentIndex already
                // includes the existing records handled there.
                UpdateInfo(string.Format("正在收取邮件：{0}/{1}", receivedTotalCount, receivedTotalCount - currentIndex - 1));

                var handle = new ReceiveMailHandle();
                handle.Initialize(mailAccount.MailAddress, mail);
                // The IsSkip result decides only which counter grows; the mail is saved in both
                // cases.
                bool isMatched = handle.IsSkip(receiveCondition.FilterWords);

                //保存邮件
                handle.SaveMail();

                //数量累加
                if (isMatched)
                {
                    // A mail matching the filter words counts as filtered, while a non-matching
                    // one counts as saved.
                    receivedFilterCount++;
                }
                else
                {
                    receivedSaveCount++;
                }
                currentIndex++;
                // Every mail that reaches this point counts as a success whether it was filtered
                // or saved; SaveLog writes this count.
                receivedSuccessCount++;
                // Dispose is reached only on success; when an earlier line throws, the handle is
                // left to the catch path.
                handle.Dispose();

                return true;
            }
            catch (Exception ex)
            {
                //发生错误
                status = ReceiveStep.Save;
                errMsg = Resources.FrmReceiveMail_MailReceiveInner_OperationingError;
                errMsgRaw = ex.Message;
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.MailReceive, "接收邮件" + isReceiveEnd, ExceptionLevelEnum.ERROR);
                return false;
            }
        }
        #endregion

        #region 辅助逻辑

        /// <summary>
        /// 状态改变
        /// </summary>
        /// <param name="step"></param>
        /// <param name="err"></param>
        private void pop3Client_StateChangeEvent(ReceiveStep step, string err)
        {
            // The client's message goes to the label and the debug log; the step is kept so
            // MailReceiveFinished can choose a dialog even if the run ends early.
            UpdateInfo(err);
            // This value is later replaced in MailReceiveFinished by the client's
            // CurrentReceiveStep when the client exists.
            status = step;
        }

        /// <summary>
        /// 日志记录
        /// </summary> 
        /// <param name="step"></param>
        /// <param name="err"></param>
        private void pop3Client_LogEvent(ReceiveStep step, string err)
        {
            // Log events are only written to the debug file and never shown in the dialog.
            OutPut(err);
        }

        #endregion

        #region 界面处理

        /// <summary>
        /// 设置收取条数
        /// </summary>
        /// <param name="index">要显示的索引</param>
        /// <param name="count">条数</param>
        void SetProgressBarValue(int index, int count)
        {
            //数量为0则替换为1
            if (count == 0)
            {
                // A zero maximum is avoided; with no mails the bar becomes 0 of 1.
                count = 1;
            }
            //索引大于数量则替换为数量
            if (index > count)
            {
                // Keeps the value within range; for example, index 12 with count 10 becomes 10,
                // because setting a ProgressBar value above its maximum throws.
                index = count;
            }
            //设置进度条
            if (IsHandleCreated)
            {
                if (prgStatus.InvokeRequired)
                {
                    // Called from the worker thread, the method reposts itself with the already
                    // clamped values and returns; the second pass runs on the UI thread and takes
                    // the else branch.
                    prgStatus.BeginInvoke(new SetProgressBarValueDelegate(SetProgressBarValue), index, count);
                    return;
                }
                else
                {
                    // Maximum is set before Value so that a value within the new range is never
                    // rejected against an older, smaller maximum.
                    prgStatus.Maximum = count;
                    prgStatus.Minimum = 0;
                    prgStatus.Value = index;
                }
            }
        }

        /// <summary>
        /// 更新界面信息
        /// </summary>
        /// <param name="message">显示信息</param>
        void UpdateInfo(string message)
        {
            // Before the handle exists the label cannot be updated, so the message is only written
            // to the debug log.
            if (IsHandleCreated)
            {
                BeginInvoke(new Action(delegate
                {
                    lblMsg.Text = message;
                }));
            }

            // Every message is written to the debug log, whether or not it reaches the label.
            OutPut(message);
        }

        /// <summary>
        /// 邮件账户为空
        /// </summary>
        void MessageBox_ReceiveErrWhenMailAccountEmpty()
        {
            UpdateInfo("送信设置修正");
            // Runs on the UI thread through BeginInvoke. If the helper's dialog returns OK, the
            // receive-settings form opens modally so the user can fix the account.
            if (MessBoxHelper.MessBoxQuestion(Resources.FrmReceiveMail_MailReceiveInner_NoMailSetting
                                            , Resources.FrmReceiveMail_MailReceiveInner_ReceiveErrTitle
                                            , MessageBoxButtons.OK, MessBoxIcons.Warning, "设置", DialogResult.Cancel)
                    == DialogResult.OK)
            {
                EmailSettingClick();
            }

        }

        /// <summary>
        /// 连接错误
        /// </summary>
        void MessageBox_ReceiveErr_Connection()
        {
            UpdateInfo("送信设置修正");
            //连接错误         
            if (MessBoxHelper.MessBoxQuestion(Resources.FrmReceiveMail_MailReceiveInner_ReceiveErr_Connection
                                            , Resources.FrmReceiveMail_MailReceiveInner_ReceiveErrTitle
                                            , MessageBoxButtons.OK, MessBoxIcons.Warning, "设置", DialogResult.Cancel)
                    == DialogResult.OK)
            {
                EmailSettingClick();
            }
        }

        /// <summary>
        /// 授权错误
        /// </summary>
        void MessageBox_ReceiveErr_Authentication()
        {
            UpdateInfo("送信设置修正");
            //授权错误         
            if (MessBoxHelper.MessBoxQuestion(Resources.FrmReceiveMail_MailReceiveInner_ReceiveErr_Authentication
                , Resources.FrmReceiveMail_MailReceiveInner_ReceiveErrTitle
                , MessageBoxButtons.OK, MessBoxIcons.Warning, "设置", DialogResult.Cancel)
                    == DialogResult.OK)
            {
                EmailSettingClick();
            }
        }

        /// <summary>
        /// 操作错误
        /// </summary>
        void MessageBox_ReceiveErr_Operation()
        {
            UpdateInfo("送信设置修正");
            //操作错误         
            if (MessBoxHelper.MessBoxQuestion(Resources.FrmReceiveMail_MailReceiveInner_ReceiveErr_Operation
                , Resources.FrmReceiveMail_MailReceiveInner_ReceiveErrTitle
                , MessageBoxButtons.OK, MessBoxIcons.Warning, "设置", DialogResult.Cancel)
                    == DialogResult.OK)
            {
                EmailSettingClick();
            }
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        void FrmClose()
        {
            // Posted through BeginInvoke from StopReceiveMails because Close must run on the UI
            // thread.
            this.Close();
        }

        /// <summary>
        /// 显示收取完成界面
        /// </summary>
        void ShowReceiveCompleted()
        {
            try
            {
                if (IsHandleCreated)
                {
                    // The layout change runs on the UI thread because it moves and hides controls.
                    BeginInvoke(new Action(ReceiveCompletedLayout));
                }
            }
            catch (Exception ex)
            {
                //发生错误
                status = ReceiveStep.Completed;
                errMsgRaw = ex.Message;
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.MailReceive, "显示收取完成界面", ExceptionLevelEnum.WARN);
            }
        }

        /// <summary>
        /// 收取完成界面布局
        /// </summary>
        void ReceiveCompletedLayout()
        {
            // Centres the label across the form width at the bar's height. For example, with a
            // form width of 374 and a label width of 200, X becomes 87.
            lblMsg.Location = new Point((Width - lblMsg.Width) / 2, prgStatus.Location.Y);
            prgStatus.Visible = false;
            btnCancel.Text = "关闭";
        }

        /// <summary>
        /// 终止接收邮件
        /// </summary>
        private void StopReceiveMails()
        {
            try
            {
                // Set first so that a MailReceiveFinished still running on the worker thread skips
                // its dialogs and summary.
                isReceiveEnd = true;

                if (pop3Client != null)
                {
                    // MailReceiveFinished also disposes the client, so this call can come after
                    // the client has already been disposed.
                    pop3Client.Dispose();
                }

                if (IsHandleCreated)
                {
                    // With no handle there is no window to close.
                    BeginInvoke(new Action(FrmClose));
                }
            }
            catch (Exception ex)
            {
                //记录错误日志
                status = ReceiveStep.None;
                errMsgRaw = ex.Message;
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.MailReceive, "终止接受邮件启动", ExceptionLevelEnum.WARN);
            }
        }

        /// <summary>
        /// 清除服务器上已删除邮件的接收记录
        /// </summary>
        void SaveFilterMailIds()
        {
            try
            {
                // Holds the UIDs the server reported during this receive; an empty list skips
                // cleanup so that no stored record is removed without server data.
                IList<string> serverEmails = pop3Client.ServerUids;

                if (serverEmails == null || serverEmails.Count == 0)
                {
                    return;
                }
                // These are the UIDs loaded by LoadMailIds before the receive started.
                var exitUids = receiveCondition.ReceivedUids;
                if (exitUids == null || exitUids.Count == 0)
                {
                    return;
                }
                List<string> existOldUidSkipped = new List<string>();

                // Keeps stored UIDs that the server no longer lists. For example, stored a, b, c
                // with server b, c, d leaves only a.
                exitUids.ToList().ForEach(value =>
                {
                    if (!serverEmails.Contains(value))
                    {
                        existOldUidSkipped.Add(value);
                    }
                });

                if (existOldUidSkipped == null || existOldUidSkipped.Count == 0)
                {
                    return;
                }

                IMailReceivedRecordRepository receive = DravoNex.renveTra.Utilities.Container.Default.Resolve<IMailReceivedRecordRepository>();
                // Removes receive records for mails no longer on the server, scoped to this
                // mailbox and the current user.
                receive.Delete(existOldUidSkipped, mailAccount.MailAddress, SystemInfo.CurrentUser.UserId);
            }
            catch (Exception ex)
            {
                //发生错误
                status = ReceiveStep.Completed;
                errMsgRaw = ex.Message;

                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.MailReceive, "清除已删除邮件ID", ExceptionLevelEnum.WARN);
            }
        }

        /// <summary>
        /// 更新邮件总数量
        /// </summary>
        void UpdateReveiveEmailTotalCount()
        {
            try
            {
                if (currentEmailSetting == null)
                {
                    return;
                }

                IEmailSettingRepository emailSetting = DravoNex.renveTra.Utilities.Container.Default.Resolve<IEmailSettingRepository>();
                // Adds nothing when currentEmailSetting is null, which happens when the settings
                // step failed; the value passed is receivedSaveCount, including existing records.
                emailSetting.UpdateReveiveEmailTotalCount(currentEmailSetting.EmailSettingId, receivedSaveCount);
            }
            catch (Exception ex)
            {
                //发生错误
                status = ReceiveStep.Completed;
                errMsgRaw = ex.Message;
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.MailReceive, "保存更新邮件总数量", ExceptionLevelEnum.WARN);
            }
        }

        /// <summary>
        /// 邮件设置
        /// </summary>
        void EmailSettingClick()
        {
            NewReceiveMailSettingForm settingForm = new NewReceiveMailSettingForm(false);
            // Pending UI messages are processed before the modal settings dialog opens.
            Application.DoEvents();
            settingForm.ShowDialog();
        }

        /// <summary>
        /// 更新日志
        /// </summary>
        void OutPut(string message)
        {
            WriteLogFile.WriteDebug(message);
        }
        #endregion

        #region 数据获取

        /// <summary>
        /// 获取接受邮件ID（先执行）
        /// </summary>
        /// <param name="mailAddress">邮件地址</param>
        private IList<string> LoadMailIds(string mailAddress)
        {
            IMailReceivedRecordRepository repository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IMailReceivedRecordRepository>();
            IList<MailReceivedRecord> records = repository.GetByMailAddress(mailAddress, SystemInfo.CurrentUser.UserId);

            IList<string> existIds = new List<string>();
            if (records != null)
            {
                // Only the server IDs are kept; they feed ReceivedUids and the later cleanup in
                // SaveFilterMailIds.
                existIds = records.Select(p => p.MailServerID).ToList();
            }

            return existIds;
        }

        #endregion

        #region 变量

        /// <summary>
        /// 总数委托
        /// </summary>
        /// <param name="index"></param>
        /// <param name="count"></param>
        private delegate void SetProgressBarValueDelegate(int index, int count);

        /// <summary>
        /// 接收邮件启动线程
        /// </summary>
        private void ReceiveMails()
        {
            try
            {
                //启动线程
                startTime = DateTime.Now;
                // Steps run strictly in order on this thread: receive, then result handling, then
                // the log. The log is written even when receiving failed.
                bool connectionState = MailReceiveInner();

                //操作完成逻辑
                MailReceiveFinished();

                //保存日志
                SaveLog(startTime, connectionState);
            }
            catch (Exception ex)
            {
                //记录错误日志
                status = ReceiveStep.None;
                errMsg = Resources.FrmReceiveMail_MailReceiveInner_ReceiveErr;
                errMsgRaw = ex.Message;
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.MailReceive, "接收邮件接受操作错误", ExceptionLevelEnum.ERROR);
            }
        }

        /// <summary>
        /// 关键字输入处理
        /// </summary>
        private void frmReceiveMails_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // A 'd' always restarts the sequence, so typing d, e, d, e, b, u, g still
                // completes it.
                if (e.KeyChar == 'd')
                {
                    currentKeyInput = "d";
                }
                else if (currentKeyInput == "d" && e.KeyChar == 'e')
                {
                    currentKeyInput = "de";
                }
                else if (currentKeyInput == "de" && e.KeyChar == 'b')
                {
                    currentKeyInput = "deb";
                }
                else if (currentKeyInput == "deb" && e.KeyChar == 'u')
                {
                    currentKeyInput = "debu";
                }
                else if (currentKeyInput == "debu" && e.KeyChar == 'g')
                {
                    currentKeyInput = "debug";
                }
                else
                {
                    // Any key out of order clears the sequence.
                    currentKeyInput = string.Empty;
                }

                // Typing d, e, b, u, g in a row while the Cancel button has focus triggers this,
                // since the handler is attached to that button's KeyPress.
                if (currentKeyInput == "debug")
                {
                    // A hidden TextBox is used only to put the current status and the raw error
                    // text on the clipboard; any failure is ignored by the empty catch.
                    TextBox txtCopy = new TextBox();
                    txtCopy.Text = "当前GST：" + status.ToString() + "\r\n" + errMsgRaw;
                    txtCopy.SelectAll();
                    txtCopy.Copy();
                }
            }
            catch { }
        }
        #endregion
    }
}
