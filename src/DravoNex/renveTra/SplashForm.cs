using System;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra
{
    /// <summary>
    /// 启动画面：程序启动、登录和加载主界面期间显示进度文字。
    /// 在主线程上以非模态窗体显示，随后的对话框和主窗体的消息循环为它绘制。
    /// </summary>
    public class SplashForm : Form
    {
        private static SplashForm instance;

        private readonly Label labelMessage;

        private SplashForm()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.Size = new Size(400, 240);
            this.BackColor = Color.FromArgb(51, 153, 204);
            this.Text = "DravoNex";

            Label labelTitle = new Label();
            labelTitle.Text = "DravoNex";
            labelTitle.ForeColor = Color.White;
            labelTitle.Font = new Font("微软雅黑", 28, FontStyle.Bold, GraphicsUnit.Pixel);
            labelTitle.TextAlign = ContentAlignment.MiddleCenter;
            labelTitle.Dock = DockStyle.Fill;

            labelMessage = new Label();
            labelMessage.ForeColor = Color.White;
            labelMessage.Font = new Font("微软雅黑", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            labelMessage.TextAlign = ContentAlignment.MiddleLeft;
            labelMessage.Dock = DockStyle.Bottom;
            labelMessage.Height = 30;
            labelMessage.Padding = new Padding(10, 0, 0, 0);
            labelMessage.Text = "正在启动...";

            this.Controls.Add(labelTitle);
            this.Controls.Add(labelMessage);
        }

        /// <summary>
        /// 显示启动画面
        /// </summary>
        public static void ShowSplash()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new SplashForm();
            }
            instance.Show();
            instance.Refresh();
        }

        /// <summary>
        /// 设置启动画面上的文字
        /// </summary>
        public static void SetMessage(string message)
        {
            if (instance == null || instance.IsDisposed)
            {
                return;
            }
            instance.labelMessage.Text = message;
            instance.labelMessage.Refresh();
        }

        /// <summary>
        /// 显示或隐藏启动画面
        /// </summary>
        public static void SetSplashVisible(bool visible)
        {
            if (instance == null || instance.IsDisposed)
            {
                return;
            }
            instance.Visible = visible;
            if (visible)
            {
                instance.Refresh();
            }
        }

        /// <summary>
        /// 关闭启动画面
        /// </summary>
        public static void CloseSplash()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = null;
                return;
            }
            instance.Close();
            instance.Dispose();
            instance = null;
        }
    }
}
