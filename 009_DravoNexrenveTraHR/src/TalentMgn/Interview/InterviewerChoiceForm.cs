using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// 选择面试官：勾选可用的面试官，已选的面试官打开时勾上
    /// </summary>
    public class InterviewerChoiceForm : DialogBase
    {
        private readonly IList<Interviewer> interviewers;
        private readonly CheckedListBox clbInterviewer = new CheckedListBox();
        private readonly ExtButtonEx btnOK = new ExtButtonEx();
        private readonly ExtButtonEx btnCancel = new ExtButtonEx();
        private readonly ExtLinkLabel llManage = new ExtLinkLabel();

        public InterviewerChoiceForm(List<Interviewer> selectedInterviewers)
        {
            interviewers = DravoNex.renveTra.Utilities.Container.Default.Resolve<IInterviewerRepository>().GetAllEnable();
            ChooseInterviewer = new List<Interviewer>();
            InitializeComponent();
            foreach (Interviewer item in interviewers)
            {
                bool isChecked = selectedInterviewers != null && selectedInterviewers.Any(x => x.InterviewerId == item.InterviewerId);
                clbInterviewer.Items.Add(new ChoiceItem(item), isChecked);
            }
        }

        /// <summary>
        /// 选中的面试官
        /// </summary>
        public IEnumerable<Interviewer> ChooseInterviewer { get; private set; }

        private void InitializeComponent()
        {
            Text = "选择面试官";
            ClientSize = new Size(320, 330);
            StartPosition = FormStartPosition.CenterParent;
            clbInterviewer.CheckOnClick = true;
            clbInterviewer.Location = new Point(12, 12);
            clbInterviewer.Size = new Size(296, 250);
            llManage.Text = "管理面试官";
            llManage.AutoSize = true;
            llManage.Location = new Point(12, 275);
            llManage.LinkClicked += llManage_LinkClicked;
            btnOK.Text = "确定";
            btnOK.Size = new Size(80, 26);
            btnOK.Location = new Point(136, 290);
            btnOK.Click += btnOK_Click;
            btnCancel.Text = "取消";
            btnCancel.Size = new Size(80, 26);
            btnCancel.Location = new Point(228, 290);
            btnCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; };
            Control host = ContentPanel ?? (Control)this;
            host.Controls.Add(clbInterviewer);
            host.Controls.Add(llManage);
            host.Controls.Add(btnOK);
            host.Controls.Add(btnCancel);
        }

        private void llManage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (AddInterviewerForm form = new AddInterviewerForm())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    List<Guid> known = interviewers.Select(x => x.InterviewerId).ToList();
                    foreach (Interviewer item in DravoNex.renveTra.Utilities.Container.Default.Resolve<IInterviewerRepository>().GetAllEnable())
                    {
                        if (!known.Contains(item.InterviewerId))
                        {
                            interviewers.Add(item);
                            clbInterviewer.Items.Add(new ChoiceItem(item), true);
                        }
                    }
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ChooseInterviewer = clbInterviewer.CheckedItems.Cast<ChoiceItem>().Select(x => x.Interviewer).ToList();
            DialogResult = DialogResult.OK;
        }

        private sealed class ChoiceItem
        {
            public ChoiceItem(Interviewer interviewer)
            {
                Interviewer = interviewer;
            }

            public Interviewer Interviewer { get; private set; }

            public override string ToString()
            {
                return string.IsNullOrWhiteSpace(Interviewer.Email) ? Interviewer.DisplayName : Interviewer.DisplayName + " <" + Interviewer.Email + ">";
            }
        }
    }
}
