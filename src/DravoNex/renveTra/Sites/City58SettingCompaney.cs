using System;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Site.Core;

namespace DravoNex.renveTra.Sites
{
    /// <summary>
    /// 58同城企业资料：显示网站的企业资料页面(url 为空时显示浏览器当前的页面)，
    /// 按确定后从页面读出企业资料
    /// </summary>
    public class City58SettingCompaney : Form
    {
        private readonly WebBrowser browser;
        private readonly Panel buttonPanel = new Panel();
        private readonly Button okButton = new Button();

        public City58SettingCompaney(WebBrowser web, string url)
        {
            this.browser = web;
            Text = "设置企业资料";
            ClientSize = new Size(900, 600);
            StartPosition = FormStartPosition.CenterScreen;

            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Height = 40;
            okButton.Text = "确定";
            okButton.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            okButton.Location = new Point(ClientSize.Width - okButton.Width - 12, 8);
            okButton.Click += (s, e) =>
            {
                CompanyInfo = ReadCompanyInfo();
                DialogResult = DialogResult.OK;
                Close();
            };
            buttonPanel.Controls.Add(okButton);

            if (web != null)
            {
                web.Dock = DockStyle.Fill;
                Controls.Add(web);
                if (!string.IsNullOrEmpty(url))
                {
                    web.Navigate(url);
                }
            }
            Controls.Add(buttonPanel);
        }

        /// <summary>
        /// 读出的企业资料；没有按确定时为 null
        /// </summary>
        public SiteCompanyInfo CompanyInfo { get; private set; }

        /// <summary>
        /// 页面上企业资料各项(按输入框的 name 或 id)的值
        /// </summary>
        private SiteCompanyInfo ReadCompanyInfo()
        {
            var info = new SiteCompanyInfo { Site = "58同城" };
            HtmlDocument document = browser == null ? null : browser.Document;
            if (document == null)
            {
                return info;
            }
            info.CompanyName = Value(document, "companyname", "name");
            info.Contact = Value(document, "contact", "linkman");
            info.Phone = Value(document, "phone", "tel", "mobile");
            info.Email = Value(document, "email");
            info.Address = Value(document, "address");
            return info;
        }

        private static string Value(HtmlDocument document, params string[] names)
        {
            foreach (HtmlElement element in document.GetElementsByTagName("input"))
            {
                string name = (element.GetAttribute("name") + " " + element.Id).ToLower();
                foreach (string key in names)
                {
                    if (name.Contains(key))
                    {
                        return element.GetAttribute("value");
                    }
                }
            }
            return null;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The browser belongs to the caller, so it is taken out of this form first.
            if (browser != null)
            {
                Controls.Remove(browser);
            }
            base.OnFormClosed(e);
        }
    }
}
