using System;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.Site.Core;
using DravoNex.renveTra.Util;

namespace DravoNex.renveTra.CustomSite
{
    /// <summary>
    /// 自定义网站浏览：每个打开的网站一页，浏览器打开网站地址
    /// </summary>
    public class CustomSiteViewForm : Form
    {
        private readonly TabControl tabControl = new TabControl();

        public CustomSiteViewForm()
        {
            Text = "自定义网站";
            ClientSize = new Size(1000, 650);
            StartPosition = FormStartPosition.CenterScreen;
            Icon = DravoNex.renveTra.Controls.Resource.三茅招聘;
            tabControl.Dock = DockStyle.Fill;
            Controls.Add(tabControl);
            FormClosed += (s, e) =>
            {
                foreach (TabPage page in tabControl.TabPages)
                {
                    WebBrowser browser = page.Tag as WebBrowser;
                    if (browser != null)
                    {
                        WebBrowserManager.Deallocate(browser);
                    }
                }
            };
        }

        /// <summary>
        /// 打开网站：已打开的网站只切换到它的页
        /// </summary>
        /// <param name="loginInfo">记下的登录信息；没有时为 null</param>
        public void AddSiteItem(SiteItem siteItem, SiteLoginInfo loginInfo)
        {
            if (siteItem == null)
            {
                return;
            }
            TabPage page = tabControl.TabPages[siteItem.SiteName ?? string.Empty];
            if (page == null)
            {
                page = new TabPage(siteItem.SiteName) { Name = siteItem.SiteName ?? string.Empty };
                WebBrowser browser = WebBrowserManager.Allocate();
                browser.Dock = DockStyle.Fill;
                page.Tag = browser;
                page.Controls.Add(browser);
                tabControl.TabPages.Add(page);
                Uri uri;
                if (Uri.TryCreate(siteItem.SiteUrl, UriKind.Absolute, out uri))
                {
                    browser.Navigate(uri);
                }
            }
            tabControl.SelectedTab = page;
        }
    }
}
