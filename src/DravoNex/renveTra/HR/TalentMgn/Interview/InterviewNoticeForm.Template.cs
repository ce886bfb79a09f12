/*
 * Builds the body of the interview notice email and handles the form's template, keyword,
 * position, location and interviewer controls. A template comes either from the repository's
 * default or chosen entry or from the built-in resource template. Its keyword placeholders are
 * swapped for candidate, position, location and company values, and the result is written into
 * htmlEditor. Every fill path reads GetCurrResume()[0], so at least one resume must be loaded. The
 * shared position, location, company and Interviewers state drives each refresh. After a new
 * position is picked, SetAllMyElementValue updates the keyword images in place and then re-runs
 * the body through the same replacement.
 */
using System;
using System.Drawing;
using System.Text;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using DravoNex.renveTra.Common;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.ExtCheckBox;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.TalentMgn.Interview.EmailTemplateManage;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.ParseCore;

using DravoNex.renveTra.Resources;


namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    public partial class InterviewNoticeForm : ExtForm
    {
        #region 邮件操作

        /// <summary>
        /// Builds a detached img whose src is the keyword token and whose inner HTML is the value
        /// from GetContentByTag. The caller must insert it into the document. An unknown token gets
        /// empty inner HTML.
        /// </summary>
        private HtmlElement InsertHtmlElement(string iconName)
        {
            HtmlElement imgElement = this.htmlEditor.Document.CreateElement("img");
            imgElement.SetAttribute("src", iconName);
            imgElement.InnerHtml = GetContentByTag(iconName);
            return imgElement;
        }

        /// <summary>
        /// A null range only shows a prompt. Any exception from the paste is swallowed, so a failed
        /// insert leaves the document unchanged and raises no message.
        /// </summary>
        private void InsertString(mshtml.IHTMLTxtRange range, string str)
        {
            try
            {
                if (range == null)
                {
                    MessBoxHelper.MessBoxInfo("请选中您要插入的地方", "注意");
                    return;
                }
                // The selection's plain text followed by str is pasted back as HTML, so the
                // selected text stays but its formatting is lost.
                range.pasteHTML(range.text + str);
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// 判断光标选中的元素
        /// </summary>
        /// <param name="currTag"></param>
        /// <returns></returns>
        private bool ExcuteInsertLogo(HtmlElement currTag)
        {
            if (currTag == null)
            {
                return false;
            }
            if (string.IsNullOrEmpty(htmlEditor.BodyText) || string.IsNullOrEmpty(this.htmlEditor.BodyHtml))
            {
                this.htmlEditor.BodyHtml = "";
                return false;
            }
            string name = currTag.TagName.ToUpper();
            if (name == "BODY" || name == "P" || name == "DIV" || name == "FORM")
            {
                if (currTag.Children.Count == 0)
                {
                    return false;
                }
                return true;
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// Maps each of the four double-hash tokens to its current value; any other token gives an
        /// empty string. The candidate name needs at least one resume.
        /// </summary>
        private string GetContentByTag(string iconName)
        {
            string strResult = string.Empty;
            switch (iconName)
            {
                case "##Candidate_Name##":
                    strResult = this.GetCurrResume()[0].Name;
                    break;
                case "##Position_Name##":
                    strResult = this.position.Name;
                    break;
                case "##Position_Description##":
                    // Every tag is stripped except those starting right after "<" with img, br, p
                    // or /p. For example, "<div><b>Go</b></div><p>x</p>" becomes "Go<p>x</p>".
                    strResult = Regex.Replace((StaticUtility.RemoveHtmlTitle(this.position.Desc)), @"<(?!img|br|p|/p).*?>", "");
                    break;
                case "##Interview_Location##":
                    strResult = this.StringInterviewLocation();
                    break;
            }
            return strResult;
        }

        /// <summary>
        /// True only when exactly one resume is current. The candidate name placeholder is filled
        /// only in that case.
        /// </summary>
        private bool OnlyOne
        {
            get
            {
                return this.GetCurrResume().Count == 1;
            }
        }

        /// <summary>
        /// Replaces every occurrence of each company token with plain text. A null company field
        /// makes String.Replace remove the token instead.
        /// </summary>
        private string ReplaceCompnayInfo(string strBody)
        {
            strBody = strBody.Replace("##Company_Overview##", company.Description);
            strBody = strBody.Replace("##Company_Name##", company.Name);
            strBody = strBody.Replace("##Company_Web_Site##", company.URL);
            strBody = strBody.Replace("##Contact_Name##", company.ExeOfficer);
            strBody = strBody.Replace("##Company_Address##", company.Address);
            strBody = strBody.Replace("##Contact_Phone##", company.Tel);
            return strBody;
        }
        /// <summary>
        /// 替换系统模板关键字
        /// </summary>
        /// <param name="contentEamil"></param>
        /// <param name="resume"></param>
        /// <returns></returns>
        private string KeyWordForSystemTemplate(string contentEamil, Resume resume)
        {
            string strHtmlValue = string.Empty;
            string strEnd = contentEamil;

            strHtmlValue = resume.Name;
            // This first step reads contentEamil; each later step chains on strEnd, so every
            // replacement builds on the previous one.
            strEnd = this.ReplaceImgKeyWordRegex("##Candidate_Name##").Replace(contentEamil, strHtmlValue);

            strHtmlValue = position.Name;
            strEnd = this.ReplaceImgKeyWordRegex("##Position_Name##").Replace(strEnd, strHtmlValue);

            strHtmlValue = Regex.Replace((StaticUtility.RemoveHtmlTitle(position.Desc)), @"<(?!img|br|p|/p).*?>", "");
            strEnd = this.ReplaceImgKeyWordRegex("##Position_Description##").Replace(strEnd, strHtmlValue);

            strHtmlValue = StringInterviewLocation();
            strEnd = this.ReplaceImgKeyWordRegex("##Interview_Location##").Replace(strEnd, strHtmlValue);

            strEnd = ReplaceCompnayInfo(strEnd);

            return strEnd;
        }

        /// <summary>
        /// 替换关键字
        /// </summary>
        /// <param name="contentEamil">邮件内容</param>
        /// <returns></returns>
        private string KeyWordForNotSystemTemplate(string contentEamil, Resume resume)
        {
            string strHtmlValue = string.Empty;
            string strEnd = contentEamil;

            //单个简历的情况下替换的情况

            if (this.OnlyOne && !string.IsNullOrWhiteSpace(resume.Name))
            {
                strHtmlValue = EmailTemplateUtility.GetReplaceHtml("候选人姓名", resume.Name);
                // When several resumes are current, the candidate name placeholder is kept here.
                strEnd = this.ReplaceImgKeyWordRegex("#Candidate_Name#").Replace(contentEamil, strHtmlValue);
            }

            //其他情况统一替换
            if (!string.IsNullOrWhiteSpace(this.position.Name))
            {
                strHtmlValue = EmailTemplateUtility.GetReplaceHtml("职位名称", this.position.Name);
                strEnd = this.ReplaceImgKeyWordRegex("#Position_Name#").Replace(strEnd, strHtmlValue);
            }

            if (!string.IsNullOrWhiteSpace(StaticUtility.RemoveHtmlTitle(this.position.Desc)))
            {
                strHtmlValue = EmailTemplateUtility.GetReplaceHtml("职位描述", Regex.Replace((StaticUtility.RemoveHtmlTitle(this.position.Desc)), @"<(?!img|br|p|/p).*?>", ""));
                strEnd = this.ReplaceImgKeyWordRegex("#Position_Description#").Replace(strEnd, strHtmlValue);
            }

            // StringInterviewLocation is evaluated twice, once for the blank check and once for
            // the value.
            if (!string.IsNullOrWhiteSpace(StringInterviewLocation()))
            {
                strHtmlValue = EmailTemplateUtility.GetReplaceHtml("面试地点", this.StringInterviewLocation());
                strEnd = this.ReplaceImgKeyWordRegex("#Interview_Location#").Replace(strEnd, strHtmlValue);
            }

            strEnd = ReplaceCompnayInfo(strEnd);
            return strEnd;
        }
        #endregion

        /// <summary>
        /// Only the pattern prefix is built here; what span is matched and replaced depends on the
        /// regex that EmailTemplateUtility makes from it. For example, "#Position_Name#" gives the
        /// prefix &lt;img[^&gt;]*KeyWord="#Position_Name#.
        /// </summary>
        private Regex ReplaceImgKeyWordRegex(string keyword)
        {
            string imgKeyWord = "<img[^>]*KeyWord=\"" + keyword;
            return EmailTemplateUtility.GetReplaceImgKeyWordRegex(imgKeyWord);
        }

        #region From组件事件
        private void insertPositionDescription(object sender, EventArgs e)
        {
            // Refuses the insert with a notice when the position description is blank after
            // RemoveHtmlTitle.
            if (string.IsNullOrWhiteSpace(StaticUtility.RemoveHtmlTitle(position.Desc)))
            {
                MessBoxHelper.MessBoxInfo("该职位无描述，无法插入", "提示");
                return;
            }
            this.ChooseExcuteCommand(sender);
        }

        private void insertPositionName(object sender, EventArgs e)
        {
            this.ChooseExcuteCommand(sender);
        }

        private void insertPosition_Location(object sender, EventArgs e)
        {
            // The check here is on the position name, not on a location value.
            if (string.IsNullOrWhiteSpace(position.Name))
            {
                MessBoxHelper.MessBoxInfo("未选择职位", "提示");
                return;
            }
            this.ChooseExcuteCommand(sender);
        }

        private void insertCandidateName(object sender, EventArgs e)
        {
            this.ChooseExcuteCommand(sender);
        }

        private void MailMergeTemplateManag_Click(object sender, EventArgs e)
        {
            this.HideKeyWordControl();
        }

        private void mailTemplateLinkLabel_LinkClicked(object sender)
        {
            // The sender must be a LinkLabel whose Tag is an EmailTemplate. A system template
            // loads the built-in resource body, while any other template renders its stored
            // content. Both replace only BodyHtml, not the whole document.
            EmailTemplate emailTemplate = (sender as LinkLabel).Tag as EmailTemplate;
            if (emailTemplate.IsSystemEmailTemplate)
            {
                SetSystemTemplate(false);
                return;
            }
            this.GetHtmlDataAndDispost(emailTemplate.EmailTemplateContent, false);
        }

        private void myAdvEmailTemplateChoiceControl1_Click(object sender, EventArgs e)
        {
            this.HideMailMergeTemplateChoiceControl();
        }

        private void advEmailTemplateChoiceControl1_SelectTemplate(object sender, EventArgs e)
        {
            // Passes its own sender through, so the choice control must raise this event with the
            // clicked LinkLabel as sender.
            this.mailTemplateLinkLabel_LinkClicked(sender);
            this.HideMailMergeTemplateChoiceControl();
        }

        private void emailTemplateManage_Click(object sender, EventArgs e)
        {
            this.HideMailMergeTemplateChoiceControl();
            // The dialog is modal. Changes made there show up the next time the chooser opens,
            // because SetEmailTemplateControl reloads the list on every open.
            TalentSettingForm talent = new TalentSettingForm(4);
            talent.emailTemplateType = EmailTemplateType.Interview;
            talent.ShowDialog();
        }

        private void linkLabel_View_KeyWord_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Hides the template chooser first, so that only one of the two popups is visible at a
            // time.
            emailTemplateChooseControl.Visible = false;
            Point point = this.thirdEditorLink.Location;
            // The popup is anchored 13 px right of the link's horizontal midpoint and 11 px above
            // the header's bottom edge. For example, a link at X=200 with width 80 and a header at
            // Y=0 with height 60 give (253, 49).
            Point emailTemplateChooseControllocation = new Point(point.X + this.thirdEditorLink.Size.Width / 2 + 13, this.headerPanel.Location.Y + this.headerPanel.Size.Height - 11);
            this.ShowKeyWordChoiceControl(emailTemplateChooseControllocation);
        }

        private void HideKeyWordControl()
        {
            interviewKeyWordControl.Visible = false;
        }

        private void ShowKeyWordChoiceControl(Point keyWordChoiceControlLocation)
        {
            interviewKeyWordControl.Visible = true;
            interviewKeyWordControl.ControlBackColor = Color.Transparent;
            interviewKeyWordControl.ShowPosition = keyWordChoiceControlLocation;
        }

        private void SetEmailTemplateControl()
        {
            EmailTemplate emailTemplate = new EmailTemplate();
            emailTemplate.EmailTemplateType = ((int)EmailTemplateType.Interview).ToString();
            // Runs before the list is fetched, so whatever it adds for the interview type is in
            // the list.
            EmailTemplateUtility.AddSystemTemplate(EmailTemplateType.Interview);
            this.emailTemplateChooseControl.EmailTemplateList = this._mailTemplateRepository.GetList(emailTemplate);
            this.emailTemplateChooseControl.InitialData();
        }

        private void linkLabel_Choice_MailMergeTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            interviewKeyWordControl.Visible = false;
            this.SetEmailTemplateControl();
            Point point = this.secondEditorLink.Location;
            Point emailTemplateChooseControllocation = new Point(point.X + this.secondEditorLink.Size.Width / 2 + 13, this.headerPanel.Location.Y + this.headerPanel.Size.Height - 11);
            this.ShowEmailTemplateChoiceControl(emailTemplateChooseControllocation);
        }

        private void ShowEmailTemplateChoiceControl(Point emailTemplateChooseControllocation)
        {
            emailTemplateChooseControl.Visible = true;
            emailTemplateChooseControl.ControlBackColor = Color.Transparent;
            emailTemplateChooseControl.ShowPosition = emailTemplateChooseControllocation;
        }

        /// <summary>
        /// Uses the repository default when one exists and is not a system template. Otherwise it
        /// falls back to the built-in resource template. Both paths pass true, so the whole
        /// DocumentText is replaced rather than only the body.
        /// </summary>
        private void SetDefaultTemplate()
        {
            EmailTemplate emailTemplate = new EmailTemplate();
            emailTemplate.EmailTemplateType = ((int)EmailTemplateType.Interview).ToString();
            EmailTemplate emailTemplateResult;

            if (_mailTemplateRepository.HasDefaultTemplate(emailTemplate))
            {
                emailTemplateResult = _mailTemplateRepository.GetDefaultTemplate(emailTemplate);
                if (emailTemplateResult.IsSystemEmailTemplate)
                {
                    this.SetSystemTemplate(true);
                    return;
                }
                this.GetHtmlDataAndDispost(emailTemplateResult.EmailTemplateContent, true);
                return;
            }
            this.SetSystemTemplate(true);
        }

        private void GetHtmlDataAndDispost(string htmlValue, bool bl = false)
        {
            // Keyword replacement runs first, and ReplaceKeyWordPath is applied to its output.
            // With bl true the full document is reloaded; with bl false only BodyHtml is swapped.
            string strOut = EmailTemplateUtility.ReplaceKeyWordPath(this.KeyWordForNotSystemTemplate(htmlValue, this.GetCurrResume()[0]));
            if (bl)
            {
                this.htmlEditor.DocumentText = strOut;
                return;
            }
            this.htmlEditor.BodyHtml = strOut;
        }

        private void SetSystemTemplate(bool flag = false)
        {
            // The same pipeline as GetHtmlDataAndDispost, fed with the built-in resource template
            // instead of stored content.
            string strOut = EmailTemplateUtility.ReplaceKeyWordPath(this.KeyWordForNotSystemTemplate(ResV2.发送面试通知邮箱模板V2_05, this.GetCurrResume()[0]));
            if (flag)
            {
                this.htmlEditor.DocumentText = strOut;
                return;
            }
            this.htmlEditor.BodyHtml = strOut;
        }

        private void SetJdElementValue(bool flag)
        {
            // Without a browser document (Mono's WebBrowser) there are no elements to update;
            // GetHtmlDataAndDispost still refreshes the body text.
            if (this.htmlEditor.Document == null)
            {
                return;
            }
            // Only img elements with non-empty inner HTML and a KeyWord attribute are refreshed;
            // the value for each comes from GetKeyWordValue.
            HtmlElementCollection allHtmlElement = this.htmlEditor.Document.GetElementsByTagName("img");
            foreach (HtmlElement currHtmlElement in allHtmlElement)
            {
                if (currHtmlElement != null && !string.IsNullOrEmpty(currHtmlElement.InnerHtml))
                {
                    string attributeKeyWord = currHtmlElement.GetAttribute("KeyWord");
                    if (!string.IsNullOrEmpty(attributeKeyWord))
                    {
                        string elementInnerHtml = this.GetKeyWordValue(attributeKeyWord);
                        // With flag set, the position description element is filled by the
                        // utility. Every other element, and the description when flag is false,
                        // goes through ReplaceEx below.
                        if (flag && attributeKeyWord.Trim() == "#Position_Description#")
                        {
                            EmailTemplateUtility.SetJobDesElementValue(currHtmlElement, elementInnerHtml);
                        }
                        else
                        {
                            // The part of the inner HTML returned by RemoveHtmlTitle is replaced
                            // with the new value, so the markup around that text stays in place.
                            currHtmlElement.InnerHtml = StaticUtility.ReplaceEx(currHtmlElement.InnerHtml, StaticUtility.RemoveHtmlTitle(currHtmlElement.InnerHtml), elementInnerHtml);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses substring matching, so both single-hash and double-hash forms map to the same
        /// value, and the first name found wins. For example, "#Position_Name#" returns
        /// position.Name.
        /// </summary>
        private string GetKeyWordValue(string keyWord)
        {
            if (string.IsNullOrEmpty(keyWord))
            {
                return string.Empty;
            }
            if (keyWord.IndexOf("Candidate_Name") != -1)
            {
                return this.GetContentByTag("##Candidate_Name##");
            }
            if (keyWord.IndexOf("Position_Name") != -1)
            {
                return this.GetContentByTag("##Position_Name##");
            }
            if (keyWord.IndexOf("Position_Description") != -1)
            {
                return this.GetContentByTag("##Position_Description##");
            }
            if (keyWord.IndexOf("Interview_Location") != -1)
            {
                return this.GetContentByTag("##Interview_Location##");
            }
            return string.Empty;
        }

        private void SetAllMyElementValue(bool bl = true)
        {
            // The in-place element update runs first. BodyHtml is read afterwards, so it already
            // holds the refreshed elements before the keyword pass.
            this.SetJdElementValue(bl);
            this.GetHtmlDataAndDispost(this.htmlEditor.BodyHtml);
        }

        private void LinkLabel_Position_LinkClicked(object sender, EventArgs e)
        {
            ChangePosition changePosition = new ChangePosition(this.PositionName, true, false);
            if (changePosition.ShowDialog() == DialogResult.OK)
            {
                this.position = changePosition.ChoicePosition;
                // Length is measured in bytes of the system's default encoding, so wider
                // characters count for more than one. Names of 30 bytes or more show their first
                // 13 characters plus "..." with the full name as tooltip. For example, a
                // 26-character ASCII name is 26 bytes and is shown whole.
                if (System.Text.Encoding.Default.GetByteCount(position.Name) >= 30)
                {
                    toolTip.SetToolTip(firstChoiceLink, position.Name);
                    firstChoiceLink.Text = position.Name.Substring(0, 13) + "...";
                }
                else
                {
                    this.toolTip.SetToolTip(firstChoiceLink, string.Empty);
                    firstChoiceLink.Text = this.position.Name;
                }
                // The recorded name, the editor content and the tracked position are all updated
                // only after the dialog returns OK.
                this.PositionName = this.position.Name;
                this.SetAllMyElementValue();
                this.InitialTrackPosition();
            }
        }

        private void linkLabel_Location_LinkClicked(object sender, EventArgs e)
        {
            InterviewLocationChoiceForm locationChioce = new InterviewLocationChoiceForm(this.location);
            if (locationChioce.ShowDialog() == DialogResult.OK)
            {
                this.location = locationChioce.CurrentInterviewLocation;
                // A null location becomes empty text. The full text is kept in Tag even when the
                // label shows a truncated form, using the same 30-byte and 13-character rule as
                // the position label.
                string strText = this.location == null ? String.Empty : this.location.Name.Trim();
                if (System.Text.Encoding.Default.GetByteCount(strText) >= 30)
                {
                    toolTip.SetToolTip(secondChoiceLink, strText);
                    secondChoiceLink.Tag = strText;
                    secondChoiceLink.Text = strText.ToString().Substring(0, 13) + "...";
                }
                else
                {
                    this.toolTip.SetToolTip(secondChoiceLink, String.Empty);
                    this.secondChoiceLink.Tag = strText;
                    secondChoiceLink.Text = strText;
                }
            }
        }

        private void InterView_Click(object sender, EventArgs e)
        {
            InterviewerChoiceForm choiceForm = new InterviewerChoiceForm(this.Interviewers);
            if (choiceForm.ShowDialog() == DialogResult.OK)
            {
                // ToList stores a new list taken from the dialog's choice, and the interviewer
                // display is rebuilt from it.
                this.Interviewers = choiceForm.ChooseInterviewer.ToList();
                InitInterview(Interviewers);
            }
        }

        private void menuHtml_Click(object sender, EventArgs e)
        {
            if (this.menuHtml.Visible)
            {
                this.menuHtml.Visible = false;
            }
        }

        private void htmlEditor_content_ElementMouseMove(object sender, EventArgs e)
        {
            mshtml.IHTMLDocument2 htmlDocument2 = this.htmlEditor.Document.DomDocument as mshtml.IHTMLDocument2;
            mshtml.IHTMLElement2 body = htmlDocument2.body as mshtml.IHTMLElement2;

            // Converts the mouse position to document coordinates by adding scroll offsets minus
            // client borders. The body is used here and the parent html element below, so
            // whichever of the two carries the scroll is counted.
            int simulatedScrollTop = this.htmlEditor.Document.Body.ScrollTop - body.clientTop;
            int simulatedScrollLeft = this.htmlEditor.Document.Body.ScrollLeft - body.clientLeft;

            if (htmlDocument2.body.parentElement != null)
            {
                mshtml.IHTMLElement2 htmlElement = htmlDocument2.body.parentElement as mshtml.IHTMLElement2;
                simulatedScrollTop += htmlElement.scrollTop - htmlElement.clientTop;
                simulatedScrollLeft += htmlElement.scrollLeft - htmlElement.clientLeft;
            }
            // e must be an HtmlElementEventArgs. For example, client Y 100 with body scroll 0,
            // html scrollTop 250 and borders of 2 gives 100 + (0 − 2) + (250 − 2) = 346.
            int LocationX = ((e as HtmlElementEventArgs).ClientMousePosition).X + simulatedScrollLeft;
            int LocationY = (e as HtmlElementEventArgs).ClientMousePosition.Y + simulatedScrollTop;
            this.pointLastLocation.X = LocationX;
            this.pointLastLocation.Y = LocationY;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.OnTimerElapsed();
        }

        private void checkBox_Use_Company_Logo_CheckedChanged(object sender, EventArgs e)
        {
            // A logo is used when either box is checked. checkBoxUsePh mirrors the photo box and
            // is enabled only while a photo is chosen.
            this.UseLogo(this.cbUseLogo.Checked || this.cbUsePhoto.Checked);

            this.checkBoxUsePh.Checked = this.cbUsePhoto.Checked;
            this.checkBoxUsePh.Enabled = this.cbUsePhoto.Checked;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
