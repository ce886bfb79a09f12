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
    /// 面试地点管理：面试地点列表，新建、修改、删除（新建和修改在 AddInterviewLocationForm 中保存）
    /// </summary>
    public class InterviewLocationManageControl : UserControl
    {
        private readonly IInterviewLocationRepository locationRepository;
        private readonly DataGridView dgvLocation = new DataGridView();
        private readonly ExtButtonEx btnAdd = new ExtButtonEx();
        private readonly ExtButtonEx btnEdit = new ExtButtonEx();
        private readonly ExtButtonEx btnDelete = new ExtButtonEx();
        private readonly ExtPanel pnlTool = new ExtPanel();

        public InterviewLocationManageControl()
        {
            locationRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IInterviewLocationRepository>();
            InitializeComponent();
            LoadLocations();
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

            dgvLocation.Dock = DockStyle.Fill;
            dgvLocation.AutoGenerateColumns = false;
            dgvLocation.AllowUserToAddRows = false;
            dgvLocation.AllowUserToDeleteRows = false;
            dgvLocation.ReadOnly = true;
            dgvLocation.RowHeadersVisible = false;
            dgvLocation.BackgroundColor = Color.White;
            dgvLocation.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvLocation.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvLocation.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = "地点" });
            dgvLocation.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Description", HeaderText = "说明" });
            dgvLocation.CellDoubleClick += (s, e) => { if (e.RowIndex > -1) btnEdit_Click(s, e); };

            Controls.Add(dgvLocation);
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
        /// 重新读取面试地点列表
        /// </summary>
        public void LoadLocations()
        {
            dgvLocation.DataSource = new List<InterviewLocation>(locationRepository.GetAll());
        }

        private InterviewLocation SelectedLocation
        {
            get
            {
                return dgvLocation.CurrentRow == null ? null : dgvLocation.CurrentRow.DataBoundItem as InterviewLocation;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (AddInterviewLocationForm form = new AddInterviewLocationForm())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    LoadLocations();
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            InterviewLocation location = SelectedLocation;
            if (location == null)
            {
                MessBoxHelper.MessBoxInfo("请选择要修改的面试地点！", "面试地点管理");
                return;
            }
            using (AddInterviewLocationForm form = new AddInterviewLocationForm(location))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    LoadLocations();
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            InterviewLocation location = SelectedLocation;
            if (location == null)
            {
                MessBoxHelper.MessBoxInfo("请选择要删除的面试地点！", "面试地点管理");
                return;
            }
            if (MessBoxHelper.MessBoxQuestion("确定要删除面试地点" + location.Name + "吗？", "面试地点管理", MessageBoxButtons.OKCancel, MessBoxIcons.Question) != DialogResult.OK)
            {
                return;
            }
            locationRepository.DelInterviewLocation(location);
            LoadLocations();
        }
    }
}
