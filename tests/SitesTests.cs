using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.CustomSite;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.PositionManagement;
using DravoNex.renveTra.Site.Core;
using DravoNex.renveTra.Sites;
using DravoNex.renveTra.Sites.AddIns;
using DravoNex.renveTra.Utilities;
using Xunit;

namespace DravoNex.Tests
{
    /// <summary>The sites process (DravoNex.renveTra.Sites.exe) through its own classes and the repositories they resolve.</summary>
    public class SitesTests
    {
        // messages ---------------------------------------------------------------------------------------------

        /// <summary>The sites process's connection window, as ProcessUtil looks it up by its title.</summary>
        class ConnectionWindow : Form
        {
            public readonly List<MessageInfo> Received = new List<MessageInfo>();
            public ConnectionWindow() { Text = "线下模块消息通信窗体"; ShowInTaskbar = false; }
            protected override void WndProc(ref Message m)
            {
                if (m.Msg == WindowsAPI.WM_COPYDATA)
                    Received.Add(new MessageInfo(((COPYDATASTRUCT)m.GetLParam(typeof(COPYDATASTRUCT))).lpData));
                else
                    base.WndProc(ref m);
            }
        }

        [Fact]
        public void HandleMessage_RoutesTheSiteButtonToItsAddin_WhichHandsItToTheSitesProcess()
        {
            using (var window = new ConnectionWindow())
            {
                window.Show();
                Assert.NotEqual(IntPtr.Zero, WindowsAPI.FindWindowAPI(window.Text)); // else the add-in would start the exe
                AddinHelper.HandleMessage(new MessageInfo("type:EventAction|code:" + OnlineDeliveryAddin.ButtonItemText + "|userid:" + Guid.Empty + "|hello"), null);

                MessageInfo sent = Assert.Single(window.Received);
                Assert.Equal(OnlineDeliveryAddin.ButtonItemText, sent.code);
                Assert.Equal("hello", sent.Message);
            }
        }

        [Fact]
        public void HandleMessage_OtherMessages_GoToTheHandler()
        {
            var handled = new List<MessageInfo>();
            AddinHelper.HandleMessage(new MessageInfo("type:OnlineOpenSiteForm|code:x|userid:" + Guid.Empty), handled.Add);
            AddinHelper.HandleMessage(new MessageInfo("type:EventAction|code:NoSuchItem|userid:" + Guid.Empty), handled.Add);
            Assert.Equal(2, handled.Count);
        }

        // search -----------------------------------------------------------------------------------------------

        static PageMapping Page(string site, string operation, string code)
        {
            SiteManager.Initialize(SiteManager.CurrentUser, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SitesPackage"));
            return SiteManager.GetSiteMappping(site).ServiceMappings[SiteServiceName.renveTra].OperationMappings[operation].PageMappings.Single(p => p.Code == code);
        }

        [Fact]
        public void SearchResults_AreReadFromThePageAsTheSitesPackageDescribesThem()
        {
            PageMapping search = Page("58同城", SiteOperationName.SearchResume, PageMapping.CodeTypeSearchKeyWorkCode);
            XmlDocument page = PageReader.Load("<html><body><span id=total>23</span><span id=pagecount>共3页</span><table id=resumes>" +
                "<tr class=resume><td class=code>R1<td class=name><a href='detail?id=R1'>张三</a><td class=age>28岁<td class=updated>3小时前" +
                "<tr class=resume><td class=code>R2<td class=name><a href='detail?id=R2'>李四</a><td class=education>本科</table><a id=next href='?keyword=java&amp;page=2'>下一页</a>");
            int pages, total;
            string next;
            List<TempResume> rows = PageReader.ReadResumes(page, new Uri("http://127.0.0.1/58/resume/search?keyword=java"), SiteManager.GetSiteMappping("58同城"), search.ListMapping, out pages, out total, out next);

            Assert.Equal(new[] { "R1", "R2" }, rows.Select(r => r.Code));
            Assert.Equal(new[] { "张三", "李四" }, rows.Select(r => r.Name));
            Assert.Equal(28, rows[0].Age);
            Assert.Equal("本科", rows[1].Education);
            Assert.Equal("http://127.0.0.1/58/resume/detail?id=R1", rows[0].URL);
            Assert.Equal(ResumeSource.City58, rows[0].Source);
            Assert.InRange(rows[0].UpdateTime.Value, DateTime.Now.AddHours(-3.1), DateTime.Now.AddHours(-2.9)); // the site's binder reads "3小时前"
            Assert.Equal(3, pages);
            Assert.Equal(23, total);
            Assert.Equal("http://127.0.0.1/58/resume/search?keyword=java&page=2", next);
        }

        [Fact]
        public void CityControl_ListsTheProvincesOfTheRegionFileAndTheCitiesOfTheChosenOne()
        {
            string file = Path.Combine(Path.GetTempPath(), "region-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(file, "<c><c class='region'><c value='广东'><c class='city'><c value='广州' /><c value='深圳' /></c></c>" +
                "<c value='湖南'><c class='city'><c value='长沙' /></c></c></c></c>");
            try
            {
                using (var control = new DravoNex.Site._58.CityControl(file))
                {
                    var provinces = (ComboBox)control.Controls["_provinceCombo"];
                    var cities = (ComboBox)control.Controls["_cityCombo"];
                    Assert.Equal(new[] { "广东", "湖南" }, (string[])provinces.DataSource);
                    Assert.Equal(new[] { "广州", "深圳" }, (string[])cities.DataSource);
                    provinces.SelectedItem = "湖南";
                    Assert.Equal(new[] { "长沙" }, (string[])cities.DataSource);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        // favourites -------------------------------------------------------------------------------------------

        static TempResume NewTempResume(string boleCode)
        {
            string code = "T" + Guid.NewGuid().ToString("N");
            return new TempResume { ResumeId = Guid.NewGuid(), Code = code, BoleCode = boleCode, Name = "收藏" + code, Source = ResumeSource.CJOL, IsHasView = 1 };
        }

        [Fact]
        public void Favourites_CollectListAndRemove()
        {
            var favourites = Container.Default.Resolve<ITempResumeFavoriteRepository>();
            Guid user = Guid.NewGuid();
            TempResume resume = NewTempResume("B" + Guid.NewGuid().ToString("N"));
            string refused;
            IList<TempResume> collected;
            Assert.Equal(1, favourites.CollectTempResumes(new List<TempResume> { resume }, user, out refused, out collected));

            int count;
            Assert.Contains(favourites.SearchPageResult(new Dictionary<string, object>(), 1, int.MaxValue, false, out count), r => r.ResumeId == resume.ResumeId);
            favourites.Delete(new List<TempResume> { resume }, user, true);
            Assert.DoesNotContain(favourites.SearchPageResult(new Dictionary<string, object>(), 1, int.MaxValue, false, out count), r => r.ResumeId == resume.ResumeId);
        }

        [Fact]
        public void Favourites_AResumeWithoutBoleCodeIsNotCollected()
        {
            var favourites = Container.Default.Resolve<ITempResumeFavoriteRepository>();
            string refused;
            IList<TempResume> collected;
            Assert.Equal(0, favourites.CollectTempResumes(new List<TempResume> { NewTempResume("") }, Guid.NewGuid(), out refused, out collected));
            Assert.Empty(collected);
        }

        [Fact]
        public void Favourites_ATagSetIsReadBackWithTheList()
        {
            var favourites = Container.Default.Resolve<ITempResumeFavoriteRepository>();
            var tagFalgs = Container.Default.Resolve<ITempResumeTagFalgsRepository>();
            TempResume resume = NewTempResume("B" + Guid.NewGuid().ToString("N"));
            var tag = new TagFalgs { TagFalgName = "收藏标签", TagFalgColor = "#FF8000" };
            Container.Default.Resolve<IResumeTagRepository>().AddResumeTag(new List<TagFalgs> { tag });
            string refused;
            IList<TempResume> collected;
            int count;
            favourites.CollectTempResumes(new List<TempResume> { resume }, Guid.NewGuid(), out refused, out collected);
            tagFalgs.UpdateResumeTags(new List<Guid> { resume.ResumeId }, tag.TagFalgId);
            Func<TempResume> listed = () => favourites.SearchPageResult(new Dictionary<string, object>(), 1, int.MaxValue, false, out count).Single(r => r.ResumeId == resume.ResumeId);
            Assert.Contains(listed().ResumeTagFalgList, t => t.TagFalgId == tag.TagFalgId);
            tagFalgs.DeleteResumeFlage(tag.TagFalgId, new List<Guid> { resume.ResumeId });
            Assert.DoesNotContain(listed().ResumeTagFalgList ?? new List<TagFalgs>(), t => t.TagFalgId == tag.TagFalgId);
        }

        // positions and publication ----------------------------------------------------------------------------

        /// <summary>Runs body with SiteManager on a site package of one site "A" (as SiteAddinBase initializes it).</summary>
        static void WithSitePackage(bool selected, Action<string> body)
        {
            string folder = Path.Combine(Path.GetTempPath(), "testsites-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            User user = SiteManager.CurrentUser;
            try
            {
                using (var stream = File.Create(Path.Combine(folder, "a.xml")))
                    new XmlSerializer(typeof(SiteMapping)).Serialize(stream, new SiteMapping { Title = "A", Selected = selected });
                SiteManager.Initialize(user, folder);
                body(folder);
            }
            finally
            {
                SiteManager.Initialize(user, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SitesPackage"));
                Directory.Delete(folder, true);
            }
        }

        static bool SubmitPosition(string title, string description, out List<SiteMapping> sites)
        {
            using (var form = new PositionInfo())
            {
                form.Show();
                form.Controls.Find("txb_ProjectTitle", true)[0].Text = title;
                ((DravoNex.renveTra.Controls.ExtHtmlEditor)form.Controls.Find("html_ProjectContent", true)[0]).BodyHtml = description;
                ((Button)form.Controls.Find("btnSubmit", true)[0]).PerformClick();
                sites = form.SiteMappings;
                return form.DialogResult == DialogResult.OK;
            }
        }

        [Fact]
        public void Position_IsSavedAndItsPublicationOpensWithTheChosenSites()
        {
            WithSitePackage(true, folder =>
            {
                string name = "P" + Guid.NewGuid().ToString("N");
                List<SiteMapping> sites;
                Assert.True(SubmitPosition(name, "<p>职责</p>", out sites));
                Assert.Contains("职责", Container.Default.Resolve<IPositionRepository>().Get(name).Description);
                using (var publication = new Publication(sites))
                    Assert.Equal("A", Assert.Single(publication.SiteMappings).Title);
            });
        }

        [Fact]
        public void Position_WithoutATitle_IsRefused()
        {
            WithSitePackage(true, folder =>
            {
                List<SiteMapping> sites;
                Assert.False(SubmitPosition("", "<p>职责</p>", out sites));
                Assert.Null(sites);
            });
        }

        [Fact]
        public void Publication_BindsThePositionIntoThePublishPageWithTheBindersThePackageNames()
        {
            PageMapping publish = Page("前程无忧", SiteOperationName.PublishJob, "Publish");
            XmlDocument page = PageReader.Load("<form><input name=jobname><textarea name=jobdesc></textarea><input name=email value=hr@hr.test>" +
                "<input type=radio id=linkman><input type=radio id=hhr></form>");
            var mapping = new PositionSyncMapping { Position = new Position { Name = "会计", Description = "<p>职责</p>", Email = "hr@hr.test" } };
            PageReader.Bind(publish, null, page, mapping);

            Assert.Equal("会计", page.SelectSingleNode("//input[@name='jobname']/@value").Value);
            Assert.Equal("<p>职责</p>", page.SelectSingleNode("//textarea[@name='jobdesc']/@value").Value);
            Assert.Equal("我本人", page.SelectSingleNode("//input[@id='linkman']/@value").Value); // 51Job's EmailBinder: the page's own address
        }

        [Fact]
        public void ChinaHRState_ADeleteIsFinishedOnlyWhenItsSyncSucceeded()
        {
            var formatter = new DravoNex.renveTra.Site.ChinaHR.StateFormatter();
            var mapping = new PositionSyncMapping { Position = new Position { Name = "会计" }, Action = PositionSyncAction.Delete, SyncState = SyncState.Failure };
            Assert.Contains("未完成", formatter.Format(mapping));
            mapping.SyncState = SyncState.Success;
            Assert.Contains("已完成", formatter.Format(mapping));
        }

        // custom sites -----------------------------------------------------------------------------------------

        [Fact]
        public void CustomSite_AddOpenAndDelete()
        {
            var repository = Container.Default.Resolve<ICustomSitesRepository>();
            Guid user = Guid.NewGuid();
            var site = new SiteItem { SiteID = 7, SiteName = "S", SiteUrl = "http://127.0.0.1/s" };
            repository.AddCustomSiteUser(new CustomSiteUser { UserId = user, Sites = site, SiteDisplayName = "S1", SiteIndex = 1 });
            repository.AddCustomSiteUser(new CustomSiteUser { UserId = user, Sites = site, SiteDisplayName = "S2", SiteIndex = 1 });

            CustomSiteUser back = Assert.Single(repository.GetCustomSiteUser(user)); // the same site again replaces it
            Assert.Equal("S2", back.SiteDisplayName);
            Assert.Equal("http://127.0.0.1/s", back.Sites.SiteUrl);
            Assert.True(repository.DeleteSiteUser(user, 7));
            Assert.Empty(repository.GetCustomSiteUser(user));
        }

        // site settings ----------------------------------------------------------------------------------------

        [Fact]
        public void SiteSettings_SelectionIsSavedInThePackage()
        {
            WithSitePackage(false, folder =>
            {
                Assert.Empty(SiteManager.GetSelectedSiteMappings());
                Assert.True(SiteManager.SetSelected("A", true));
                Assert.False(SiteManager.SetSelected("NoSuchSite", true));
                SiteManager.Initialize(SiteManager.CurrentUser, folder);
                Assert.Equal("A", Assert.Single(SiteManager.GetSelectedSiteMappings()).Title);
            });
        }

        // verification -----------------------------------------------------------------------------------------

        static string AnswerVerification(bool ok)
        {
            string given = null;
            var args = new VerificationEventArgs("CJOL", () => null, changed => { }, code => given = code);
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                VerificationDialog dialog = Application.OpenForms.OfType<VerificationDialog>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                dialog.Controls.OfType<TextBox>().Single().Text = " 1234 ";
                dialog.DialogResult = ok ? DialogResult.OK : DialogResult.Cancel;
            };
            timer.Start();
            NavigationFormHelper.OnNavigationVerification(null)(null, args);
            timer.Dispose();
            return given;
        }

        [Fact]
        public void Verification_TheAnswerGoesBackToTheSite_OnlyOnOk()
        {
            Assert.Equal("1234", AnswerVerification(true));
            Assert.Null(AnswerVerification(false));
        }
    }
}
