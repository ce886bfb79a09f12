using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API.Email;
using DravoNex.renveTra.HR.API.Email.SMTP;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// Sends the chosen resumes by mail to interviewers: the user ticks interviewers and a sending
    /// account; the mail (one table row of the main fields per resume) goes out through
    /// SendEmailSplashForm as an interviewer mail. OK when it was sent to at least one interviewer;
    /// each sent resume then holds a record of it.
    /// </summary>
    public class SendResumeToInterviewerForm : DialogBase
    {
        private readonly IList<ResumeBase> resumes;
        private readonly CheckedListBox lstInterviewers = new CheckedListBox { CheckOnClick = true };
        private readonly ComboBox cboSender = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox txtSubject = new TextBox();
        private readonly Button btnOK = new Button { Text = "发送" };
        private readonly Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
        private IList<EmailSetting> senders = new List<EmailSetting>();

        public SendResumeToInterviewerForm(List<Resume> resumeList)
            : this(resumeList == null ? new List<ResumeBase>() : resumeList.Cast<ResumeBase>().ToList())
        {
        }

        public SendResumeToInterviewerForm(List<TempResume> resumeList)
            : this(resumeList == null ? new List<ResumeBase>() : resumeList.Cast<ResumeBase>().ToList())
        {
        }

        /// <summary>The resumes with their files (such as saved resume pages) sent as attachments.</summary>
        public SendResumeToInterviewerForm(List<string> attachPaths, IList<TempResume> resumeList)
            : this(resumeList == null ? new List<ResumeBase>() : resumeList.Cast<ResumeBase>().ToList())
        {
            AttachPaths = attachPaths;
        }

        /// <summary>Files attached to the mail; none when null.</summary>
        public IList<string> AttachPaths { get; set; }

        private SendResumeToInterviewerForm(IList<ResumeBase> resumeList)
        {
            resumes = resumeList;
            Text = "发送简历给面试官";
            ClientSize = new Size(360, 400);
            IsStateBarVisible = false;
            ContentPanel.Controls.Add(new Label { Text = "面试官", Location = new Point(12, 10), AutoSize = true });
            lstInterviewers.Location = new Point(12, 30);
            lstInterviewers.Size = new Size(336, 200);
            ContentPanel.Controls.Add(lstInterviewers);
            ContentPanel.Controls.Add(new Label { Text = "发件邮箱", Location = new Point(12, 242), AutoSize = true });
            cboSender.Location = new Point(90, 238);
            cboSender.Width = 258;
            ContentPanel.Controls.Add(cboSender);
            ContentPanel.Controls.Add(new Label { Text = "主题", Location = new Point(12, 276), AutoSize = true });
            txtSubject.Location = new Point(90, 272);
            txtSubject.Width = 258;
            txtSubject.Text = "简历推荐(" + resumes.Count + ")";
            ContentPanel.Controls.Add(txtSubject);
            btnOK.Location = new Point(192, 330);
            btnCancel.Location = new Point(273, 330);
            ContentPanel.Controls.Add(btnOK);
            ContentPanel.Controls.Add(btnCancel);
            CancelButton = btnCancel;
            btnOK.Click += btnOK_Click;
            LoadData();
        }

        private void LoadData()
        {
            foreach (var interviewer in DravoNex.renveTra.Utilities.Container.Default.Resolve<IInterviewerRepository>().GetAllEnable())
            {
                lstInterviewers.Items.Add(new InterviewerItem(interviewer));
            }
            senders = DravoNex.renveTra.Utilities.Container.Default.Resolve<IEmailSettingRepository>().GetEmailSettings(UserManager.CurrentUser.UserId) ?? new List<EmailSetting>();
            foreach (var sender in senders)
            {
                cboSender.Items.Add(sender.EmailAddress);
            }
            if (cboSender.Items.Count > 0)
            {
                int index = senders.ToList().FindIndex(s => s.IsDefaultSendAccount);
                cboSender.SelectedIndex = index >= 0 ? index : 0;
            }
        }

        /// <summary>The mail: one row of the main fields per resume.</summary>
        public string BuildContent()
        {
            var html = new StringBuilder("<table border=\"1\" cellspacing=\"0\" cellpadding=\"4\">");
            html.Append("<tr><th>姓名</th><th>性别</th><th>学历</th><th>工作年限</th><th>应聘职位</th><th>手机</th><th>邮箱</th></tr>");
            foreach (var resume in resumes)
            {
                html.Append("<tr>");
                foreach (var value in new[] { resume.Name, resume.Gender, resume.Education, resume.YrsofExperience, resume.DesiredPosition, resume.MobilePhone, resume.Email })
                {
                    html.Append("<td>").Append(WebUtility.HtmlEncode(value ?? string.Empty)).Append("</td>");
                }
                html.Append("</tr>");
            }
            return html.Append("</table>").ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var tos = lstInterviewers.CheckedItems.Cast<InterviewerItem>()
                .Where(i => !string.IsNullOrWhiteSpace(i.Interviewer.Email))
                .Select(i => new Mailbox(i.Interviewer.DisplayName, i.Interviewer.Email)).ToList();
            if (tos.Count == 0)
            {
                MessageBox.Show(this, "请选择有邮箱的面试官", Text);
                return;
            }
            if (cboSender.SelectedIndex < 0)
            {
                MessageBox.Show(this, "请先设置发件邮箱", Text);
                return;
            }
            var message = new SendMailMessage { Subject = txtSubject.Text.Trim(), Content = BuildContent(), Tos = tos, AttachPaths = AttachPaths };
            using (var splash = new SendEmailSplashForm(EnumSendEmailType.SendInterviewer, senders[cboSender.SelectedIndex].EmailSettingId, new List<SendMailMessage>(), message))
            {
                splash.ShowDialog(this);
                if (splash.SendInterviewerSuccessAddrList.Count > 0)
                {
                    SaveRecords(message.Content, splash.SendInterviewerSuccessAddrList);
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        /// <summary>Each sent resume gets a record of the mail for each interviewer it reached.</summary>
        private void SaveRecords(string content, IList<MailResult> sent)
        {
            var interviewers = lstInterviewers.CheckedItems.Cast<InterviewerItem>().Select(i => i.Interviewer)
                .Where(i => sent.Any(r => string.Equals(r.MailAddress, i.Email, StringComparison.OrdinalIgnoreCase))).ToList();
            var setting = new SendMailSetting { SendEmailAddress = senders[cboSender.SelectedIndex].EmailAddress };
            var repository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IInterviewerRepository>();
            repository.SaveTempEmailRecord(setting, resumes.OfType<TempResume>().ToList(), interviewers, content);
            repository.SaveEmailRecord(setting, resumes.OfType<Resume>().ToList(), interviewers, content);
        }

        private class InterviewerItem
        {
            public InterviewerItem(Interviewer interviewer)
            {
                Interviewer = interviewer;
            }

            public Interviewer Interviewer { get; private set; }

            public override string ToString()
            {
                return string.IsNullOrWhiteSpace(Interviewer.Email) ? Interviewer.DisplayName : Interviewer.DisplayName + " <" + Interviewer.Email + ">";
            }
        }
    }
}
