using System;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.ParseCore;
using DravoNex.renveTra.Site.Core;
using DravoNex.renveTra.Util;

namespace DravoNex.renveTra.CustomSite
{
    /// <summary>
    /// 自定义网站浏览：每个打开的网站一页，浏览器打开网站地址；有记下的登录信息时，页面加载完后
    /// 用它登录网站(SiteLoginBase 找出登录页面的用户名、密码和登录按钮)
    /// </summary>
    public class CustomSiteViewForm : Form
    {
        private readonly TabControl tabControl = new TabControl();

        public CustomSiteViewForm()
        {
            Text = "自定义网站";
            ClientSize = new Size(1000, 650);
            StartPosition = FormStartPosition.CenterScreen;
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
                if (loginInfo != null)
                {
                    WebBrowserDocumentCompletedEventHandler login = null;
                    login = (s, e) =>
                    {
                        if (browser.ReadyState != WebBrowserReadyState.Complete || browser.Document == null)
                        {
                            return;
                        }
                        browser.DocumentCompleted -= login;
                        Login(browser, siteItem.SiteName, loginInfo);
                    };
                    browser.DocumentCompleted += login;
                }
                if (Uri.TryCreate(siteItem.SiteUrl, UriKind.Absolute, out uri))
                {
                    browser.Navigate(uri);
                }
            }
            tabControl.SelectedTab = page;
        }

        private static void Login(WebBrowser browser, string siteName, SiteLoginInfo loginInfo)
        {
            var siteLogin = new SiteLoginBase();
            HtmlElement userName = siteLogin.GetUserNameElement(browser, siteName);
            HtmlElement password = siteLogin.GetPasswordElement(browser, siteName);
            HtmlElement button = siteLogin.GetLoginButtonElement(browser, siteName);
            if (userName == null || password == null || button == null)
            {
                return;
            }
            userName.SetAttribute("value", loginInfo.UserName);
            password.SetAttribute("value", loginInfo.Password);
            button.InvokeMember("click");
        }
    }
}
