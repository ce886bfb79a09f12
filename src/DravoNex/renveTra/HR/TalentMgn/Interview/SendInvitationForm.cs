/*
 * Invites a set of candidates to interview for one job position. The form matches a stored
 * position from the candidates' current-position text, fills an HTML invitation body from a stored
 * or built-in template, and lets the user pick a sender account, a subject and up to two
 * attachments. The constructor fixes the set-up order, because the subject needs companySetting
 * and the template preview needs job, companySetting and at least one receiver chip. The receiver
 * chips in flpReceivers define the working set, and every send, preview and keyword lookup reads
 * that set through CheckedCandidates. Keyword placeholders are filled with marked values for the
 * on-screen preview, and with plain values for each candidate when a message is built. Sending
 * goes through SendEmailSplashForm, and only the candidates that are sent successfully, or every
 * remaining candidate when mail is switched off, are written through the candidate and interview
 * repositories.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using mshtml;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.API.Email;
using DravoNex.renveTra.HR.API.Email.SMTP;
using DravoNex.renveTra.HR.Common.TalentManagement;
using DravoNex.renveTra.HR.Controls.EmailTemplates;
using DravoNex.renveTra.HR.TalentMgn.Interview.EmailTemplateManage;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// A modal form. When it sets DialogResult to OK and closes, SuccessSendResumeList holds
    /// exactly the resumes that were recorded as invited, so callers should read that list only
    /// after an OK result.
    /// </summary>
    public class SendInvitationForm : ExtForm
    {
        /// <summary>
        /// WinLeave reads this to build the subject, and ChoicePosition passes it to ChangePosition
        /// as the current name. BindCandaidate sets job but not this property, so it stays empty
        /// until a position is chosen by hand or assigned by a caller.
        /// </summary>
        public string PositionName
        {
            get { return positionName; }
            set { positionName = value; }
        }

        /// <summary>
        /// 附件集合
        /// </summary>
        IList<AttachInfo> attachInfoList;
        /// <summary>
        /// Starts as null. WinLeave treats null and whitespace alike, so before a position is
        /// chosen the subject is built from the company name alone.
        /// </summary>
        private string positionName;
        private string mailAttachPath;
        /// <summary>
        /// SelectDocumentBody writes this point in document coordinates, and GetHtmlElement reads
        /// it. It stays at the origin until the first mouse-down in the editor.
        /// </summary>
        private Point pt;
        /// <summary>
        /// 职位仓储
        /// </summary>
        IInterviewJobPositionRepository interviewJobPositionRepository;
        /// <summary>
        /// 公司设置仓储
        /// </summary>
        ICompanySettingRepository companySettingBLL;
        /// <summary>
        /// 邮箱设置仓储
        /// </summary>
        IEmailSettingRepository emailSettingRepository;
        /// <summary>
        /// Used both for the default template at construction and for the list shown by the
        /// template chooser each time it opens.
        /// </summary>
        IEmailTemplateRepository emailTemplateRepository;
        /// <summary>
        /// 候选人列表
        /// </summary>
        IList<Resume> candidata;
        /// <summary>
        /// 邮箱设置列表
        /// </summary>
        IList<EmailSetting> emailSettings;
        /// <summary>
        /// 职位实体
        /// </summary>
        InterviewJobPosition job;
        /// <summary>
        /// 公司设置实体
        /// </summary>
        CompanySetting companySetting;
        /// <summary>
        /// 发送者实体
        /// </summary>
        private EmailSetting senderInfo;

        /// <summary>
        /// Expects a non-empty list in which each resume has a non-null CurrentPosition.
        /// BindCandaidate splits that text, and the template preview reads CheckedCandidates[0].
        /// </summary>
        public SendInvitationForm(IList<Resume> resumes)
        {
            // The repositories are resolved from the shared container when the form is built, so
            // the container must already be configured at that point.
            this.interviewJobPositionRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IInterviewJobPositionRepository>();
            this.companySettingBLL = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICompanySettingRepository>();
            this.emailSettingRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IEmailSettingRepository>();
            this.emailTemplateRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IEmailTemplateRepository>();
            // These placeholders keep every field non-null before the real values arrive. job
            // stays as an empty InterviewJobPosition when BindCandaidate finds no match, so
            // job.Name can be blank later on.
            candidata = new List<Resume>();
            emailSettings = new List<EmailSetting>();
            job = new InterviewJobPosition();
            companySetting = new CompanySetting();
            attachInfoList = new List<AttachInfo>();
            // Attachments are picked up from this fixed folder under the application directory
            // when the form opens. The same path is passed to CacheAttachManage when messages are
            // built.
            mailAttachPath = Application.StartupPath + @"\12ecc26f-39d7-4294-87b5-74d2a50ae302";
            pt = new Point(0, 0);
            // InitializeComponent has to run before any of the calls below, because each of them
            // reads or writes a control.
            InitializeComponent();
            // The caller's list is kept as it is. The form never adds to it or removes from it,
            // and removals are tracked only through the receiver chips.
            candidata = resumes;
            // SetSenderMail writes llbMail1 and the tooltip, so this call needs the controls
            // created above.
            GetDefaultEmailSetting();
            // The chips must exist before InitailzeAddressee measures flpReceivers and before
            // anything reads CheckedCandidates.
            InitializeReceiver();
            InitailzeAddressee();
            //绑定系统消息
            this.companySetting = companySettingBLL.Get(UserManager.CurrentUser);
            // At this point the subject box is empty and positionName is null, so the first branch
            // of WinLeave runs. A company name N gives a subject of N followed by two spaces.
            WinLeave();
            // The drop-down arrow image is set in code because the designer leaves
            // pbChooseEmailSetting without one.
            pbChooseEmailSetting.Image = DravoNex.renveTra.Resources.ResV2.人才库_本地人才库_简历对比左侧展开图标_7x4;
            // Sets job before the template is loaded, so the position and description placeholders
            // in the preview receive values.
            BindCandaidate();
            //加载默认模板
            LoadThePageTemplate();
            // May show a message box while the form is still being constructed, if the attachment
            // folder holds too many or too large files.
            InitailzeAttach();
            // Applies the skin background to the panels that the skin does not reach through the
            // form itself.
            SkinManager.SetBackColor(pnlDesc, this.DesignMode);
            SkinManager.SetBackColor(p_Attach, this.DesignMode);
            SkinManager.SetBackColor(pnlUploadFile, this.DesignMode);
        }

        /// <summary>
        /// 根据收件人列表调整面板位置
        /// </summary>
        private void InitailzeAddressee()
        {
            // The receiver panel follows the height of the auto-sized chip list, which grows from
            // 22 up to 82 pixels, plus 26 for the title. pnlDesc is then placed 31 pixels below
            // it.
            pnlAddressee.Height = flpReceivers.Height + 26;
            // With the minimum chip list of 22 pixels, pnlAddressee becomes 48 pixels high. With
            // pnlSubject at Y 34, pnlDesc then lands at 48 + 34 + 31 = 113.
            pnlDesc.Location = new Point(pnlDesc.Location.X, pnlAddressee.Height + pnlSubject.Location.Y + 31);
        }

        /// <summary>
        /// 初始化被邀请人列表
        /// </summary>
        private void InitializeReceiver()
        {
            // Builds one chip per resume, in list order. Removing a chip through its
            // RemoveReceiver event is the only way a candidate leaves the working set.
            foreach (Resume resume in candidata)
            {
                DravoNex.renveTra.HR.API.MailReceiverControl control = new DravoNex.renveTra.HR.API.MailReceiverControl();
                control.Resume = resume;
                // The handler receives the chip as sender, which is how it knows which control to
                // remove.
                control.RemoveReceiver += control_RemoveReceiver;
                this.flpReceivers.Controls.Add(control);
            }
        }

        /// <summary>
        /// 删除邮件接收者
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        void control_RemoveReceiver(object sender, EventArgs eventArgs)
        {
            DravoNex.renveTra.HR.API.MailReceiverControl control = (DravoNex.renveTra.HR.API.MailReceiverControl)sender;
            // Removes the chip first. Closing the form when none remain keeps CheckedCandidates[0]
            // valid everywhere else.
            if (flpReceivers.Controls.Count > 0)
            {
                // Removing the chip triggers flpReceivers.Resize, which runs InitailzeAddressee
                // again and moves pnlDesc up.
                flpReceivers.Controls.Remove(control);
            }
            if (flpReceivers.Controls.Count == 0)
            {
                // Return right after Close, because RefreshTemplateKeyWords would read
                // CheckedCandidates[0] from a list that is now empty.
                this.Close();
                return;
            }
            // Passes isLoad false, so a description span is refreshed like any other keyword
            // rather than through SetJobDesElementValue.
            RefreshTemplateKeyWords(false);
        }

        /// <summary>
        /// Filters on IsDefaultSendAccount for the current user only. Accounts of other users are
        /// never considered.
        /// </summary>
        private void GetDefaultEmailSetting()
        {
            // A sender is preselected only when exactly one account is flagged as default. With
            // zero or several, senderInfo stays null until the user picks one.
            IList<EmailSetting> settingList = emailSettingRepository.GetEmailSettings(new EmailSetting { IsDefaultSendAccount = true }, UserManager.CurrentUser.UserId).ToList();
            if (settingList != null && settingList.Count == 1)
            {
                senderInfo = settingList[0];
                // Only fills the label and the tooltip. Whether the account actually works is
                // checked later, in CheckSender.
                SetSenderMail(senderInfo.EmailAddress);
            }
        }

        /// <summary>
        /// Returns 18 pixels per extra 19-character line. A length of 19 gives 0, 40 gives
        /// 18*(3-1)=36, and an empty string gives -18.
        /// </summary>
        private int CalculateLabelWidth(string value)
        {
            string label = value;
            const int iBytes = 19;
            int length = label.Length;
            int m = length % iBytes;
            int n = (length - m) / iBytes;
            // n plus one for a partial line is the ceiling of length divided by 19. A length of 38
            // gives 2 lines and 39 gives 3.
            int mod = n + (m == 0 ? 0 : 1);
            return 18 * (mod - 1);
        }

        /// <summary>
        /// 候选人
        /// </summary>
        /// <returns></returns>
        public void BindCandaidate()
        {
            // Collects the fragments of all candidates first, so the first candidate's fragments
            // are queried before any of the second's.
            IList<string> fillList = new List<string>();
            foreach (Resume item in candidata)
            {
                // Splits the current position on ASCII and full-width dashes. The first fragment
                // that matches a stored position decides the job, and later candidates' fragments
                // are not checked after that.
                string[] workplace = item.CurrentPosition.Split(new string[] { "-", "–", "—", "－" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var item1 in workplace)
                {
                    fillList.Add(item1);
                }
            }
            var candidate = new List<InterviewJobPosition>();
            foreach (var item in fillList)
            {
                // The dash split does not trim, so "A - B" yields "A " and " B" with their spaces,
                // and those strings are passed to the query as they are. Each query replaces
                // candidate, and the loop stops at the first non-empty result.
                candidate = interviewJobPositionRepository.GetPositionByCondition(item).ToList();
                if (candidate.Count > 0)
                { break; }
            }
            //绑定职位
            if (candidate.Count > 0)
            {
                job = candidate[0];
                // The description is stripped once here. Later readers strip it again through
                // RemoveHtmlTitle before they use it.
                job.Desc = StaticUtility.RemoveHtmlTitle(job.Desc);
                // Measured in bytes of the default code page, so double-byte characters count
                // twice. When the name reaches 30 bytes, the label shows the first 13 characters
                // plus "..." and the full name goes into a tooltip.
                if (Encoding.Default.GetByteCount(candidate[0].Name) >= 30)
                {
                    toolTip.SetToolTip(lbJobPosition, candidate[0].Name);
                    lbJobPosition.Text = candidate[0].Name.Substring(0, 13) + "...";
                }
                else
                {
                    toolTip.SetToolTip(lbJobPosition, string.Empty);
                    lbJobPosition.Text = candidate[0].Name;
                }
            }
        }

        /// <summary>
        /// Each failing check informs the user or opens the wizard, then returns false.
        /// BtnSend_Click then stops without changing anything.
        /// </summary>
        private bool CheckSender()
        {
            // The account list is loaded lazily here or from the sender drop-down. After loading,
            // an empty list sends the user to the set-up wizard.
            if (emailSettings.Count == 0)
            {
                GetUserDefineMailProvider();
            }
            if (emailSettings.Count == 0)
            {
                openWizard(Guid.Empty, "您还未配置邮箱，请配置完毕后再发送！");
                return false;
            }
            else if (senderInfo == null)
            {
                MessBoxHelper.MessBoxWarning("邮箱配置修改失败，请重试或退出重打开邮箱选择框。", "发送邀请");
                return false;
            }
            // Even with a chosen sender, sending stops here when SMEmailHelper reports the mail
            // configuration as unusable, and the wizard opens for that account.
            if (!SMEmailHelper.IsEmailSettingEnable())
            {
                // Passes the chosen account's id, so the wizard opens in edit mode for that
                // account instead of creating a new one.
                openWizard(senderInfo.EmailSettingId);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 邮箱配置向导
        /// </summary>
        /// <param name="emailSettingId"></param>
        private void openWizard(Guid emailSettingId, string msgTip = "发送失败，请检查您的邮箱配置！")
        {
            // Cancel is the default button, so pressing Enter on the prompt dismisses it without
            // opening the wizard.
            if (MessBoxHelper.MessBoxQuestion(msgTip, "是否要立即配置邮箱?", MessageBoxButtons.OKCancel, MessBoxIcons.Warning, "温馨提示", DialogResult.Cancel) == System.Windows.Forms.DialogResult.OK)
            {
                // Guid.Empty makes the wizard create a new account. Any other id opens that
                // existing account for editing.
                EmailSettingConcise form = new EmailSettingConcise(emailSettingId);
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // A new account from the wizard (Guid.Empty) is read back as the first setting
                    // for this user. An edited account is re-read by its id so senderInfo reflects
                    // the saved changes.
                    if (emailSettingId == Guid.Empty)
                    {
                        senderInfo = emailSettingRepository.GetEmailSettings(UserManager.CurrentUser.UserId)[0];
                    }
                    else
                    {
                        senderInfo = emailSettingRepository.GetEmailSettings(new EmailSetting { EmailSettingId = senderInfo.EmailSettingId }, UserManager.CurrentUser.UserId)[0];
                    }

                    // Only runs after the wizard returned OK. If the user cancels, senderInfo and
                    // the label keep their previous values.
                    SetSenderMail(senderInfo.EmailAddress);
                }
            }
        }

        /// <summary>
        /// 发送成功的简历列表
        /// </summary>
        public List<Resume> SuccessSendResumeList { get; set; }

        /// <summary>
        /// Checks run in a fixed order: a position first, then, when mail is on, the sender, the
        /// subject and the body. The first failure returns without writing anything.
        /// </summary>
        private void BtnSend_Click(object sender, EventArgs e)
        {
            // Looks at the label text, not at job. A truncated name ending in "..." still passes,
            // and the full job entity is what gets recorded.
            if (string.IsNullOrWhiteSpace(lbJobPosition.Text) || lbJobPosition.Text == "请选择职位")
            {
                MessBoxHelper.MessBoxInfo("请选择要邀请的职位！", "邀请提示", MessageBoxButtons.OK, MessBoxIcons.Info);
                return;
            }

            try
            {
                // form stays null unless mail is actually sent. Further down, this null check is
                // what separates the two outcomes.
                SendEmailSplashForm form = null;
                List<Resume> failedSendResumeList = new List<Resume>();
                // Reset on every click, so a failed attempt does not leak results into the next
                // one.
                SuccessSendResumeList = new List<Resume>();
                #region 邮件群发
                // E-mail is sent only while the "send invitation mail" box is checked. When it is
                // unchecked, form stays null and the else branch records every remaining candidate
                // as invited without sending anything.
                if (checkMaxWindow.Checked)
                {
                    // CheckSender may open the set-up wizard. Even after a successful wizard run,
                    // this click still returns, and the user has to press Send again.
                    if (!CheckSender())
                    {
                        return;
                    }
                    else if (string.IsNullOrWhiteSpace(this.tbEmailSubject.Text))
                    {
                        MessBoxHelper.MessBoxInfo("请输入邮件主题！", "邀请提示", MessageBoxButtons.OK, MessBoxIcons.Info);
                        return;
                    }

                    // Checks BodyText, the editor's text form, rather than BodyHtml.
                    if (null == this.ptEmailContent.BodyText || this.ptEmailContent.BodyText.Length == 0)
                    {
                        MessBoxHelper.MessBoxInfo("请输入邮件正文！", "邀请提示", MessageBoxButtons.OK, MessBoxIcons.Info);
                        return;
                    }
                    #region 邮件群发参数
                    IList<SendMailMessage> list = new List<SendMailMessage>();
                    SendMailInfo info;
                    SendMailMessage mailInfo;
                    IList<Mailbox> mailboxs;
                    #endregion

                    // One message is built per candidate so each gets personalised content. A
                    // candidate without an e-mail address still gets a message entry, but with an
                    // empty To list.
                    foreach (var item in CheckedCandidates)
                    {
                        // Re-reads the subject and the editor HTML and rebuilds the attachment
                        // file list for every candidate. With 30 candidates the attachments are
                        // prepared 30 times.
                        info = BuilderSendMailInfo(item);
                        mailInfo = new SendMailMessage();
                        mailInfo.Subject = info.Subject;
                        mailInfo.Content = info.Content;
                        // Every message gets the same list of attachment paths, taken from the
                        // per-candidate build.
                        mailInfo.AttachPaths = info.Attachs;
                        mailboxs = new List<Mailbox>();
                        foreach (var email in info.To)
                        {
                            // Copies each MailAddress into the Mailbox type that the sending layer
                            // expects, keeping the display name and the address.
                            mailboxs.Add((new Mailbox(email.DisplayName, email.Address)));
                        };
                        mailInfo.Tos = mailboxs;
                        list.Add(mailInfo);
                    }
                    // SendEmailSplashForm does the actual sending with the chosen account's id and
                    // the full list. It reports the results back as success and failure address
                    // lists.
                    form = new SendEmailSplashForm(EnumSendEmailType.Invite, senderInfo.EmailSettingId, list, null);
                    // Any result other than OK reports the failed candidates and returns. Nobody
                    // is recorded as invited, even if some addresses succeeded, and the form stays
                    // open.
                    if (form.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                    {
                        // Failures are mapped back to resumes through CheckedCandidates, so a
                        // failing address that belongs to no remaining candidate is ignored.
                        failedSendResumeList = GetSendedResumeList(form.SendFailAddrList);
                        List<string> res = new List<string>();
                        foreach (var item in failedSendResumeList)
                        {
                            res.Add(item.Name);
                        }
                        // When no failure maps to a candidate, the method returns silently and the
                        // form stays open.
                        if (res.Count > 0)
                        {
                            MessBoxHelper.MessBoxWarning(string.Format("以下候选人邮件发送失败{0}。请检查账号信息或邮箱的收件人数量(建议收件人不超过50个)。", string.Join("，", res.ToArray())), "发送邀请");
                        }
                        return;
                    }

                    // The account's send counter grows by the number of successful addresses, not
                    // by the number of candidates.
                    emailSettingRepository.UpdateSendEmailTotalCount(senderInfo.EmailSettingId, form.SendSuccessAddrList.Count);
                    // Results come back as addresses. They are mapped back to resumes by e-mail,
                    // so two candidates with the same address are both counted from one result.
                    SuccessSendResumeList = GetSendedResumeList(form.SendSuccessAddrList);
                    // Read after an OK result too. An OK dialog can still carry partial failures,
                    // which GetSendMessage lists next to the successes.
                    failedSendResumeList = GetSendedResumeList(form.SendFailAddrList);
                }
                #endregion
                // A non-null form means mail was actually sent. Only successful candidates are
                // written to the store, and the form closes only if at least one succeeded.
                if (form != null)
                {
                    if (SuccessSendResumeList.Count > 0)
                    {
                        // The records are written before the summary is shown, so they exist even
                        // if the user dismisses the message without reading it.
                        UpdateCandidateInfo(SuccessSendResumeList);
                        string result = GetSendMessage(failedSendResumeList);
                        MessBoxHelper.MessBoxSuccess(result, "发送邀请", MessageBoxButtons.OK, MessBoxIcons.Success);
                        // Setting DialogResult before Close lets the caller see OK and then read
                        // SuccessSendResumeList.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else if (failedSendResumeList.Count > 0)
                    {
                        string result = GetSendMessage(failedSendResumeList);
                        MessBoxHelper.MessBoxWarning(result, "发送邀请");
                        return;
                    }
                }
                else
                {
                    // Mail-free path. All remaining candidates are recorded and returned as
                    // SuccessSendResumeList.
                    MessBoxHelper.MessBoxSuccess("发送成功！", "发送邀请", MessageBoxButtons.OK, MessBoxIcons.Success);
                    // The success message is shown before the records are written. If
                    // UpdateCandidateInfo throws, the catch below then reports a failure after the
                    // user has already seen "发送成功".
                    UpdateCandidateInfo(CheckedCandidates);
                    // CheckedCandidates builds a new list on each read, so this is a fresh copy
                    // taken after the records are written.
                    SuccessSendResumeList = CheckedCandidates;
                    DialogResult = DialogResult.OK;
                    Close();
                }

            }
            catch (Exception ex)
            {
                // Exceptions from building messages, from the splash form or from the repositories
                // all end here. The form stays open, and any candidate records already written
                // stay in place.
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.TalentManagement, "邮件内容发送失败：", ExceptionLevelEnum.Error);
                MessBoxHelper.MessBoxWarning("邮件内容发送失败：" + ex.Message, "发送邀请");
            }
        }


        /// <summary>
        /// Builds a summary with success names first, then failures. Each part ends with "\r" and
        /// is left out when its list is empty.
        /// </summary>
        private string GetSendMessage(List<Resume> FailedSendResumeList)
        {
            // Reads the SuccessSendResumeList property, so that list must already be set.
            // Successes A and B plus failure C give "以下候选人添加成功：A，B。\r以下候选人添加失败：C。\r".
            string result = string.Empty;
            List<string> sucessList = new List<string>();
            foreach (var item in SuccessSendResumeList)
            {
                sucessList.Add(item.Name);
            }
            if (sucessList.Count > 0)
            {
                result += string.Format("以下候选人添加成功：{0}。\r", string.Join("，", sucessList.ToArray()));
            }
            List<string> failList = new List<string>();
            foreach (var item in FailedSendResumeList)
            {
                failList.Add(item.Name);
            }
            if (failList.Count > 0)
            {
                result += string.Format("以下候选人添加失败：{0}。\r", string.Join("，", failList.ToArray()));
            }
            return result;
        }

        /// <summary>
        /// 当前仍在收件人列表中的候选人
        /// </summary>
        private List<Resume> CheckedCandidates
        {
            // Each read rescans the chips. Properties such as IsOneChoose and GetKeyWordValue
            // therefore pay that cost on every call.
            get { return checkCandidateName(); }
        }

        /// <summary>
        /// 检查选择的对象
        /// </summary>
        private List<Resume> checkCandidateName()
        {
            // Keeps the original order of candidata but drops any resume whose ResumeId no longer
            // matches a MailReceiverControl in flpReceivers. Every send, count and keyword lookup
            // goes through this, so removing a receiver chip is enough to exclude that candidate.
            // The list is rebuilt on every read, so avoid calling it in tight loops.
            return this.candidata.Where(x => flpReceivers.Controls.Cast<DravoNex.renveTra.HR.API.MailReceiverControl>().Select(x1 => x1.Resume).Where(x2 => x2.ResumeId == x.ResumeId).Count() > 0).ToList();
        }

        #region 发送邮件
        /// <summary>
        /// 根据候选人构造邮件内容
        /// </summary>
        /// <param name="resume">被邀请的候选人</param>
        /// <returns></returns>
        private SendMailInfo BuilderSendMailInfo(Resume resume)
        {
            // The subject is trimmed, but it is otherwise used as typed. The body starts from the
            // editor's current HTML, not from the template.
            string subject = this.tbEmailSubject.Text.Trim();
            string content = ConvertVariablesToReality(this.ptEmailContent.BodyHtml, resume);
            // A new CacheAttachManage is created on each call, so no file state is carried from
            // one candidate to the next.
            CacheAttachManage cacheAttachManage = new CacheAttachManage();
            // Attachment files are prepared once per recipient, so every message gets the same
            // list of files.
            IList<string> files = cacheAttachManage.ChangeToSendMailFile(attachInfoList, mailAttachPath);

            IList<MailAddress> to = new List<MailAddress>();
            // A blank address leaves the To list empty, and the message is still added to the send
            // list.
            if (!string.IsNullOrWhiteSpace(resume.Email))
            {
                // The MailAddress constructor throws FormatException for a malformed address. That
                // exception leaves the loop in BtnSend_Click and lands in its catch, so no mail is
                // sent for anyone.
                to.Add(new MailAddress(resume.Email, resume.Name));
            }
            // The fourth argument is passed as null. The sender account is supplied separately, by
            // id, to the splash form.
            return new SendMailInfo(subject, content, to, null, files);
        }
        #endregion

        /// <summary>
        /// 替换邀请函中的公司信息变量
        /// </summary>
        /// <param name="strCont"></param>
        /// <returns></returns>
        private string ReplaceCompanyVariables(string strCont)
        {
            // Plain ordinal replacement of every occurrence, so the token text in a template must
            // match these strings exactly, including case. A null setting value simply removes its
            // token, because string.Replace treats a null replacement as empty.
            strCont = strCont.Replace("%ExhangeInterviewv3_Company%", companySetting.Name);
            strCont = strCont.Replace("%ExchangeInterview_HrName%", companySetting.ExeOfficer);
            strCont = strCont.Replace("%ExchangeInterview_HrIntroduce%", StaticUtility.RemoveHtmlTitle(companySetting.Description));
            strCont = strCont.Replace("%ExchangeInterview_HrInformation%", companySetting.Tel);
            strCont = strCont.Replace("%ExchangeInterview_CompanyInformation%", companySetting.Address);
            return strCont;
        }

        /// <summary>
        /// 根据候选人更换邮件内容中包含的变量
        /// </summary>
        /// <param name="content">要更换的邮件内容</param>
        /// <param name="resume">候选人</param>
        /// <returns></returns>
        private string ConvertVariablesToReality(string content, Resume resume)
        {
            // This local reuses the field's name, so inside this method candidata is a string and
            // the resume list cannot be reached by that name.
            string candidata = resume.Name;
            // Runs once per recipient at send time. It replaces the placeholder images with plain
            // values, so each message carries its own candidate name even though the editor holds
            // a single shared body.
            string temContent = CandidateRegex(EmailTemplateUtility.KEYWORD_NAME).Replace(content, candidata);
            candidata = job.Name;
            // The position is replaced even when job.Name is empty, which removes the placeholder
            // image outright. The preview path instead skips a blank name.
            temContent = CandidateRegex(EmailTemplateUtility.KEYWORD_POSITION).Replace(temContent, candidata);
            // Removes p open and close tags from the job description so the text can sit inline
            // where the placeholder was, without adding paragraph breaks.
            candidata = System.Text.RegularExpressions.Regex.Replace(StaticUtility.RemoveHtmlTitle(job.Desc), @"</?p(([^>]*?>)|>)|<p(([^>]*?>)|>)", "");
            temContent = CandidateRegex(EmailTemplateUtility.KEYWORD_DES).Replace(temContent, candidata);
            // Company values are substituted last, as literal %...% tokens. They come from
            // companySetting, which is loaded in the constructor after the receiver and template
            // set-up.
            temContent = ReplaceCompanyVariables(temContent);
            return temContent;
        }

        /// <summary>
        /// Builds the on-screen preview rather than the sent message. Values are wrapped so they
        /// stay findable, and a blank value leaves its placeholder untouched.
        /// </summary>
        private string ConvertVariableReality(string content, Resume resume)
        {
            // Despite its name, this variable holds each wrapped value in turn: the name, then the
            // position, then the description.
            string strCandidateName = string.Empty;

            string strContent = content;

            // Fills the name only for a single receiver, and wraps each value with GetReplaceHtml
            // so the editor still shows the keyword marker. Later refreshes can then find and
            // update it.
            if (IsOneChoose && !string.IsNullOrWhiteSpace(resume.Name))
            {
                strCandidateName = EmailTemplateUtility.GetReplaceHtml(EmailTemplateUtility.KEYWORD_NAME, resume.Name);
                strContent = CandidateRegex(EmailTemplateUtility.KEYWORD_NAME).Replace(content, strCandidateName);
            }

            // Before a position is matched or chosen, the position placeholder stays in the
            // preview. ChoicePosition's refresh then replaces it.
            if (!string.IsNullOrWhiteSpace(job.Name))
            {
                strCandidateName = EmailTemplateUtility.GetReplaceHtml(EmailTemplateUtility.KEYWORD_POSITION, job.Name);
                strContent = CandidateRegex(EmailTemplateUtility.KEYWORD_POSITION).Replace(strContent, strCandidateName);
            }

            // Skips the description when it is blank after its HTML title is removed. An empty
            // value would otherwise erase the placeholder.
            if (!string.IsNullOrWhiteSpace(StaticUtility.RemoveHtmlTitle(job.Desc)))
            {
                strCandidateName = EmailTemplateUtility.GetReplaceHtml(EmailTemplateUtility.KEYWORD_DES, System.Text.RegularExpressions.Regex.Replace(StaticUtility.RemoveHtmlTitle(job.Desc), @"</?p(([^>]*?>)|>)|<p(([^>]*?>)|>)", ""));
                strContent = CandidateRegex(EmailTemplateUtility.KEYWORD_DES).Replace(strContent, strCandidateName);
            }
            // Company tokens become plain text without any marker. Once a preview has run, they
            // can no longer be found or refreshed in the body.
            strContent = ReplaceCompanyVariables(strContent);
            return strContent;
        }

        private Regex CandidateRegex(string keyWord)
        {
            // Matches an img tag that has no "style" text before the "[#keyword" marker. Keyword
            // placeholders are inserted as images, and this regex is how they are found and
            // replaced. Changing the placeholder markup in InsertKeyWordHtml or
            // EmailTemplateUtility means changing this pattern as well.
            // The match runs to the end of the tag, so the whole placeholder image is replaced.
            string keyStr = @"<(img)\b((?!style).)*?(?<keyWord>\[#" + keyWord + @"[^>]*)>";
            // A new Regex is built on each call. keyWord is inserted without escaping, so any
            // regex metacharacter in a keyword would change the pattern.
            return new Regex(keyStr, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        /// <summary>
        /// 发送成功的简历
        /// </summary>
        /// <param name="SendAddressList"></param>
        /// <returns></returns>
        private List<Resume> GetSendedResumeList(IList<MailResult> SendAddressList)
        {
            // The result follows the order of CheckedCandidates, not the order of the addresses in
            // the result list.
            List<Resume> list = new List<Resume>();
            foreach (var re in CheckedCandidates)
            {
                if (IsContainEmail(re.Email, SendAddressList))
                {
                    list.Add(re);
                }

            }

            return list;
        }
        /// <summary>
        /// 判断邮箱是否在结果列表中
        /// </summary>
        /// <returns>存在返回true,不存在返回false</returns>
        private bool IsContainEmail(string email, IList<MailResult> SendAddressList)
        {
            // A blank resume e-mail never matches, so candidates without an address never appear
            // in the success or failure lists.
            if (string.IsNullOrWhiteSpace(email))
            {
                return false;
            }
            foreach (var item in SendAddressList)
            {
                // The comparison ignores case and surrounding spaces on both sides.
                if (item.MailAddress.ToLower().Trim() == email.ToLower().Trim())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 更新候选人信息
        /// </summary>
        /// <param name="SuccessSendResumeList"></param>
        private void UpdateCandidateInfo(List<Resume> SuccessSendResumeList)
        {
            // A resume that already has a candidate record, found by BoleCode, only has its status
            // set to 1. A new candidate is created with status 1, the current position and the
            // editor's plain text, and it also gets a pending interview.
            foreach (var resume in SuccessSendResumeList)
            {
                // Resolved again for each resume. Nothing is shared between iterations apart from
                // job and the editor text.
                ICandidateRepository candidateRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();
                var oldCandidate = candidateRepository.GetCandidateByBoleCode(resume.BoleCode);
                if (oldCandidate != null)
                {
                    RecruitmentSelectedCandidate candidate = new RecruitmentSelectedCandidate();
                    candidate.Id = oldCandidate.CandidateID;
                    IList<RecruitmentSelectedCandidate> candidates = new List<RecruitmentSelectedCandidate>();
                    candidates.Add(candidate);

                    // Only Id is filled on the entity passed here. The existing record keeps its
                    // position and invite content, and only its status changes to 1.
                    candidateRepository.ChangeCandidateStatus(candidates, 1);
                }
                else
                {
                    Candidate candidate = new Candidate();
                    candidate.CandidateID = Guid.NewGuid();
                    candidate.Resume = resume;
                    candidate.Status.StatusId = 1;
                    candidate.InviteTime = DateTime.Now;
                    // Also used on the mail-free path, where it stores the editor text even though
                    // no mail was sent. InviteTime and CreateTime read DateTime.Now separately, so
                    // they can differ slightly.
                    candidate.InviteContent = this.ptEmailContent.Text;
                    candidate.CreateTime = DateTime.Now;
                    candidate.InterviewJobPosition = job;
                    candidateRepository.Add(candidate);
                    // The interview is added only for newly created candidates. Existing ones get
                    // no new interview row.
                    AddInterview(candidate);
                }
            }
        }

        /// <summary>
        /// 添加简历到邀请面试
        /// </summary>
        /// <param name="candidate"></param>
        private void AddInterview(Candidate candidate)
        {
            // Resolved on each call, once for every newly created candidate.
            IInterviewRepository interviewRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IInterviewRepository>();
            DravoNex.renveTra.Entities.Interview interview = new DravoNex.renveTra.Entities.Interview();
            interview.Candidate = candidate;
            interview.InterviewTime = DateTime.Now;
            // The new interview starts at number 0, type status 1, with the current time as a
            // placeholder interview time, and it is tied to the candidate's position.
            interview.InterviewNumber = 0;
            interview.Type.StatusId = 1;
            interview.InterviewId = Guid.NewGuid();
            interview.InterviewJobPosition = candidate.InterviewJobPosition;
            interviewRepository.InsertInterviewInfo(interview);
        }

        /// <summary>
        /// SetAttachLabel makes the attachment panel visible after a successful add, so no separate
        /// visibility call is needed here.
        /// </summary>
        private void btnUploadAttachment_Click(object sender, EventArgs e)
        {
            UploadAttachment();
        }

        /// <summary>
        /// Checks run in a fixed order: the count limit before the dialog opens, then the duplicate
        /// path, then the size. Only a file that passes all three is added.
        /// </summary>
        private void UploadAttachment()
        {
            // At most two attachments. The same limit applies when scanning the attachment folder
            // at start-up.
            if (attachInfoList.Count >= 2)
            {
                MessBoxHelper.MessBoxInfo("最多支持两个附件！", "邀请提示", MessageBoxButtons.OK, MessBoxIcons.Info);
                return;
            }
            // Clears the leftover file name, including the one set at design time, so the dialog
            // opens with an empty name box.
            ofd.FileName = "";
            ofd.Title = "选择上传的文件";
            if (ofd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            var dirName = ofd.FileName;
            foreach (var attach in attachInfoList)
            {

                // Duplicates are detected by full path, ignoring case. The same file name in a
                // different folder is accepted.
                if (string.Compare(attach.FileFullName, dirName, true) == 0)
                {
                    MessBoxHelper.MessBoxInfo("该附件已存在", "邀请提示", MessageBoxButtons.OK, MessBoxIcons.Info);

                    return;
                }

            }

            FileInfo fileInfo = new FileInfo(dirName);
            {

                // Size is whole megabytes after integer division. 5,242,879 bytes gives 4 and is
                // accepted, while 5,242,880 bytes gives 5 and is rejected.
                if ((fileInfo.Length / 1024 / 1024) >= 5)
                {
                    MessBoxHelper.MessBoxInfo("附件请不要大于5MB！", "邀请提示", MessageBoxButtons.OK, MessBoxIcons.Info);

                    return;
                }
            }

            var attachInfo = new AttachInfo();
            // The icon is chosen from the extension by GetImageByFile. A null icon would make
            // SetAttachLabel fail when it reads the icon's size.
            attachInfo.FileIcon = GetImageByFile(fileInfo);
            attachInfo.FileFullName = dirName;
            attachInfo.FileName = Path.GetFileName(dirName);
            attachInfo.DeleteImage = DravoNex.renveTra.Resources.ResV2.删除_缺省;

            // SetAttachLabel rebuilds the whole attachment strip from attachInfoList, so the list
            // must be updated first.
            attachInfoList.Add(attachInfo);
            SetAttachLabel();
        }

        /// <summary>
        /// Loads files already present in the attachment folder. Each rule (the two-file limit, a
        /// duplicate path, the 5 MB size) ends the whole scan at the first hit, so later files are
        /// not considered. Subfolders are ignored.
        /// </summary>
        private void InitailzeAttach()
        {
            if (!Directory.Exists(mailAttachPath))
            {
                return;
            }
            // The entries come back in file-system order, and that order decides which two files
            // are kept when the folder holds more.
            foreach (var item in Directory.GetFileSystemEntries(mailAttachPath))
            {
                if (File.Exists(item))
                {
                    // With three files in the folder, the first two are loaded and the message
                    // appears when the third is reached.
                    if (attachInfoList.Count >= 2)
                    {
                        MessBoxHelper.MessBoxInfo("最多支持两个附件！", "邀请提示", MessageBoxButtons.OK, MessBoxIcons.Info);
                        return;
                    }
                    var dirName = item;
                    foreach (var attach in attachInfoList)
                    {

                        if (string.Compare(attach.FileFullName, dirName, true) == 0)
                        {
                            MessBoxHelper.MessBoxInfo("该附件已存在", "邀请提示", MessageBoxButtons.OK, MessBoxIcons.Info);
                            return;
                        }

                    }

                    FileInfo fileInfo = new FileInfo(dirName);
                    {

                        if ((fileInfo.Length / 1024 / 1024) >= 5)
                        {
                            // Although the message says the file was skipped, the scan stops here,
                            // so SetAttachVisible at the end is not reached.
                            MessBoxHelper.MessBoxWarning("附件大于5MB的文件已经跳过！", "邀请提示", MessageBoxButtons.OK, MessBoxIcons.Warning);

                            return;
                        }
                    }

                    var attachInfo = new AttachInfo();
                    attachInfo.FileIcon = GetImageByFile(fileInfo);
                    attachInfo.FileFullName = dirName;
                    attachInfo.FileName = Path.GetFileName(dirName);
                    attachInfo.DeleteImage = DravoNex.renveTra.Resources.ResV2.删除_缺省;

                    attachInfoList.Add(attachInfo);
                    SetAttachLabel();
                }
            }
            // Reached only when the scan finishes without hitting a limit. SetAttachLabel has
            // already shown the panel for every file that was loaded.
            SetAttachVisible();
        }

        private void RemoveAttachInfo(string fileName)
        {
            var count = attachInfoList.Count;
            if (count == 0 || string.IsNullOrEmpty(fileName))
            {
                return;
            }
            // Scans from the end and removes only the first match found, then stops. The delete
            // icon's Tag carries the full path that is matched here.
            for (var i = count - 1; i > -1; i--)
            {
                // The comparison is exact and ordinal, unlike the case-insensitive duplicate check
                // in UploadAttachment. The Tag carries the same string that was stored, so the two
                // match.
                if (attachInfoList[i].FileFullName == fileName)
                {
                    attachInfoList.RemoveAt(i);
                    SetAttachLabel();
                    return;
                }
            }
        }
        /// <summary>
        /// Returns the full paths in the order the attachments were added.
        /// </summary>
        private List<string> GetFileListName()
        {
            List<string> list = new List<string>();
            foreach (var attach in attachInfoList)
            {
                list.Add(attach.FileFullName);

            }
            return list;
        }
        private void SetAttachLabel()
        {
            var attachCount = attachInfoList.Count;

            // The hint text shows only when there are no attachments. The panel is cleared and
            // rebuilt in full on every change, and old controls are not reused.
            this.llbAttachMemo.Visible = attachCount == 0;
            pnlAttachFile.Controls.Clear();
            if (attachCount == 0)
            {
                return;
            }

            // Layout constants: 4 pixels from the top, a 10-pixel left margin, 5 pixels after each
            // file icon and 40 after each delete icon. With a 16-pixel icon and a 100-pixel name,
            // the second item starts at 10 + 16 + 5 + 100 + the delete icon width + 40.
            var top = 4;
            var left = 10;
            var attachLegth = 5;
            var attachItem = 40;
            {
                foreach (var attach in attachInfoList)
                {
                    var picTuBiao = new PictureBox();
                    picTuBiao.Image = attach.FileIcon;
                    picTuBiao.Size = attach.FileIcon.Size;
                    picTuBiao.Left = left;
                    picTuBiao.Top = top;
                    pnlAttachFile.Controls.Add(picTuBiao);

                    left += attach.FileIcon.Width + attachLegth;

                    var lbAttachName = new Label();
                    lbAttachName.Text = attach.FileName;
                    // File names wider than 180 pixels are clipped to 180 with AutoSize off.
                    // Shorter names keep their natural width.
                    lbAttachName.AutoSize = lbAttachName.PreferredWidth <= 180;
                    lbAttachName.Width = lbAttachName.PreferredWidth > 180 ? 180 : lbAttachName.PreferredWidth;
                    lbAttachName.Height = 23;
                    lbAttachName.Left = left;
                    // The label sits 3 pixels lower than the icons, so its text lines up with the
                    // 16-pixel images beside it.
                    lbAttachName.Top = top + 3;
                    pnlAttachFile.Controls.Add(lbAttachName);
                    left += lbAttachName.Width;

                    var picDelete = new PictureBox();
                    picDelete.Image = attach.DeleteImage;
                    picDelete.Size = attach.DeleteImage.Size;
                    picDelete.Left = left;
                    picDelete.Top = top;
                    // The full path is stored in the Tag, because that is what RemoveAttachInfo
                    // matches on, and it is unique per attachment.
                    picDelete.Tag = attach.FileFullName;
                    picDelete.Cursor = Cursors.Hand;
                    picDelete.Click += DeleteAttach_Click;
                    pnlAttachFile.Controls.Add(picDelete);
                    // 40 pixels of spacing after each delete icon separate one attachment from the
                    // next.
                    left += attachItem;
                }
            }
            SetAttachVisible();
        }


        /// <summary>
        /// The click comes from a picture box that RemoveAttachInfo removes from the panel while
        /// this handler is still running.
        /// </summary>
        protected void DeleteAttach_Click(object sender, EventArgs e)
        {
            var picDelete = sender as PictureBox;
            RemoveAttachInfo(picDelete.Tag as string);
            // Needed because SetAttachLabel returns before it calls SetAttachVisible once the last
            // attachment is gone, and this call then hides the panel.
            SetAttachVisible();
        }


        /// <summary>
        /// 设置附件面板可见性
        /// </summary>
        private void SetAttachVisible()
        {
            //附件面板可见性
            p_Attach.Visible = attachInfoList.Count > 0;
        }

        /// <summary>
        /// 根据文件后缀名读取对应的图标
        /// </summary>
        /// <param name="fileInfo">附件文件</param>
        /// <returns></returns>
        private Image GetImageByFile(FileInfo fileInfo)
        {
            Image result = null;
            // The extension match is case-sensitive. ".DOCX" falls through to the shell icon,
            // which is shrunk to 16x16. If the file is missing the result is null, and
            // SetAttachLabel then fails when it reads the icon's size.
            switch (fileInfo.Extension)
            {
                case ".htm":
                    result = ResV2.html16x16;
                    break;
                case ".html":
                    result = ResV2.html16x16;
                    break;
                case ".xls":
                    result = ResV2.excel16x16;
                    break;
                case ".xlsx":
                    result = ResV2.excel16x16;
                    break;
                case ".doc":
                    result = ResV2.word16x16;
                    break;
                case ".docx":
                    result = ResV2.word16x16;
                    break;
                case ".ppt":
                    result = ResV2.ppt16x16;
                    break;
                case ".rar":
                    result = ResV2.rar16x16;
                    break;
                case ".txt":
                    result = ResV2.text16x16;
                    break;
                case ".bat":
                    result = ResV2.bat16x16;
                    break;
                default:
                    if (File.Exists(fileInfo.FullName))
                    {
                        // The associated shell icon is turned into a bitmap and shrunk to a 16x16
                        // thumbnail, so it matches the bundled icons.
                        result = Icon.ExtractAssociatedIcon(fileInfo.FullName).ToBitmap().GetThumbnailImage(16, 16, null, IntPtr.Zero);
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// 缩短文件名显示
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private string ShortenFileName(string fileName)
        {
            // Splits at the last dot, so "a.b.txt" keeps ".txt" as its suffix. A name that starts
            // with its only dot has an empty prefix and is returned unchanged.
            int num = fileName.LastIndexOf('.');
            string prefix = string.Empty;
            string suffix = string.Empty;
            if (num >= 0)
            {
                prefix = fileName.Substring(0, num);
                suffix = fileName.Substring(num);
            }
            else
            {
                prefix = fileName;
            }
            if (prefix.Length <= 8)
            {
                return prefix + suffix;
            }
            // Keeps the extension and the first five characters of a base name longer than eight.
            // "resume_final.docx" becomes "resum....docx", while "cv.pdf" is returned unchanged.
            return prefix.Substring(0, 5) + "..." + suffix;
        }

        private void SendInvitationFormEx_Closing(object sender, FormClosingEventArgs e)
        {
            // The HTML editor is disposed when the form closes, before the form's own Dispose
            // runs.
            this.ptEmailContent.Dispose();
        }

        /// <summary>
        /// The pop-ups are hidden and their events wired here, on Load, and not in the constructor.
        /// MinimizeBox is turned off for this form only.
        /// </summary>
        private void ResumeDetailForm_Load(object sender, EventArgs e)
        {
            MinimizeBox = false;

            HideInviteKeyWordControl();
            InitInviteKeyWordControl();
            HideTemplateChooseControl();
            InitEmailTemplateChoose();
        }

        /// <summary>
        /// Fires on every check change and switches between the full mail layout and the compact
        /// record-only layout.
        /// </summary>
        private void checkMaxWindow_CheckedChanged(object sender, EventArgs e)
        {
            WindowStays(checkMaxWindow.Checked);
        }

        /// <summary>
        /// 根据是否发送邮件切换窗体布局
        /// </summary>
        /// <param name="maxWindow"></param>
        private void WindowStays(bool maxWindow)
        {
            // Maximising is offered only in the full layout. The compact layout also leaves the
            // maximised state, so the fixed size it sets takes effect.
            this.MaximizeBox = maxWindow;
            if (maxWindow)
            {
                pnlSubject.Show();
                pnlDesc.Show();
                pnlSplitLine.Show();
                pnlRight.Show();
                // These values match the designer's ClientSize of 950x648 for the full layout.
                this.Width = 950;
                this.Height = 648;
                this.CenterToScreen();
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
                pnlSubject.Hide();
                pnlDesc.Hide();
                pnlRight.Hide();
                pnlSplitLine.Hide();
                // 390 pixels leaves room for only the 315-pixel left panel. With pnlDesc at Y 113,
                // the compact window is 193 pixels high.
                this.Width = 390;
                // The compact layout sizes the window from pnlDesc's position, so
                // InitailzeAddressee must have run before toggling.
                this.Height = pnlDesc.Location.Y + 80;
                this.CenterToScreen();
            }
        }

        private void ResumeDetailForm_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Contains is case-sensitive, so "Hr" does not trigger a rebuild, while a company name
        /// that contains "hr" in lowercase does. After the first run, a subject like N followed by
        /// two spaces has no "HR" and survives later position changes unchanged.
        /// </summary>
        private void WinLeave()
        {
            string receiver = string.Empty;
            // An empty subject with no position gives the company name, or a generic wording when
            // that is empty. A subject containing HR/hr, or a blank one, is rebuilt as company,
            // position and " HR ". Other user-entered subjects are left alone.
            if (string.IsNullOrWhiteSpace(tbEmailSubject.Text) && string.IsNullOrWhiteSpace(positionName))
            {
                // The company name is followed by two spaces, and the generic wording by one.
                receiver = (string.IsNullOrWhiteSpace(companySetting.Name) ? "您的公司 " : companySetting.Name + "  ");
            }
            else if (this.tbEmailSubject.Text.Contains("HR") || tbEmailSubject.Text.Contains("hr") || string.IsNullOrWhiteSpace(this.tbEmailSubject.Text))
            {
                // A null company name or position name adds nothing to the string, so the result
                // can begin with spaces.
                receiver = companySetting.Name + "  " + positionName + " HR ";
            }
            if (!string.IsNullOrWhiteSpace(receiver))
            {
                this.tbEmailSubject.Text = receiver;
            }
        }
        /// <summary>
        /// Wired to both the sender label and the arrow image. Each click reloads the account list
        /// from the repository.
        /// </summary>
        private void pbExchangeAccount_Click(object sender, EventArgs e)
        {
            // The return value is ignored. The call runs only for its side effects before the
            // account list is reloaded.
            SMEmailHelper.IsEmailSettingEnable();
            GetUserDefineMailProvider();
            if (emailSettings.Count > 0)
            {
                // Shown only when at least one account exists. Otherwise the wizard is offered
                // instead.
                DisplayExchangeAccount();
            }
            else
            {
                openWizard(Guid.Empty, "您还未配置邮箱，请配置完毕后再发送！");
            }
        }

        /// <summary>
        /// 显示发件邮箱列表
        /// </summary>
        private void DisplayExchangeAccount()
        {
            // Items are 2 pixels narrower than the panel to leave room for its single-pixel border
            // on each side.
            var gc = (pnlPersonalProfile.Width - 2);
            // Rows are stacked from Y 1: each account control is followed by a 1-pixel separator.
            // If every row is 30 pixels high, two accounts plus the add row give a panel height of
            // 94.
            var top = 1;
            pnlPersonalProfile.Controls.Clear();
            foreach (var account in emailSettings)
            {
                var mailSenderControl = new DravoNex.renveTra.HR.Controls.MailSenderControl();
                mailSenderControl.IsSenderListItem = true;
                mailSenderControl.EmailSetting = account;
                mailSenderControl.Width = gc;
                mailSenderControl.Location = new Point(1, top);
                mailSenderControl.ItemClick += mailSenderControl_ItemClick;
                pnlPersonalProfile.Controls.Add(mailSenderControl);
                top += mailSenderControl.Height;

                //间隔
                var panel = new Panel();
                // The separator uses the same colour as the panel border, so the rows look divided
                // by the border itself.
                panel.BackColor = Color.FromArgb(204, 222, 236);
                panel.Height = 1;
                // The separator spans the full panel width, while the rows are 2 pixels narrower.
                panel.Width = pnlPersonalProfile.Width;
                panel.Location = new Point(0, top);
                pnlPersonalProfile.Controls.Add(panel);
                top += panel.Height;
            }

            //增加新邮箱设置
            var mailSenderControl1 = new DravoNex.renveTra.HR.Controls.MailSenderControl();
            // The last row is the add-account entry. Its click opens the wizard instead of
            // selecting an account.
            mailSenderControl1.IsSenderListItem = false;
            mailSenderControl1.Width = gc;
            mailSenderControl1.Location = new Point(1, top);
            mailSenderControl1.ItemClick += mailSenderControl1_ItemClick;
            pnlPersonalProfile.Controls.Add(mailSenderControl1);
            top += mailSenderControl1.Height;
            // One extra pixel keeps the last item clear of the bottom border.
            top++;

            pnlPersonalProfile.Height = top;
            pnlPersonalProfile.Visible = true;
            pnlPersonalProfile.BringToFront();
        }


        /// <summary>
        /// The list is hidden before the wizard dialog opens, so it does not stay open behind the
        /// dialog.
        /// </summary>
        private void mailSenderControl1_ItemClick(object sender, EventArgs e)
        {
            pnlPersonalProfile.Visible = false;
            ShowWizard();
        }


        /// <summary>
        /// 显示向导
        /// </summary>
        private void ShowWizard()
        {
            // New accounts are refused once five exist. The count is the list last loaded by
            // GetUserDefineMailProvider.
            if (emailSettings.Count >= 5)
            {
                MessBoxHelper.MessBoxInfo("最多只能设置5个邮箱", "邮箱设置");
                return;
            }
            // Guid.Empty makes the wizard create a new account. The new account becomes the sender
            // immediately, without being added to emailSettings.
            var wuiseWizard = new EmailSettingConcise(Guid.Empty);
            if (wuiseWizard.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var list = emailSettingRepository.GetEmailSettings(new EmailSetting { EmailSettingId = wuiseWizard.EmailSettingId }, UserManager.CurrentUser.UserId).ToList();
                // If the read-back finds nothing, the previous sender stays selected.
                if (list.Count > 0)
                {
                    senderInfo = list[0];
                    SetSenderMail(list[0].EmailAddress);
                }
            }
        }
        /// <summary>
        /// 选择发件邮箱
        /// </summary>
        private void mailSenderControl_ItemClick(object sender, EventArgs e)
        {
            // Picking an account only sets senderInfo. Whether the account works is checked when
            // Send is pressed.
            pnlPersonalProfile.Visible = false;
            var senderControl = sender as DravoNex.renveTra.HR.Controls.MailSenderControl;
            senderInfo = senderControl.EmailSetting;
            SetSenderMail(senderInfo.EmailAddress);
        }

        /// <summary>
        /// 显示发件邮箱
        /// </summary>
        /// <param name="emailAddress"></param>
        private void SetSenderMail(string emailAddress)
        {
            // The label has a fixed size of 140 pixels, so the arrow always ends up 140 pixels
            // right of the label's left edge.
            llbMail1.Text = string.Format("{0}", emailAddress);
            // Addresses longer than 21 characters get a tooltip, because the fixed-size label may
            // clip them. The drop-down arrow is then moved to the label's right edge.
            if (llbMail1.Text.Length > 21)
            {
                toolTip.SetToolTip(llbMail1, llbMail1.Text);
            }
            else
            {
                toolTip.SetToolTip(llbMail1, string.Empty);
            }
            pbChooseEmailSetting.Location = new Point(llbMail1.Location.X + llbMail1.Width, pbChooseEmailSetting.Location.Y);
        }

        #region 获取用户自定义设置邮箱列表
        /// <summary>
        /// 获取用户自定义设置邮箱列表
        /// </summary>
        private void GetUserDefineMailProvider()
        {
            // Replaces the list with all accounts of the current user, not only the default one.
            // CheckSender and ShowWizard count this list.
            emailSettings = emailSettingRepository.GetEmailSettings(UserManager.CurrentUser.UserId);
        }
        #endregion

        /// <summary>
        /// Same path as the upload button, followed by an extra visibility update.
        /// </summary>
        private void llbAddAttach_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            UploadAttachment();
            SetAttachVisible();
        }

        /// <summary>
        /// Flips the editor toolbar, and the link text then names the action that the next click
        /// will perform.
        /// </summary>
        private void llbShowToolBar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ptEmailContent.ShowToolBar = !ptEmailContent.ShowToolBar;
            if (ptEmailContent.ShowToolBar)
            {
                llbShowToolBar.Text = "隐藏工具栏";
                return;
            }
            llbShowToolBar.Text = "显示工具栏";
        }

        /// <summary>
        /// Hides the template chooser first, so only one pop-up is visible at a time.
        /// </summary>
        private void llbInsertKeyWord_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            emailTemplateChooseControl.Visible = false;
            Point location = llbInsertKeyWord.Location;
            // Centres the pop-up's pointer under the link, 13 pixels to the right of the link's
            // midpoint and 11 pixels above the bottom of the mail header.
            Point showPosition = new Point(location.X + llbInsertKeyWord.Size.Width / 2 + 13, pnlMailHead.Location.Y + pnlMailHead.Size.Height - 11);
            ShowInviteKeyWordControl(showPosition);
        }

        /// <summary>
        /// The template list is reloaded on every click, so templates edited in the settings form
        /// appear the next time it opens.
        /// </summary>
        private void llbChooseTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            inviteKeyWordControl.Visible = false;
            LoadEmailTemplateList();
            Point location = llbChooseTemplate.Location;
            Point showPosition = new Point(location.X + llbChooseTemplate.Size.Width / 2 + 13, pnlMailHead.Location.Y + pnlMailHead.Size.Height - 11);
            ShowTemplateChooseControl(showPosition);
        }

        /// <summary>
        /// 显示邮件模板选择列表
        /// </summary>
        private void ShowTemplateChooseControl(Point showPosition)
        {
            // Visibility is set before the position and the colour, so the pop-up appears and is
            // then placed.
            emailTemplateChooseControl.Visible = true;
            emailTemplateChooseControl.ControlBackColor = Color.Transparent;
            emailTemplateChooseControl.ShowPosition = showPosition;
        }

        /// <summary>
        /// 显示邀请函变量列表
        /// </summary>
        private void ShowInviteKeyWordControl(Point showPosition)
        {
            inviteKeyWordControl.Visible = true;
            inviteKeyWordControl.ControlBackColor = Color.Transparent;
            inviteKeyWordControl.ShowPosition = showPosition;
        }

        /// <summary>
        /// 隐藏邀请函变量列表
        /// </summary>
        private void HideInviteKeyWordControl()
        {
            inviteKeyWordControl.Visible = false;
        }

        /// <summary>
        /// 隐藏邮件模板选择列表
        /// </summary>
        private void HideTemplateChooseControl()
        {
            emailTemplateChooseControl.Visible = false;
        }

        /// <summary>
        /// Must run only once. Each call adds another set of handlers, and a selection would then
        /// be applied more than once.
        /// </summary>
        private void InitEmailTemplateChoose()
        {
            emailTemplateChooseControl.OnControlCloseClicked += emailTemplateChooseControl_ControlCloseClicked;
            emailTemplateChooseControl.OnTemplateSelected += emailTemplateChooseControl_TemplateSelected;
            emailTemplateChooseControl.OnModifyTemplateClicked += emailTemplateChooseControl_ModifyTemplateClicked;
        }

        /// <summary>
        /// 加载邀请邮件模板列表
        /// </summary>
        private void LoadEmailTemplateList()
        {
            // The repository filter carries the template type as the numeric enum value in string
            // form.
            EmailTemplate emailTemplate = new EmailTemplate();
            emailTemplate.EmailTemplateType = ((int)EmailTemplateType.Invite).ToString();
            // Makes sure the built-in invitation template exists before the list is read, so the
            // chooser is never empty.
            EmailTemplateUtility.AddSystemTemplate(EmailTemplateType.Invite);
            emailTemplateChooseControl.EmailTemplateList = emailTemplateRepository.GetList(emailTemplate);
            // InitialData rebuilds the chooser's entries from the list assigned just above.
            emailTemplateChooseControl.InitialData();
        }

        /// <summary>
        /// Like InitEmailTemplateChoose, this must run only once per form.
        /// </summary>
        private void InitInviteKeyWordControl()
        {
            inviteKeyWordControl.ControlCloseClicked += inviteKeyWordControl_ControlCloseClicked;
            inviteKeyWordControl.InviteNameClicked += inviteKeyWordControl_InviteNameClicked;
            inviteKeyWordControl.InviteJobClicked += inviteKeyWordControl_InviteJobClicked;
            inviteKeyWordControl.InvitePostDesClicked += inviteKeyWordControl_InvitePostDesClicked;
        }

        /// <summary>
        /// 插入点击的邀请函变量
        /// </summary>
        private void InsertKeyWord(object sender)
        {
            // sender must be a Button whose Text is the keyword and whose Tag is not null. The Tag
            // text becomes the alt text of a name placeholder image.
            string keyWord = (sender as Button).Text;
            string tag = (sender as Button).Tag.ToString();
            InsertKeyWordHtml(keyWord, tag);
            HideInviteKeyWordControl();
        }

        /// <summary>
        /// Any exception during insertion is caught and dropped, so a failed insertion leaves the
        /// body unchanged and shows no message.
        /// </summary>
        private void InsertKeyWordHtml(string keyWord, string tag)
        {
            try
            {
                IHTMLDocument2 doc = ptEmailContent.Document.DomDocument as IHTMLDocument2;
                // When the current selection is not a text range, the as-cast yields null, and
                // PasteHtml then asks the user to place the cursor.
                IHTMLTxtRange range = doc.selection.createRange() as IHTMLTxtRange;
                string html = string.Empty;
                // With several receivers the name has no single value, so an image placeholder
                // pointing to Images\KeyWord\<keyword>.png is pasted instead. CandidateRegex later
                // finds it and replaces it per recipient.
                if (keyWord == EmailTemplateUtility.KEYWORD_NAME && !IsOneChoose)
                {
                    string imagePath = AppDomain.CurrentDomain.BaseDirectory + @"Images\KeyWord\" + keyWord + ".png";
                    html = "<img alt=\"" + tag + "\" src=\"" + imagePath + "\" />";
                    PasteHtml(range, html);
                    return;
                }
                // The position and description values, and the name when only one receiver
                // remains, are inserted as real values wrapped with their keyword marker.
                html = EmailTemplateUtility.GetReplaceHtml(keyWord, GetKeyWordValue(keyWord));
                PasteHtml(range, html);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 获取HTML元素，若不符合条件，则返回null，由调用方添加元素
        /// </summary>
        /// <returns></returns>
        private HtmlElement GetHtmlElement()
        {
            // Uses the last mouse-down point recorded by SelectDocumentBody. If the element has
            // children, the last child is returned so a new element goes after the existing
            // content.
            HtmlElement result = this.ptEmailContent.Document.GetElementFromPoint(pt);
            if (!IsValidHtmlElement(result))
            {
                result = null;
            }
            else
            {
                HtmlElementCollection elementCol = result.Children;
                if (elementCol.Count > 0)
                {
                    result = elementCol[elementCol.Count - 1];
                }
            }
            return result;
        }

        /// <summary>
        /// Produces the same span shape, with the keyword attribute and its value, that
        /// UpdateKeyWordElements later searches for and refreshes.
        /// </summary>
        private HtmlElement CreateHtmlElement(string attribute)
        {
            HtmlElement element = this.ptEmailContent.Document.CreateElement("span");
            element.SetAttribute(EmailTemplateUtility.KEYWORD_KEY, attribute);
            element.InnerHtml = GetKeyWordValue(attribute);
            return element;
        }

        private void PasteHtml(IHTMLTxtRange range, string html)
        {
            // A null range means the caret is not inside the editor body, so nothing is inserted
            // and the user is told to place the cursor first.
            if (range == null)
            {
                MessBoxHelper.MessBoxInfo("请先将光标定位到邮件正文中！", "邀请提示", MessageBoxButtons.OK, MessBoxIcons.Info);
                return;
            }
            // The current selection's text is pasted back in front of the new HTML. Selected text
            // is therefore kept, not overwritten, and the keyword lands after it.
            range.pasteHTML(range.text + html);
        }

        /// <summary>
        /// 判断是否能插入元素
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        private bool IsValidHtmlElement(HtmlElement element)
        {
            if (element == null)
            {
                return false;
            }
            // An empty body or empty text resets BodyHtml to "", so callers start from a blank
            // document rather than a leftover empty element.
            if (string.IsNullOrEmpty(ptEmailContent.BodyText) || string.IsNullOrEmpty(ptEmailContent.BodyHtml))
            {
                this.ptEmailContent.BodyHtml = "";
                return false;
            }
            string strTagName = element.TagName.ToUpper();
            // Container tags count as valid targets only when they already have children. An empty
            // body or div returns false, and the caller then adds the element itself.
            if (strTagName == "HTML" || strTagName == "BODY" || strTagName == "HEAD" || strTagName == "DIV")
            {
                if (element.Children.Count == 0)
                {
                    return false;
                }
                return true;
            }
            return true;
        }

        /// <summary>
        /// 获取邀请函变量对应的值
        /// </summary>
        private string GetKeyWordValue(string keyWord)
        {
            // A keyword that is not one of the three known ones yields an empty string.
            string value = string.Empty;
            if (keyWord == EmailTemplateUtility.KEYWORD_NAME)
            {
                // Needs at least one receiver. control_RemoveReceiver closes the form when the
                // last chip is removed, which keeps CheckedCandidates non-empty while the editor
                // is in use.
                value = CheckedCandidates[0].Name;
            }
            else if (keyWord == EmailTemplateUtility.KEYWORD_POSITION)
            {
                value = job.Name;
            }
            else if (keyWord == EmailTemplateUtility.KEYWORD_DES)
            {
                // The same description clean-up as in the preview and in the per-recipient build,
                // so all three paths insert identical text.
                value = System.Text.RegularExpressions.Regex.Replace(StaticUtility.RemoveHtmlTitle(job.Desc), @"</?p(([^>]*?>)|>)|<p(([^>]*?>)|>)", "");
            }
            return value;
        }

        /// <summary>
        /// 判断是否选中
        /// </summary>
        /// <returns></returns>
        private bool IsOneChoose
        {
            get
            {
                // True only when exactly one receiver chip remains. With several receivers the
                // candidate-name variable cannot hold one real name, so it stays as a placeholder
                // until each message is built.
                int count = CheckedCandidates.Count;
                return (count == 1);
            }
        }

        /// <summary>
        /// 应用选中的模板
        /// </summary>
        private void ApplySelectedTemplate(object sender)
        {
            // sender must be a LinkLabel whose Tag holds the template. isLoad is false because the
            // editor document already exists by the time a template is chosen.
            EmailTemplate template = (sender as LinkLabel).Tag as EmailTemplate;
            // The system template is always rendered from the built-in resource, not from its
            // stored content.
            if (template.IsSystemEmailTemplate)
            {
                LoadReplaceHtml(false);
                return;
            }
            LoadReplaceHtml(template.EmailTemplateContent, false);
        }

        private void emailTemplateChooseControl_ControlCloseClicked(object sender, EventArgs e)
        {
            HideTemplateChooseControl();
        }

        private void emailTemplateChooseControl_TemplateSelected(object sender, EventArgs e)
        {
            ApplySelectedTemplate(sender);
            HideTemplateChooseControl();
        }

        /// <summary>
        /// The chooser is closed before the settings dialog opens and is not reloaded when it
        /// closes. The next click on the link reloads it.
        /// </summary>
        private void emailTemplateChooseControl_ModifyTemplateClicked(object sender, EventArgs e)
        {
            HideTemplateChooseControl();
            TalentSettingForm settingForm = new TalentSettingForm(4);
            settingForm.emailTemplateType = EmailTemplateType.Invite;
            settingForm.ShowDialog();
        }

        private void inviteKeyWordControl_ControlCloseClicked(object sender, EventArgs e)
        {
            HideInviteKeyWordControl();
        }

        /// <summary>
        /// Refuses the position keyword until a position has been matched or chosen, because
        /// GetKeyWordValue would insert an empty value.
        /// </summary>
        private void inviteKeyWordControl_InviteJobClicked(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(job.Name))
            {
                MessBoxHelper.MessBoxInfo("请先选择邀请的职位！", "邀请提示", MessageBoxButtons.OK, MessBoxIcons.Info);
                return;
            }
            InsertKeyWord(sender);
            HideInviteKeyWordControl();
        }

        /// <summary>
        /// No check is needed here, because the form closes as soon as the last receiver is
        /// removed.
        /// </summary>
        private void inviteKeyWordControl_InviteNameClicked(object sender, EventArgs e)
        {
            InsertKeyWord(sender);
            HideInviteKeyWordControl();
        }

        private void inviteKeyWordControl_InvitePostDesClicked(object sender, EventArgs e)
        {
            // An empty description after title removal would insert nothing, so it is refused up
            // front.
            if (string.IsNullOrWhiteSpace(StaticUtility.RemoveHtmlTitle(job.Desc)))
            {
                MessBoxHelper.MessBoxInfo("该职位暂无职位描述！", "邀请提示", MessageBoxButtons.OK, MessBoxIcons.Info);
                return;
            }
            InsertKeyWord(sender);
            HideInviteKeyWordControl();
        }

        /// <summary>
        /// 初始加载的默认模板
        /// </summary>
        private void LoadThePageTemplate()
        {
            // The template type filter is the same one that LoadEmailTemplateList uses, so the
            // default and the list come from the same set.
            EmailTemplate emailTemplate = new EmailTemplate();

            emailTemplate.EmailTemplateType = ((int)EmailTemplateType.Invite).ToString();
            // Uses the stored default invitation template when there is one, otherwise the
            // built-in one. Either way it is assigned to DocumentText because the editor's
            // document may not be loaded yet.
            if (emailTemplateRepository.HasDefaultTemplate(emailTemplate))
            {
                EmailTemplate defaultEmailTemplate = emailTemplateRepository.GetDefaultTemplate(emailTemplate);
                if (defaultEmailTemplate.IsSystemEmailTemplate)
                {
                    LoadReplaceHtml(true);
                    return;
                }
                LoadReplaceHtml(defaultEmailTemplate.EmailTemplateContent, true);
                return;

            }
            LoadReplaceHtml(true);
        }

        /// <summary>
        /// 加载替换后的模板
        /// </summary>
        /// <param name="isLoad"></param>
        private void LoadReplaceHtml(string strThisText, bool isLoad = false)
        {
            // Previews the template against the first remaining candidate. When more than one
            // receiver is selected, ConvertVariableReality leaves the name placeholder in place,
            // so this preview never shows that candidate's name.
            string strReplaceHtml = EmailTemplateUtility.ReplaceKeyWordPath(ConvertVariableReality(strThisText, CheckedCandidates[0]));

            // Only construction passes true. Every later refresh writes BodyHtml into the document
            // that is already loaded.
            if (isLoad)
            {
                this.ptEmailContent.DocumentText = strReplaceHtml;
                return;
            }

            this.ptEmailContent.BodyHtml = strReplaceHtml;
        }

        /// <summary>
        /// 加载替换后的模板
        /// </summary>
        /// <param name="isLoad"></param>
        private void LoadReplaceHtml(bool isLoad = false)
        {
            // Same as the overload above, but uses the built-in invitation template from resources
            // instead of a stored template body.
            string strReplaceHtml = EmailTemplateUtility.ReplaceKeyWordPath(ConvertVariableReality(DravoNex.renveTra.Resources.ResV2.发送邀请通知邮箱模板V2_05, CheckedCandidates[0]));

            if (isLoad)
            {
                this.ptEmailContent.DocumentText = strReplaceHtml;
                return;
            }

            this.ptEmailContent.BodyHtml = strReplaceHtml;
        }

        /// <summary>
        /// 更新正文中的邀请函变量元素
        /// </summary>
        private void UpdateKeyWordElements(bool isLoad)
        {
            // Without a browser document (Mono's WebBrowser) there are no elements to update;
            // LoadReplaceHtml still refreshes the body text.
            if (ptEmailContent.Document == null)
            {
                return;
            }
            // Every span in the body is scanned, and spans without the keyword attribute are
            // skipped below.
            HtmlElementCollection elements = ptEmailContent.Document.GetElementsByTagName("span");
            foreach (HtmlElement element in elements)
            {
                if (element != null && !string.IsNullOrEmpty(element.InnerHtml))
                {
                    string keyWord = element.GetAttribute(EmailTemplateUtility.KEYWORD_KEY);
                    if (!string.IsNullOrEmpty(keyWord))
                    {
                        string value = GetKeyWordValueByAttribute(keyWord);
                        // On a full reload the description span is filled through
                        // SetJobDesElementValue, because it may hold HTML markup. Other keywords
                        // only have the text part of their InnerHtml swapped, which keeps the
                        // surrounding markup.
                        if (isLoad && keyWord.Trim() == EmailTemplateUtility.KEYWORD_DES)
                        {
                            EmailTemplateUtility.SetJobDesElementValue(element, value);
                        }
                        else
                        {
                            element.InnerHtml = StaticUtility.ReplaceEx(element.InnerHtml, StaticUtility.RemoveHtmlTitle(element.InnerHtml), value);
                        }
                    }
                }
            }
        }

        private string GetKeyWordValueByAttribute(string attribute)
        {
            if (string.IsNullOrEmpty(attribute))
            {
                return string.Empty;
            }
            // Uses substring checks in name, position, description order. An attribute that
            // contains more than one keyword resolves to the first match.
            if (attribute.IndexOf(EmailTemplateUtility.KEYWORD_NAME) != -1)
            {
                return GetKeyWordValue(EmailTemplateUtility.KEYWORD_NAME);
            }
            if (attribute.IndexOf(EmailTemplateUtility.KEYWORD_POSITION) != -1)
            {
                return GetKeyWordValue(EmailTemplateUtility.KEYWORD_POSITION);
            }
            if (attribute.IndexOf(EmailTemplateUtility.KEYWORD_DES) != -1)
            {
                return GetKeyWordValue(EmailTemplateUtility.KEYWORD_DES);
            }
            return string.Empty;
        }

        /// <summary>
        /// 刷新正文中的邀请函变量
        /// </summary>
        private void RefreshTemplateKeyWords(bool isLoad = true)
        {
            // Order matters. Spans carrying the keyword attribute are updated in the DOM first,
            // then the resulting BodyHtml is passed through the placeholder regexes again, so both
            // marker styles pick up the new candidate or position.
            UpdateKeyWordElements(isLoad);
            LoadReplaceHtml(ptEmailContent.BodyHtml, false);
        }

        /// <summary>
        /// 改变职位
        /// </summary>
        private void ChoicePosition(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves job, the label, the subject and the body unchanged.
            ChangePosition changePositionForm = new ChangePosition(this.PositionName, true, false);
            if (changePositionForm.ShowDialog() == DialogResult.OK)
            {
                job = changePositionForm.ChoicePosition;
                // Same truncation rule as BindCandaidate. PositionName is set before WinLeave so
                // the subject can include the new position.
                if (Encoding.Default.GetByteCount(job.Name) >= 30)
                {
                    toolTip.SetToolTip(lbJobPosition, job.Name);
                    lbJobPosition.Text = job.Name.Substring(0, 13) + "...";
                }
                else
                {
                    toolTip.SetToolTip(lbJobPosition, string.Empty);
                    lbJobPosition.Text = job.Name;
                }

                // Set before WinLeave, which reads it through the positionName field.
                PositionName = job.Name;

                // isLoad true makes the description span use SetJobDesElementValue, so the new
                // position's HTML description replaces the old one.
                RefreshTemplateKeyWords(true);

                // Because of the HR rule in WinLeave, the subject is rebuilt here only when it is
                // blank or contains HR or hr.
                WinLeave();
            }
        }
        /// <summary>
        /// Wired to most header and panel controls, so a click anywhere outside the account list
        /// closes it.
        /// </summary>
        private void headsPanel_MouseClick(object sender, EventArgs e)
        {
            if (pnlPersonalProfile.Visible == true)
            {
                pnlPersonalProfile.Visible = false;
            }
        }
        private void SelectDocumentBody(object sender, EventArgs e)
        {
            // The scroll offsets are read from the MSHTML body because the managed document does
            // not expose clientTop or clientLeft.
            IHTMLDocument2 doc = this.ptEmailContent.Document.DomDocument as IHTMLDocument2;
            IHTMLElement2 body = doc.body as IHTMLElement2;

            // Converts the client mouse position to document coordinates by adding the scroll
            // offsets of both body and html. pt is read later by GetHtmlElement.
            int offsetTop = this.ptEmailContent.Document.Body.ScrollTop - body.clientTop;
            int offsetLeft = this.ptEmailContent.Document.Body.ScrollLeft - body.clientLeft;

            if (doc.body.parentElement != null)
            {
                IHTMLElement2 parentBody = doc.body.parentElement as IHTMLElement2;
                offsetTop += parentBody.scrollTop - parentBody.clientTop;
                offsetLeft += parentBody.scrollLeft - parentBody.clientLeft;
            }
            int x, y;

            // The editor's OnMouseDown is declared as a plain EventHandler. This cast works only
            // because the editor raises it with an HtmlElementEventArgs; any other argument type
            // throws here.
            x = ((System.Windows.Forms.HtmlElementEventArgs)e).ClientMousePosition.X + offsetLeft;
            y = ((System.Windows.Forms.HtmlElementEventArgs)e).ClientMousePosition.Y + offsetTop;
            pt.X = x;
            pt.Y = y;
        }
        /// <summary>
        /// Despite its name, this is wired to flpReceivers.Resize. It re-runs the layout whenever
        /// the chip list grows or shrinks.
        /// </summary>
        private void SendInvitationFormEx_SizeChanged(object sender, EventArgs e)
        {
            InitailzeAddressee();
        }

        /// <summary>
        /// Disposes the component container. The HTML editor is disposed separately, in the closing
        /// handler.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Holds the labels, the image list and the tooltip created with it, and is disposed
        /// together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DravoNex.renveTra.Controls.ExtLabel lbReceiverTitle;
        private DravoNex.renveTra.Controls.ExtLabel lbPositionTitle;
        private DravoNex.renveTra.Controls.ExtButtonEx btnSend;
        /// <summary>
        /// One dialog is reused for every upload. UploadAttachment clears its file name before each
        /// use.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog ofd;
        private System.Windows.Forms.ImageList imageList;
        private DravoNex.renveTra.Controls.ExtPanel pnlRight;
        private DravoNex.renveTra.Controls.ExtPanel pnlEditor;
        /// <summary>
        /// Holds the single shared invitation body. The preview, the keyword insertion and the send
        /// path all read or write it.
        /// </summary>
        private DravoNex.renveTra.Controls.ExtHtmlEditor ptEmailContent;
        private DravoNex.renveTra.Controls.ExtPanel pnlAttachFile;
        private DravoNex.renveTra.Controls.ExtPanel pnlSubject;
        /// <summary>
        /// Checked at start-up, so the full mail layout is shown and sending mail is the default.
        /// </summary>
        private DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox checkMaxWindow;
        private DravoNex.renveTra.Controls.ExtPanel pnlDesc;
        private DravoNex.renveTra.Controls.ExtLabel llbAttachMemo;
        private DravoNex.renveTra.Controls.ExtPanel pnlSplitLine;
        private DravoNex.renveTra.Controls.ExtPanel pnlLeft;
        private DravoNex.renveTra.Controls.ExtLabel lbRequired;
        private DravoNex.renveTra.Controls.ExtPanel pnlPosition;
        private DravoNex.renveTra.Controls.ExtPanel pnlAddressee;
        private DravoNex.renveTra.Controls.ExtLabel lbSenderTitle;
        /// <summary>
        /// Grows with its chips between 22 and 82 pixels in height and scrolls beyond that. Its
        /// Resize event drives InitailzeAddressee.
        /// </summary>
        private DravoNex.renveTra.Controls.ExtFlowLayoutPanel flpReceivers;
        private DravoNex.renveTra.Controls.ExtPanel pnlMailHead;
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox tbEmailSubject;
        private DravoNex.renveTra.Controls.ExtLabel lbSubjectTitle;
        private DravoNex.renveTra.Controls.ExtPanel pnlToolLinks;
        private DravoNex.renveTra.Controls.ExtLabel lbSplit1;
        private DravoNex.renveTra.Controls.ExtLinkLabel llbAddAttach;
        private DravoNex.renveTra.Controls.ExtLinkLabel llbShowToolBar;
        private DravoNex.renveTra.Controls.ExtLabel lbSplit3;
        private DravoNex.renveTra.Controls.ExtLinkLabel llbInsertKeyWord;
        private DravoNex.renveTra.Controls.ExtLabel lbSplit2;
        private DravoNex.renveTra.Controls.ExtLinkLabel llbChooseTemplate;
        private DravoNex.renveTra.Controls.ExtPanel pnlUploadFile;
        /// <summary>
        /// Hidden until the first attachment is added and hidden again when the last one is
        /// removed.
        /// </summary>
        private DravoNex.renveTra.Controls.ExtPanel p_Attach;
        private DravoNex.renveTra.Controls.ExtLabel lbAttachTitle;
        /// <summary>
        /// The account drop-down. It is hidden at start and sized to its rows by
        /// DisplayExchangeAccount.
        /// </summary>
        private DravoNex.renveTra.Controls.ExtPanel pnlPersonalProfile;
        private DravoNex.renveTra.Controls.ExtPictureBox pbChooseEmailSetting;
        /// <summary>
        /// Has a fixed size of 140 by 12 pixels, which is why long addresses get a tooltip.
        /// </summary>
        private DravoNex.renveTra.Controls.ExtLabel llbMail1;
        private InviteKeyWordControl inviteKeyWordControl;
        private EmailTemplateChooseControl emailTemplateChooseControl;
        private DravoNex.renveTra.Controls.ExtPanel pnlJobPosition;
        /// <summary>
        /// Its text also serves as the "no position" marker that BtnSend_Click checks, and clicking
        /// it opens ChangePosition.
        /// </summary>
        private DravoNex.renveTra.Controls.ExtLinkLabel lbJobPosition;
        private DravoNex.renveTra.Controls.ExtPanel pnlBottom;
        private DravoNex.renveTra.Controls.ExtToolTip toolTip;

        /// <summary>
        /// Called once from the constructor, before anything else touches a control. The editor's
        /// initial DocumentText set here is replaced soon after by LoadThePageTemplate.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendInvitationForm));
            DravoNex.renveTra.Controls.ExtTooTip.ToolTipColorTable toolTipColorTable = new DravoNex.renveTra.Controls.ExtTooTip.ToolTipColorTable();
            this.lbReceiverTitle = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lbPositionTitle = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.btnSend = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.checkMaxWindow = new DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox();
            this.pnlRight = new DravoNex.renveTra.Controls.ExtPanel();
            this.emailTemplateChooseControl = new EmailTemplateChooseControl();
            this.inviteKeyWordControl = new InviteKeyWordControl();
            this.pnlPersonalProfile = new DravoNex.renveTra.Controls.ExtPanel();
            this.pnlUploadFile = new DravoNex.renveTra.Controls.ExtPanel();
            this.pnlEditor = new DravoNex.renveTra.Controls.ExtPanel();
            this.ptEmailContent = new DravoNex.renveTra.Controls.ExtHtmlEditor();
            this.p_Attach = new DravoNex.renveTra.Controls.ExtPanel();
            this.lbAttachTitle = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.pnlAttachFile = new DravoNex.renveTra.Controls.ExtPanel();
            this.llbAttachMemo = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.pnlMailHead = new DravoNex.renveTra.Controls.ExtPanel();
            this.pbChooseEmailSetting = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.llbMail1 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.pnlToolLinks = new DravoNex.renveTra.Controls.ExtPanel();
            this.llbShowToolBar = new DravoNex.renveTra.Controls.ExtLinkLabel();
            this.lbSplit3 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.llbInsertKeyWord = new DravoNex.renveTra.Controls.ExtLinkLabel();
            this.lbSplit2 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.llbChooseTemplate = new DravoNex.renveTra.Controls.ExtLinkLabel();
            this.lbSplit1 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.llbAddAttach = new DravoNex.renveTra.Controls.ExtLinkLabel();
            this.tbEmailSubject = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.lbSubjectTitle = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lbSenderTitle = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.pnlSubject = new DravoNex.renveTra.Controls.ExtPanel();
            this.pnlDesc = new DravoNex.renveTra.Controls.ExtPanel();
            this.pnlLeft = new DravoNex.renveTra.Controls.ExtPanel();
            this.pnlPosition = new DravoNex.renveTra.Controls.ExtPanel();
            this.pnlJobPosition = new DravoNex.renveTra.Controls.ExtPanel();
            this.lbJobPosition = new DravoNex.renveTra.Controls.ExtLinkLabel();
            this.lbRequired = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.pnlAddressee = new DravoNex.renveTra.Controls.ExtPanel();
            this.flpReceivers = new DravoNex.renveTra.Controls.ExtFlowLayoutPanel();
            this.pnlSplitLine = new DravoNex.renveTra.Controls.ExtPanel();
            this.pnlBottom = new DravoNex.renveTra.Controls.ExtPanel();
            this.toolTip = new DravoNex.renveTra.Controls.ExtToolTip(this.components);
            this.ContentPanel.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlUploadFile.SuspendLayout();
            this.pnlEditor.SuspendLayout();
            this.p_Attach.SuspendLayout();
            this.pnlAttachFile.SuspendLayout();
            this.pnlMailHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbChooseEmailSetting)).BeginInit();
            this.pnlToolLinks.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlPosition.SuspendLayout();
            this.pnlJobPosition.SuspendLayout();
            this.pnlAddressee.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.pnlSplitLine);
            this.ContentPanel.Controls.Add(this.pnlRight);
            this.ContentPanel.Controls.Add(this.pnlLeft);
            this.ContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContentPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ContentPanel.Size = new System.Drawing.Size(946, 616);
            // 
            // lbReceiverTitle
            // 
            this.lbReceiverTitle.FixedSize = false;
            this.lbReceiverTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbReceiverTitle.IsPaintingByControl = false;
            this.lbReceiverTitle.LineDistance = 5;
            this.lbReceiverTitle.Location = new System.Drawing.Point(26, 25);
            this.lbReceiverTitle.Name = "lbReceiverTitle";
            this.lbReceiverTitle.Size = new System.Drawing.Size(71, 15);
            this.lbReceiverTitle.TabIndex = 0;
            this.lbReceiverTitle.Text = "被邀请人：";
            this.lbReceiverTitle.Click += new System.EventHandler(this.headsPanel_MouseClick);
            // 
            // lbPositionTitle
            // 
            this.lbPositionTitle.FixedSize = false;
            this.lbPositionTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPositionTitle.IsPaintingByControl = false;
            this.lbPositionTitle.LineDistance = 5;
            this.lbPositionTitle.Location = new System.Drawing.Point(26, 7);
            this.lbPositionTitle.Name = "lbPositionTitle";
            this.lbPositionTitle.Size = new System.Drawing.Size(70, 15);
            this.lbPositionTitle.TabIndex = 1;
            this.lbPositionTitle.Text = "邀请职位：";
            this.lbPositionTitle.Click += new System.EventHandler(this.headsPanel_MouseClick);
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSend.CustomButtomImageContainer = null;
            this.btnSend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btnSend.HoverBackgroundImage = null;
            this.btnSend.ImageHeight = 0;
            this.btnSend.ImageOffSet = 10;
            this.btnSend.IsListBoxItemAutoSize = true;
            this.btnSend.IsPaintTextWhenAway = false;
            this.btnSend.Location = new System.Drawing.Point(845, 11);
            this.btnSend.Name = "btnSend";
            this.btnSend.NormalBackgroundImage = null;
            this.btnSend.NotAvailableBackgroundImage = null;
            this.btnSend.PressBackgroundImage = null;
            this.btnSend.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnSend.SelectItem = null;
            this.btnSend.Size = new System.Drawing.Size(83, 26);
            this.btnSend.TabIndex = 5;
            this.btnSend.Text = "发 送";
            this.btnSend.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.BtnSend_Click);
            // 
            // ofd
            // 
            this.ofd.FileName = "openFileDialog1";
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // checkMaxWindow
            // 
            this.checkMaxWindow.AutoSize = true;
            this.checkMaxWindow.BackColor = System.Drawing.Color.Transparent;
            this.checkMaxWindow.Checked = true;
            this.checkMaxWindow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkMaxWindow.DefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(195)))), ((int)(((byte)(218)))));
            this.checkMaxWindow.Location = new System.Drawing.Point(99, 41);
            this.checkMaxWindow.MouseEnterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(205)))), ((int)(((byte)(254)))));
            this.checkMaxWindow.Name = "checkMaxWindow";
            this.checkMaxWindow.Size = new System.Drawing.Size(96, 16);
            this.checkMaxWindow.TabIndex = 34;
            this.checkMaxWindow.TabStop = false;
            this.checkMaxWindow.Text = "发送邀请邮件";
            this.checkMaxWindow.UseVisualStyleBackColor = false;
            this.checkMaxWindow.CheckedChanged += new System.EventHandler(this.checkMaxWindow_CheckedChanged);
            this.checkMaxWindow.Click += new System.EventHandler(this.headsPanel_MouseClick);
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.Transparent;
            this.pnlRight.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlRight.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlRight.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlRight.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.pnlRight.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlRight.Controls.Add(this.emailTemplateChooseControl);
            this.pnlRight.Controls.Add(this.inviteKeyWordControl);
            this.pnlRight.Controls.Add(this.pnlPersonalProfile);
            this.pnlRight.Controls.Add(this.pnlUploadFile);
            this.pnlRight.Controls.Add(this.p_Attach);
            this.pnlRight.Controls.Add(this.pnlMailHead);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.FixedWidth = 0;
            this.pnlRight.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlRight.IsHasFixedWidth = false;
            this.pnlRight.IsPaintByControl = false;
            this.pnlRight.IsVertical = true;
            this.pnlRight.Location = new System.Drawing.Point(315, 0);
            this.pnlRight.Margin = new System.Windows.Forms.Padding(0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Radius = 0;
            this.pnlRight.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlRight.Size = new System.Drawing.Size(631, 616);
            this.pnlRight.TabIndex = 36;
            // 
            // emailTemplateChooseControl
            // 
            this.emailTemplateChooseControl.BackColor = System.Drawing.Color.White;
            this.emailTemplateChooseControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("emailTemplateChooseControl.BackgroundImage")));
            this.emailTemplateChooseControl.ControlBackColor = System.Drawing.Color.White;
            this.emailTemplateChooseControl.EmailTemplateList = null;
            this.emailTemplateChooseControl.Location = new System.Drawing.Point(0, 0);
            this.emailTemplateChooseControl.Name = "emailTemplateChooseControl";
            this.emailTemplateChooseControl.ShowPosition = new System.Drawing.Point(115, 0);
            this.emailTemplateChooseControl.Size = new System.Drawing.Size(230, 86);
            this.emailTemplateChooseControl.TabIndex = 281;
            // 
            // inviteKeyWordControl
            // 
            this.inviteKeyWordControl.BackColor = System.Drawing.Color.White;
            this.inviteKeyWordControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("inviteKeyWordControl.BackgroundImage")));
            this.inviteKeyWordControl.ControlBackColor = System.Drawing.Color.White;
            this.inviteKeyWordControl.Location = new System.Drawing.Point(0, 0);
            this.inviteKeyWordControl.Name = "inviteKeyWordControl";
            this.inviteKeyWordControl.ShowPosition = new System.Drawing.Point(127, 0);
            this.inviteKeyWordControl.Size = new System.Drawing.Size(255, 55);
            this.inviteKeyWordControl.TabIndex = 281;
            // 
            // pnlPersonalProfile
            // 
            this.pnlPersonalProfile.BackColor = System.Drawing.Color.Transparent;
            this.pnlPersonalProfile.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlPersonalProfile.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlPersonalProfile.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlPersonalProfile.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(222)))), ((int)(((byte)(236)))));
            this.pnlPersonalProfile.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.FixedSingle;
            this.pnlPersonalProfile.FixedWidth = 0;
            this.pnlPersonalProfile.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlPersonalProfile.IsHasFixedWidth = false;
            this.pnlPersonalProfile.IsPaintByControl = false;
            this.pnlPersonalProfile.IsVertical = true;
            this.pnlPersonalProfile.Location = new System.Drawing.Point(71, 27);
            this.pnlPersonalProfile.Name = "pnlPersonalProfile";
            this.pnlPersonalProfile.Radius = 0;
            this.pnlPersonalProfile.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlPersonalProfile.Size = new System.Drawing.Size(166, 100);
            this.pnlPersonalProfile.TabIndex = 0;
            this.pnlPersonalProfile.Visible = false;
            // 
            // pnlUploadFile
            // 
            this.pnlUploadFile.BackColor = System.Drawing.Color.Transparent;
            this.pnlUploadFile.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlUploadFile.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlUploadFile.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlUploadFile.BorderColor = System.Drawing.Color.Empty;
            this.pnlUploadFile.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlUploadFile.Controls.Add(this.pnlEditor);
            this.pnlUploadFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUploadFile.FixedWidth = 0;
            this.pnlUploadFile.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlUploadFile.IsHasFixedWidth = false;
            this.pnlUploadFile.IsPaintByControl = false;
            this.pnlUploadFile.IsVertical = true;
            this.pnlUploadFile.Location = new System.Drawing.Point(0, 144);
            this.pnlUploadFile.Name = "pnlUploadFile";
            this.pnlUploadFile.Radius = 0;
            this.pnlUploadFile.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlUploadFile.Size = new System.Drawing.Size(631, 472);
            this.pnlUploadFile.TabIndex = 288;
            this.pnlUploadFile.Click += new System.EventHandler(this.headsPanel_MouseClick);
            // 
            // pnlEditor
            // 
            this.pnlEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlEditor.BackColor = System.Drawing.Color.Transparent;
            this.pnlEditor.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlEditor.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlEditor.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlEditor.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(187)))), ((int)(((byte)(214)))));
            this.pnlEditor.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.FixedSingle;
            this.pnlEditor.Controls.Add(this.ptEmailContent);
            this.pnlEditor.FixedWidth = 0;
            this.pnlEditor.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlEditor.IsHasFixedWidth = false;
            this.pnlEditor.IsPaintByControl = false;
            this.pnlEditor.IsVertical = true;
            this.pnlEditor.Location = new System.Drawing.Point(17, 0);
            this.pnlEditor.Name = "pnlEditor";
            this.pnlEditor.Radius = 0;
            this.pnlEditor.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlEditor.Size = new System.Drawing.Size(596, 420);
            this.pnlEditor.TabIndex = 38;
            // 
            // ptEmailContent
            // 
            this.ptEmailContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ptEmailContent.BodyHtml = null;
            this.ptEmailContent.BodyText = null;
            this.ptEmailContent.BorderColor = System.Drawing.Color.Transparent;
            this.ptEmailContent.DocumentText = resources.GetString("ptEmailContent.DocumentText");
            this.ptEmailContent.EditorBackColor = System.Drawing.Color.White;
            this.ptEmailContent.EditorForeColor = System.Drawing.Color.Black;
            this.ptEmailContent.EnableImageButton = true;
            this.ptEmailContent.EnableLinkButton = false;
            this.ptEmailContent.EnableOrderList = false;
            this.ptEmailContent.FontName = null;
            this.ptEmailContent.FontSize = DravoNex.renveTra.Controls.FontSize.NA;
            this.ptEmailContent.Location = new System.Drawing.Point(1, 1);
            this.ptEmailContent.Name = "ptEmailContent";
            this.ptEmailContent.Padding = new System.Windows.Forms.Padding(1);
            this.ptEmailContent.ReadOnly = false;
            this.ptEmailContent.ShowImageLink = false;
            this.ptEmailContent.ShowOrderList = false;
            this.ptEmailContent.ShowToolBar = false;
            this.ptEmailContent.Size = new System.Drawing.Size(593, 418);
            this.ptEmailContent.TabIndex = 0;
            this.ptEmailContent.TabStop = false;
            this.ptEmailContent.OnMouseDown += new System.EventHandler(this.SelectDocumentBody);
            // 
            // p_Attach
            // 
            this.p_Attach.BackColor = System.Drawing.Color.Transparent;
            this.p_Attach.BackgroundColor1 = System.Drawing.Color.Empty;
            this.p_Attach.BackgroundColor2 = System.Drawing.Color.Empty;
            this.p_Attach.BackgroundColor3 = System.Drawing.Color.Empty;
            this.p_Attach.BorderColor = System.Drawing.Color.Empty;
            this.p_Attach.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.p_Attach.Controls.Add(this.lbAttachTitle);
            this.p_Attach.Controls.Add(this.pnlAttachFile);
            this.p_Attach.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_Attach.FixedWidth = 0;
            this.p_Attach.InnerBorderColor = System.Drawing.Color.Empty;
            this.p_Attach.IsHasFixedWidth = false;
            this.p_Attach.IsPaintByControl = false;
            this.p_Attach.IsVertical = true;
            this.p_Attach.Location = new System.Drawing.Point(0, 104);
            this.p_Attach.Name = "p_Attach";
            this.p_Attach.Radius = 0;
            this.p_Attach.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.p_Attach.Size = new System.Drawing.Size(631, 40);
            this.p_Attach.TabIndex = 287;
            this.p_Attach.Visible = false;
            this.p_Attach.Click += new System.EventHandler(this.headsPanel_MouseClick);
            // 
            // lbAttachTitle
            // 
            this.lbAttachTitle.FixedSize = false;
            this.lbAttachTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAttachTitle.IsPaintingByControl = false;
            this.lbAttachTitle.LineDistance = 5;
            this.lbAttachTitle.Location = new System.Drawing.Point(18, 15);
            this.lbAttachTitle.Name = "lbAttachTitle";
            this.lbAttachTitle.Size = new System.Drawing.Size(44, 15);
            this.lbAttachTitle.TabIndex = 287;
            this.lbAttachTitle.Text = "附件：";
            // 
            // pnlAttachFile
            // 
            this.pnlAttachFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAttachFile.BackColor = System.Drawing.Color.Transparent;
            this.pnlAttachFile.BackgroundColor1 = System.Drawing.Color.White;
            this.pnlAttachFile.BackgroundColor2 = System.Drawing.Color.White;
            this.pnlAttachFile.BackgroundColor3 = System.Drawing.Color.White;
            this.pnlAttachFile.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(187)))), ((int)(((byte)(214)))));
            this.pnlAttachFile.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlAttachFile.Controls.Add(this.llbAttachMemo);
            this.pnlAttachFile.FixedWidth = 0;
            this.pnlAttachFile.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlAttachFile.IsHasFixedWidth = false;
            this.pnlAttachFile.IsPaintByControl = false;
            this.pnlAttachFile.IsVertical = true;
            this.pnlAttachFile.Location = new System.Drawing.Point(70, 6);
            this.pnlAttachFile.Name = "pnlAttachFile";
            this.pnlAttachFile.Radius = 0;
            this.pnlAttachFile.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlAttachFile.Size = new System.Drawing.Size(501, 26);
            this.pnlAttachFile.TabIndex = 37;
            this.pnlAttachFile.Click += new System.EventHandler(this.headsPanel_MouseClick);
            // 
            // llbAttachMemo
            // 
            this.llbAttachMemo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.llbAttachMemo.BackColor = System.Drawing.Color.White;
            this.llbAttachMemo.FixedSize = false;
            this.llbAttachMemo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.llbAttachMemo.IsPaintingByControl = false;
            this.llbAttachMemo.LineDistance = 5;
            this.llbAttachMemo.Location = new System.Drawing.Point(3, 7);
            this.llbAttachMemo.Name = "llbAttachMemo";
            this.llbAttachMemo.Size = new System.Drawing.Size(443, 15);
            this.llbAttachMemo.TabIndex = 0;
            this.llbAttachMemo.Text = "最多支持两个附件，单个附件不超过5MB";
            // 
            // pnlMailHead
            // 
            this.pnlMailHead.BackColor = System.Drawing.Color.Transparent;
            this.pnlMailHead.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlMailHead.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlMailHead.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlMailHead.BorderColor = System.Drawing.Color.Empty;
            this.pnlMailHead.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlMailHead.Controls.Add(this.pbChooseEmailSetting);
            this.pnlMailHead.Controls.Add(this.llbMail1);
            this.pnlMailHead.Controls.Add(this.pnlToolLinks);
            this.pnlMailHead.Controls.Add(this.tbEmailSubject);
            this.pnlMailHead.Controls.Add(this.lbSubjectTitle);
            this.pnlMailHead.Controls.Add(this.lbSenderTitle);
            this.pnlMailHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMailHead.FixedWidth = 0;
            this.pnlMailHead.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlMailHead.IsHasFixedWidth = false;
            this.pnlMailHead.IsPaintByControl = false;
            this.pnlMailHead.IsVertical = true;
            this.pnlMailHead.Location = new System.Drawing.Point(0, 0);
            this.pnlMailHead.Name = "pnlMailHead";
            this.pnlMailHead.Radius = 0;
            this.pnlMailHead.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlMailHead.Size = new System.Drawing.Size(631, 104);
            this.pnlMailHead.TabIndex = 286;
            this.pnlMailHead.Click += new System.EventHandler(this.headsPanel_MouseClick);
            // 
            // pbChooseEmailSetting
            // 
            this.pbChooseEmailSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChooseEmailSetting.HoveImage = null;
            this.pbChooseEmailSetting.IsChangedImageByUser = false;
            this.pbChooseEmailSetting.Location = new System.Drawing.Point(210, 19);
            this.pbChooseEmailSetting.Name = "pbChooseEmailSetting";
            this.pbChooseEmailSetting.NormolImage = null;
            this.pbChooseEmailSetting.NotEnabledImage = null;
            this.pbChooseEmailSetting.PressedImage = null;
            this.pbChooseEmailSetting.Size = new System.Drawing.Size(7, 4);
            this.pbChooseEmailSetting.TabIndex = 290;
            this.pbChooseEmailSetting.TabStop = false;
            this.pbChooseEmailSetting.Click += new System.EventHandler(this.pbExchangeAccount_Click);
            // 
            // llbMail1
            // 
            this.llbMail1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.llbMail1.FixedSize = true;
            this.llbMail1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
            this.llbMail1.IsPaintingByControl = false;
            this.llbMail1.LineDistance = 5;
            this.llbMail1.Location = new System.Drawing.Point(70, 14);
            this.llbMail1.Name = "llbMail1";
            this.llbMail1.Size = new System.Drawing.Size(140, 12);
            this.llbMail1.TabIndex = 289;
            this.llbMail1.Text = "请选择发件邮箱";
            this.llbMail1.Click += new System.EventHandler(this.pbExchangeAccount_Click);
            // 
            // pnlToolLinks
            // 
            this.pnlToolLinks.BackColor = System.Drawing.Color.Transparent;
            this.pnlToolLinks.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlToolLinks.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlToolLinks.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlToolLinks.BorderColor = System.Drawing.Color.Empty;
            this.pnlToolLinks.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlToolLinks.Controls.Add(this.llbShowToolBar);
            this.pnlToolLinks.Controls.Add(this.lbSplit3);
            this.pnlToolLinks.Controls.Add(this.llbInsertKeyWord);
            this.pnlToolLinks.Controls.Add(this.lbSplit2);
            this.pnlToolLinks.Controls.Add(this.llbChooseTemplate);
            this.pnlToolLinks.Controls.Add(this.lbSplit1);
            this.pnlToolLinks.Controls.Add(this.llbAddAttach);
            this.pnlToolLinks.FixedWidth = 0;
            this.pnlToolLinks.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(95)))), ((int)(((byte)(139)))));
            this.pnlToolLinks.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlToolLinks.IsHasFixedWidth = false;
            this.pnlToolLinks.IsPaintByControl = false;
            this.pnlToolLinks.IsVertical = true;
            this.pnlToolLinks.Location = new System.Drawing.Point(11, 71);
            this.pnlToolLinks.Name = "pnlToolLinks";
            this.pnlToolLinks.Radius = 0;
            this.pnlToolLinks.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlToolLinks.Size = new System.Drawing.Size(561, 33);
            this.pnlToolLinks.TabIndex = 288;
            this.pnlToolLinks.Click += new System.EventHandler(this.headsPanel_MouseClick);
            // 
            // llbShowToolBar
            // 
            this.llbShowToolBar.AutoSize = true;
            this.llbShowToolBar.BorderColor = System.Drawing.Color.Black;
            this.llbShowToolBar.BorderWidth = 0;
            this.llbShowToolBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llbShowToolBar.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbShowToolBar.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(95)))), ((int)(((byte)(139)))));
            this.llbShowToolBar.Location = new System.Drawing.Point(163, 10);
            this.llbShowToolBar.Name = "llbShowToolBar";
            this.llbShowToolBar.Size = new System.Drawing.Size(65, 12);
            this.llbShowToolBar.TabIndex = 6;
            this.llbShowToolBar.TabStop = true;
            this.llbShowToolBar.Text = "显示工具栏";
            this.llbShowToolBar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbShowToolBar_LinkClicked);
            this.llbShowToolBar.Click += new System.EventHandler(this.headsPanel_MouseClick);
            // 
            // lbSplit3
            // 
            this.lbSplit3.FixedSize = false;
            this.lbSplit3.IsPaintingByControl = false;
            this.lbSplit3.LineDistance = 5;
            this.lbSplit3.Location = new System.Drawing.Point(232, 10);
            this.lbSplit3.Name = "lbSplit3";
            this.lbSplit3.Size = new System.Drawing.Size(11, 13);
            this.lbSplit3.TabIndex = 5;
            this.lbSplit3.Text = "|";
            this.lbSplit3.Visible = false;
            this.lbSplit3.Click += new System.EventHandler(this.headsPanel_MouseClick);
            // 
            // llbInsertKeyWord
            // 
            this.llbInsertKeyWord.AutoSize = true;
            this.llbInsertKeyWord.BorderColor = System.Drawing.Color.Black;
            this.llbInsertKeyWord.BorderWidth = 0;
            this.llbInsertKeyWord.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llbInsertKeyWord.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbInsertKeyWord.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(95)))), ((int)(((byte)(139)))));
            this.llbInsertKeyWord.Location = new System.Drawing.Point(163, 10);
            this.llbInsertKeyWord.Name = "llbInsertKeyWord";
            this.llbInsertKeyWord.Size = new System.Drawing.Size(65, 12);
            this.llbInsertKeyWord.TabIndex = 4;
            this.llbInsertKeyWord.TabStop = true;
            this.llbInsertKeyWord.Text = "插入变量";
            this.llbInsertKeyWord.Visible = false;
            this.llbInsertKeyWord.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbInsertKeyWord_LinkClicked);
            this.llbInsertKeyWord.Click += new System.EventHandler(this.headsPanel_MouseClick);
            // 
            // lbSplit2
            // 
            this.lbSplit2.AutoSize = true;
            this.lbSplit2.FixedSize = false;
            this.lbSplit2.IsPaintingByControl = false;
            this.lbSplit2.LineDistance = 5;
            this.lbSplit2.Location = new System.Drawing.Point(148, 10);
            this.lbSplit2.Name = "lbSplit2";
            this.lbSplit2.Size = new System.Drawing.Size(11, 12);
            this.lbSplit2.TabIndex = 3;
            this.lbSplit2.Text = "|";
            this.lbSplit2.Click += new System.EventHandler(this.headsPanel_MouseClick);
            // 
            // llbChooseTemplate
            // 
            this.llbChooseTemplate.AutoSize = true;
            this.llbChooseTemplate.BorderColor = System.Drawing.Color.Black;
            this.llbChooseTemplate.BorderWidth = 0;
            this.llbChooseTemplate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llbChooseTemplate.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbChooseTemplate.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(95)))), ((int)(((byte)(139)))));
            this.llbChooseTemplate.Location = new System.Drawing.Point(91, 10);
            this.llbChooseTemplate.Name = "llbChooseTemplate";
            this.llbChooseTemplate.Size = new System.Drawing.Size(53, 12);
            this.llbChooseTemplate.TabIndex = 2;
            this.llbChooseTemplate.TabStop = true;
            this.llbChooseTemplate.Text = "选择模板";
            this.llbChooseTemplate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbChooseTemplate_LinkClicked);
            this.llbChooseTemplate.Click += new System.EventHandler(this.headsPanel_MouseClick);
            // 
            // lbSplit1
            // 
            this.lbSplit1.AutoSize = true;
            this.lbSplit1.FixedSize = false;
            this.lbSplit1.IsPaintingByControl = false;
            this.lbSplit1.LineDistance = 5;
            this.lbSplit1.Location = new System.Drawing.Point(76, 10);
            this.lbSplit1.Name = "lbSplit1";
            this.lbSplit1.Size = new System.Drawing.Size(11, 12);
            this.lbSplit1.TabIndex = 1;
            this.lbSplit1.Text = "|";
            this.lbSplit1.Click += new System.EventHandler(this.headsPanel_MouseClick);
            // 
            // llbAddAttach
            // 
            this.llbAddAttach.AutoSize = true;
            this.llbAddAttach.BorderColor = System.Drawing.Color.Black;
            this.llbAddAttach.BorderWidth = 0;
            this.llbAddAttach.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llbAddAttach.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbAddAttach.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(95)))), ((int)(((byte)(139)))));
            this.llbAddAttach.Location = new System.Drawing.Point(7, 10);
            this.llbAddAttach.Name = "llbAddAttach";
            this.llbAddAttach.Size = new System.Drawing.Size(65, 12);
            this.llbAddAttach.TabIndex = 0;
            this.llbAddAttach.TabStop = true;
            this.llbAddAttach.Text = "添加附件";
            this.llbAddAttach.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbAddAttach_LinkClicked);
            this.llbAddAttach.Click += new System.EventHandler(this.headsPanel_MouseClick);
            // 
            // tbEmailSubject
            // 
            this.tbEmailSubject.DisabledImage = null;
            this.tbEmailSubject.DisabledPlaceHolder = "";
            this.tbEmailSubject.DisabledPlaceHolderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.tbEmailSubject.HoverImage = null;
            this.tbEmailSubject.Image = null;
            this.tbEmailSubject.Location = new System.Drawing.Point(70, 42);
            this.tbEmailSubject.MouseDownImage = null;
            this.tbEmailSubject.Name = "tbEmailSubject";
            this.tbEmailSubject.PlaceHolder = "请输入邮件主题";
            this.tbEmailSubject.Size = new System.Drawing.Size(503, 26);
            this.tbEmailSubject.TabIndex = 287;
            this.tbEmailSubject.TabStop = false;
            this.tbEmailSubject.Click += new System.EventHandler(this.headsPanel_MouseClick);
            // 
            // lbSubjectTitle
            // 
            this.lbSubjectTitle.AutoSize = true;
            this.lbSubjectTitle.FixedSize = false;
            this.lbSubjectTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSubjectTitle.IsPaintingByControl = false;
            this.lbSubjectTitle.LineDistance = 5;
            this.lbSubjectTitle.Location = new System.Drawing.Point(18, 48);
            this.lbSubjectTitle.Name = "lbSubjectTitle";
            this.lbSubjectTitle.Size = new System.Drawing.Size(44, 12);
            this.lbSubjectTitle.TabIndex = 286;
            this.lbSubjectTitle.Text = "主题：";
            // 
            // lbSenderTitle
            // 
            this.lbSenderTitle.AutoSize = true;
            this.lbSenderTitle.FixedSize = false;
            this.lbSenderTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSenderTitle.IsPaintingByControl = false;
            this.lbSenderTitle.LineDistance = 5;
            this.lbSenderTitle.Location = new System.Drawing.Point(18, 14);
            this.lbSenderTitle.Name = "lbSenderTitle";
            this.lbSenderTitle.Size = new System.Drawing.Size(57, 12);
            this.lbSenderTitle.TabIndex = 1;
            this.lbSenderTitle.Text = "发件人：";
            // 
            // pnlSubject
            // 
            this.pnlSubject.BackColor = System.Drawing.Color.Transparent;
            this.pnlSubject.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlSubject.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlSubject.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlSubject.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(187)))), ((int)(((byte)(214)))));
            this.pnlSubject.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.FixedSingle;
            this.pnlSubject.FixedWidth = 0;
            this.pnlSubject.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlSubject.IsHasFixedWidth = false;
            this.pnlSubject.IsPaintByControl = false;
            this.pnlSubject.IsVertical = true;
            this.pnlSubject.Location = new System.Drawing.Point(26, 34);
            this.pnlSubject.Name = "pnlSubject";
            this.pnlSubject.Radius = 0;
            this.pnlSubject.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlSubject.Size = new System.Drawing.Size(295, 29);
            this.pnlSubject.TabIndex = 37;
            this.pnlSubject.Click += new System.EventHandler(this.headsPanel_MouseClick);
            // 
            // pnlDesc
            // 
            this.pnlDesc.BackColor = System.Drawing.Color.Transparent;
            this.pnlDesc.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlDesc.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlDesc.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlDesc.BorderColor = System.Drawing.Color.Empty;
            this.pnlDesc.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlDesc.FixedWidth = 0;
            this.pnlDesc.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlDesc.IsHasFixedWidth = false;
            this.pnlDesc.IsPaintByControl = false;
            this.pnlDesc.IsVertical = true;
            this.pnlDesc.Location = new System.Drawing.Point(308, 182);
            this.pnlDesc.Name = "pnlDesc";
            this.pnlDesc.Radius = 0;
            this.pnlDesc.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlDesc.Size = new System.Drawing.Size(20, 27);
            this.pnlDesc.TabIndex = 38;
            this.pnlDesc.Click += new System.EventHandler(this.headsPanel_MouseClick);
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.Transparent;
            this.pnlLeft.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlLeft.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlLeft.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlLeft.BorderColor = System.Drawing.Color.Empty;
            this.pnlLeft.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlLeft.Controls.Add(this.pnlPosition);
            this.pnlLeft.Controls.Add(this.pnlAddressee);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.FixedWidth = 0;
            this.pnlLeft.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlLeft.IsHasFixedWidth = false;
            this.pnlLeft.IsPaintByControl = false;
            this.pnlLeft.IsVertical = true;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Radius = 0;
            this.pnlLeft.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlLeft.Size = new System.Drawing.Size(315, 616);
            this.pnlLeft.TabIndex = 39;
            // 
            // pnlPosition
            // 
            this.pnlPosition.BackColor = System.Drawing.Color.Transparent;
            this.pnlPosition.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlPosition.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlPosition.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlPosition.BorderColor = System.Drawing.Color.Empty;
            this.pnlPosition.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlPosition.Controls.Add(this.pnlJobPosition);
            this.pnlPosition.Controls.Add(this.checkMaxWindow);
            this.pnlPosition.Controls.Add(this.lbRequired);
            this.pnlPosition.Controls.Add(this.lbPositionTitle);
            this.pnlPosition.Controls.Add(this.pnlSubject);
            this.pnlPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPosition.FixedWidth = 0;
            this.pnlPosition.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlPosition.IsHasFixedWidth = false;
            this.pnlPosition.IsPaintByControl = false;
            this.pnlPosition.IsVertical = true;
            this.pnlPosition.Location = new System.Drawing.Point(0, 117);
            this.pnlPosition.Name = "pnlPosition";
            this.pnlPosition.Radius = 0;
            this.pnlPosition.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlPosition.Size = new System.Drawing.Size(315, 499);
            this.pnlPosition.TabIndex = 31;
            this.pnlPosition.Click += new System.EventHandler(this.headsPanel_MouseClick);
            // 
            // pnlJobPosition
            // 
            this.pnlJobPosition.BackColor = System.Drawing.Color.Transparent;
            this.pnlJobPosition.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlJobPosition.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlJobPosition.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlJobPosition.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(187)))), ((int)(((byte)(214)))));
            this.pnlJobPosition.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.FixedSingle;
            this.pnlJobPosition.Controls.Add(this.lbJobPosition);
            this.pnlJobPosition.FixedWidth = 0;
            this.pnlJobPosition.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlJobPosition.IsHasFixedWidth = false;
            this.pnlJobPosition.IsPaintByControl = false;
            this.pnlJobPosition.IsVertical = true;
            this.pnlJobPosition.Location = new System.Drawing.Point(95, 2);
            this.pnlJobPosition.Name = "pnlJobPosition";
            this.pnlJobPosition.Radius = 0;
            this.pnlJobPosition.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlJobPosition.Size = new System.Drawing.Size(180, 26);
            this.pnlJobPosition.TabIndex = 281;
            // 
            // lbJobPosition
            // 
            this.lbJobPosition.ActiveLinkColor = System.Drawing.Color.Black;
            this.lbJobPosition.BorderColor = System.Drawing.Color.Black;
            this.lbJobPosition.BorderWidth = 0;
            this.lbJobPosition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbJobPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbJobPosition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbJobPosition.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lbJobPosition.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbJobPosition.Location = new System.Drawing.Point(0, 0);
            this.lbJobPosition.Name = "lbJobPosition";
            this.lbJobPosition.Size = new System.Drawing.Size(180, 26);
            this.lbJobPosition.TabIndex = 282;
            this.lbJobPosition.TabStop = true;
            this.lbJobPosition.Text = "请选择职位";
            this.lbJobPosition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbJobPosition.Click += new System.EventHandler(this.ChoicePosition);
            // 
            // lbRequired
            // 
            this.lbRequired.FixedSize = false;
            this.lbRequired.ForeColor = System.Drawing.Color.Red;
            this.lbRequired.IsPaintingByControl = false;
            this.lbRequired.LineDistance = 5;
            this.lbRequired.Location = new System.Drawing.Point(10, 7);
            this.lbRequired.Name = "lbRequired";
            this.lbRequired.Size = new System.Drawing.Size(11, 13);
            this.lbRequired.TabIndex = 28;
            this.lbRequired.Text = "*";
            this.lbRequired.Click += new System.EventHandler(this.headsPanel_MouseClick);
            // 
            // pnlAddressee
            // 
            this.pnlAddressee.BackColor = System.Drawing.Color.Transparent;
            this.pnlAddressee.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlAddressee.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlAddressee.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlAddressee.BorderColor = System.Drawing.Color.Empty;
            this.pnlAddressee.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlAddressee.Controls.Add(this.flpReceivers);
            this.pnlAddressee.Controls.Add(this.lbReceiverTitle);
            this.pnlAddressee.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAddressee.FixedWidth = 0;
            this.pnlAddressee.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlAddressee.IsHasFixedWidth = false;
            this.pnlAddressee.IsPaintByControl = false;
            this.pnlAddressee.IsVertical = true;
            this.pnlAddressee.Location = new System.Drawing.Point(0, 0);
            this.pnlAddressee.Name = "pnlAddressee";
            this.pnlAddressee.Radius = 0;
            this.pnlAddressee.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlAddressee.Size = new System.Drawing.Size(315, 117);
            this.pnlAddressee.TabIndex = 30;
            this.pnlAddressee.Click += new System.EventHandler(this.headsPanel_MouseClick);
            // 
            // flpReceivers
            // 
            this.flpReceivers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flpReceivers.AutoScroll = true;
            this.flpReceivers.AutoSize = true;
            this.flpReceivers.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpReceivers.BackgroundColor1 = System.Drawing.Color.Transparent;
            this.flpReceivers.BackgroundColor2 = System.Drawing.Color.Transparent;
            this.flpReceivers.BorderColor = System.Drawing.Color.Transparent;
            this.flpReceivers.BorderWidth = 1;
            this.flpReceivers.Location = new System.Drawing.Point(91, 19);
            this.flpReceivers.MaximumSize = new System.Drawing.Size(222, 82);
            this.flpReceivers.MinimumSize = new System.Drawing.Size(222, 22);
            this.flpReceivers.Name = "flpReceivers";
            this.flpReceivers.Radius = 0;
            this.flpReceivers.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.flpReceivers.Size = new System.Drawing.Size(222, 22);
            this.flpReceivers.TabIndex = 40;
            this.flpReceivers.Click += new System.EventHandler(this.headsPanel_MouseClick);
            this.flpReceivers.Resize += new System.EventHandler(this.SendInvitationFormEx_SizeChanged);
            // 
            // pnlSplitLine
            // 
            this.pnlSplitLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(187)))), ((int)(((byte)(214)))));
            this.pnlSplitLine.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlSplitLine.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlSplitLine.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlSplitLine.BorderColor = System.Drawing.Color.Empty;
            this.pnlSplitLine.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlSplitLine.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSplitLine.FixedWidth = 0;
            this.pnlSplitLine.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlSplitLine.IsHasFixedWidth = false;
            this.pnlSplitLine.IsPaintByControl = false;
            this.pnlSplitLine.IsVertical = true;
            this.pnlSplitLine.Location = new System.Drawing.Point(315, 0);
            this.pnlSplitLine.Name = "pnlSplitLine";
            this.pnlSplitLine.Radius = 0;
            this.pnlSplitLine.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlSplitLine.Size = new System.Drawing.Size(1, 616);
            this.pnlSplitLine.TabIndex = 40;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlBottom.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlBottom.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlBottom.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlBottom.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(193)))), ((int)(((byte)(211)))));
            this.pnlBottom.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlBottom.Controls.Add(this.btnSend);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.FixedWidth = 0;
            this.pnlBottom.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlBottom.IsHasFixedWidth = false;
            this.pnlBottom.IsPaintByControl = false;
            this.pnlBottom.IsVertical = true;
            this.pnlBottom.Location = new System.Drawing.Point(2, 602);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Radius = 0;
            this.pnlBottom.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlBottom.Size = new System.Drawing.Size(946, 44);
            this.pnlBottom.TabIndex = 293;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.CapTion = null;
            toolTipColorTable.BackNormal = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            toolTipColorTable.Base = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(187)))), ((int)(((byte)(214)))));
            toolTipColorTable.Border = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.toolTip.ColorTable = toolTipColorTable;
            this.toolTip.InitialDelay = 500;
            this.toolTip.OwnerDraw = true;
            this.toolTip.ReshowDelay = 800;
            // 
            // SendInvitationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientSize = new System.Drawing.Size(950, 648);
            this.ColorTable.Back = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.ColorTable.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(126)))), ((int)(((byte)(168)))));
            this.ColorTable.CaptionActive = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.ColorTable.CaptionDeactive = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.ColorTable.CaptionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ColorTable.ControlActive = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.ColorTable.ControlCloseHover = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(66)))), ((int)(((byte)(22)))));
            this.ColorTable.ControlClosePressed = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(53)))), ((int)(((byte)(17)))));
            this.ColorTable.ControlDeactive = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(172)))), ((int)(((byte)(218)))));
            this.ColorTable.ControlHover = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(114)))), ((int)(((byte)(151)))));
            this.ColorTable.ControlInnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ColorTable.ControlPressed = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(84)))), ((int)(((byte)(111)))));
            this.ColorTable.InnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlDesc);
            this.Name = "SendInvitationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StateBarHeight = 40;
            this.StateBarType = DravoNex.renveTra.Controls.FormExt.StateBarType.Bottom;
            this.Text = "发送邀请";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SendInvitationFormEx_Closing);
            this.Load += new System.EventHandler(this.ResumeDetailForm_Load);
            this.Resize += new System.EventHandler(this.ResumeDetailForm_Resize);
            this.Controls.SetChildIndex(this.ContentPanel, 0);
            this.Controls.SetChildIndex(this.pnlDesc, 0);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.ContentPanel.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlUploadFile.ResumeLayout(false);
            this.pnlEditor.ResumeLayout(false);
            this.p_Attach.ResumeLayout(false);
            this.pnlAttachFile.ResumeLayout(false);
            this.pnlMailHead.ResumeLayout(false);
            this.pnlMailHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbChooseEmailSetting)).EndInit();
            this.pnlToolLinks.ResumeLayout(false);
            this.pnlToolLinks.PerformLayout();
            this.pnlLeft.ResumeLayout(false);
            this.pnlPosition.ResumeLayout(false);
            this.pnlPosition.PerformLayout();
            this.pnlJobPosition.ResumeLayout(false);
            this.pnlAddressee.ResumeLayout(false);
            this.pnlAddressee.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
