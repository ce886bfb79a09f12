/*
 * Shows a borderless wizard page in an embedded browser, caching the page file in a temporary
 * folder under the application's base directory. On load, a date that ends the URL's query string
 * decides whether the cached copy is stale. If the copy is missing or older, the form hides and
 * downloads the file asynchronously behind a modal progress form, and only navigates and reappears
 * once the download completes. Closing the progress form cancels the download, and a failed
 * download deletes the file and closes the wizard.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Entities;
using System.Drawing.Imaging;
using System.ComponentModel;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// 向导用的浏览器窗口
    /// </summary>
    public class WizzardForm : Form
    {
        /// <summary>
        /// Matches four digits, a dash, one or two digits, a dash and one or two digits, right
        /// after the '?' and at the very end of the query.
        /// </summary>
        private Regex _rg = new Regex(@"(?<=\?)\d{4}-\d{1,2}-\d{1,2}$", RegexOptions.Compiled);
        private string _annoucementTemporaryPath;
        private WizzardDownloadingForm _downloadingForm;
        private WebClient _wc;
        private IContainer components = null;
        private WebBrowser _browser;
        private PictureBox pbExitWizzard;

        public WizzardForm()
        {
            InitializeComponent();
            _annoucementTemporaryPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, MessageTxt.BulletinTemporaryPath);
            pbExitWizzard.Image = global::DravoNex.renveTra.Resources.ResV2.退出新手引导_缺省;
        }

        /// <summary>
        /// 向导地址
        /// </summary>
        public Uri Url { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Url != null)
            {
                #region 临时文件处理
                string path = Url.LocalPath;
                // Only the last path segment names the cached file, so two URLs ending in the same
                // file name share one cache entry.
                var fileName = System.IO.Path.GetFileName(path);
                string query = Url.Query;        //获取查询字符串
                Match m = _rg.Match(query);
                // The default DateTime is the minimum value, so with no date in the query, or one
                // that does not parse, any existing cached file counts as current and is reused.
                var lastWirteDate = new DateTime();
                if (m.Success)
                {
                    DateTime.TryParse(m.Value, out lastWirteDate);
                }
                // 确保临时目录存在
                if (!Directory.Exists(_annoucementTemporaryPath))
                {
                    Directory.CreateDirectory(_annoucementTemporaryPath);
                }
                string filePath = System.IO.Path.Combine(_annoucementTemporaryPath, fileName);
                var file = new FileInfo(filePath);
                if (!file.Exists || file.LastWriteTime < lastWirteDate)
                {
                    _wc = new WebClient();
                    _wc.Proxy = WebRequest.GetSystemWebProxy();
                    _wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(wc_DownloadProgressChanged);
                    _wc.DownloadFileCompleted += new AsyncCompletedEventHandler(wc_DownloadFileCompleted);
                    _wc.DownloadFileAsync(Url, filePath);
                    // ShowDialog blocks OnLoad until the progress form closes, whether by
                    // completion or by the user.
                    this.Hide();
                    _downloadingForm = new WizzardDownloadingForm();
                    _downloadingForm.TopLevel = true;
                    _downloadingForm.FormClosed += new FormClosedEventHandler(_downloadingForm_FormClosed);
                    _downloadingForm.ShowDialog(this);
                }
                else
                {
                    _browser.Navigate(filePath);
                }
                #endregion
            }
        }

        /// <summary>
        /// After a normal completion _wc is already null, so closing the progress form then cancels
        /// nothing.
        /// </summary>
        void _downloadingForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_wc != null)
            {
                _wc.CancelAsync();
                _wc = null;
            }
        }

        void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            int progress = e.ProgressPercentage;
            int max = 100;
            // ProgressPercentage runs from 0 to 100, hence the fixed maximum.
            _downloadingForm.Initialize(progress, max);
        }

        void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Clearing _wc before closing the progress form keeps its FormClosed handler from
            // cancelling a download that has already finished.
            _wc = null;
            // On cancellation the progress form is already closing, so it is not closed again.
            if (_downloadingForm != null && !e.Cancelled)
            {
                _downloadingForm.Close();
            }
            string path = Url.LocalPath;
            var fileName = System.IO.Path.GetFileName(path);
            string filePath = System.IO.Path.Combine(_annoucementTemporaryPath, fileName);
            Exception ex = e.Error;
            // Any error deletes the file at the target path and closes the wizard; the failure
            // message is skipped when the download was cancelled.
            if (ex != null)
            {
                if (!e.Cancelled)
                {
                    MessBoxHelper.MessBoxError(MessageTxt.DownloadBulletinFailed, MessageTxt.NewFunctionIntroduce);
                }
                File.Delete(filePath);
                Close();
                return;
            }
            // Only a successful download reaches here, where the hidden form navigates to the new
            // file and shows itself again.
            _browser.Navigate(filePath);
            this.Show();
        }
        private void pbExitWizzard_MouseEnter(object sender, EventArgs e)
        {
            pbExitWizzard.Image = global::DravoNex.renveTra.Resources.ResV2.退出新手引导_鼠标滑过;
        }
        private void pbExitWizzard_MouseLeave(object sender, EventArgs e)
        {
            pbExitWizzard.Image = global::DravoNex.renveTra.Resources.ResV2.退出新手引导_缺省;
        }
        private void pbExitWizzard_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.Form"/> and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._browser = new System.Windows.Forms.WebBrowser();
            this.pbExitWizzard = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbExitWizzard)).BeginInit();
            this.SuspendLayout();
            // 
            // _browser
            // 
            this._browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this._browser.Location = new System.Drawing.Point(0, 0);
            this._browser.MinimumSize = new System.Drawing.Size(20, 20);
            this._browser.Name = "_browser";
            this._browser.ScriptErrorsSuppressed = true;
            this._browser.ScrollBarsEnabled = false;
            this._browser.Size = new System.Drawing.Size(1000, 690);
            this._browser.TabIndex = 0;
            // 
            // pbExitWizzard
            // 
            this.pbExitWizzard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbExitWizzard.Location = new System.Drawing.Point(907, 3);
            this.pbExitWizzard.Name = "pbExitWizzard";
            this.pbExitWizzard.Size = new System.Drawing.Size(90, 16);
            this.pbExitWizzard.TabIndex = 1;
            this.pbExitWizzard.TabStop = false;
            this.pbExitWizzard.Click += new System.EventHandler(this.pbExitWizzard_Click);
            this.pbExitWizzard.MouseEnter += new System.EventHandler(this.pbExitWizzard_MouseEnter);
            this.pbExitWizzard.MouseLeave += new System.EventHandler(this.pbExitWizzard_MouseLeave);
            // 
            // WizzardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 690);
            this.Controls.Add(this.pbExitWizzard);
            this.Controls.Add(this._browser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WizzardForm";
            this.ShowInTaskbar = false;
            this.Text = "WizzardForm";
            ((System.ComponentModel.ISupportInitialize)(this.pbExitWizzard)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
