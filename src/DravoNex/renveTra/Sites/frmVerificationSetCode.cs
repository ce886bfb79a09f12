using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.Sites
{
    /// <summary>
    /// 输入验证码或密码
    /// </summary>
    public class frmVerificationSetCode : Form
    {
        private readonly Label textLabel = new Label();
        private readonly TextBox codeBox = new TextBox();
        private readonly Button okButton = new Button();
        private readonly Button cancelButton = new Button();

        public frmVerificationSetCode(string strCodeText)
        {
            Text = "请输入";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(300, 110);

            textLabel.SetBounds(12, 10, 276, 20);
            textLabel.Text = strCodeText;
            codeBox.SetBounds(12, 38, 276, 21);
            okButton.SetBounds(132, 74, 75, 25);
            okButton.Text = "确定";
            okButton.DialogResult = DialogResult.OK;
            cancelButton.SetBounds(213, 74, 75, 25);
            cancelButton.Text = "取消";
            cancelButton.DialogResult = DialogResult.Cancel;
            AcceptButton = okButton;
            CancelButton = cancelButton;
            Controls.AddRange(new Control[] { textLabel, codeBox, okButton, cancelButton });
        }

        /// <summary>
        /// 输入的是密码：输入内容不显示
        /// </summary>
        public bool IsPassWord
        {
            get { return codeBox.UseSystemPasswordChar; }
            set { codeBox.UseSystemPasswordChar = value; }
        }

        /// <summary>
        /// 输入的内容
        /// </summary>
        public string Code
        {
            get { return codeBox.Text; }
        }
    }
}
