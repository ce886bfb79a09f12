using System;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Common;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.Services;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.Login
{
    /// <summary>
    /// 登录窗体：记住的登录信息保存在 ExtendInfoHelper 的登录缓存中，登录成功时以 OK 关闭
    /// </summary>
    public class LoginFormEx : BaseForm
    {
        private Label labUserName;
        private Label labPassword;
        private TextBox txtUserName;
        private TextBox txtPassword;
        private CheckBox chkRemember;
        private CheckBox chkAutoLogin;
        private Label labTip;
        private ExtButtonEx btnLogin;
        private LinkLabel lnkRegister;

        /// <summary>
        /// 缓存中记住的密码(MD5)；密码框仍是记住的内容时用它登录
        /// </summary>
        private string rememberedMd5Password;

        /// <summary>
        /// 缓存中的版本：1 为企业版
        /// </summary>
        private int isEnterpriseLogin;

        private bool autoLogin;

        public LoginFormEx()
        {
            InitializeComponent();
            LoadExtendInfo();
            this.btnLogin.Click += (sender, e) => this.Login();
            this.lnkRegister.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkRegister_LinkClicked);
            this.chkAutoLogin.CheckedChanged += (sender, e) =>
            {
                // Auto login needs the remembered password.
                if (this.chkAutoLogin.Checked)
                {
                    this.chkRemember.Checked = true;
                }
            };
            this.txtPassword.TextChanged += (sender, e) => this.rememberedMd5Password = null;
            this.Shown += (sender, e) =>
            {
                if (this.autoLogin)
                {
                    this.Login();
                }
            };
        }

        /// <summary>
        /// 以注册的用户名和密码打开登录窗体
        /// </summary>
        public LoginFormEx(string userName, string password)
            : this()
        {
            Initialize(userName, password);
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            get { return this.txtUserName.Text.Trim(); }
        }

        /// <summary>
        /// 登录成功的用户
        /// </summary>
        public User LoginUser { get; private set; }

        /// <summary>
        /// 填入用户名和密码(注册之后)；不自动登录
        /// </summary>
        public void Initialize(string userName, string password)
        {
            this.txtUserName.Text = userName;
            this.txtPassword.Text = password;
            this.rememberedMd5Password = null;
            this.autoLogin = false;
            this.labTip.Visible = false;
        }

        /// <summary>
        /// 登录；成功时记下登录信息、设置当前用户并以 OK 关闭窗体
        /// </summary>
        public bool Login()
        {
            if (string.IsNullOrEmpty(this.UserName))
            {
                ShowTip("请输入用户名");
                this.txtUserName.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.txtPassword.Text))
            {
                ShowTip("请输入密码");
                this.txtPassword.Focus();
                return false;
            }
            string md5Password = this.rememberedMd5Password ?? UserSessionRepositoryMain.GetMd5(this.txtPassword.Text);

            // The edition's data access is chosen before anything is read for the user.
            Utilities.Container.ReLoad(this.isEnterpriseLogin == 1);

            this.Cursor = Cursors.WaitCursor;
            User user = UserSessionRepositoryMain.Login(this.UserName, md5Password);
            this.Cursor = Cursors.Default;
            if (user == null)
            {
                ShowTip("用户名或密码错误");
                return false;
            }

            SaveExtendInfo(md5Password, user);
            SystemInfo.LoginType = this.UserName.IndexOf('@') != -1 ? LoginType.Email : LoginType.Online;
            UserManager.CurrentUser = user;
            this.LoginUser = user;
            this.labTip.Visible = false;
            this.DialogResult = DialogResult.OK;
            return true;
        }

        private void ShowTip(string tip)
        {
            this.labTip.Text = tip;
            this.labTip.Visible = true;
        }

        private void LoadExtendInfo()
        {
            ExtendInfo info = ExtendInfoHelper.GetExtendInfo();
            if (info == null)
            {
                return;
            }
            this.isEnterpriseLogin = info.IsEnterpriseLogin;
            this.txtUserName.Text = info.UserName;
            if (info.RememberPassword && !string.IsNullOrEmpty(info.MD5Password))
            {
                // The box shows a stand-in of the same length; the stored MD5 is what signs in.
                this.txtPassword.Text = new string('*', 8);
                this.rememberedMd5Password = info.MD5Password;
                this.chkRemember.Checked = true;
                this.chkAutoLogin.Checked = info.AutoLogin;
                this.autoLogin = info.AutoLogin;
            }
        }

        private void SaveExtendInfo(string md5Password, User user)
        {
            ExtendInfo info = ExtendInfoHelper.GetExtendInfo() ?? new ExtendInfo();
            info.UserName = this.UserName;
            info.RememberPassword = this.chkRemember.Checked;
            info.MD5Password = this.chkRemember.Checked ? md5Password : string.Empty;
            info.AutoLogin = this.chkRemember.Checked && this.chkAutoLogin.Checked;
            info.IsEnterpriseLogin = this.isEnterpriseLogin;
            ExtendInfoHelper.SaveExtendInfo(info);
            ExtendInfoHelper.SaveCurrentUserInfo(user.UserId.ToString(), md5Password, user.Level.ToString());
        }

        private void lnkRegister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.autoLogin = false;
            LoginFormEx login = Program.ShowRegisterForm(this);
            // Cancelling the registration hands back a new empty form; this one stays open as it was.
            if (login != this)
            {
                login.Dispose();
            }
        }

        private void InitializeComponent()
        {
            this.labUserName = new Label();
            this.labPassword = new Label();
            this.txtUserName = new TextBox();
            this.txtPassword = new TextBox();
            this.chkRemember = new CheckBox();
            this.chkAutoLogin = new CheckBox();
            this.labTip = new Label();
            this.btnLogin = new ExtButtonEx();
            this.lnkRegister = new LinkLabel();
            this.SuspendLayout();
            // The controls go on the content panel, which lies over the client area below the caption.
            this.IsToolBarVisible = false;
            int top = 20;

            this.labUserName.Text = "用户名：";
            this.labUserName.TextAlign = ContentAlignment.MiddleRight;
            this.labUserName.Location = new Point(40, top);
            this.labUserName.Size = new Size(90, 24);

            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Location = new Point(140, top);
            this.txtUserName.Size = new Size(250, 24);
            this.txtUserName.MaxLength = 40;
            this.txtUserName.TabIndex = 0;

            this.labPassword.Text = "密码：";
            this.labPassword.TextAlign = ContentAlignment.MiddleRight;
            this.labPassword.Location = new Point(40, top + 40);
            this.labPassword.Size = new Size(90, 24);

            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Location = new Point(140, top + 40);
            this.txtPassword.Size = new Size(250, 24);
            this.txtPassword.MaxLength = 20;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.TabIndex = 1;

            this.chkRemember.Name = "chkRemember";
            this.chkRemember.Text = "记住密码";
            this.chkRemember.Location = new Point(140, top + 76);
            this.chkRemember.Size = new Size(100, 22);
            this.chkRemember.TabIndex = 2;

            this.chkAutoLogin.Name = "chkAutoLogin";
            this.chkAutoLogin.Text = "自动登录";
            this.chkAutoLogin.Location = new Point(250, top + 76);
            this.chkAutoLogin.Size = new Size(100, 22);
            this.chkAutoLogin.TabIndex = 3;

            this.labTip.Name = "labTip";
            this.labTip.ForeColor = Color.Red;
            this.labTip.Location = new Point(140, top + 102);
            this.labTip.Size = new Size(250, 20);
            this.labTip.Visible = false;

            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Text = "登录";
            this.btnLogin.Location = new Point(140, top + 128);
            this.btnLogin.Size = new Size(128, 37);
            this.btnLogin.TabIndex = 4;

            this.lnkRegister.Name = "lnkRegister";
            this.lnkRegister.Text = "注册新用户";
            this.lnkRegister.Location = new Point(290, top + 138);
            this.lnkRegister.Size = new Size(100, 20);
            this.lnkRegister.TabIndex = 5;

            this.ContentPanel.Controls.Add(this.labUserName);
            this.ContentPanel.Controls.Add(this.txtUserName);
            this.ContentPanel.Controls.Add(this.labPassword);
            this.ContentPanel.Controls.Add(this.txtPassword);
            this.ContentPanel.Controls.Add(this.chkRemember);
            this.ContentPanel.Controls.Add(this.chkAutoLogin);
            this.ContentPanel.Controls.Add(this.labTip);
            this.ContentPanel.Controls.Add(this.btnLogin);
            this.ContentPanel.Controls.Add(this.lnkRegister);
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new Size(460, this.TitleHeight + top + 190);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = true;
            this.Text = "用户登录";
            this.Name = "LoginFormEx";
            this.ResumeLayout(false);
        }
    }
}
