using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.HR.TalentMgn.Position
{
    /// <summary>
    /// 本地职位：职位列表（按名称查找），新增、编辑、查看、删除职位
    /// </summary>
    public class LocalPositionControl : UserControl
    {
        private IInterviewJobPositionRepository positionRepository;

        private TextBox txtSearch;
        private Button btnSearch;
        private Button btnAdd;
        private Button btnEdit;
        private Button btnDelete;
        private DataGridView dgvPosition;

        public LocalPositionControl()
        {
            positionRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IInterviewJobPositionRepository>();
            InitializeComponent();
        }

        /// <summary>
        /// 加载职位列表（有查找词时按名称模糊查找）
        /// </summary>
        public void LoadData()
        {
            string name = txtSearch.Text.Trim();
            IList<InterviewJobPosition> positions = string.IsNullOrEmpty(name)
                ? positionRepository.GetAllJobPositionList()
                : positionRepository.GetAllJobPositionList(name);
            dgvPosition.DataSource = (positions ?? new List<InterviewJobPosition>()).OrderByDescending(p => p.CreateTime).ToList();
        }

        private InterviewJobPosition SelectedPosition
        {
            get
            {
                return dgvPosition.SelectedRows.Count == 0 ? null : dgvPosition.SelectedRows[0].DataBoundItem as InterviewJobPosition;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (LocalPositionModifyForm form = new LocalPositionModifyForm())
            {
                if (form.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    LoadData();
                }
            }
        }

        private void EditPosition(bool isView)
        {
            InterviewJobPosition position = SelectedPosition;
            if (position == null)
            {
                MessBoxHelper.MessBoxInfo("请选择职位");
                return;
            }
            using (LocalPositionModifyForm form = new LocalPositionModifyForm(position, isView))
            {
                if (form.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    LoadData();
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            InterviewJobPosition position = SelectedPosition;
            if (position == null)
            {
                MessBoxHelper.MessBoxInfo("请选择职位");
                return;
            }
            if (MessBoxHelper.MessBoxOKCancel("确定删除职位“" + position.Name + "”吗？") != DialogResult.OK)
            {
                return;
            }
            positionRepository.DeletePosition(position.ID);
            LoadData();
        }

        private void InitializeComponent()
        {
            this.txtSearch = new TextBox();
            this.btnSearch = new Button();
            this.btnAdd = new Button();
            this.btnEdit = new Button();
            this.btnDelete = new Button();
            this.dgvPosition = new DataGridView();
            Panel toolPanel = new Panel();
            this.SuspendLayout();

            toolPanel.Dock = DockStyle.Top;
            toolPanel.Height = 40;
            this.txtSearch.Location = new Point(10, 9);
            this.txtSearch.Size = new Size(180, 21);
            this.txtSearch.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) LoadData(); };
            this.btnSearch.Text = "查找";
            this.btnSearch.Location = new Point(196, 7);
            this.btnSearch.Size = new Size(70, 26);
            this.btnSearch.Click += (s, e) => LoadData();
            this.btnAdd.Text = "新增职位";
            this.btnAdd.Location = new Point(290, 7);
            this.btnAdd.Size = new Size(80, 26);
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnEdit.Text = "编辑职位";
            this.btnEdit.Location = new Point(376, 7);
            this.btnEdit.Size = new Size(80, 26);
            this.btnEdit.Click += (s, e) => EditPosition(false);
            this.btnDelete.Text = "删除职位";
            this.btnDelete.Location = new Point(462, 7);
            this.btnDelete.Size = new Size(80, 26);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            toolPanel.Controls.Add(this.txtSearch);
            toolPanel.Controls.Add(this.btnSearch);
            toolPanel.Controls.Add(this.btnAdd);
            toolPanel.Controls.Add(this.btnEdit);
            toolPanel.Controls.Add(this.btnDelete);

            this.dgvPosition.Dock = DockStyle.Fill;
            this.dgvPosition.AutoGenerateColumns = false;
            this.dgvPosition.AllowUserToAddRows = false;
            this.dgvPosition.AllowUserToDeleteRows = false;
            this.dgvPosition.ReadOnly = true;
            this.dgvPosition.RowHeadersVisible = false;
            this.dgvPosition.MultiSelect = false;
            this.dgvPosition.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPosition.BackgroundColor = Color.White;
            this.dgvPosition.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = "职位名称", Width = 200 });
            this.dgvPosition.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Desc", HeaderText = "职位描述", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            this.dgvPosition.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "CreateTime", HeaderText = "创建时间", Width = 140 });
            this.dgvPosition.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) EditPosition(true); };

            this.Controls.Add(this.dgvPosition);
            this.Controls.Add(toolPanel);
            this.Name = "LocalPositionControl";
            this.Size = new Size(800, 500);
            this.ResumeLayout(false);
        }
    }
}
