/*
 * Shows the outcome of a registration and drives the next activation step. Setting IsFastActiva
 * rebuilds the message area, the heading and the button caption for either quick activation or
 * mailbox activation, and logs which was shown. Email should be assigned before IsFastActiva,
 * because the setter and the button handler read it. The button raises NextChanged with Yes for
 * quick activation, or opens the mailbox site and raises OK. The resend link asks the session
 * service to resend the activation mail for UserName and shows its reply in a dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Controls.Render;

namespace DravoNex.renveTra.Register
{
    /// <summary>
    /// 注册结果信息展示控件
    /// </summary>
    public partial class UserResultControl : UserControl
    {
        #region PrivateMembers 
        /// <summary>
        /// 下一步事件
        /// </summary>
        private event Action<DialogResult> next;

        private string userName;
        private string email;
        #endregion

        #region 构造函数
        public UserResultControl()
        {
            InitializeComponent();

            this.userImage.Image = DravoNex.renveTra.Resources.ResV2.操作完成56x56;

            this.operateButton.IsPaintTextWhenAway = true;
            // The button sheet is cut into 128x37 frames: x=0 is the disabled look, x=128 normal,
            // and x=256 hover and pressed.
            this.operateButton.BackgroundImage = ResourcesReader.ClipImage(ResV2.注册激活, 128, 0, 128, 37);
            this.operateButton.HoverBackgroundImage = ResourcesReader.ClipImage(ResV2.注册激活, 256, 0, 128, 37);
            this.operateButton.NormalBackgroundImage = ResourcesReader.ClipImage(ResV2.注册激活, 128, 0, 128, 37);
            this.operateButton.NotAvailableBackgroundImage = ResourcesReader.ClipImage(ResV2.注册激活, 0, 0, 128, 37);
            this.operateButton.PressBackgroundImage = ResourcesReader.ClipImage(ResV2.注册激活, 256, 0, 128, 37);

            this.extPanel1.BackgroundImage = DravoNex.renveTra.Resources.ResV2.registerline;
            this.extPanel2.BackgroundImage = DravoNex.renveTra.Resources.ResV2.registerline;

        } 
        #endregion

        #region PublicHandles
        /// <summary>
        /// 下一步事件
        /// </summary>
        public event Action<DialogResult> NextChanged
        {
            // Subscribers are stored on the private next delegate, which operateButton_Click
            // invokes.
            add { next += value; }
            remove { next -= value; }
        }

        public bool IsFastActiva
        {
            set
            {
                // Clearing first keeps repeated assignments from stacking old labels in the panel.
                this.messageAreFlowLayoutPanel.Controls.Clear();
                if (value)
                {
                    this.rightImeLabel.Text = "您注册成功后,可以使用以下邮箱地址作为用户名登录:";
                    this.operateButton.Text = "快速激活";
                    this.messageAreFlowLayoutPanel.Controls.Add(new DravoNex.renveTra.Controls.ExtLabel() { ForeColor = Color.Black, Width = this.messageAreFlowLayoutPanel.Width, Text = "点击快速激活，然后关闭此窗口，即可登录。" });
                }
                else
                {
                    this.rightImeLabel.Text = "您注册成功后，需要激活邮箱即可登录: ";
                    this.operateButton.Text = "进入邮箱激活";
                    this.messageAreFlowLayoutPanel.Controls.Add(new Label() { Margin = new Padding(3, 3, 3, 10), AutoSize = true, ForeColor = Color.Black, Text = "已发送激活邮件到:" });
                    // Email is read now, so a later change to Email is not reflected until
                    // IsFastActiva is set again.
                    this.messageAreFlowLayoutPanel.Controls.Add(new Label() { Margin = new Padding(3, 3, 3, 10), AutoSize = true, ForeColor = Color.FromArgb(8, 123, 152), Text = this.Email });
                    this.messageAreFlowLayoutPanel.Controls.Add(new Label() { Margin = new Padding(3, 3, 3, 10), AutoSize = true, ForeColor = Color.Black, Text = "同时以下邮箱地址为您的用户名" });
                    this.messageAreFlowLayoutPanel.Controls.Add(new Label() { Margin = new Padding(3, 3, 3, 10), AutoSize = true, ForeColor = Color.Black, Text = "您也可以稍后激活账号，激活邮箱请登录后发送。" });
                }

                // 输出日志
                string logMsg = string.Format("激活方式{0}:{1}", this.rightImeLabel.Text, this.Email);
                // Each assignment sends a ShowActivateEmail log entry with the heading text and
                // the address.
                WebService.RegisterLog.UpRegLog(WebService.RegisterLog.RegLogType.ShowActivateEmail, logMsg, null);

            }
        }


        /// <summary>
        /// Used only by the resend link as the account to resend the activation mail for.
        /// </summary>
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        #endregion

        #region PrivateHandles
        private void sendAgainLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The service's returned text is shown in the dialog as is.
            string returnMessage = Services.UserSessionRepositoryMain.SendActiveEmail(UserName);
            Login.MessageEmailInfoFrm frm = new Login.MessageEmailInfoFrm(returnMessage);
            frm.ShowDialog();
        }

        private void operateButton_Click(object sender, EventArgs e)
        {
            // The mode is taken from the caption, so this literal must stay identical to the one
            // IsFastActiva assigns.
            if (this.operateButton.Text == "快速激活")
            {
                if (next != null)
                {
                    next(DialogResult.Yes);
                }
                // 输出日志
                string logMsg = "点击快速激活";
                WebService.RegisterLog.UpRegLog(WebService.RegisterLog.RegLogType.ClickActivateFast, logMsg, null);

            }
            else
            {
                string mailWebSite = "http://mail." + Email.Substring(Email.IndexOf('@') + 1);
                Exception ex = null;
                try
                {
                    System.Diagnostics.Process.Start(mailWebSite);
                
                }
                catch (Exception exp)
                {
                    // A launch failure is kept rather than rethrown, so the log below records it
                    // and the handler still continues.
                    ex = exp;
                }

                // 输出日志
                string logMsg =  ex == null ? "打开邮箱链接" : "打开邮箱链接失败";
                logMsg += ",链接地址:" + mailWebSite;
                WebService.RegisterLog.UpRegLog(WebService.RegisterLog.RegLogType.ClickActivateEmail, logMsg, ex);

                // OK is raised whether or not the mailbox page opened.
                if (next != null)
                {
                    next(DialogResult.OK);
                }
            }
        }
        #endregion

    }
}
