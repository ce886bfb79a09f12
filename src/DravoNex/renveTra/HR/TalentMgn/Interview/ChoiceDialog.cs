using System;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.HR.API;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// 选择窗体（职位、面试地点、面试官）共用的布局：列表、新建链接、确定和第二个按钮
    /// </summary>
    public abstract class ChoiceDialog : DialogBase
    {
        protected readonly ExtButtonEx btnOK = new ExtButtonEx();
        protected readonly ExtButtonEx btnCancel = new ExtButtonEx();
        protected readonly ExtLinkLabel llAdd = new ExtLinkLabel();

        protected abstract void btnOK_Click(object sender, EventArgs e);

        protected abstract void llAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e);

        /// <param name="cancelClick">第二个按钮的处理，null 时为取消</param>
        protected void InitializeChoice(ListBox list, string text, string linkText, string cancelText, EventHandler cancelClick)
        {
            Text = text;
            ClientSize = new Size(320, 390);
            StartPosition = FormStartPosition.CenterParent;
            list.Location = new Point(12, 12);
            list.Size = new Size(296, 250);
            llAdd.Text = linkText;
            llAdd.AutoSize = true;
            llAdd.Location = new Point(12, 275);
            llAdd.LinkClicked += llAdd_LinkClicked;
            btnOK.Text = "确定";
            btnOK.Size = new Size(80, 26);
            btnOK.Location = new Point(136, 290);
            btnOK.Click += btnOK_Click;
            btnCancel.Text = cancelText;
            btnCancel.Size = new Size(80, 26);
            btnCancel.Location = new Point(228, 290);
            btnCancel.Click += cancelClick ?? ((s, e) => { DialogResult = DialogResult.Cancel; });
            Control host = ContentPanel ?? (Control)this;
            host.Controls.Add(list);
            host.Controls.Add(llAdd);
            host.Controls.Add(btnOK);
            host.Controls.Add(btnCancel);
        }
    }
}
