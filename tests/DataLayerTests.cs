using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using Xunit;

namespace DravoNex.Tests
{
    /// <summary>The repositories as the programs resolve them (AppPersonal.config), on the SQLite file beside the exes.</summary>
    public class DataLayerTests
    {
        [Fact]
        public void Resume_SavesAndReadsBackWithItsWorkExperience()
        {
            var resume = new Resume { Name = "张三", Email = "a@b.c", Code = "C" + Guid.NewGuid().ToString("N"), Gender = "男" };
            resume.ResumeWorkExperienceList = new List<ResumeWorkExperience>
            {
                new ResumeWorkExperience { Company = "Co", Position = "Dev", DateFrom = new DateTime(2010, 1, 1), DateTo = new DateTime(2012, 1, 1) }
            };
            Container.Default.Resolve<ITalentRepository>().ImportTalentFromTempResume(new List<ResumeBase> { resume });

            var resumes = Container.Default.Resolve<IResumeRepository>();
            Resume back = resumes.GetResumeById(resume.ResumeId);
            Assert.Equal("张三", back.Name);
            Assert.Equal("a@b.c", back.Email);
            var work = resumes.GetResumeWorkExperience(back);
            Assert.Single(work);
            Assert.Equal("Co", work[0].Company);
        }

        [Fact]
        public void Candidate_SavesWithItsInterviewAndPosition()
        {
            var resume = new Resume { Name = "李四", Email = "l@s.c", Code = "C" + Guid.NewGuid().ToString("N") };
            Container.Default.Resolve<ITalentRepository>().ImportTalentFromTempResume(new List<ResumeBase> { resume });
            resume = Container.Default.Resolve<IResumeRepository>().GetResumeById(resume.ResumeId);

            var job = new InterviewJobPosition { Name = "Job " + Guid.NewGuid() };
            Container.Default.Resolve<IInterviewJobPositionRepository>().AddJobPosition(job);
            var candidates = Container.Default.Resolve<ICandidateRepository>();
            var candidate = new Candidate { CandidateID = Guid.NewGuid(), Resume = resume, InviteTime = DateTime.Now, CreateTime = DateTime.Now, InterviewJobPosition = job };
            candidate.Status.StatusId = 1;
            candidates.Add(candidate);
            var interview = new Interview { Candidate = candidate, InterviewTime = DateTime.Now.AddDays(1), InterviewId = Guid.NewGuid(), InterviewJobPosition = job };
            interview.Type.StatusId = 1;
            Container.Default.Resolve<IInterviewRepository>().InsertInterviewInfo(interview);

            Candidate back = candidates.Get(candidate.CandidateID);
            Assert.Equal("李四", back.Resume.Name);
            Assert.NotNull(back.Interview);
            Assert.Equal(1, back.Status.StatusId);
            Assert.Equal(job.Name, back.InterviewJobPosition.Name);
            Assert.NotNull(candidates.GetCandidateByBoleCode(resume.BoleCode));
        }

        [Fact]
        public void ResumeSort_AddsAndLists()
        {
            var sorts = Container.Default.Resolve<IResumeSortRepository>();
            string id = sorts.CreateResumeSortId();
            sorts.AddResumeSort(new ResumeSort { ResumeSortId = id, SortName = "S" + id, ParentSortId = "", FullPath = id, SortIndex = 0 });
            Assert.Contains(sorts.GetAllResumeSort(), s => s.ResumeSortId == id && s.SortName == "S" + id);
        }

        [Fact]
        public void Setting_SavesPlainAndEncryptedValues()
        {
            var settings = Container.Default.Resolve<ISettingRepository>();
            string name = "T" + Guid.NewGuid().ToString("N");
            settings.Save(null, name, new Dictionary<string, string> { { "a", "1" } });
            settings.Save(null, name + "E", true, new Dictionary<string, string> { { "p", "secret" } });
            Assert.Equal("1", settings.Load(null, name)["a"]);
            Assert.Equal("secret", settings.Load(null, name + "E")["p"]);
        }

        [Fact]
        public void BoleCodeSequence_GivesANewCodeEachCall()
        {
            var sequences = new DravoNex.renveTra.AdoDataAccess.SequenceRepository();
            var first = sequences.BoleCodeSequence(1);
            var second = sequences.BoleCodeSequence(1);
            Assert.NotEqual(first.SequenceValue, second.SequenceValue);
        }
    }
}
