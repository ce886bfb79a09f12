using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.Common.TalentManagement;
using DravoNex.renveTra.HR.Controls.EmailTemplates;
using DravoNex.renveTra.HR.TalentMgn.Interview.EmailTemplateManage;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// This part of InterviewNoticeForm declares the controls the designer file creates, the fields
    /// the other parts use, and the members the other parts call.
    /// </summary>
    public partial class InterviewNoticeForm
    {
        #region 设计器创建的控件

        private ExtLabel recipientsLabel;
        private ExtLabel firstChoiceLabel;
        private ExtLabel interviewTimeLabel;
        private ExtLabel secondChoiceLabel;
        private ExtLabel thirdChoiceLabel;
        private ExtButtonEx confirmButton;
        private DateTimePicker interviewDatePicker;
        private OpenFileDialog openFileDialog;
        private DateTimePicker interviewTimePicker;
        private ExtLabel interviewTimeRequiredLabel;
        private ImageList imageList;
        private ExtLabel firstChoiceRequiredLabel;
        private DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox firstNotifyCheckBox;
        private ExtPanel placeholderPanel;
        private ExtPanel notifyOptionsPanel;
        private ExtPanel leftPanel;
        private ExtPanel detailsPanel;
        private ExtPanel thirdChoicePanel;
        private ExtLinkLabel thirdChoiceLink;
        private DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox secondNotifyCheckBox;
        private ExtPanel secondChoicePanel;
        private ExtLinkLabel secondChoiceLink;
        private ExtPanel firstChoicePanel;
        private ExtLinkLabel firstChoiceLink;
        private ExtPanel recipientsPanel;
        private ExtFlowLayoutPanel recipientsFlowPanel;
        private ExtPanel separatorPanel;
        private ExtToolTip toolTip;
        private ExtPanel rightPanel;
        private EmailTemplateChooseControl emailTemplateChooseControl;
        private InterViewKeyWordControl interviewKeyWordControl;
        private ExtPanel hiddenPanel;
        private ExtPanel editorContainerPanel;
        private ExtPanel editorBorderPanel;
        private ExtPanel optionalRowPanel;
        private ExtLabel optionalRowLabel;
        private ExtPanel optionalRowBoxPanel;
        private ExtLabel optionalRowHintLabel;
        private ExtPanel headerPanel;
        private ExtPictureBox templateArrowPictureBox;
        private ExtLabel templateChooseLabel;
        private ExtPanel editorLinksPanel;
        private ExtLinkLabel fourthEditorLink;
        private ExtLabel thirdSeparatorLabel;
        private ExtLinkLabel thirdEditorLink;
        private ExtLabel secondSeparatorLabel;
        private ExtLinkLabel secondEditorLink;
        private ExtLabel firstSeparatorLabel;
        private ExtLinkLabel firstEditorLink;
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox subjectTextBox;
        private ExtLabel subjectLabel;
        private ExtLabel templateLabel;
        private DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox bottomCheckBox;
        private ExtPanel bottomPanel;

        #endregion

        #region 其他部分使用的名称

        // InterviewNoticeForm.Send.cs
        private List<Resume> successSendResumeList;

        // InterviewNoticeForm.Template.cs
        private Point pointLastLocation;
        private readonly ContextMenuStrip menuHtml = new ContextMenuStrip();
        private readonly DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox cbUseLogo = new DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox();
        private readonly DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox cbUsePhoto = new DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox();
        private readonly DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox checkBoxUsePh = new DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox();
        private bool useCompanyLogo;

        #endregion

        /// <summary>
        /// 面试时间（日期取日期框，时间取时间框）
        /// </summary>
        private DateTime InterviewTime
        {
            get { return interviewDatePicker.Value.Date + interviewTimePicker.Value.TimeOfDay; }
        }

        #region 构造时的初始化

        private void InitComponent1()
        {
            // The send path parses the pickers' text as a date and a time.
            interviewDatePicker.CustomFormat = "yyyy-MM-dd";
            interviewTimePicker.CustomFormat = "HH:mm";
            // A new notice defaults to the next whole hour, so the time is valid at once.
            DateTime next = DateTime.Now.AddHours(1);
            next = new DateTime(next.Year, next.Month, next.Day, next.Hour, 0, 0);
            interviewDatePicker.Value = next.Date;
            interviewTimePicker.Value = next;
            if (string.IsNullOrWhiteSpace(position.Name))
            {
                firstChoiceLink.Text = "请选择职位";
            }
            secondChoiceLink.Tag = string.Empty;
            InitInterview(Interviewers);
        }

        private void InitComponent2()
        {
            emailTemplateChooseControl.Visible = false;
            emailTemplateChooseControl.OnControlCloseClicked += (s, e) => HideMailMergeTemplateChoiceControl();
            emailTemplateChooseControl.OnTemplateSelected += advEmailTemplateChoiceControl1_SelectTemplate;
            emailTemplateChooseControl.OnModifyTemplateClicked += emailTemplateManage_Click;
        }

        private void InitComponent3()
        {
            interviewKeyWordControl.Visible = false;
            interviewKeyWordControl.ControlCloseClicked += MailMergeTemplateManag_Click;
            interviewKeyWordControl.InterviewerNameClicked += insertCandidateName;
            interviewKeyWordControl.InterviewJobClicked += insertPositionName;
            interviewKeyWordControl.InterviewTimeClicked += (s, e) => ChooseExcuteCommand(s);
            interviewKeyWordControl.InterviewPostDesClicked += insertPositionDescription;
        }

        private void InitComponent4()
        {
            hiddenPanel.Visible = false;
            fourthEditorLink.Text = htmlEditor.ShowToolBar ? "隐藏工具栏" : "显示工具栏";
            InitialTrackPosition();
            RefreshLayout();
        }

        /// <summary>
        /// 加载默认的面试通知模板
        /// </summary>
        private void InitMailTemplateControl()
        {
            EmailTemplateUtility.AddSystemTemplate(EmailTemplateType.Interview);
            SetDefaultTemplate();
        }

        #endregion

        /// <summary>
        /// 当前仍在收件人列表中的简历
        /// </summary>
        private List<Resume> GetCurrResume()
        {
            return ResumeToPublish;
        }

        /// <summary>
        /// 选中的面试地点
        /// </summary>
        private string StringInterviewLocation()
        {
            return location == null ? string.Empty : location.Name;
        }

        private Image GetFileIcon(FileInfo fileInfo)
        {
            return getImageFromFileInfo(fileInfo) ?? Resources.ResV2.text16x16;
        }

        /// <summary>
        /// 附件行只在有附件时显示
        /// </summary>
        private void RefreshLayout()
        {
            optionalRowPanel.Visible = _attachInfos.Count > 0;
        }

        /// <summary>
        /// 收件人变化后重新填写正文中的关键字
        /// </summary>
        private void RefreshReceivers(bool isLoad)
        {
            ResizeReceiverPanel();
            SetAllMyElementValue(isLoad);
        }

        private void InitInterview(List<Interviewer> interviewers)
        {
            string names = string.Join(",", interviewers.Select(i => i.DisplayName).ToArray());
            thirdChoiceLink.Text = names;
            toolTip.SetToolTip(thirdChoiceLink, names);
        }

        private void InitialTrackPosition()
        {
            pointLastLocation = new Point(0, 0);
        }

        private void OnTimerElapsed()
        {
            RefreshLayout();
        }

        private void UseLogo(bool use)
        {
            useCompanyLogo = use;
        }

        private void HideMailMergeTemplateChoiceControl()
        {
            emailTemplateChooseControl.Visible = false;
        }

        /// <summary>
        /// 在光标处插入点击的关键字。插入的是关键字面板 Tag 中的标记（如 ${候选人姓名}），
        /// 发送时由 InvitationMailTemplate 换成每位候选人的值。
        /// </summary>
        private void ChooseExcuteCommand(object sender)
        {
            Control control = sender as Control;
            string token = control == null || control.Tag == null ? string.Empty : control.Tag.ToString();
            mshtml.IHTMLDocument2 doc = htmlEditor.Document == null ? null : htmlEditor.Document.DomDocument as mshtml.IHTMLDocument2;
            mshtml.IHTMLTxtRange range = doc == null ? null : doc.selection.createRange() as mshtml.IHTMLTxtRange;
            InsertString(range, token);
            HideKeyWordControl();
        }

        /// <summary>
        /// 把关键字标记换成这位候选人的值
        /// </summary>
        private string ReplaceKeyWordTokens(string content, Resume item)
        {
            content = content.Replace("${候选人姓名}", item.Name);
            content = content.Replace("${面试职位}", position.Name);
            content = content.Replace("${面试时间}", InterviewTime.ToString("yyyy-MM-dd HH:mm"));
            content = content.Replace("${职位描述}", GetContentByTag("##Position_Description##"));
            return content;
        }

        #region 校验

        /// <summary>
        /// 职位必须选择
        /// </summary>
        private bool ValidateValue1()
        {
            if (string.IsNullOrWhiteSpace(position.Name))
            {
                MessBoxHelper.MessBoxInfo("请选择面试职位！", "面试通知", MessageBoxButtons.OK, MessBoxIcons.Info);
                return false;
            }
            if (ResumeToPublish.Count == 0)
            {
                InterviewBasics.SendInterviewNoticeNotSelect();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 面试时间有效，通知候选人时收件人邮箱有效，通知面试官时已选面试官
        /// </summary>
        private bool ValidateValue2()
        {
            if (!ValidateInterviewTime())
            {
                return false;
            }
            if (firstNotifyCheckBox.Checked && !InterviewBasics.ResumeEmailIsEmpty(ResumeToPublish))
            {
                return false;
            }
            if (secondNotifyCheckBox.Checked && Interviewers.Count == 0)
            {
                MessBoxHelper.MessBoxInfo("请选择面试官！", "面试通知", MessageBoxButtons.OK, MessBoxIcons.Info);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 必须有可用的发件邮箱
        /// </summary>
        private bool ValidateEmailSetting()
        {
            if (!SMEmailHelper.IsEmailSettingEnable())
            {
                MessBoxHelper.MessBoxWarning("您还未配置邮箱，请配置完毕后再发送！", "面试通知");
                return false;
            }
            if (_sAccountEmailSetting == null)
            {
                MessBoxHelper.MessBoxWarning("请选择发送邮箱！", "面试通知");
                return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// 每位候选人的邮件正文：把关键字换成该候选人的值
        /// </summary>
        private string InvitationMailTemplate(string bodyHtml, Resume item)
        {
            return ReplaceKeyWordTokens(KeyWordForSystemTemplate(bodyHtml, item), item);
        }

        /// <summary>
        /// 记录面试：发送成功的候选人进入面试阶段，保存面试时间、地点、面试官和职位
        /// </summary>
        private void SaveSettingGuilds(List<Resume> resumes)
        {
            foreach (Resume item in resumes)
            {
                Candidate candidate = candidateService.GetCandidateByBoleCode(item.BoleCode);
                if (candidate == null)
                {
                    candidate = new Candidate();
                    candidate.CandidateID = Guid.NewGuid();
                    candidate.Resume = item;
                    candidate.Status.StatusId = 2;
                    candidate.CreateTime = DateTime.Now;
                    candidate.InviteTime = DateTime.Now;
                    candidate.InterviewJobPosition = position;
                    candidateService.Add(candidate);
                }
                else
                {
                    candidateService.ChangeCandidateStatus(new List<RecruitmentSelectedCandidate> { new RecruitmentSelectedCandidate { Id = candidate.CandidateID } }, 2);
                    if (position.ID != Guid.Empty)
                    {
                        candidateService.ChangeCandidateInterviewJobPosition(candidate.CandidateID, position);
                    }
                }
                DravoNex.renveTra.Entities.Interview interview = new DravoNex.renveTra.Entities.Interview();
                interview.InterviewId = Guid.NewGuid();
                interview.Candidate = candidate;
                interview.InterviewJobPosition = position;
                interview.InterviewTime = InterviewTime;
                interview.InterviewNumber = candidateService.GetCandidateInterviewHistory(candidate.CandidateID).Where(x => x.Interview.Type.StatusId == 2).Select(x => x.Interview.InterviewId).Distinct().Count() + 1;
                interview.Location = StringInterviewLocation();
                interview.Description = subjectTextBox.Text.Trim();
                interview.Type.StatusId = 2;
                interview.Interviewers = Interviewers;
                candidateService.SendEmailToCandidate(candidate, interview);
                candidateService.SetCandidateNotification(candidate.CandidateID, Guid.NewGuid(), true);
            }
        }

        #region 设计器连接的事件

        private void Control_Click(object sender, EventArgs e)
        {
            HideKeyWordControl();
            HideMailMergeTemplateChoiceControl();
            hiddenPanel.Visible = false;
        }

        private void ConfirmButton_Click(object sender, EventArgs e)
        {
            ExtButton1_Click(sender, e);
        }

        private void InterviewDatePicker_ValueChanged(object sender, EventArgs e)
        {
            ValidateDateChoose();
        }

        private void InterviewTimePicker_ValueChanged(object sender, EventArgs e)
        {
            ValidateDateChoose();
        }

        /// <summary>
        /// 面试日期不能早于今天
        /// </summary>
        private void ValidateDateChoose()
        {
            if (interviewDatePicker.Value.Date < DateTime.Today)
            {
                interviewDatePicker.Value = DateTime.Today;
            }
        }

        private void FirstNotifyCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            RefreshMailState();
        }

        private void SecondNotifyCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Attaching the resumes only applies to the interviewers' mail.
            bottomCheckBox.Enabled = secondNotifyCheckBox.Checked;
            if (!secondNotifyCheckBox.Checked)
            {
                bottomCheckBox.Checked = false;
            }
            RefreshMailState();
        }

        /// <summary>
        /// 不发任何邮件时，邮件部分不可编辑
        /// </summary>
        private void RefreshMailState()
        {
            rightPanel.Enabled = firstNotifyCheckBox.Checked || secondNotifyCheckBox.Checked;
        }

        private void FirstChoiceLink_Click(object sender, EventArgs e)
        {
            LinkLabel_Position_LinkClicked(sender, e);
        }

        private void SecondChoice_Click(object sender, EventArgs e)
        {
            linkLabel_Location_LinkClicked(sender, e);
        }

        private void ThirdChoiceLink_Click(object sender, EventArgs e)
        {
            InterView_Click(sender, e);
        }

        private void RecipientsFlowPanel_Resize(object sender, EventArgs e)
        {
            ResizeReceiverPanel();
        }

        private void HtmlEditor_OnMouseDown(object sender, EventArgs e)
        {
            Control_Click(sender, e);
        }

        /// <summary>
        /// 选择发件邮箱
        /// </summary>
        private void TemplateChoose_Click(object sender, EventArgs e)
        {
            EmailSettingLs = _emailSettingRepository.GetEmailSettings(UserManager.CurrentUser.UserId);
            if (EmailSettingLs == null || EmailSettingLs.Count == 0)
            {
                MessBoxHelper.MessBoxWarning("您还未配置邮箱，请配置完毕后再发送！", "面试通知");
                return;
            }
            int width = hiddenPanel.Width - 2;
            int top = 1;
            hiddenPanel.Controls.Clear();
            foreach (EmailSetting account in EmailSettingLs)
            {
                var senderControl = new DravoNex.renveTra.HR.Controls.MailSenderControl();
                senderControl.IsSenderListItem = true;
                senderControl.EmailSetting = account;
                senderControl.Width = width;
                senderControl.Location = new Point(1, top);
                senderControl.ItemClick += SenderControl_ItemClick;
                hiddenPanel.Controls.Add(senderControl);
                top += senderControl.Height;
            }
            hiddenPanel.Height = top + 1;
            hiddenPanel.Visible = true;
            hiddenPanel.BringToFront();
        }

        private void SenderControl_ItemClick(object sender, EventArgs e)
        {
            hiddenPanel.Visible = false;
            _sAccountEmailSetting = (sender as DravoNex.renveTra.HR.Controls.MailSenderControl).EmailSetting;
            MailChange(_sAccountEmailSetting.EmailAddress);
        }

        private void FirstEditorLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            btnAddAttach_Click(sender, e);
        }

        private void SecondEditorLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkLabel_Choice_MailMergeTemplate_LinkClicked(sender, e);
        }

        private void ThirdEditorLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkLabel_View_KeyWord_LinkClicked(sender, e);
        }

        private void FourthEditorLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            htmlEditor.ShowToolBar = !htmlEditor.ShowToolBar;
            fourthEditorLink.Text = htmlEditor.ShowToolBar ? "隐藏工具栏" : "显示工具栏";
        }

        private void InterviewNoticeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Control_Click(sender, e);
        }

        private void InterviewNoticeForm_Resize(object sender, EventArgs e)
        {
            ResizeReceiverPanel();
        }

        #endregion
    }
}
