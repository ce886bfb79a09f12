using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Site.Core;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.PositionManagement
{
    /// <summary>
    /// 职位管理：本地职位列表，新建、修改、删除职位，发布到招聘网站，查看网站上的职位
    /// </summary>
    public class PositionManagerControl : UserControl
    {
        private readonly IPositionRepository positionRepository;
        private readonly ToolStrip toolStrip = new ToolStrip();
        private readonly DataGridView dgvPosition = new DataGridView();
        private readonly ToolStripButton btnNew = new ToolStripButton("新建职位");
        private readonly ToolStripButton btnEdit = new ToolStripButton("修改职位");
        private readonly ToolStripButton btnDelete = new ToolStripButton("删除职位");
        private readonly ToolStripButton btnPublish = new ToolStripButton("发布职位");
        private readonly ToolStripButton btnOnline = new ToolStripButton("在线职位");
        private readonly ToolStripButton btnView = new ToolStripButton("查看网站职位");

        public PositionManagerControl()
        {
            positionRepository = Utilities.Container.Default.Resolve<IPositionRepository>();

            toolStrip.Items.AddRange(new ToolStripItem[] { btnNew, btnEdit, btnDelete, new ToolStripSeparator(), btnPublish, btnOnline, btnView });
            toolStrip.Dock = DockStyle.Top;
            toolStrip.GripStyle = ToolStripGripStyle.Hidden;

            dgvPosition.Dock = DockStyle.Fill;
            dgvPosition.AllowUserToAddRows = false;
            dgvPosition.AllowUserToDeleteRows = false;
            dgvPosition.ReadOnly = true;
            dgvPosition.RowHeadersVisible = false;
            dgvPosition.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvPosition.AutoGenerateColumns = false;
            dgvPosition.BackgroundColor = Color.White;
            dgvPosition.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvPosition.Columns.Add(new DataGridViewTextBoxColumn { Name = "PositionName", HeaderText = "职位名称", DataPropertyName = "Name" });
            dgvPosition.Columns.Add(new DataGridViewTextBoxColumn { Name = "PositionCode", HeaderText = "职位编号", DataPropertyName = "Code" });
            dgvPosition.Columns.Add(new DataGridViewTextBoxColumn { Name = "PositionState", HeaderText = "状态", DataPropertyName = "State" });
            dgvPosition.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) EditPosition(); };

            btnNew.Click += (s, e) => NewPosition();
            btnEdit.Click += (s, e) => EditPosition();
            btnDelete.Click += (s, e) => DeletePosition();
            btnPublish.Click += (s, e) => Publish(SelectedPositions);
            btnOnline.Click += (s, e) => ShowOnlinePositions();
            btnView.Click += (s, e) => ViewSitePosition();

            Controls.Add(dgvPosition);
            Controls.Add(toolStrip);
            BackColor = Color.White;
        }

        /// <summary>
        /// 本地职位
        /// </summary>
        public IList<Position> Positions { get; private set; }

        private IList<Position> SelectedPositions
        {
            get
            {
                return dgvPosition.SelectedRows.Cast<DataGridViewRow>()
                    .Select(r => r.DataBoundItem as Position)
                    .Where(p => p != null)
                    .ToList();
            }
        }

        /// <summary>
        /// 重新读取本地职位
        /// </summary>
        public void LoadData()
        {
            Positions = positionRepository.Gets() ?? new List<Position>();
            dgvPosition.DataSource = null;
            dgvPosition.DataSource = Positions.ToList();
        }

        /// <summary>
        /// 发布编号(以逗号分隔)所指的本地职位
        /// </summary>
        public void PublicationLocal(string codes)
        {
            var codeList = (codes ?? string.Empty).Split(new[] { ',', '|', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.Trim()).ToList();
            var positions = Positions.Where(p => codeList.Contains(p.Code) || codeList.Contains(p.Name)).ToList();
            Publish(positions);
        }

        private void NewPosition()
        {
            using (var form = new PositionInfo())
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    PublishToSites(form.SiteMappings, form.JobName, form.JobDesc);
                }
            }
            LoadData();
        }

        private void EditPosition()
        {
            Position position = SelectedPositions.FirstOrDefault();
            if (position == null)
            {
                MessBoxHelper.MessBoxWarning("请选择一个职位", "职位管理");
                return;
            }
            using (var form = new PositionInfo(position))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    PublishToSites(form.SiteMappings, form.JobName, form.JobDesc);
                }
            }
            LoadData();
        }

        private void DeletePosition()
        {
            var positions = SelectedPositions;
            if (positions.Count == 0)
            {
                MessBoxHelper.MessBoxWarning("请选择要删除的职位", "职位管理");
                return;
            }
            foreach (Position position in positions)
            {
                positionRepository.Delete(position);
            }
            LoadData();
        }

        /// <summary>
        /// 选择网站后逐个发布职位
        /// </summary>
        private void Publish(IList<Position> positions)
        {
            if (positions == null || positions.Count == 0)
            {
                MessBoxHelper.MessBoxWarning("请选择要发布的职位", "职位管理");
                return;
            }
            List<SiteMapping> sites = SiteManager.GetSelectedSiteMappings();
            if (sites.Count == 0)
            {
                MessBoxHelper.MessBoxWarning("请先在设置里启用招聘网站", "职位管理");
                return;
            }
            using (var form = new Publication(sites))
            {
                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                foreach (Position position in positions)
                {
                    PublishToSites(form.SiteMappings, position.Name, position.Description);
                }
            }
            LoadData();
        }

        private void PublishToSites(List<SiteMapping> sites, string name, string description)
        {
            if (sites == null || sites.Count == 0)
            {
                return;
            }
            using (var form = new PublicationSite(sites, name, description))
            {
                form.ShowDialog(this);
            }
        }

        private void ShowOnlinePositions()
        {
            var control = new PositionOnlineControl();
            control.Dock = DockStyle.Fill;
            var form = new Form { Text = btnOnline.Text, ClientSize = new Size(1000, 650), StartPosition = FormStartPosition.CenterScreen };
            form.Controls.Add(control);
            control.Close += (s, e) => form.Close();
            form.Show(this);
            control.Start();
        }

        private void ViewSitePosition()
        {
            Position position = SelectedPositions.FirstOrDefault();
            if (position == null)
            {
                MessBoxHelper.MessBoxWarning("请选择一个职位", "职位管理");
                return;
            }
            var form = new ViewSitePositionInfoForm(position);
            form.Show(this);
        }
    }
}
