using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.DataHelper;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.API.Email;
using DravoNex.renveTra.HR.API.Email.SMTP;
using DravoNex.renveTra.HR.Common.TalentManagement;
using DravoNex.renveTra.HR.TalentMgn;
using DravoNex.renveTra.HR.TalentMgn.Interview;
using DravoNex.renveTra.HR.TalentMgn.Interview.EmailTemplateManage;
using DravoNex.renveTra.HR.TalentMgn.Interview.InterviewManage;
using DravoNex.renveTra.IDataAccess;
using Xunit;
using Container = DravoNex.renveTra.Utilities.Container;

namespace DravoNex.Tests
{
    /// <summary>The HR module: the recruitment pipeline, its mails, interview settings, comments and templates.</summary>
    public class HrPipelineTests
    {
        public HrPipelineTests()
        {
            new UserManager(Guid.NewGuid());
        }

        static string Unique(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 8); }

        static ICandidateRepository Candidates { get { return Container.Default.Resolve<ICandidateRepository>(); } }

        /// <summary>A talent invited for a new position (status 1), as the invite screen adds it.</summary>
        static Candidate Invite(string name)
        {
            var resume = new Resume { Name = name, Email = "hrtest@localhost", Code = "C" + Guid.NewGuid().ToString("N") };
            Container.Default.Resolve<ITalentRepository>().ImportTalentFromTempResume(new List<ResumeBase> { resume });
            resume = Container.Default.Resolve<IResumeRepository>().GetResumeById(resume.ResumeId);
            var job = new InterviewJobPosition { ID = Guid.NewGuid(), Name = Unique("Job"), CreateTime = DateTime.Now };
            Container.Default.Resolve<IInterviewJobPositionRepository>().AddJobPosition(job);
            var candidate = new Candidate { CandidateID = Guid.NewGuid(), Resume = resume, InviteTime = DateTime.Now, CreateTime = DateTime.Now, InterviewJobPosition = job };
            candidate.Status.StatusId = 1;
            Candidates.Add(candidate);
            return candidate;
        }

        static Interview ArrangeInterview(Candidate candidate, DateTime time)
        {
            var interview = new Interview { Candidate = candidate, InterviewTime = time, InterviewId = Guid.NewGuid(), InterviewJobPosition = candidate.InterviewJobPosition, Location = "A" };
            interview.Type.StatusId = 2;
            Container.Default.Resolve<IInterviewRepository>().InsertInterviewInfo(interview);
            Candidates.ChangeCandidateStatus(new List<RecruitmentSelectedCandidate> { new RecruitmentSelectedCandidate { Id = candidate.CandidateID } }, 2);
            return interview;
        }

        static Control Find(Control root, Func<Control, bool> match)
        {
            foreach (Control c in root.Controls)
            {
                if (match(c)) return c;
                Control inner = Find(c, match);
                if (inner != null) return inner;
            }
            return null;
        }

        static Guid SaveAccount()
        {
            using (var editor = new EmailSettingConcise(Guid.Empty))
            {
                editor.Save(new MailAccount { MailAddress = "hrtest@localhost", SmtpUrl = "127.0.0.1", SmtpPort = 25, PopUrl = "127.0.0.1", PopPort = 110 });
                return editor.EmailSettingId;
            }
        }

        // recruitment pipeline
        [Fact]
        public void Pipeline_InviteInterviewEmployAndEliminate_MoveTheCandidateBetweenLists()
        {
            Candidate hired = Invite(Unique("聘"));
            Assert.Contains(Candidates.GetCandidateInterviewStatus(1, hired.Resume.Name, 0), c => c.CandidateID == hired.CandidateID);
            ArrangeInterview(hired, DateTime.Now.AddDays(1));
            Assert.Contains(Candidates.GetCandidateInterviewStatus(2, hired.Resume.Name, 0), c => c.CandidateID == hired.CandidateID);
            Assert.Empty(Candidates.GetCandidateInterviewStatus(1, hired.Resume.Name, 0));

            Candidates.ChangeCandidateStatus(new List<RecruitmentSelectedCandidate> { new RecruitmentSelectedCandidate { Id = hired.CandidateID } }, 3);
            Assert.Contains(Candidates.GetCandidateInterviewStatus(3, hired.Resume.Name, 0), c => c.CandidateID == hired.CandidateID);

            Candidate out_ = Invite(Unique("汰"));
            Candidates.ChangeCandidateStatus(new List<RecruitmentSelectedCandidate> { new RecruitmentSelectedCandidate { Id = out_.CandidateID, EliminateTime = DateTime.Now } }, 4);
            Candidate back = Candidates.Get(out_.CandidateID);
            Assert.Equal(4, back.Status.StatusId);
            Assert.NotNull(back.EliminateTime);
        }

        [Fact]
        public void EliminatedList_PeriodsReadTheRejectionTime_AllHoldsAnOldOne()
        {
            Candidate old = Invite(Unique("旧"));
            Candidates.ChangeCandidateStatus(new List<RecruitmentSelectedCandidate> { new RecruitmentSelectedCandidate { Id = old.CandidateID, EliminateTime = DateTime.Now } }, 4);
            SQLLiteHelper.ExecuteSql("UPDATE TBL_Candidate SET CreateTime=@t WHERE CandidateID=@id", new SQLiteParameter("@t", DbType.DateTime) { Value = DateTime.Now.AddDays(-10) }, new SQLiteParameter("@id", DbType.Guid) { Value = old.CandidateID });
            Assert.Contains(Candidates.GetCandidateInterviewStatus(4, old.Resume.Name, 2), c => c.CandidateID == old.CandidateID);
            SQLLiteHelper.ExecuteSql("UPDATE TBL_Candidate SET EliminateTime=@t WHERE CandidateID=@id", new SQLiteParameter("@t", DbType.DateTime) { Value = DateTime.Now.AddDays(-10) }, new SQLiteParameter("@id", DbType.Guid) { Value = old.CandidateID });
            Assert.Contains(Candidates.GetCandidateInterviewStatus(4, old.Resume.Name, 1), c => c.CandidateID == old.CandidateID);
            Assert.Empty(Candidates.GetCandidateInterviewStatus(4, old.Resume.Name, 2));
        }

        [Fact]
        public void Pipeline_OnlyAnEndedCandidacyIsAResumesHistory()
        {
            Candidate candidate = Invite(Unique("史"));
            var resumes = new List<Resume> { candidate.Resume };
            Assert.Empty(Candidates.HistoryCandidateResume(resumes));
            Candidates.ChangeCandidateStatus(new List<RecruitmentSelectedCandidate> { new RecruitmentSelectedCandidate { Id = candidate.CandidateID, EliminateTime = DateTime.Now } }, 4);
            Assert.Equal(4, Candidates.HistoryCandidateResume(resumes).Single().Value);
        }

        [Fact]
        public void CustomRecruitStatus_IsAddedOnce_AndADuplicateNameIsRefused()
        {
            string name = Unique("S");
            var statuses = Container.Default.Resolve<IRecruitStatusRepository>();
            int max = statuses.QueryRecruitStatus().Max(s => s.StatusId);
            for (int i = 0; i < 2; i++)
            {
                using (var form = new frmAddRecruitStatus())
                {
                    form.Show();
                    Find(form, c => c.Name == "txtStatus").Text = name;
                    ((Button)Find(form, c => c.Name == "btnOK")).PerformClick();
                    if (i == 0) Assert.Equal(name, form.NewStatus.StatusName);
                    else Assert.Null(form.NewStatus);
                }
            }
            RecruitStatus added = statuses.QueryRecruitStatus().Single(s => s.StatusName == name);
            Assert.Equal(max + 1 > 5 ? max + 1 : 6, added.StatusId);
            Assert.False(added.IsFixed);
        }

        [Fact]
        public void RecruitMenu_CountsTheInvitedCandidatesOnceShown()
        {
            Invite(Unique("数"));
            int invited = Candidates.GetInterviewStatusRecording()[1];
            using (var form = new Form())
            {
                var control = new CandidatesControl { Dock = DockStyle.Fill };
                form.Controls.Add(control);
                form.Show();
                var menu = (MenuControl)typeof(CandidatesControl).GetField("menuControl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
                Assert.Equal(invited, menu.ContentMenuItems.Single(m => m.Status.StatusId == 1).TitleCount);
            }
        }

        // invitation mail from a template
        [Fact]
        public void InvitationMail_GoesOutOverSmtpWithTheTemplate_AndIsRecorded()
        {
            Candidate candidate = Invite(Unique("邀"));
            var template = new EmailTemplate { EmailTemplateId = Guid.NewGuid(), EmailTemplateName = Unique("T"), EmailTemplateType = ((int)EmailTemplateType.Interview).ToString(), EmailTemplateContent = "<p>" + EmailTemplateUtility.KEYWORD_NAME + "，请来面试</p>" };
            Container.Default.Resolve<IEmailTemplateRepository>().Add(template);
            string content = Container.Default.Resolve<IEmailTemplateRepository>().Get(template.EmailTemplateId).EmailTemplateContent.Replace(EmailTemplateUtility.KEYWORD_NAME, candidate.Resume.Name);
            string subject = Unique("面试邀请 ");
            var message = new SendMailMessage { Subject = subject, Content = content, Tos = new List<Mailbox> { new Mailbox(candidate.Resume.Name, candidate.Resume.Email) } };
            using (var splash = new SendEmailSplashForm(EnumSendEmailType.SendInviteNotice, SaveAccount(), new List<SendMailMessage> { message }, null))
            {
                Assert.True(splash.SendEmail());
                Assert.Single(splash.SendSuccessAddrList);
            }
            SendEmailRecord record = Container.Default.Resolve<ISendEmailRecordRepository>().GetAll(UserManager.CurrentUser.UserId).Single(r => r.Subject == subject);
            Assert.Contains(candidate.Resume.Name, record.Content);
            Assert.Equal((int)EnumSendEmailType.SendInviteNotice, record.RecordType);
        }

        [Fact]
        public void InvitationMail_TwoAttachmentsOfTheSameNameFromTwoFolders_AreBothSent()
        {
            string first = Path.Combine(Path.GetTempPath(), Unique("a")), second = Path.Combine(Path.GetTempPath(), Unique("b"));
            Directory.CreateDirectory(first);
            Directory.CreateDirectory(second);
            File.WriteAllText(Path.Combine(first, "cv.txt"), "one");
            File.WriteAllText(Path.Combine(second, "cv.txt"), "two");
            var attachs = new List<AttachInfo> {
                new AttachInfo { FileFullName = Path.Combine(first, "cv.txt"), FileName = "cv.txt" },
                new AttachInfo { FileFullName = Path.Combine(second, "cv.txt"), FileName = "cv.txt" } };
            IList<string> files = new CacheAttachManage().ChangeToSendMailFile(attachs, Path.Combine(Path.GetTempPath(), Unique("att")));
            Assert.Equal(new[] { "one", "two" }, files.Select(f => File.ReadAllText(f)));
        }

        [Fact]
        public void SentMailRecords_TimeAndTypeFiltersNarrowTheList()
        {
            var mails = new[] { EnumSendEmailType.SendInviteNotice, EnumSendEmailType.SendEliminate, EnumSendEmailType.SendEliminate }.Select(t => new SendEmailRecord { Subject = Unique("R"), To = "a@hr.test", RecordType = (int)t, Statue = (int)SendRecordStatue.OutBox, UserId = UserManager.CurrentUser.UserId }).ToList();
            Container.Default.Resolve<ISendEmailRecordRepository>().Add(mails);
            SQLLiteHelper.ExecuteSql("UPDATE TBL_SendEmailRecord SET SendTime=@t WHERE Subject=@s", new SQLiteParameter("@t", DbType.DateTime) { Value = DateTime.Now.AddDays(-10) }, new SQLiteParameter("@s", mails[2].Subject));
            using (var form = new SendEmailRecordForm())
            {
                form.Show();
                var grid = (DataGridView)Find(form, c => c.Name == "dataGridView1");
                foreach (var choice in new[] { new[] { "dgd_ctime", "最近3天" }, new[] { "dgd_RecordType", "4" } })
                {
                    var cell = (FilterDataGridViewHeaderCell)grid.Columns[choice[0]].HeaderCell;
                    cell.SetSelectedFilterValue(choice[1]);
                    cell.DefineFilterEvent(cell, EventArgs.Empty);
                }
                Assert.Equal(new[] { mails[1].Subject }, grid.Rows.Cast<DataGridViewRow>().Select(r => ((SendEmailRecord)r.DataBoundItem).Subject));
            }
        }

        // rejection mail from the built-in template
        [Fact]
        public void RejectionMail_TheBuiltInTemplatesKeywordsAreFilledIn_EachMailForItsOwnCandidate()
        {
            Candidate first = Invite(Unique("淘")), second = Invite(Unique("汰"));
            using (var form = new Eliminate(new List<Candidate> { first, second }))
            {
                string body = ((ExtHtmlEditor)Find(form, c => c.Name == "txtNotiContent")).BodyHtml;
                Assert.Contains(first.Resume.Name, body);
                Assert.DoesNotContain("<img", body);
                MethodInfo create = typeof(Eliminate).GetMethod("CreateSendMailInfo", BindingFlags.NonPublic | BindingFlags.Instance);
                string mail = ((SendMailInfo)create.Invoke(form, new object[] { second })).Content;
                Assert.Contains(second.Resume.Name, mail);
                Assert.Contains(second.InterviewJobPosition.Name, mail);
                Assert.DoesNotContain(first.Resume.Name, mail);
            }
        }

        [Fact]
        public void Smtp_RefusesAMailWithoutAccountOrAddress()
        {
            using (var smtp = new SMTPClient(null, new SendMailMessage { Subject = "x", Tos = new List<Mailbox> { new Mailbox("a", "hrtest@localhost") } }))
            {
                Assert.False(smtp.SendMail(false));
                Assert.Equal(ErrorMessage.AuthNoSmtp, smtp.ErrMsg);
            }
            var account = new MailAccount { MailAddress = "hrtest@localhost", SmtpUrl = "127.0.0.1", SmtpPort = 25 };
            using (var smtp = new SMTPClient(account, new SendMailMessage { Subject = "x", Tos = new List<Mailbox>() }))
            {
                Assert.False(smtp.SendMail(false));
                Assert.Equal(ErrorMessage.SendErrorMailAddress, smtp.ErrMsg);
            }
        }

        // interview notice
        [Fact]
        public void InterviewNotice_AttachesEachResumesSourceFileUnderTheCandidatesName()
        {
            string source = Path.Combine(Path.GetTempPath(), Unique("cv") + ".txt");
            File.WriteAllText(source, "cv");
            var resumes = new List<TempResume> { new TempResume { Name = "张三", SocureFilePath = source }, new TempResume { Name = "无文件" } };
            string folder = Path.Combine(Path.GetTempPath(), Unique("att"));
            var paths = InterviewEmailHelper.GetAttachTempUrlList(resumes, folder, true).ToList();
            Assert.Equal(new[] { Path.Combine(folder, "张三.txt") }, paths);
            Assert.Empty(InterviewEmailHelper.GetAttachTempUrlList(resumes, folder, false));
        }

        [Fact]
        public void InterviewNotice_TheFirstInterviewAfterTheInvitationIsRoundOne()
        {
            Candidate candidate = Invite(Unique("轮"));
            var invitation = new Interview { Candidate = candidate, InterviewTime = DateTime.Now, InterviewJobPosition = candidate.InterviewJobPosition };
            invitation.Type.StatusId = 1;
            Container.Default.Resolve<IInterviewRepository>().InsertInterviewInfo(invitation);
            using (var form = new InterviewNoticeForm(new List<Resume> { candidate.Resume }, candidate.InterviewJobPosition))
                typeof(InterviewNoticeForm).GetMethod("SaveSettingGuilds", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { new List<Resume> { candidate.Resume } });
            Assert.Equal(1, Candidates.Get(candidate.CandidateID).InterviewNumber);
        }

        [Fact]
        public void InterviewNotice_WithNoCandidateMail_SendsTheInterviewersMail()
        {
            var message = new SendMailMessage { Subject = Unique("面试官 "), Content = "<p>x</p>", Tos = new List<Mailbox> { new Mailbox("面试官", "hrtest@localhost") } };
            using (var closeDialogs = new System.Windows.Forms.Timer { Interval = 300 })
            using (var splash = new SendEmailSplashForm(EnumSendEmailType.SendInterviewNotice, SaveAccount(), new List<SendMailMessage>(), message))
            {
                closeDialogs.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                closeDialogs.Start();
                Assert.True(splash.SendEmail());
                Assert.Single(splash.SendInterviewerSuccessAddrList);
            }
        }

        [Fact]
        public void InviteList_NoticeForACandidateWithoutAPosition_OpensTheNoticeForm()
        {
            Candidate candidate = Invite(Unique("无"));
            candidate.InterviewJobPosition = null;
            candidate.Resume.Email = "hrtest@hr.test";
            bool opened = false;
            using (var control = new InviteControl())
            using (var closeDialogs = new System.Windows.Forms.Timer { Interval = 300 })
            {
                closeDialogs.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => { opened |= f is InterviewNoticeForm; f.Close(); });
                closeDialogs.Start();
                typeof(InviteControl).GetMethod("SendNotice", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new List<Candidate> { candidate } });
            }
            Assert.True(opened);
        }

        [Fact]
        public void CandidateView_ListsTheCandidatesByName_AndSelectsOneShownFromOutside()
        {
            Candidate first = Invite(Unique("看")), second = Invite(Unique("看"));
            using (var form = new Form())
            {
                var view = new InterviewViewList(new List<Candidate> { first, second });
                form.Controls.Add(view);
                form.Show();
                var grid = (DataGridView)Find(view, c => c is DataGridView && ((DataGridView)c).Columns.Contains("clCandidateName"));
                Assert.Equal("候选人：" + second.Resume.Name, grid.Rows[1].Cells[0].FormattedValue);
                view.OutterBindInterview(second);
                Assert.True(grid.Rows[1].Selected);
            }
        }

        // interview settings
        [Fact]
        public void InterviewSettings_InterviewerLocationAndCompanySave()
        {
            var interviewers = Container.Default.Resolve<IInterviewerRepository>();
            var interviewer = new Interviewer { InterviewerId = Guid.NewGuid(), DisplayName = Unique("官"), Email = "i@localhost", Phone = "1" };
            interviewers.CreateInterviewer(interviewer);
            Assert.Equal(interviewer.DisplayName, interviewers.GetByInterviewerId(interviewer.InterviewerId).DisplayName);
            Assert.True(interviewers.IsExists(interviewer.DisplayName, Guid.NewGuid()));

            var locations = Container.Default.Resolve<IInterviewLocationRepository>();
            var location = new InterviewLocation { LocationId = Guid.NewGuid(), Name = Unique("地"), Description = "3楼" };
            locations.CreateInterviewLocation(location);
            Assert.Equal("3楼", locations.GetInterviewLocation(location.LocationId).Description);
            Assert.True(locations.IsExistsLocation(location.Name, Guid.NewGuid()));

            var companies = Container.Default.Resolve<ICompanySettingRepository>();
            string company = Unique("公司");
            companies.Save(UserManager.CurrentUser, new CompanySetting { Name = company, Address = "路1号", Tel = "2" });
            Assert.Equal(company, companies.Get(UserManager.CurrentUser).Name);
        }

        // interview comments
        [Fact]
        public void InterviewComment_IsKeptInTheCandidatesHistory()
        {
            Candidate candidate = Invite(Unique("评"));
            Interview interview = ArrangeInterview(candidate, DateTime.Now.AddHours(-1));
            string comment = Unique("表现");
            interview.Interviewers.Add(new Interviewer { InterviewerId = Guid.NewGuid(), DisplayName = "面试官" });
            Container.Default.Resolve<ICandidateInterviewRepository>().CreateInterviewComment(
                new CandidateInterview { CIId = Guid.NewGuid(), Interview = interview, Comment = comment, InterviewerName = "面试官", CommentTime = DateTime.Now });
            Assert.Contains(Candidates.GetCandidateInterviewHistory(candidate.CandidateID), c => c.Comment == comment);
        }

        // employ
        [Fact]
        public void Employ_SetsTheStatusAndTheHireDate()
        {
            Candidate candidate = Invite(Unique("录"));
            ArrangeInterview(candidate, DateTime.Now.AddDays(-1));
            candidate = Candidates.Get(candidate.CandidateID);
            using (var form = new Employ(new List<Candidate> { candidate }))
            {
                form.Show();
                ((Button)Find(form, c => c is Button && c.Text == "确定")).PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Candidate back = Candidates.Get(candidate.CandidateID);
            Assert.Equal(3, back.Status.StatusId);
            Assert.NotNull(back.EmploymentTime);
        }

        // mail templates
        [Fact]
        public void EmailTemplate_EditAndDefault_ReadBack()
        {
            var templates = Container.Default.Resolve<IEmailTemplateRepository>();
            EmailTemplateUtility.AddSystemTemplate(EmailTemplateType.Employ);
            EmailTemplateUtility.AddSystemTemplate(EmailTemplateType.Employ);
            var type = ((int)EmailTemplateType.Employ).ToString();
            Assert.Single(templates.GetList(new EmailTemplate { EmailTemplateType = type }), t => t.IsSystemEmailTemplate);

            var template = new EmailTemplate { EmailTemplateId = Guid.NewGuid(), EmailTemplateName = Unique("T"), EmailTemplateType = type, EmailTemplateContent = "<p>旧</p>" };
            templates.Add(template);
            template.EmailTemplateContent = "<p>新</p>";
            templates.Update(template);
            templates.SetDefault(template);
            Assert.Equal("<p>新</p>", templates.Get(template.EmailTemplateId).EmailTemplateContent);
            Assert.Equal(template.EmailTemplateId, templates.GetDefaultTemplate(new EmailTemplate { EmailTemplateType = type }).EmailTemplateId);
        }
    }
}
