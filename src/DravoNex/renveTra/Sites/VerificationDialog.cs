using System;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.Sites
{
    /// <summary>
    /// 验证码对话框：显示网站的验证码图片，输入验证码；点图片换一张
    /// </summary>
    public class VerificationDialog : Form
    {
        private readonly Label headerLabel = new Label();
        private readonly PictureBox imageBox = new PictureBox();
        private readonly TextBox codeBox = new TextBox();
        private readonly Button okButton = new Button();
        private readonly Button cancelButton = new Button();

        public VerificationDialog()
        {
            Text = "验证码";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 170);

            headerLabel.SetBounds(12, 10, 296, 20);
            imageBox.SetBounds(12, 36, 160, 50);
            imageBox.SizeMode = PictureBoxSizeMode.Zoom;
            imageBox.Cursor = Cursors.Hand;
            imageBox.Click += (s, e) => OnImageChanging(EventArgs.Empty);
            codeBox.SetBounds(12, 96, 160, 21);
            okButton.SetBounds(152, 132, 75, 25);
            okButton.Text = "确定";
            okButton.DialogResult = DialogResult.OK;
            cancelButton.SetBounds(233, 132, 75, 25);
            cancelButton.Text = "取消";
            cancelButton.DialogResult = DialogResult.Cancel;
            AcceptButton = okButton;
            CancelButton = cancelButton;
            Controls.AddRange(new Control[] { headerLabel, imageBox, codeBox, okButton, cancelButton });
        }

        /// <summary>
        /// 提示文字
        /// </summary>
        public string Header
        {
            get { return headerLabel.Text; }
            set { headerLabel.Text = value; }
        }

        /// <summary>
        /// 验证码图片
        /// </summary>
        public Image Image
        {
            get { return imageBox.Image; }
            set { imageBox.Image = value; }
        }

        /// <summary>
        /// 输入的验证码
        /// </summary>
        public string Code
        {
            get { return codeBox.Text.Trim(); }
        }

        /// <summary>
        /// 要换一张验证码图片
        /// </summary>
        public event EventHandler ImageChanging;

        protected virtual void OnImageChanging(EventArgs e)
        {
            EventHandler handler = ImageChanging;
            if (handler != null)
                handler(this, e);
        }
    }
}
