using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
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
    /// <summary>Jobs 29-35 and 37: the sites process (part 014) through its own classes and the repositories they resolve.</summary>
    public class SitesTests
    {
        // 29 ---------------------------------------------------------------------------------------------------

        [Fact]
        public void StartMessage_GivesTypeCodeUserAndContent()
        {
            Guid user = Guid.NewGuid();
            var info = new MessageInfo("\"type:EventAction|code:" + OnlineDeliveryAddin.ButtonItemText + "|userid:" + user + "|parent=1\"");
            Assert.Equal(ProcessMessageType.EventAction, info.type);
            Assert.Equal(OnlineDeliveryAddin.ButtonItemText, info.code);
            Assert.Equal(user, info.UserID);
            Assert.Equal("parent=1", info.Message);
        }

        [Fact]
        public void StartMessage_Malformed_IsRefused()
        {
            Assert.Throws<FormatException>(() => new MessageInfo("-backup"));
            Assert.ThrowsAny<ArgumentException>(() => new MessageInfo("type:NoSuchType|code:x|userid:" + Guid.Empty));
            Assert.Throws<FormatException>(() => new MessageInfo("type:EventAction|code:x|userid:not-a-guid"));
        }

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

        // 31 ---------------------------------------------------------------------------------------------------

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

        // 33 ---------------------------------------------------------------------------------------------------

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
        public void Publication_UntickingAll_LeavesNoSiteToPublishTo()
        {
            using (var form = new Publication(new List<SiteMapping> { new SiteMapping { Title = "A" }, new SiteMapping { Title = "B" } }))
            {
                Assert.Equal(2, form.SiteMappings.Count);
                form.CheckSite = false;
                Assert.False(form.CheckSite);
                Assert.Empty(form.SiteMappings);
            }
        }

        // 34 ---------------------------------------------------------------------------------------------------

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

        [Fact]
        public void CustomSiteManager_ServerUnreachable_GivesResult99AndFalse()
        {
            var manager = new CustomSiteManager();
            Assert.Equal(99, manager.GetSites().result);
            Assert.False(manager.AddSite(7, "user"));
        }

        // 35 ---------------------------------------------------------------------------------------------------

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

        // 37 ---------------------------------------------------------------------------------------------------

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
