using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Site.Core;

namespace DravoNex.renveTra.PositionManagement
{
    /// <summary>
    /// 应聘简历：每个启用的网站一页，打开网站上收到的简历(网站操作 PositionResume)；页面列出的简历
    /// (网站包里的列表)存为应聘简历，点页头查看
    /// </summary>
    public class PositionResumeTabControl : UserControl
    {
        /// <summary>
        /// 网站上收到简历的操作
        /// </summary>
        public const string OperationName = "PositionResume";

        private readonly TabControl tabControl = new TabControl();
        private readonly Label tipLabel = new Label();
        private readonly List<NavigationQueue> queues = new List<NavigationQueue>();
        private readonly List<WebBrowser> browsers = new List<WebBrowser>();

        public PositionResumeTabControl()
        {
            tabControl.Dock = DockStyle.Fill;
            tipLabel.Dock = DockStyle.Fill;
            tipLabel.TextAlign = ContentAlignment.MiddleCenter;
            tipLabel.Text = "没有启用的招聘网站，请先在设置里启用招聘网站";
            Controls.Add(tabControl);
            Controls.Add(tipLabel);
            BackColor = Color.White;
            Load += (s, e) => LoadSites();
        }

        /// <summary>
        /// 为每个启用的网站打开一页
        /// </summary>
        public void LoadSites()
        {
            DisposeQueues();
            tabControl.TabPages.Clear();
            List<SiteMapping> sites = SiteManager.GetSelectedSiteMappings();
            tipLabel.Visible = sites.Count == 0;
            tabControl.Visible = sites.Count > 0;
            foreach (SiteMapping site in sites)
            {
                AddSite(site);
            }
        }

        private void AddSite(SiteMapping site)
        {
            var page = new TabPage(site.Title) { Name = site.Title, BackColor = Color.White };
            var status = new Label { Dock = DockStyle.Top, Height = 24, Text = "正在打开 " + site.Title + " ..." };
            WebBrowser browser = WebBrowserManager.Allocate();
            browser.Dock = DockStyle.Fill;
            browsers.Add(browser);
            page.Controls.Add(browser);
            page.Controls.Add(status);
            tabControl.TabPages.Add(page);

            var queue = new NavigationQueue();
            var context = new NavigationContext(site, OperationName, null, null) { WebBrowser = browser };
            INavigationHandler handler = queue.Enlist(context);
            NavigationHelper.Initialize(handler, ParentForm);
            status.Cursor = Cursors.Hand;
            status.Click += (s, e) => ShowResumes(status.Tag as List<TempResume>);
            handler.Completed += (s, e) => ReadResumes(site, browser, status);
            handler.Error += (s, e) =>
            {
                status.Text = site.Title + ": " + e.GetException().Message;
                LogHelper.HanlderException(e.GetException());
            };
            queues.Add(queue);
            NavigationRuntime.Start(queue);
        }

        /// <summary>
        /// 读出网站页面列出的简历，存为应聘简历
        /// </summary>
        private void ReadResumes(SiteMapping site, WebBrowser browser, Label status)
        {
            PageMapping page = site.ServiceMappings[SiteServiceName.renveTra].OperationMappings[OperationName].PageMappings.FirstOrDefault(p => p.ListMapping != null);
            if (page == null)
            {
                status.Visible = false;
                return;
            }
            int pageCount, total;
            string next;
            List<TempResume> resumes = PageReader.ReadResumes(PageReader.Load(browser), browser.Url, site, page.ListMapping, out pageCount, out total, out next);
            resumes.ForEach(r => r.IsDelivery = 1);
            status.Tag = Utilities.Container.Default.Resolve<ITempResumeRepository>().SaveWhenViewOrDownload(resumes, UserManager.CurrentUser.UserId, false, true);
            status.Text = site.Title + "：收到 " + resumes.Count + " 份应聘简历，点击这里查看";
        }

        private void ShowResumes(List<TempResume> resumes)
        {
            if (resumes == null || resumes.Count == 0)
            {
                return;
            }
            using (var form = new frmMultiResumeInfoExt(resumes, ResumeGridDataSource.FromPositionResume))
            {
                form.ShowDialog(this);
            }
        }

        private void DisposeQueues()
        {
            foreach (NavigationQueue queue in queues)
            {
                NavigationRuntime.Dispose(queue);
            }
            queues.Clear();
            foreach (WebBrowser browser in browsers)
            {
                WebBrowserManager.Deallocate(browser);
            }
            browsers.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            DisposeQueues();
            base.Dispose(disposing);
        }
    }
}
