using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// 面试官设置：面试官列表，新建、修改、删除（新建和修改在 AddInterviewerForm 中保存）
    /// </summary>
    public class InterviewerManageControl : UserControl
    {
        private readonly IInterviewerRepository interviewerRepository;
        private readonly DataGridView dgvInterviewer = new DataGridView();
        private readonly ExtButtonEx btnAdd = new ExtButtonEx();
        private readonly ExtButtonEx btnEdit = new ExtButtonEx();
        private readonly ExtButtonEx btnDelete = new ExtButtonEx();
        private readonly ExtPanel pnlTool = new ExtPanel();

        public InterviewerManageControl()
        {
            interviewerRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IInterviewerRepository>();
            InitializeComponent();
            LoadInterviewers();
        }

        private void InitializeComponent()
        {
            SetButton(btnAdd, "新建", 10, btnAdd_Click);
            SetButton(btnEdit, "修改", 100, btnEdit_Click);
            SetButton(btnDelete, "删除", 190, btnDelete_Click);
            pnlTool.Dock = DockStyle.Top;
            pnlTool.Height = 40;
            pnlTool.Controls.Add(btnAdd);
            pnlTool.Controls.Add(btnEdit);
            pnlTool.Controls.Add(btnDelete);

            dgvInterviewer.Dock = DockStyle.Fill;
            dgvInterviewer.AutoGenerateColumns = false;
            dgvInterviewer.AllowUserToAddRows = false;
            dgvInterviewer.AllowUserToDeleteRows = false;
            dgvInterviewer.ReadOnly = true;
            dgvInterviewer.RowHeadersVisible = false;
            dgvInterviewer.BackgroundColor = Color.White;
            dgvInterviewer.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvInterviewer.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvInterviewer.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DisplayName", HeaderText = "姓名" });
            dgvInterviewer.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Email", HeaderText = "邮箱" });
            dgvInterviewer.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Phone", HeaderText = "电话" });
            dgvInterviewer.CellDoubleClick += (s, e) => { if (e.RowIndex > -1) btnEdit_Click(s, e); };

            Controls.Add(dgvInterviewer);
            Controls.Add(pnlTool);
            BackColor = Color.White;
        }

        private static void SetButton(ExtButtonEx button, string text, int left, EventHandler click)
        {
            button.Text = text;
            button.Size = new Size(80, 26);
            button.Location = new Point(left, 7);
            button.Click += click;
        }

        /// <summary>
        /// 重新读取面试官列表
        /// </summary>
        public void LoadInterviewers()
        {
            dgvInterviewer.DataSource = new List<Interviewer>(interviewerRepository.GetAll());
        }

        private Interviewer SelectedInterviewer
        {
            get
            {
                return dgvInterviewer.CurrentRow == null ? null : dgvInterviewer.CurrentRow.DataBoundItem as Interviewer;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (AddInterviewerForm form = new AddInterviewerForm())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    LoadInterviewers();
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Interviewer interviewer = SelectedInterviewer;
            if (interviewer == null)
            {
                MessBoxHelper.MessBoxInfo("请选择要修改的面试官！", "面试官设置");
                return;
            }
            using (AddInterviewerForm form = new AddInterviewerForm(interviewer))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    LoadInterviewers();
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Interviewer interviewer = SelectedInterviewer;
            if (interviewer == null)
            {
                MessBoxHelper.MessBoxInfo("请选择要删除的面试官！", "面试官设置");
                return;
            }
            if (MessBoxHelper.MessBoxQuestion("确定要删除面试官" + interviewer.DisplayName + "吗？", "面试官设置", MessageBoxButtons.OKCancel, MessBoxIcons.Question) != DialogResult.OK)
            {
                return;
            }
            interviewerRepository.DelInterviewer(interviewer);
            LoadInterviewers();
        }
    }
}
