using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.Controls;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.HR
{
    /// <summary>
    /// 工作安排：按日期查看当天的面试安排、待入职人员和备忘提醒
    /// </summary>
    public class WorkArrangeForm : DialogBase
    {
        private ICandidateRepository candidateRepository;

        private TabControl tabWork;
        private DateNavControl interviewDateNav;
        private DataGridView dgvInterview;
        private EmployeesControl employeesControl;
        private RemindersControl remindersControl;

        public WorkArrangeForm()
        {
            candidateRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<ICandidateRepository>();
            InitializeComponent();
            interviewDateNav.DateRangeType = DateNavControl.DateRangeTypes.Day;
            interviewDateNav.DateArray = candidateRepository.GetInterviewTimes().ToArray();
            interviewDateNav.Date = DateTime.Today;
            interviewDateNav.Redirect += LoadInterviews;
            this.Load += WorkArrangeForm_Load;
        }

        private void WorkArrangeForm_Load(object sender, EventArgs e)
        {
            LoadInterviews();
            employeesControl.LoadCandidate();
            remindersControl.LoadMemoReminders();
        }

        /// <summary>
        /// 所选日期的面试安排
        /// </summary>
        public void LoadInterviews()
        {
            IList<Candidate> candidates = candidateRepository.GetCandidateInterviewStatus(2, interviewDateNav.Date);
            dgvInterview.Rows.Clear();
            foreach (Candidate candidate in candidates.OrderBy(c => c.Interview == null ? DateTime.MaxValue : c.Interview.InterviewTime))
            {
                int index = dgvInterview.Rows.Add(
                    candidate.Resume == null ? candidate.CandidateName : candidate.Resume.Name,
                    candidate.InterviewJobPosition == null ? string.Empty : candidate.InterviewJobPosition.Name,
                    candidate.Interview == null ? string.Empty : candidate.Interview.InterviewTime.ToString("HH:mm"),
                    candidate.Interview == null ? string.Empty : candidate.Interview.Location,
                    candidate.Resume == null ? string.Empty : (string.IsNullOrEmpty(candidate.Resume.MobilePhone) ? candidate.Resume.Email : candidate.Resume.MobilePhone));
                dgvInterview.Rows[index].Tag = candidate;
            }
        }

        private void InitializeComponent()
        {
            this.tabWork = new TabControl();
            this.interviewDateNav = new DateNavControl();
            this.dgvInterview = new DataGridView();
            this.employeesControl = new EmployeesControl();
            this.remindersControl = new RemindersControl();
            TabPage interviewPage = new TabPage("面试安排");
            TabPage employPage = new TabPage("入职人员");
            TabPage memoPage = new TabPage("备忘提醒");
            this.SuspendLayout();

            // 日期导航是固定大小（281x25）的控件，放在顶部条里
            Panel navPanel = new Panel();
            navPanel.Dock = DockStyle.Top;
            navPanel.Height = 33;
            this.interviewDateNav.Location = new Point(6, 4);
            navPanel.Controls.Add(this.interviewDateNav);
            this.dgvInterview.Dock = DockStyle.Fill;
            this.dgvInterview.AllowUserToAddRows = false;
            this.dgvInterview.AllowUserToDeleteRows = false;
            this.dgvInterview.ReadOnly = true;
            this.dgvInterview.RowHeadersVisible = false;
            this.dgvInterview.MultiSelect = false;
            this.dgvInterview.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvInterview.BackgroundColor = Color.White;
            this.dgvInterview.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvInterview.Columns.Add("CandidateName", "候选人");
            this.dgvInterview.Columns.Add("Position", "应聘职位");
            this.dgvInterview.Columns.Add("InterviewTime", "面试时间");
            this.dgvInterview.Columns.Add("Location", "面试地点");
            this.dgvInterview.Columns.Add("Contact", "联系方式");
            interviewPage.Controls.Add(this.dgvInterview);
            interviewPage.Controls.Add(navPanel);

            this.employeesControl.Dock = DockStyle.Fill;
            employPage.Controls.Add(this.employeesControl);
            this.remindersControl.Dock = DockStyle.Fill;
            memoPage.Controls.Add(this.remindersControl);

            this.tabWork.Dock = DockStyle.Fill;
            this.tabWork.TabPages.Add(interviewPage);
            this.tabWork.TabPages.Add(employPage);
            this.tabWork.TabPages.Add(memoPage);
            this.ContentPanel.Controls.Add(this.tabWork);

            this.ClientSize = new Size(700, 460);
            this.Name = "WorkArrangeForm";
            this.Text = "工作安排";
            this.ResumeLayout(false);
        }
    }
}
