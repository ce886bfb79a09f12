using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.Sites
{
    /// <summary>
    /// 交互对话框：在浏览器里显示网站要求操作的页面，操作完后按确定。打开时浏览器先载入空白页，
    /// 页面加载完成时由调用方准备要显示的页面
    /// </summary>
    public class InteractDialog : Form
    {
        private readonly WebBrowser browser;
        private readonly Label hintLabel = new Label();
        private readonly Panel buttonPanel = new Panel();
        private readonly Button okButton = new Button();
        private readonly Button cancelButton = new Button();

        public InteractDialog(WebBrowser browser)
        {
            this.browser = browser;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;

            hintLabel.Dock = DockStyle.Top;
            hintLabel.Height = 30;
            hintLabel.TextAlign = ContentAlignment.MiddleLeft;
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Height = 40;
            okButton.Text = "确定";
            okButton.DialogResult = DialogResult.OK;
            okButton.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            cancelButton.Text = "取消";
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            buttonPanel.Controls.Add(okButton);
            buttonPanel.Controls.Add(cancelButton);
            buttonPanel.Resize += (s, e) =>
            {
                cancelButton.Location = new Point(buttonPanel.Width - cancelButton.Width - 12, 8);
                okButton.Location = new Point(cancelButton.Left - okButton.Width - 6, 8);
            };
            AcceptButton = okButton;
            CancelButton = cancelButton;

            browser.Dock = DockStyle.Fill;
            Controls.Add(browser);
            Controls.Add(hintLabel);
            Controls.Add(buttonPanel);
            Load += (s, e) => browser.Navigate("about:blank");
        }

        /// <summary>
        /// 提示文字
        /// </summary>
        public string Hint
        {
            get { return hintLabel.Text; }
            set { hintLabel.Text = value; }
        }

        /// <summary>
        /// 页面是否显示滚动条
        /// </summary>
        public bool Scrollbar
        {
            get { return browser.ScrollBarsEnabled; }
            set { browser.ScrollBarsEnabled = value; }
        }

        /// <summary>
        /// 显示的页面
        /// </summary>
        public HtmlDocument Document
        {
            get { return browser.Document; }
        }

        /// <summary>
        /// 页面加载完成
        /// </summary>
        public event WebBrowserDocumentCompletedEventHandler DocumentCompleted
        {
            add { browser.DocumentCompleted += value; }
            remove { browser.DocumentCompleted -= value; }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The browser goes back to its pool, so it is taken out of this form first.
            Controls.Remove(browser);
            base.OnFormClosed(e);
        }
    }
}
