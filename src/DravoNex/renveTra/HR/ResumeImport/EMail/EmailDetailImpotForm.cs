using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.Common;
using DravoNex.renveTra.HR.Controls;
using DravoNex.renveTra.HR.ResumeImport.LocalFile;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.HR.ResumeImport.EMail
{
    /// <summary>
    /// 简历邮件详细：查看邮件和附件，把附件（没有附件时是正文）解析成简历导入人才库
    /// </summary>
    public class EmailDetailImpotForm : Form
    {
        private readonly Label lblSubject = new Label();
        private readonly Label lblFrom = new Label();
        private readonly TextBox txtBody = new TextBox();
        private readonly FlowLayoutPanel attachPanel = new FlowLayoutPanel();
        private readonly Button btnPrevious = new Button();
        private readonly Button btnNext = new Button();
        private readonly Button btnImport = new Button();
        private readonly Button btnDelete = new Button();
        private int index;

        /// <summary>
        /// 邮件状态改变（导入或删除）时引发
        /// </summary>
        public event EventHandler<MailStatusChangeArgs> MailStatusChanged;

        public EmailDetailImpotForm()
        {
            Text = "邮件详细";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(760, 560);

            lblSubject.Dock = DockStyle.Top;
            lblSubject.Height = 28;
            lblSubject.Font = new Font(Font.FontFamily, 11F, FontStyle.Bold);
            lblFrom.Dock = DockStyle.Top;
            lblFrom.Height = 22;
            attachPanel.Dock = DockStyle.Bottom;
            attachPanel.Height = 40;
            txtBody.Dock = DockStyle.Fill;
            txtBody.Multiline = true;
            txtBody.ReadOnly = true;
            txtBody.ScrollBars = ScrollBars.Vertical;

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            btnImport.Text = "导入人才库";
            btnDelete.Text = "删除";
            btnNext.Text = "下一封";
            btnPrevious.Text = "上一封";
            foreach (Button button in new[] { btnImport, btnDelete, btnNext, btnPrevious })
            {
                button.AutoSize = true;
                buttons.Controls.Add(button);
            }
            btnImport.Click += (s, e) => ImportMail();
            btnDelete.Click += (s, e) => DeleteMail();
            btnNext.Click += (s, e) => ShowMail(index + 1);
            btnPrevious.Click += (s, e) => ShowMail(index - 1);

            Controls.Add(txtBody);
            Controls.Add(attachPanel);
            Controls.Add(buttons);
            Controls.Add(lblFrom);
            Controls.Add(lblSubject);
            Load += (s, e) => ShowMail(Index);
        }

        /// <summary>双击的是第几封邮件</summary>
        public int Index { get; set; }

        /// <summary>邮件列表</summary>
        public List<ResumeMail> SelectedMails { get; set; }

        private ResumeMail CurrentMail
        {
            get { return SelectedMails != null && index >= 0 && index < SelectedMails.Count ? SelectedMails[index] : null; }
        }

        private IResumeMailRepository Repository
        {
            get { return DravoNex.renveTra.Utilities.Container.Default.Resolve<IResumeMailRepository>(); }
        }

        /// <summary>
        /// 显示列表中的一封邮件
        /// </summary>
        private void ShowMail(int mailIndex)
        {
            if (SelectedMails == null || mailIndex < 0 || mailIndex >= SelectedMails.Count)
            {
                return;
            }
            index = mailIndex;
            ResumeMail mail = CurrentMail;
            if (mail.MailAttachs == null)
            {
                Repository.GetMailAttachsResumes(ref mail);
            }
            lblSubject.Text = mail.Subject;
            lblFrom.Text = mail.From + "  " + mail.ReceiveTime.ToString("yyyy-MM-dd HH:mm");
            txtBody.Text = mail.MailText;
            attachPanel.Controls.Clear();
            foreach (ResumeMailAttach attach in mail.MailAttachs ?? new List<ResumeMailAttach>())
            {
                var control = new AttachControl();
                control.Attach = attach;
                control.AnalyseDelegate = new AnalyseDelegate(ImportAttach);
                attachPanel.Controls.Add(control);
            }
            btnPrevious.Enabled = index > 0;
            btnNext.Enabled = index < SelectedMails.Count - 1;
            btnImport.Enabled = mail.Status != (int)StatusEnum.Imported;
        }

        /// <summary>
        /// 解析一个附件并导入人才库
        /// </summary>
        private void ImportAttach(ResumeMailAttach attach, AttachControl control)
        {
            int count = ImportResumes(ParseAttach(attach));
            if (count > 0)
            {
                attach.AttachStatus = (int)StatusEnum.Imported;
                control.Attach = attach;
                SetImported(count);
            }
        }

        /// <summary>
        /// 导入邮件：逐个附件解析；没有附件时解析正文
        /// </summary>
        private void ImportMail()
        {
            ResumeMail mail = CurrentMail;
            if (mail == null)
            {
                return;
            }
            var resumes = new List<Resume>();
            if (mail.MailAttachs != null && mail.MailAttachs.Count > 0)
            {
                foreach (ResumeMailAttach attach in mail.MailAttachs)
                {
                    resumes.AddRange(ParseAttach(attach));
                }
            }
            else
            {
                resumes.AddRange(ResumeDetailParser.ParseByText(mail.MailText));
            }
            int count = ImportResumes(resumes);
            if (count > 0)
            {
                SetImported(count);
            }
            else
            {
                MessBoxHelper.MessBoxWarning("邮件中没有可以识别的简历", "导入简历");
            }
        }

        private static List<Resume> ParseAttach(ResumeMailAttach attach)
        {
            try
            {
                string path = ReceiveMailHandle.SaveAttachmentToLocal(attach);
                return ResumeDetailParser.ParseByFilePath(path) ?? new List<Resume>();
            }
            catch (Exception ex)
            {
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.EmailImport, "解析邮件附件", ExceptionLevelEnum.Warning);
                return new List<Resume>();
            }
        }

        /// <summary>
        /// 有姓名或联系方式的简历导入人才库，返回导入的份数
        /// </summary>
        private static int ImportResumes(IEnumerable<Resume> resumes)
        {
            var bll = new FileImportBll();
            int count = 0;
            foreach (Resume resume in resumes.Where(r => r != null))
            {
                if (string.IsNullOrWhiteSpace(resume.Name) && string.IsNullOrWhiteSpace(resume.MobilePhone) && string.IsNullOrWhiteSpace(resume.Email))
                {
                    continue;
                }
                string message;
                if (bll.Insert(resume, out message))
                {
                    count++;
                }
            }
            return count;
        }

        private void SetImported(int count)
        {
            ResumeMail mail = CurrentMail;
            mail.Status = (int)StatusEnum.Imported;
            Repository.Update(mail);
            HRSubSysManager.HRAppInstance.ResetTalentStatistic(count, true);
            btnImport.Enabled = false;
            if (MailStatusChanged != null)
            {
                MailStatusChanged(this, new MailStatusChangeArgs(mail, false));
            }
        }

        private void DeleteMail()
        {
            ResumeMail mail = CurrentMail;
            if (mail == null)
            {
                return;
            }
            Repository.LogicDelete(new List<ResumeMail> { mail });
            if (MailStatusChanged != null)
            {
                MailStatusChanged(this, new MailStatusChangeArgs(mail, true));
            }
            Close();
        }
    }
}
