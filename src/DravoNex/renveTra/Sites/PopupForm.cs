using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.Sites
{
    /// <summary>
    /// 网站页面打开的弹出窗口：每个目标名称一个窗口
    /// </summary>
    public class PopupForm : Form
    {
        private static readonly Dictionary<string, PopupForm> instances = new Dictionary<string, PopupForm>();

        private WebBrowser browser;
        private readonly string target;

        private PopupForm(string target)
        {
            this.target = target;
            ClientSize = new Size(900, 600);
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// 目标名称的窗口；还没有(或已关闭)时新建一个，firstCreated 为 true
        /// </summary>
        public static PopupForm GetInstance(string target, out bool firstCreated)
        {
            string key = target ?? string.Empty;
            PopupForm form;
            firstCreated = !instances.TryGetValue(key, out form) || form.IsDisposed;
            if (firstCreated)
            {
                form = new PopupForm(key);
                instances[key] = form;
            }
            return form;
        }

        /// <summary>
        /// 窗口里的浏览器
        /// </summary>
        public void Intialize(WebBrowser webBrowser)
        {
            browser = webBrowser;
            browser.Dock = DockStyle.Fill;
            browser.DocumentTitleChanged += (s, e) => Text = browser.DocumentTitle;
            Controls.Add(browser);
        }

        public void Navigate(string url, byte[] postData, string headers)
        {
            browser.Navigate(new Uri(url), target, postData, headers);
        }

        /// <summary>
        /// 页面的窗口对象
        /// </summary>
        public HtmlWindow Window
        {
            get { return browser.Document == null ? null : browser.Document.Window; }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            instances.Remove(target);
            if (browser != null)
            {
                Controls.Remove(browser);
            }
            base.OnFormClosed(e);
        }
    }
}
