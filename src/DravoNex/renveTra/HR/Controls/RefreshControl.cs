using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.Controls
{
    /// <summary>
    /// 刷新控件：点击时引发 Click，并在后台线程空闲时启动 WorkerThread
    /// </summary>
    public class RefreshControl : UserControl
    {
        private readonly LinkLabel linkRefresh;

        public RefreshControl()
        {
            linkRefresh = new LinkLabel();
            linkRefresh.AutoSize = false;
            linkRefresh.Dock = DockStyle.Fill;
            linkRefresh.TextAlign = ContentAlignment.MiddleRight;
            linkRefresh.Text = "刷新";
            linkRefresh.LinkBehavior = LinkBehavior.HoverUnderline;
            linkRefresh.Click += (s, e) => OnClick(e);
            Controls.Add(linkRefresh);
            Size = new Size(78, 18);
        }

        /// <summary>
        /// 刷新数据的后台线程
        /// </summary>
        [Browsable(false)]
        [DefaultValue(null)]
        public BackgroundWorker WorkerThread { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (WorkerThread != null && !WorkerThread.IsBusy)
            {
                WorkerThread.RunWorkerAsync();
            }
        }
    }
}
