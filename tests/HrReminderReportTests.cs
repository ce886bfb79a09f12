using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.Business;
using DravoNex.renveTra.HR.Controls;
using DravoNex.renveTra.HR.Reminder;
using DravoNex.renveTra.HR.Report;
using DravoNex.renveTra.HR.TalentMgn.Interview;
using DravoNex.renveTra.HR.TalentMgn.Position;
using DravoNex.renveTra.IDataAccess;
using Xunit;
using Container = DravoNex.renveTra.Utilities.Container;

namespace DravoNex.Tests
{
    /// <summary>The HR module: reminders, work arrangement, reports, local positions, guides.</summary>
    public class HrReminderReportTests
    {
        public HrReminderReportTests()
        {
            new UserManager(Guid.NewGuid());
        }

        static string Unique(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 8); }

        static ICandidateRepository Candidates { get { return Container.Default.Resolve<ICandidateRepository>(); } }

        /// <summary>A candidate at the given status, with an interview at the given time (a resume created then).</summary>
        static Candidate Candidate(int status, DateTime interviewTime)
        {
            var resume = new Resume { Name = Unique("候"), Email = "c@localhost", Code = "C" + Guid.NewGuid().ToString("N"), CreateTime = interviewTime, CreateType = ResumeCreateType.Email };
            Container.Default.Resolve<ITalentRepository>().ImportTalentFromTempResume(new List<ResumeBase> { resume });
            resume = Container.Default.Resolve<IResumeRepository>().GetResumeById(resume.ResumeId);
            var candidate = new Candidate { CandidateID = Guid.NewGuid(), Resume = resume, InviteTime = interviewTime, CreateTime = interviewTime };
            candidate.Status.StatusId = 1;
            Candidates.Add(candidate);
            var interview = new Interview { Candidate = candidate, InterviewTime = interviewTime, InterviewId = Guid.NewGuid(), Location = "A" };
            interview.Type.StatusId = 2;
            Container.Default.Resolve<IInterviewRepository>().InsertInterviewInfo(interview);
            Candidates.ChangeCandidateStatus(new List<RecruitmentSelectedCandidate> { new RecruitmentSelectedCandidate { Id = candidate.CandidateID } }, status);
            candidate.Interview = interview;
            return candidate;
        }

        static T Find<T>(Control root, Func<T, bool> match = null) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T && (match == null || match((T)c))) return (T)c;
                T inner = Find(c, match);
                if (inner != null) return inner;
            }
            return null;
        }

        // reminders
        [Fact]
        public void Reminders_AnInterviewAndAHireWithinTheLeadTimeComeDue_ALaterOneNot()
        {
            Candidate soon = Candidate(2, DateTime.Now.AddMinutes(30));
            Candidate later = Candidate(2, DateTime.Now.AddHours(5));
            string user = UserManager.CurrentUser.UserName;
            var due = Candidates.GetCandidateInterviewNotification(60, user);
            Assert.Contains(due, n => n.InfoArgs["候选人ID"] == soon.CandidateID.ToString());
            Assert.DoesNotContain(due, n => n.InfoArgs["候选人ID"] == later.CandidateID.ToString());

            Candidate hire = Candidate(3, DateTime.Now.AddDays(-1));
            Candidates.UpdateEmploymentTime(hire.CandidateID, DateTime.Now.AddHours(1));
            Assert.Contains(Candidates.GetCandidateEmployNotification(2 * 60, user), n => n.Infoid == hire.CandidateID);
        }

        [Fact]
        public void Reminders_AMemoSetInTheReminderScreen_ComesDue()
        {
            string text = Unique("备忘");
            DateTime at = DateTime.Now.AddMinutes(-2);
            using (var form = new Form())
            {
                var memo = new SetMemoReminderControl();
                form.Controls.Add(memo);
                form.Show();
                var pickers = new List<DateTimePicker>();
                foreach (Control c in memo.Controls) if (c is DateTimePicker) pickers.Add((DateTimePicker)c);
                pickers[0].Value = at.Date;
                pickers[1].Value = at;
                Find<TextBox>(memo).Text = text;
                Find<Button>(memo, b => b.Text == "确定").PerformClick();
                Assert.NotNull(memo.NotificationInfo);
            }
            Assert.Contains(Candidates.GetCandidateMemoNotification(1, UserManager.CurrentUser.UserName), n => n.InfoContext == text);
        }

        [Fact]
        public void ReminderSettings_AreLoadedIntoTheSettingScreen()
        {
            Container.Default.Resolve<IReminderSettingRepository>().SaveSetting(UserManager.CurrentUser,
                new ReminderSetting { EnableInterview = true, AheadHourInterview = 120, EnableJoin = true, AheadHourJoin = 168 });
            using (var control = new ReminderSettingControl())
            {
                Assert.True(control.EnableInterviewReminder);
                Assert.Equal(120, control.AheadHourInterview);
                Assert.Equal(168, control.AheadHourJoin);
            }
        }

        // work arrangement
        [Fact]
        public void WorkArrangement_ListsTodaysInterview()
        {
            Candidate today = Candidate(2, DateTime.Today.AddHours(23).AddMinutes(30));
            using (var form = new WorkArrangeForm())
            {
                form.LoadInterviews();
                DataGridView grid = Find<DataGridView>(form);
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => ((Candidate)r.Tag).CandidateID == today.CandidateID);
            }
        }

        [Fact]
        public void WorkArrangement_TheDateBarsArrowsLieInsideIt()
        {
            using (var form = new WorkArrangeForm())
            {
                DateNavControl nav = Find<DateNavControl>(form);
                Assert.All(nav.Controls.Cast<Control>(), c => Assert.True(c.Right <= nav.Width, c.Name));
            }
        }

        // reports
        [Fact]
        public void SourceReport_CountsTheResumesAndInterviewsOfThePeriod()
        {
            DateTime day = new DateTime(2090, 1, 1).AddDays(new Random().Next(3000)).AddHours(12);
            Candidate candidate = Candidate(2, day);
            RecruitSourceReportInfo report = new RecruitReportManager().GetCreateTypeReport(day, day);
            CreateTypeReport email = report.CreateTypeReports.Single(r => r.CreateType == (int)ResumeCreateType.Email);
            Assert.Equal(1, email.DownResumeCount);
            Assert.Equal(1, email.InterviewCount);
            Assert.Equal(0, email.EmployCount);
            // a report that another screen asks for leaves this one's period and figures as they were
            new RecruitSourceReportService().GetDataByWorkerCreatetype(day.AddDays(1), day.AddDays(1));
            Assert.Equal(day.Date, report.BeginTime);
            Assert.Equal(1, report.CreateTypeReports.Single(r => r.CreateType == (int)ResumeCreateType.Email).DownResumeCount);
        }

        [Fact]
        public void StatusReport_CountsAHireMadeInTheHireDialog()
        {
            var job = new InterviewJobPosition { ID = Guid.NewGuid(), Name = Unique("Job"), CreateTime = DateTime.Now };
            Container.Default.Resolve<IInterviewJobPositionRepository>().AddJobPosition(job);
            Candidate candidate = Candidate(2, DateTime.Now.AddHours(-1));
            Candidates.ChangeCandidateInterviewJobPosition(candidate.CandidateID, job);
            using (var form = new Employ(new List<Candidate> { Candidates.Get(candidate.CandidateID) }))
            {
                form.Show();
                Find<Button>(form, b => b.Text == "确定").PerformClick();
            }
            var report = Container.Default.Resolve<IReportNewRepository>().GetRecruitPositionReportInfo(DateTime.Now.AddHours(-2), DateTime.Now.AddHours(1));
            Assert.Equal(1, report.Single(r => r.PositionId == job.ID && r.StatusId == 3).NumberStatus);
        }

        [Fact]
        public void StatusReport_APositionsHiresAddUpOverItsLiveAndDeletedRows()
        {
            Guid position = Guid.NewGuid();
            var report = new RecruitStatusReportInfoNew { RecruitStatusReportInfoNews = new List<PositionRecruitStatusInfo> {
                new PositionRecruitStatusInfo { PositionId = position, StatusId = 3, NumberStatus = 2 },
                new PositionRecruitStatusInfo { PositionId = position, StatusId = 3, NumberStatus = 1, DeleteFlag = true } } };
            Assert.Equal(3, report.RecruitStatusReportInfos.Single().EmployCount);
        }

        // local positions
        [Fact]
        public void LocalPosition_SavesFromTheEditor()
        {
            string name = Unique("职位");
            using (var form = new LocalPositionModifyForm())
            {
                form.Show();
                Find<Control>(form, c => c.Name == "txtJobPosCode").Text = name;
                Find<Control>(form, c => c.Name == "txtPositionDescription").Text = "负责开发";
                Find<Button>(form, b => b.Name == "btnSave").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            InterviewJobPosition saved = Container.Default.Resolve<IInterviewJobPositionRepository>().GetAllJobPositionList(name).Single();
            Assert.Equal("负责开发", saved.Desc);
        }

        [Fact]
        public void LocalPosition_SearchFindsAPositionByPartOfItsName()
        {
            string name = Unique("职位");
            Container.Default.Resolve<IInterviewJobPositionRepository>().AddJobPosition(new InterviewJobPosition { Name = name, Desc = "d" });
            using (var form = new Form())
            {
                var control = new LocalPositionControl();
                form.Controls.Add(control);
                form.Show();
                Find<TextBox>(control).Text = name.Substring(2);
                control.LoadData();
                Assert.Equal(name, ((InterviewJobPosition)Find<DataGridView>(control).Rows.Cast<DataGridViewRow>().Single().DataBoundItem).Name);
            }
        }

        // guides
        [Fact]
        public void Guides_ADismissedGuideStaysHidden()
        {
            string key = Unique("guide");
            Assert.True(SettingGuides.Show(key));
            SettingGuides.Save(key);
            Assert.False(SettingGuides.Show(key));
        }
    }
}
