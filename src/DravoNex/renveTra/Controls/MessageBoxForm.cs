using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.Controls
{
    /// <summary>
    /// The message box of the client: an ExtForm with an icon, the text (followed by the lines of
    /// <see cref="OperateMessage"/> when one is set) and the buttons of <see cref="MessageBoxButtons"/>.
    /// <c>buttonTexts</c> gives the buttons' texts, separated by '|', in button order; closing the
    /// window or pressing Esc returns <c>closeResult</c>.
    /// </summary>
    public class MessageBoxForm : ExtForm
    {
        private readonly PictureBox picIcon = new PictureBox();
        private readonly ExtLabel lblText = new ExtLabel();
        private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel();
        private readonly DialogResult closeResult;
        private readonly string text;
        private OperateMessage operateMessage;

        public MessageBoxForm(string text, string caption, MessageBoxButtons buttons, MessBoxIcons icon, string buttonTexts, DialogResult closeResult)
        {
            this.text = text ?? string.Empty;
            this.closeResult = closeResult;
            Text = caption;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MaximizeBox = false;
            MinimizeBox = false;
            CanResize = false;
            KeyPreview = true;
            StateBarHeight = 40;
            ClientSize = new Size(380, 180);

            picIcon.Size = new Size(56, 56);
            picIcon.Location = new Point(16, 16);
            picIcon.SizeMode = PictureBoxSizeMode.Zoom;
            picIcon.Image = IconImage(icon);
            picIcon.Visible = picIcon.Image != null;
            lblText.IsPaintingByControl = true;
            lblText.AutoSize = false;
            lblText.Location = new Point(picIcon.Visible ? 84 : 16, 20);
            lblText.Size = new Size(ContentPanel.Width - lblText.Left - 12, 56);
            lblText.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            lblText.Text = this.text;
            ContentPanel.Controls.Add(picIcon);
            ContentPanel.Controls.Add(lblText);

            buttonPanel.FlowDirection = FlowDirection.RightToLeft;
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Height = 36;
            buttonPanel.Padding = new Padding(0, 4, 8, 0);
            buttonPanel.BackColor = Color.Transparent;
            Controls.Add(buttonPanel);
            Controls.SetChildIndex(buttonPanel, 0);
            AddButtons(buttons, buttonTexts);
        }

        /// <summary>The detailed outcome shown under the text.</summary>
        public OperateMessage OperateMessage
        {
            get { return operateMessage; }
            set
            {
                operateMessage = value;
                string detail = value == null || value.IsEmpty ? string.Empty : value.ToString();
                lblText.Text = detail.Length == 0 ? text : (text.Length == 0 ? detail : text + "\r\n" + detail);
                int needed = lblText.Top + lblText.Height + CaptionAndToolBarHeight + StateBarHeight + 24;
                if (needed > Height)
                    Height = Math.Min(needed, Screen.PrimaryScreen.WorkingArea.Height);
            }
        }

        private static Image IconImage(MessBoxIcons icon)
        {
            switch (icon)
            {
                case MessBoxIcons.NONE:
                    return null;
                case MessBoxIcons.Success:
                case MessBoxIcons.Success_TopRight:
                    return Resource.操作完成56x56;
                case MessBoxIcons.Warning:
                case MessBoxIcons.Error:
                    return Resource.操作警告56x56;
                default:
                    return Resource.操作信息56x56;
            }
        }

        private void AddButtons(MessageBoxButtons buttons, string buttonTexts)
        {
            DialogResult[] results;
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: results = new[] { DialogResult.OK, DialogResult.Cancel }; break;
                case MessageBoxButtons.YesNo: results = new[] { DialogResult.Yes, DialogResult.No }; break;
                case MessageBoxButtons.YesNoCancel: results = new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }; break;
                case MessageBoxButtons.RetryCancel: results = new[] { DialogResult.Retry, DialogResult.Cancel }; break;
                case MessageBoxButtons.AbortRetryIgnore: results = new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore }; break;
                default: results = new[] { DialogResult.OK }; break;
            }
            string[] texts = string.IsNullOrEmpty(buttonTexts) ? new string[0] : buttonTexts.Split('|');
            List<ExtButtonEx> made = new List<ExtButtonEx>();
            for (int i = 0; i < results.Length; i++)
            {
                ExtButtonEx button = new ExtButtonEx();
                button.Size = new Size(80, 26);
                button.DialogResult = results[i];
                button.Text = i < texts.Length && texts[i].Length > 0 ? texts[i] : results[i].ToString();
                made.Add(button);
            }
            for (int i = made.Count - 1; i >= 0; i--)
                buttonPanel.Controls.Add(made[i]);
            AcceptButton = made[0];
            CancelButton = made[made.Count - 1];
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = closeResult == DialogResult.None ? DialogResult.Cancel : closeResult;
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.None)
                DialogResult = closeResult;
            base.OnFormClosing(e);
        }
    }
}
