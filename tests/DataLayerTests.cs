using System;
using System.Collections.Generic;
using System.Linq;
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

        [Fact]
        public void TempResume_ViewedAgain_StoresTheNewData()
        {
            var resumes = Container.Default.Resolve<ITempResumeRepository>();
            string code = "T" + Guid.NewGuid().ToString("N");
            var first = new TempResume { Code = code, Name = "Old" };
            first.TempResumeWorkExperienceList.Add(new TempResumeWorkExperience { Company = "OldCo" });
            resumes.SaveWhenViewOrDownload(new List<TempResume> { first }, Guid.NewGuid(), false, false);
            var again = new TempResume { Code = code, Name = "New" };
            again.TempResumeWorkExperienceList.Add(new TempResumeWorkExperience { Company = "NewCo" });
            resumes.SaveWhenViewOrDownload(new List<TempResume> { again }, Guid.NewGuid(), false, false);
            Assert.Equal("New", resumes.GetByCodeList(new List<string> { code }, false).Single().Name);
        }

        [Fact]
        public void ResumeSort_DeletedWithItsSons_TakesTheSubSortsAlong()
        {
            var sorts = Container.Default.Resolve<IResumeSortRepository>();
            string top = sorts.CreateResumeSortId();
            var topSort = new ResumeSort { ResumeSortId = top, SortName = "T" + top, ParentSortId = top, FullPath = top, SortIndex = 1 };
            sorts.AddResumeSort(topSort);
            string mid = sorts.CreateResumeSortId();
            var middle = new ResumeSort { ResumeSortId = mid, SortName = "M" + mid, ParentSortId = top, FullPath = top + "." + mid, SortIndex = 0 };
            sorts.AddResumeSort(middle);
            string low = sorts.CreateResumeSortId();
            sorts.AddResumeSort(new ResumeSort { ResumeSortId = low, SortName = "L" + low, ParentSortId = mid, FullPath = middle.FullPath + "." + low, SortIndex = 0 });
            sorts.DeleteResumeSortAndSonNode(new List<ResumeSort> { middle }, 0, mid);
            var left = sorts.GetAllResumeSort();
            sorts.DeleteResumeSort(new List<ResumeSort> { topSort }, 1, top);
            Assert.DoesNotContain(left, s => s.ResumeSortId == mid || s.ResumeSortId == low);
        }

        [Fact]
        public void ResumeSort_ATopLevelSortMovedInItsList_KeepsItsSonsPaths()
        {
            var sorts = Container.Default.Resolve<IResumeSortRepository>();
            string top = sorts.CreateResumeSortId();
            var topSort = new ResumeSort { ResumeSortId = top, SortName = "T" + top, ParentSortId = top, FullPath = top, SortIndex = 1 };
            sorts.AddResumeSort(topSort);
            string son = sorts.CreateResumeSortId();
            sorts.AddResumeSort(new ResumeSort { ResumeSortId = son, SortName = "S" + son, ParentSortId = top, FullPath = top + "." + son, SortIndex = 0 });
            // a top-level sort is its own parent: the move must not take it for its own son and recurse for ever
            Assert.True(System.Threading.Tasks.Task.Run(() => sorts.UpdateResumeSort(new List<ResumeSort> { topSort }, topSort, 0)).Wait(10000));
            var left = sorts.GetAllResumeSort();
            sorts.DeleteResumeSort(new List<ResumeSort> { topSort }, 0, top);
            Assert.Equal(top + "." + son, left.Single(s => s.ResumeSortId == son).FullPath);
        }

        [Fact]
        public void PositionSyncMapping_ReadBack_KeepsItsAction()
        {
            var mappings = Container.Default.Resolve<IPositionSyncMappingRepository>();
            string site = "S" + Guid.NewGuid().ToString("N");
            mappings.Save(new PositionSyncMapping { Position = new Position { Id = Guid.NewGuid() }, Site = site, MappingId = "1", Action = PositionSyncAction.Publish });
            Assert.Equal(PositionSyncAction.Publish, mappings.Get(site, "1").Action);
        }
    }
}
