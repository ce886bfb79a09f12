/*
 * Sends interview notices from this dialog and reports the results. The send button validates the
 * input, then builds one mail per selected candidate, one shared mail to all interviewers, or
 * both, depending on two check boxes. It hands these to a splash form that does the sending. It
 * then maps the returned success and failure addresses back to resumes and interviewers by a
 * trimmed, case-insensitive email match, shows a summary, and saves the successful resumes. The
 * selected resumes are worked out again on every access, from the receiver controls still in the
 * recipients panel. Two helpers pick an attachment icon and insert separators into long strings.
 */
#region NameSpace

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.HR.Common.TalentManagement;
using DravoNex.renveTra.Entities.HR.Talents;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.API.Email;
using DravoNex.renveTra.HR.API.Email.SMTP;
using DravoNex.renveTra.HR.Common.TalentManagement;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Controls.ExtCheckBox;
using DravoNex.renveTra.Controls.ExtTextBox;

#endregion

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// 面试通知弹出面试通知内容界面
    /// </summary>
    public partial class InterviewNoticeForm : ExtForm
    {
        #region Method

        #region EventMethod

        /// <summary>
        /// 获取指定附件的图片
        /// </summary>
        /// <param name="fi"></param>
        /// <returns></returns>
        private Image getImageFromFileInfo(FileInfo fi)
        {
            // Stays null when the extension is not listed and the file does not exist on disk, so
            // callers can receive no image.
            Image img = null;

            string extension = fi.Extension;

            // The match is case-sensitive, so ".DOC" or ".Pptx" are not caught here and fall
            // through to the default branch.
            switch (extension)
            {
                case ".htm":
                    img = ResV2.html16x16;
                    break;
                case ".html":
                    img = ResV2.html16x16;
                    break;
                case ".xls":
                    img = ResV2.excel16x16;
                    break;
                case ".xlsx":
                    img = ResV2.excel16x16;
                    break;
                case ".doc":
                    img = ResV2.word16x16;
                    break;
                case ".docx":
                    img = ResV2.word16x16;
                    break;
                case ".ppt":
                    img = ResV2.ppt16x16;
                    break;
                case ".rar":
                    img = ResV2.rar16x16;
                    break;
                case ".txt":
                    img = ResV2.text16x16;
                    break;
                case ".bat":
                    img = ResV2.bat16x16;
                    break;
                default:
                    if (File.Exists(fi.FullName))
                    {
                        // For any other extension, the icon that the shell associates with the
                        // file is taken, converted to a bitmap and scaled to 16x16, matching the
                        // size of the resource icons above.
                        img = Icon.ExtractAssociatedIcon(fi.FullName).ToBitmap().GetThumbnailImage(16, 16, null, IntPtr.Zero);
                    }
                    break;
            }
            return img;
        }

        /// <summary>
        /// 每隔10个字符插入分隔符
        /// </summary>
        /// <param name="orgString"></param>
        /// <returns></returns>
        private string Utf8ToHtml(string orgString)
        {
            // Strings shorter than 10 characters come back unchanged.
            int len = orgString.Length;
            if (len < 10) return orgString;
            string dstStr = string.Empty;
            // Appends the separator after indexes 10, 20, 30 and so on. The first run is therefore
            // 11 characters and later runs are 10. For example, "abcdefghijkl" becomes
            // "abcdefghijk" + separator + "l".
            for (int i = 0; i < len; i++)
            {
                dstStr += orgString[i];
                if (i % 10 == 0 && i != 0)
                    dstStr += @" ";
            }
            return dstStr;
        }

        /// <summary>
        /// 发送成功的简历列表
        /// </summary>
        public List<Resume> SuccessSendResumeList
        {
            // Replaced with a new list on each send attempt, and read by GetSendResult as the
            // source of the succeeded candidate names.
            get { return successSendResumeList; }
            set { successSendResumeList = value; }
        }

        /// <summary>
        /// 发送输入方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExtButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Both validations run before anything else. A false result stops the handler with
                // no mail built or sent.
                if (!ValidateValue1())
                    return;

                if (!ValidateValue2())
                    return;

                bool isSucceedResumeSend = false;
                bool isSucceedInterviewerSend = false;
                SendEmailSplashForm sendEmailSplash = null;

                List<Resume> failedResults = new List<Resume>();
                List<Interviewer> successedInterview = new List<Interviewer>();
                List<Interviewer> failedInterview = new List<Interviewer>();
                // Reset here so that a failed earlier attempt does not leave stale successes
                // behind.
                SuccessSendResumeList = new List<Resume>();
                #region 包含邮件内容
                if (this.firstNotifyCheckBox.Checked || this.secondNotifyCheckBox.Checked)
                {
                    // The email settings and subject are checked only when at least one notice is
                    // to be mailed. With neither box ticked, the booking is saved without mail.
                    if (!ValidateEmailSetting())  //没有发件箱则不发送
                        return;

                    if (!ValidateEmailContent())//邮件主题不能为空，否则不发送
                        return;

                    CacheAttachManage cacheAttachManage = new CacheAttachManage();
                    // The cached attachment infos are turned into file paths once, and these paths
                    // are shared by every candidate mail.
                    IList<string> attachs = cacheAttachManage.ChangeToSendMailFile(_attachInfos, attachDir);

                    // Stays null when only the interviewer notice is ticked. The splash form then
                    // gets no candidate mails.
                    IList<SendMailMessage> SendMailMessageList = null;

                    if (this.firstNotifyCheckBox.Checked)
                    {
                        SendMailMessageList = new List<SendMailMessage>();
                        // ResumeToPublish re-runs the selection on each access. One mail per
                        // selected resume is built, each with a single recipient and content
                        // filled from that resume.
                        foreach (Resume item in ResumeToPublish)
                        {
                            var sendMailInfo = GetSendMailInfo(attachs, item);
                            var sendMailMessage = new SendMailMessage();
                            sendMailMessage.Subject = sendMailInfo.Subject;
                            sendMailMessage.Content = sendMailInfo.Content;
                            sendMailMessage.AttachPaths = sendMailInfo.Attachs;
                            IList<Mailbox> mailBoxList = new List<Mailbox>();
                            foreach (var add in sendMailInfo.To)
                            {
                                mailBoxList.Add(new Mailbox(add.DisplayName, add.Address));
                            }
                            sendMailMessage.Tos = mailBoxList;
                            SendMailMessageList.Add(sendMailMessage);
                        }
                    }

                    SendMailMessage interviewerInfoMail = null;
                    if (this.secondNotifyCheckBox.Checked)
                    {
                        // ToList makes a copy. The resume attachments added inside
                        // GetInterviewerMailInfo therefore go only to the interviewer mail and not
                        // to the candidate mails built above.
                        var sendMailInfo = GetInterviewerMailInfo(attachs.ToList(), ResumeToPublish);
                        interviewerInfoMail = new SendMailMessage();
                        interviewerInfoMail.Subject = sendMailInfo.Subject;
                        interviewerInfoMail.Content = sendMailInfo.Content;
                        interviewerInfoMail.AttachPaths = sendMailInfo.Attachs;
                        IList<Mailbox> mailBoxList = new List<Mailbox>();
                        foreach (var add in sendMailInfo.To)
                        {
                            mailBoxList.Add(new Mailbox(add.DisplayName, add.Address));
                        }
                        interviewerInfoMail.Tos = mailBoxList;
                    }

                    sendEmailSplash = new SendEmailSplashForm(EnumSendEmailType.InterviewSend, _sAccountEmailSetting.EmailSettingId, SendMailMessageList, interviewerInfoMail);
                    // Any dialog result other than OK is treated as a failed batch. Only the
                    // failed candidate names are warned about, and the handler returns before the
                    // settings at the end are stored.
                    if (sendEmailSplash.ShowDialog(this) != DialogResult.OK)
                    {
                        failedResults = CheckSendMailIsSucceed(sendEmailSplash.SendFailAddrList);
                        List<string> failName = new List<string>();
                        foreach (var item in failedResults) { failName.Add(item.Name); }
                        if (failName.Count > 0)
                        {
                            string FailResult = string.Join(",", failName.ToArray());
                            MessBoxHelper.MessBoxWarning(string.Format(ResV2.邮件失败人警示信, FailResult));
                        }
                        return; 
                    }
                    // Success and failure are decided by which selected resumes have their email
                    // in the address lists returned by the splash form.
                    SuccessSendResumeList = CheckSendMailIsSucceed(sendEmailSplash.SendSuccessAddrList);
                    failedResults = CheckSendMailIsSucceed(sendEmailSplash.SendFailAddrList);
                    // The sent-mail count is increased twice, once by the number of candidate
                    // addresses that succeeded and once by the number of interviewer addresses
                    // that succeeded.
                    _emailSettingRepository.UpdateSendEmailTotalCount(_sAccountEmailSetting.EmailSettingId, sendEmailSplash.SendSuccessAddrList.Count);
                    // Success means at least one address succeeded. For example, 1 success and 4
                    // failures still counts as a successful send.
                    isSucceedResumeSend = sendEmailSplash.SendSuccessAddrList.Count > 0;

                    successedInterview = CheckInterviewerSendMailIsSucceed(sendEmailSplash.SendInterviewerSuccessAddrList);
                    failedInterview = CheckInterviewerSendMailIsSucceed(sendEmailSplash.SendInterviewerFailAddrList);
                    _emailSettingRepository.UpdateSendEmailTotalCount(_sAccountEmailSetting.EmailSettingId, sendEmailSplash.SendInterviewerSuccessAddrList.Count);
                    isSucceedInterviewerSend = sendEmailSplash.SendInterviewerSuccessAddrList.Count > 0;
                }
                else
                {
                    // With no mail sent, every selected resume counts as handled.
                    SuccessSendResumeList = ResumeToPublish;
                }
                #endregion
                #region 发送结果提示
                // A non-null splash form means mail was attempted. Null means only the booking was
                // saved.
                if (sendEmailSplash != null)
                {
                    // The dialog closes with OK and the guide settings are saved when either kind
                    // of notice reached at least one address. When both failed entirely, it only
                    // warns and stays open.
                    if (isSucceedResumeSend || isSucceedInterviewerSend)
                    {
                        string message = GetSendResult(failedResults, successedInterview, failedInterview);
                        MessBoxHelper.MessBoxSuccess(message);
                        SaveSettingGuilds(SuccessSendResumeList);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        string message = GetSendResult(failedResults, successedInterview, failedInterview);
                        MessBoxHelper.MessBoxWarning(message);
                    }
                }
                else
                {
                    MessBoxHelper.MessBoxSuccess(ResV2.预约面试操作信息);

                    // The booking is saved for all selected resumes, because no mail results exist
                    // to filter them.
                    SaveSettingGuilds(ResumeToPublish);
                    SuccessSendResumeList = ResumeToPublish;

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }

                // The check box choices are stored whenever the handler gets this far, including
                // after a fully failed send that leaves the dialog open. They are not stored on
                // the early returns.
                SettingGuides.SendNoticeToCandidateItem = this.firstNotifyCheckBox.Checked;
                SettingGuides.SendNoticeToInterviewerItem = this.secondNotifyCheckBox.Checked;
                #endregion
            }
            catch (Exception ex)
            {
                // Exceptions are logged and their message is shown. The dialog stays open.
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.TalentManagement, "更改预约面试状态异常", ExceptionLevelEnum.Error);
                MessBoxHelper.MessBoxWarning(ex.Message);
            }
        }

        /// <summary>
        /// 发送结果信息
        /// </summary>
        /// <param name="FailetSendResumeList"></param>
        /// <param name="SuccessSendInterviewerList"></param>
        /// <param name="FailetSendInterviewerList"></param>
        /// <returns></returns>
        private string GetSendResult(List<Resume> FailetSendResumeList, List<Interviewer> SuccessSendInterviewerList, List<Interviewer> FailetSendInterviewerList)
        {
            #region 
            List<string> successedResults = new List<string>();
            // The succeeded candidates come from the SuccessSendResumeList property and not from a
            // parameter, so the click handler must set it before this call.
            foreach (Resume item in SuccessSendResumeList)
            {
                successedResults.Add(item.Name);
            }

            string message = string.Empty;

            // Each of the four sections is added only when its list has names. Sections after the
            // first start on a new line, so the message can begin with a line break when no
            // candidate succeeded.
            if (successedResults != null && successedResults.Count > 0)
            {
                message = string.Format(ResV2.会宝系统提示成功发送信, string.Join(",", successedResults.ToArray()));
            }
            #endregion
            #region
            List<string> failetSendResult = new List<string>();
            foreach (Resume item in FailetSendResumeList)
            {
                failetSendResult.Add(item.Name);
            }

            if (FailetSendResumeList != null && failetSendResult.Count > 0)
            {
                message += Environment.NewLine + string.Format(ResV2.发送失败简历信, string.Join(",", failetSendResult.ToArray()));
            }
            #endregion
            #region
            List<string> successedInterviewer = new List<string>();
            foreach (Interviewer item in SuccessSendInterviewerList)
            {
                // Interviewers are listed by DisplayName, while candidates are listed by Name.
                successedInterviewer.Add(item.DisplayName);
            }
            if (successedInterviewer != null && successedInterviewer.Count > 0)
            {
                message += Environment.NewLine + string.Format(ResV2.给面试官发送信, string.Join(",", successedInterviewer.ToArray()));
            }
            #endregion
            #region
            List<string> failetInterviewer = new List<string>();
            foreach (Interviewer item in FailetSendInterviewerList)
            {
                failetInterviewer.Add(item.DisplayName);
            }

            if (failetInterviewer != null && failetInterviewer.Count > 0)
            {
                message += Environment.NewLine + string.Format(ResV2.给面试官发送信失败, string.Join(",", failetInterviewer.ToArray()));
            }
            #endregion

            return message;
        }

        /// <summary>
        /// 获取邮箱在发送结果中的面试官
        /// </summary>
        /// <param name="SendAddressList"></param>
        /// <returns></returns>
        private List<Interviewer> CheckInterviewerSendMailIsSucceed(IList<MailResult> SendAddressList)
        {
            List<Interviewer> result = new List<Interviewer>();
            // Iterates the configured interviewers and not the result list. A returned address
            // that matches no interviewer is ignored, and an interviewer is listed once even when
            // the address appears more than once.
            foreach (var item in Interviewers)
            {
                if (IsEquls(item.Email, SendAddressList))
                {
                    result.Add(item);
                }
            }
            return result;
        }

        /// <summary>
        /// 获取邮箱在发送结果中的候选人简历
        /// </summary>
        /// <param name="SendAddressList"></param>
        /// <returns></returns>
        private List<Resume> CheckSendMailIsSucceed(IList<DravoNex.renveTra.HR.API.Email.SMTP.MailResult> SendAddressList)
        {
            List<Resume> result = new List<Resume>();
            // Same approach for candidates. Each access of ResumeToPublish recomputes the current
            // selection from the receiver panel.
            foreach (var item in ResumeToPublish)
            {
                if (IsEquls(item.Email, SendAddressList))
                {
                    result.Add(item);
                }
            }
            return result;
        }

        /// <summary>
        /// 判断邮箱是否存在集合中
        /// </summary>
        /// <param name="Email"></param>
        /// <param name="SendAddressList"></param>
        /// <returns></returns>
        private bool IsEquls(string Email, IList<DravoNex.renveTra.HR.API.Email.SMTP.MailResult> SendAddressList)
        {
            // Resumes or interviewers with no email never match, so they appear in neither the
            // success list nor the failure list.
            if (Email == null)
                return false;

            foreach (var item in SendAddressList)
            {
                if (item.MailAddress.ToLower().Trim() == Email.ToLower().Trim())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 选中的简历列表
        /// </summary>
        private List<Resume> ResumeToPublish
        {
            // Recomputed on every read, with no caching. Callers that read it several times can
            // see different lists if the panel changes in between.
            get { return GetSelectedResumes(); }
        }

        /// <summary>
        /// 筛选出选中的简历
        /// </summary>
        private List<Resume> GetSelectedResumes()
        {
            // The result follows the order of the resume collection, not the order of the controls
            // in the panel.
            return resume.Where(t => SelectSendResume(t)).ToList();
        }

        /// <summary>
        /// 获取要发送的系列信息，只发送选中的
        /// </summary>
        /// <returns></returns>
        private bool SelectSendResume(Resume resume)
        {
            // Each call scans the receiver controls and matches a resume by reference against each
            // control's Resume. Removing a receiver control therefore removes that resume from the
            // send, and every control in that container must be a MailReceiverControl, or Cast
            // throws.
            return this.recipientsFlowPanel.Controls.Cast<MailReceiverControl>().Select(GetReceiverResume).Where(t => t == resume).Count() > 0;
        }

        /// <summary>
        /// 获取候选人邮件信息
        /// </summary>
        /// <returns></returns>
        private SendMailInfo GetSendMailInfo(IList<string> attachs, Resume item)
        {
            IList<MailAddress> address = new List<MailAddress>();
            // Builds a single recipient from the resume's Email and Name. MailAddress throws on an
            // unusable address, and the click handler's catch reports that.
            address.Add(new MailAddress(item.Email, item.Name));
            string title = this.subjectTextBox.Text.Trim();
            // The same subject goes to every candidate, while the body is made per resume from the
            // editor's HTML.
            string content = InvitationMailTemplate(this.htmlEditor.BodyHtml, item);
            return new SendMailInfo(title, content, address, null, attachs);
        }

        /// <summary>
        /// 获取面试官邮件信息
        /// </summary>
        /// <returns></returns>
        private SendMailInfo GetInterviewerMailInfo(List<string> attachs, List<Resume> SucceedResumeList)
        {
            // The selected resumes are converted to TempResume because InterviewEmailHelper takes
            // that type when it gathers their attachment files.
            List<TempResume> SucceedTempResume = new List<TempResume>();
            foreach (var item in SucceedResumeList)
            {
                SucceedTempResume.Add(ResumeHelper.CanvertToTempResume(item));
            }

            List<string> tempPath = InterviewEmailHelper.GetAttachTempUrlList(SucceedTempResume, null, this.bottomCheckBox.Checked).ToList();
            // Resume attachments for the interviewer notice are added after the shared
            // attachments. The third argument to GetAttachTempUrlList is bottomCheckBox.Checked.
            attachs.AddRange(tempPath);

            List<MailAddress> address = new List<MailAddress>();

            #region 设置邮件正文
            string title;
            DravoNex.renveTra.Controls.ExtHtmlEditor txt;

            // Parses the date picker's text. Text that cannot be parsed throws a FormatException,
            // which the click handler's catch shows.
            DateTime startTime = Convert.ToDateTime(interviewDatePicker.Text.Trim());
            string selectDate = startTime.ToString("yyyy年MM月dd日");
            string interviewerName = string.Empty;
            // Interviewers without an email still appear in the greeting names but get no
            // recipient entry.
            foreach (var item in Interviewers)
            {
                interviewerName += item.DisplayName + ",";
                if (!string.IsNullOrWhiteSpace(item.Email))
                {
                    address.Add(new MailAddress(item.Email, item.DisplayName));
                }
            }
            title = selectDate + PositionName + ResV2.面试邀请标题;
            txt = new DravoNex.renveTra.Controls.ExtHtmlEditor();
            string template = ResV2.面试预约邮箱模板;
            // Length - 1 removes the trailing comma added in the loop. With no interviewers the
            // name string is empty, Substring gets -1 and throws, which the click handler's catch
            // reports.
            template = template.Replace("#面试官", interviewerName.Substring(0, interviewerName.Length - 1));
            template = template.Replace("#职位名称", PositionName);
            // An empty link text removes the location placeholder. Otherwise the location is read
            // from the link's Tag and not from its Text.
            if ("" == secondChoiceLink.Text.ToString().Trim())
            {
                template = template.Replace("#面试地点", "");
            }
            else
            {
                template = template.Replace("#面试地点", secondChoiceLink.Tag.ToString().Trim());
            }
            template = template.Replace("#面试时间", InterviewTime.ToString(ResV2.YYYY年_MM月_dd日_下午_hh点_mm分_到_下午_hh点_mm分));
            string resumeName = string.Empty;
            // The names come from the resumes passed in, which are the selected ones. They are
            // joined with a full-width comma, so ["A","B"] gives "A，B".
            foreach (var item in SucceedResumeList)
            {
                resumeName += (string.IsNullOrEmpty(resumeName) ? "" : "，") + item.Name;
            }
            template = template.Replace("#简历姓名", resumeName);
            // A temporary editor turns the filled template into the body HTML. It is disposed only
            // after BodyHtml has been read into the SendMailInfo.
            txt.DocumentText = template;
            SendMailInfo sendMailInfo = new SendMailInfo(title, txt.BodyHtml, address, null, attachs);
            txt.Dispose();
            #endregion

            return sendMailInfo;
        }

        /// <summary>
        /// 验证邮件主题是否为空
        /// </summary>
        /// <returns></returns>
        private bool ValidateEmailContent()
        {
            // Only the subject is checked. A subject of only whitespace counts as empty. The body
            // is not checked.
            if (string.IsNullOrWhiteSpace(this.subjectTextBox.Text))
            {
                MessBoxHelper.MessBoxInfo(ResV2.邮件内容不能为空信, ResV2.面试邀请信封控件,
                    MessageBoxButtons.OK, MessBoxIcons.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 验证时间是否选择，并且有效
        /// </summary>
        private bool ValidateInterviewTime()
        {
            string txtDate = this.interviewDatePicker.Text.Trim();
            string txtTime = this.interviewTimePicker.Text.Trim();
            // The date and time texts are joined with a space and parsed as one value. Only a
            // moment strictly later than now is accepted. Text that cannot be parsed throws from
            // Convert.ToDateTime instead of reaching the message below.
            int result = DateTime.Compare(Convert.ToDateTime(txtDate + " " + txtTime), DateTime.Now);
            if (result == 1)//返回1代表大于
            {
                return true;
            }
            MessBoxHelper.MessBoxInfo(ResV2.面试时间无效信, ResV2.面试邀请信封控件,
                    MessageBoxButtons.OK, MessBoxIcons.Information);
            return false;

        }
        #endregion

        #endregion
    }
}
