using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.CustomSite;
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Site.Core;
using DravoNex.renveTra.Site.Core.ResumeCatch;
using DravoNex.renveTra.SiteManagement;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.ResumeManagement
{
    /// <summary>
    /// 在线搜索：按关键字在启用的招聘网站上搜索简历，每个网站一页(网站的搜索页面和搜索结果)；
    /// 自定义网站从"其它网站"打开
    /// </summary>
    public class ResumeSearchUserControl : UserControl
    {
        private readonly SiteResumeSearchManager searchManager = new SiteResumeSearchManager();
        private readonly Panel toolPanel = new Panel();
        private readonly TextBox txtKeyWord = new TextBox();
        private readonly Button btnSearch = new Button();
        private readonly Button btnSiteSetting = new Button();
        private readonly Button btnCustomSites = new Button();
        private readonly ComboBox cboOtherSites = new ComboBox();
        private readonly TabControl siteTabs = new TabControl();
        private readonly Label tipLabel = new Label();

        public ResumeSearchUserControl()
        {
            toolPanel.Dock = DockStyle.Top;
            toolPanel.Height = 40;
            txtKeyWord.SetBounds(10, 10, 260, 21);
            btnSearch.SetBounds(278, 8, 75, 25);
            btnSearch.Text = "搜索";
            btnSiteSetting.SetBounds(361, 8, 90, 25);
            btnSiteSetting.Text = "网站设置";
            btnCustomSites.SetBounds(459, 8, 90, 25);
            btnCustomSites.Text = "自定义网站";
            cboOtherSites.SetBounds(557, 10, 160, 21);
            cboOtherSites.DropDownStyle = ComboBoxStyle.DropDownList;
            cboOtherSites.DisplayMember = "Text";
            toolPanel.Controls.AddRange(new Control[] { txtKeyWord, btnSearch, btnSiteSetting, btnCustomSites, cboOtherSites });

            siteTabs.Dock = DockStyle.Fill;
            tipLabel.Dock = DockStyle.Fill;
            tipLabel.TextAlign = ContentAlignment.MiddleCenter;
            tipLabel.Text = "没有启用的招聘网站，请先在网站设置里启用招聘网站";

            Controls.Add(siteTabs);
            Controls.Add(tipLabel);
            Controls.Add(toolPanel);
            BackColor = Color.White;

            btnSearch.Click += (s, e) => SearchKeyWord(txtKeyWord.Text, null);
            txtKeyWord.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) SearchKeyWord(txtKeyWord.Text, null); };
            btnSiteSetting.Click += (s, e) => SetSitesSetting(true);
            btnCustomSites.Click += (s, e) => ShowCustomSitesForm(true);
            cboOtherSites.SelectionChangeCommitted += (s, e) =>
            {
                var item = cboOtherSites.SelectedItem as OtherSiteItem;
                if (item != null)
                {
                    CustomSiteUserControl.OpenOtherSiteSearch(item.SiteUser);
                }
            };

            LoadSites();
            LoadOtherSites();
        }

        /// <summary>
        /// 每个启用的网站一页
        /// </summary>
        private void LoadSites()
        {
            List<SiteMapping> sites = SiteManager.GetSelectedSiteMappings();
            searchManager.Init(sites);
            foreach (TabPage page in siteTabs.TabPages.Cast<TabPage>().ToList())
            {
                if (!sites.Any(s => s.Title == page.Name))
                {
                    siteTabs.TabPages.Remove(page);
                }
            }
            foreach (SiteMapping site in sites)
            {
                if (siteTabs.TabPages.ContainsKey(site.Title))
                {
                    continue;
                }
                SiteSearchResumeContainer container = searchManager.GetContainerBySiteTitle(site.Title);
                var page = new TabPage(site.Title) { Name = site.Title, BackColor = Color.White };
                var split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
                var advance = new SiteAdvanceSettingUserControl { Dock = DockStyle.Fill };
                advance.AddSiteSearchResumeContainer(container);
                advance.SiteSearch += (s, e) => container.SearchByAdvanceAsync();
                var result = new SiteResumeSearchResultUserControl { Dock = DockStyle.Fill };
                result.AddSiteSearchResumeContainer(container);
                split.Panel1.Controls.Add(advance);
                split.Panel2.Controls.Add(result);
                page.Controls.Add(split);
                siteTabs.TabPages.Add(page);
                container.GoToNavigateSearchPage();
            }
            tipLabel.Visible = sites.Count == 0;
            siteTabs.Visible = sites.Count > 0;
        }

        /// <summary>
        /// 重新读取用户的自定义网站
        /// </summary>
        public void LoadOtherSites()
        {
            cboOtherSites.Items.Clear();
            cboOtherSites.Items.Add(new OtherSiteItem(null));
            var repository = Utilities.Container.Default.Resolve<ICustomSitesRepository>();
            IList<CustomSiteUser> sites = UserManager.CurrentUser == null ? null : repository.GetCustomSiteUser(UserManager.CurrentUser.UserId);
            if (sites != null)
            {
                foreach (CustomSiteUser site in sites.Where(s => s.Sites != null))
                {
                    cboOtherSites.Items.Add(new OtherSiteItem(site));
                }
            }
            cboOtherSites.SelectedIndex = 0;
        }

        /// <summary>
        /// 在网站(为空时为所有启用的网站)上按关键字搜索
        /// </summary>
        public void SearchKeyWord(string keyword, string[] sites)
        {
            txtKeyWord.Text = keyword ?? string.Empty;
            var conditions = new SearchConditions { KeyWord = txtKeyWord.Text.Trim() };
            foreach (SiteSearchResumeContainer container in searchManager.SiteSearchResumeContainers)
            {
                if (sites != null && sites.Length > 0 && !sites.Contains(container.SiteMapping.Title))
                {
                    continue;
                }
                if (container.IsSearchBusy)
                {
                    continue;
                }
                searchManager.GetContainerBySiteTitle(container.SiteMapping.Title).SearchByKeyWordAsync(conditions);
            }
        }

        /// <summary>
        /// 打开网站设置；网站有变化时重新加载网站页
        /// </summary>
        public void SetSitesSetting(bool show)
        {
            if (!show)
            {
                return;
            }
            using (var form = new SettingForm())
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog(this);
                if (form.SitesUpdated)
                {
                    LoadSites();
                }
            }
        }

        /// <summary>
        /// 打开自定义网站管理；关闭后重新读取自定义网站
        /// </summary>
        public void ShowCustomSitesForm(bool show)
        {
            if (!show)
            {
                return;
            }
            using (var form = new CustomSiteForm())
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog(this);
            }
            LoadOtherSites();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                searchManager.Dispose();
            }
            base.Dispose(disposing);
        }

        private sealed class OtherSiteItem
        {
            public OtherSiteItem(CustomSiteUser siteUser)
            {
                SiteUser = siteUser;
            }

            public CustomSiteUser SiteUser { get; private set; }

            public string Text
            {
                get { return SiteUser == null ? "其它网站" : SiteUser.Sites.SiteName; }
            }

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
