using System;
using DravoNex.renveTra.Utilities;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Services;
using DravoNex.renveTra.WebService;

namespace DravoNex.renveTra.Register
{
    /// <summary>
    /// 注册第一步：填写用户名、密码和邮箱并提交注册
    /// </summary>
    public class UserInfoControl : UserControl
    {
        private Label labUserName;
        private Label labPassword;
        private Label labConfirm;
        private Label labEmail;
        private TextBox txtUserName;
        private TextBox txtPassword;
        private TextBox txtConfirm;
        private TextBox txtEmail;
        private Label labTip;
        private DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox chkAgreement;
        private TextBox txtAgreement;
        private ExtButtonEx btnNext;

        public UserInfoControl()
        {
            InitializeComponent();
            this.chkAgreement.CheckedChanged += (sender, e) =>
            {
                this.txtAgreement.Visible = this.chkAgreement.Checked;
                if (this.CheckedChanged != null)
                {
                    this.CheckedChanged(sender, e);
                }
            };
            this.btnNext.Click += new EventHandler(btnNext_Click);
        }

        /// <summary>
        /// "查看用户协议"勾选改变时发生，sender 为勾选框
        /// </summary>
        public event EventHandler CheckedChanged;

        /// <summary>
        /// 注册成功后发生；参数为是否可以快速激活
        /// </summary>
        public event Action<object, bool> NextChanged;

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            get { return this.txtUserName.Text.Trim(); }
            set { this.txtUserName.Text = value; }
        }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password
        {
            get { return this.txtPassword.Text; }
            set { this.txtPassword.Text = value; }
        }

        /// <summary>
        /// 激活邮箱
        /// </summary>
        public string Email
        {
            get { return this.txtEmail.Text.Trim(); }
            set { this.txtEmail.Text = value; }
        }

        /// <summary>
        /// 检查输入；不通过时显示提示并返回 false
        /// </summary>
        public bool CheckInput()
        {
            string tip = null;
            if (string.IsNullOrEmpty(this.UserName))
            {
                tip = "用户名不能为空";
            }
            else if (this.UserName.Length < 4 || this.UserName.Length > 40)
            {
                tip = "用户名长度限制在4到40个字符之间";
            }
            else if (string.IsNullOrEmpty(this.Password))
            {
                tip = "密码不能为空";
            }
            else if (this.Password.Length < 6 || this.Password.Length > 20)
            {
                tip = "密码长度限制在6到20个字符之间";
            }
            else if (this.Password != this.txtConfirm.Text)
            {
                tip = "两次输入的密码不一致";
            }
            else if (string.IsNullOrEmpty(this.Email))
            {
                tip = "邮箱地址不能为空";
            }
            else if (!Validation.EmailValidate(this.Email))
            {
                tip = "邮箱地址格式不正确";
            }
            else if (this.Email.Length < 4 || this.Email.Length > 40)
            {
                tip = "邮箱地址长度限制在4到40个字符之间";
            }
            this.labTip.Text = tip ?? string.Empty;
            this.labTip.Visible = tip != null;
            return tip == null;
        }

        /// <summary>
        /// 提交注册
        /// </summary>
        public void Submit()
        {
            int state = 1;
            if (CheckInput())
            {
                this.Cursor = Cursors.WaitCursor;
                RegResult result = UserSessionRepositoryMain.Register(this.UserName, this.Password, this.Email);
                this.Cursor = Cursors.Default;
                if (result.result == 0)
                {
                    state = 0;
                    if (this.NextChanged != null)
                    {
                        this.NextChanged(this, result.isks == 1);
                    }
                }
                else
                {
                    this.labTip.Text = result.info;
                    this.labTip.Visible = true;
                }
            }
            RegisterLog.UpRegLog(RegisterLog.RegLogType.ShowRegFrm, string.Format("提交注册（{0}，{1}，{2}）", state, this.UserName, this.Email), null);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            Submit();
        }

        private void InitializeComponent()
        {
            this.labUserName = new Label();
            this.labPassword = new Label();
            this.labConfirm = new Label();
            this.labEmail = new Label();
            this.txtUserName = new TextBox();
            this.txtPassword = new TextBox();
            this.txtConfirm = new TextBox();
            this.txtEmail = new TextBox();
            this.labTip = new Label();
            this.chkAgreement = new DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox();
            this.txtAgreement = new TextBox();
            this.btnNext = new ExtButtonEx();
            this.SuspendLayout();

            Label[] labels = { this.labUserName, this.labPassword, this.labConfirm, this.labEmail };
            string[] texts = { "用户名：", "密码：", "确认密码：", "邮箱：" };
            TextBox[] boxes = { this.txtUserName, this.txtPassword, this.txtConfirm, this.txtEmail };
            string[] names = { "txtUserName", "txtPassword", "txtConfirm", "txtEmail" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = texts[i];
                labels[i].TextAlign = ContentAlignment.MiddleRight;
                labels[i].Location = new Point(40, 30 + i * 44);
                labels[i].Size = new Size(100, 24);
                boxes[i].Name = names[i];
                boxes[i].Location = new Point(150, 30 + i * 44);
                boxes[i].Size = new Size(260, 24);
                boxes[i].TabIndex = i;
                this.Controls.Add(labels[i]);
                this.Controls.Add(boxes[i]);
            }
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtConfirm.UseSystemPasswordChar = true;
            this.txtUserName.MaxLength = 40;
            this.txtPassword.MaxLength = 20;
            this.txtConfirm.MaxLength = 20;
            this.txtEmail.MaxLength = 40;

            this.labTip.Name = "labTip";
            this.labTip.ForeColor = Color.Red;
            this.labTip.Location = new Point(150, 206);
            this.labTip.Size = new Size(330, 20);
            this.labTip.Visible = false;

            this.chkAgreement.Name = "chkAgreement";
            this.chkAgreement.Text = "查看用户协议";
            this.chkAgreement.Location = new Point(150, 232);
            this.chkAgreement.Size = new Size(200, 20);
            this.chkAgreement.TabIndex = 5;

            this.btnNext.Name = "btnNext";
            this.btnNext.Text = "注册";
            this.btnNext.Location = new Point(150, 262);
            this.btnNext.Size = new Size(128, 37);
            this.btnNext.TabIndex = 4;

            this.txtAgreement.Name = "txtAgreement";
            this.txtAgreement.Multiline = true;
            this.txtAgreement.ReadOnly = true;
            this.txtAgreement.ScrollBars = ScrollBars.Vertical;
            this.txtAgreement.Location = new Point(40, 310);
            this.txtAgreement.Size = new Size(440, 200);
            this.txtAgreement.Text = "注册即表示您同意本软件的用户协议。";
            this.txtAgreement.Visible = false;

            this.Controls.Add(this.labTip);
            this.Controls.Add(this.chkAgreement);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.txtAgreement);
            this.BackColor = Color.Transparent;
            // Its own text colour, as the other steps set theirs: the form's caption-text colour is white under Mono.
            this.ForeColor = Color.FromArgb(102, 102, 102);
            this.Name = "UserInfoControl";
            this.Size = new Size(536, 578);
            this.ResumeLayout(false);
        }
    }
}
