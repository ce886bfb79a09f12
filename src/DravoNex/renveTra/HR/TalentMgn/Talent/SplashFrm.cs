using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.TalentMgn.Talent
{
    /// <summary>
    /// 等待窗口：后台查询进行时模态显示一行提示，查询结束时由调用方关闭（Hide/Close）
    /// </summary>
    public class SplashFrm : Form
    {
        private readonly Label lblMessage;

        public SplashFrm(string message)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Size = new Size(260, 60);
            BackColor = Color.White;
            lblMessage = new Label();
            lblMessage.Dock = DockStyle.Fill;
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            lblMessage.Text = message;
            Controls.Add(lblMessage);
        }

        /// <summary>提示文字</summary>
        public string Message
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; }
        }
    }
}
