using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// 选择面试官：勾选可用的面试官，已选的面试官打开时勾上
    /// </summary>
    public class InterviewerChoiceForm : ChoiceDialog
    {
        private readonly IList<Interviewer> interviewers;
        private readonly CheckedListBox clbInterviewer = new CheckedListBox();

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
            clbInterviewer.CheckOnClick = true;
            InitializeChoice(clbInterviewer, "选择面试官", "管理面试官", "取消", null);
        }

        protected override void llAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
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

        protected override void btnOK_Click(object sender, EventArgs e)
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
