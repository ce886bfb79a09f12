using System;
using DravoNex.renveTra.Utilities;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Common;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Services;

namespace DravoNex.renveTra.Register
{
    /// <summary>
    /// 快速激活：输入注册邮箱确认账号，确认成功时以 OK 关闭
    /// </summary>
    public class RegisterInputEmailForm : BaseForm
    {
        private readonly string userName;
        private Label labInfo;
        private TextBox txtEmail;
        private Label labTip;
        private ExtButtonEx btnOk;
        private ExtButtonEx btnCancel;

        public RegisterInputEmailForm(string userName, string email)
        {
            this.userName = userName;
            InitializeComponent();
            this.txtEmail.Text = email;
            this.btnOk.Click += new EventHandler(btnOk_Click);
        }

        /// <summary>
        /// 输入的邮箱
        /// </summary>
        public string Email
        {
            get { return this.txtEmail.Text.Trim(); }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Validation.EmailValidate(this.Email))
            {
                this.labTip.Text = "邮箱地址格式不正确";
                this.labTip.Visible = true;
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            RegResult result = UserSessionRepositoryMain.FastActivate(this.userName, this.Email);
            this.Cursor = Cursors.Default;
            if (result.result != 0)
            {
                this.labTip.Text = result.info;
                this.labTip.Visible = true;
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.labInfo = new Label();
            this.txtEmail = new TextBox();
            this.labTip = new Label();
            this.btnOk = new ExtButtonEx();
            this.btnCancel = new ExtButtonEx();
            this.SuspendLayout();
            // The controls go on the content panel, which lies over the client area below the caption.
            this.IsToolBarVisible = false;
            int top = 20;

            this.labInfo.Text = "请输入您的注册邮箱完成快速激活：";
            this.labInfo.Location = new Point(30, top);
            this.labInfo.Size = new Size(360, 22);

            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Location = new Point(30, top + 30);
            this.txtEmail.Size = new Size(360, 24);
            this.txtEmail.MaxLength = 40;

            this.labTip.ForeColor = Color.Red;
            this.labTip.Location = new Point(30, top + 60);
            this.labTip.Size = new Size(360, 20);
            this.labTip.Visible = false;

            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "确定";
            this.btnOk.Location = new Point(180, top + 90);
            this.btnOk.Size = new Size(100, 30);

            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(290, top + 90);
            this.btnCancel.Size = new Size(100, 30);

            this.ContentPanel.Controls.Add(this.labInfo);
            this.ContentPanel.Controls.Add(this.txtEmail);
            this.ContentPanel.Controls.Add(this.labTip);
            this.ContentPanel.Controls.Add(this.btnOk);
            this.ContentPanel.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(420, this.TitleHeight + top + 140);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "快速激活";
            this.Name = "RegisterInputEmailForm";
            this.ResumeLayout(false);
        }
    }
}
