using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.HR.TalentMgn.Interview.InterviewManage
{
    /// <summary>
    /// 管理招聘状态：新建、重命名、上移、下移、删除自定义状态。固定状态（IsFixed）只能查看。
    /// </summary>
    public class frmManageRecruitStatus : DialogBase
    {
        private readonly IRecruitStatusRepository recruitStatusRepository;
        private readonly ListBox lbStatus = new ListBox();
        private readonly ExtButtonEx btnAdd = new ExtButtonEx();
        private readonly ExtButtonEx btnEdit = new ExtButtonEx();
        private readonly ExtButtonEx btnUp = new ExtButtonEx();
        private readonly ExtButtonEx btnDown = new ExtButtonEx();
        private readonly ExtButtonEx btnDelete = new ExtButtonEx();
        private readonly ExtButtonEx btnClose = new ExtButtonEx();

        public frmManageRecruitStatus()
        {
            recruitStatusRepository = DravoNex.renveTra.Utilities.Container.Default.Resolve<IRecruitStatusRepository>();
            InitializeComponent();
            LoadStatus(-1);
        }

        private void InitializeComponent()
        {
            Text = "管理招聘状态";
            ClientSize = new Size(330, 320);
            StartPosition = FormStartPosition.CenterParent;
            lbStatus.DisplayMember = "StatusName";
            lbStatus.Location = new Point(12, 12);
            lbStatus.Size = new Size(210, 290);
            lbStatus.SelectedIndexChanged += (s, e) => RefreshButtons();
            int top = 12;
            foreach (var item in new[] {
                Tuple.Create(btnAdd, "新建", (EventHandler)btnAdd_Click),
                Tuple.Create(btnEdit, "重命名", (EventHandler)btnEdit_Click),
                Tuple.Create(btnUp, "上移", (EventHandler)btnUp_Click),
                Tuple.Create(btnDown, "下移", (EventHandler)btnDown_Click),
                Tuple.Create(btnDelete, "删除", (EventHandler)btnDelete_Click),
                Tuple.Create(btnClose, "关闭", (EventHandler)((s, e) => DialogResult = DialogResult.OK)) })
            {
                item.Item1.Text = item.Item2;
                item.Item1.Size = new Size(90, 26);
                item.Item1.Location = new Point(230, top);
                item.Item1.Click += item.Item3;
                top += 36;
            }
            Control host = ContentPanel ?? (Control)this;
            host.Controls.Add(lbStatus);
            host.Controls.AddRange(new Control[] { btnAdd, btnEdit, btnUp, btnDown, btnDelete, btnClose });
        }

        private void LoadStatus(int selectStatusId)
        {
            List<RecruitStatus> list = recruitStatusRepository.QueryRecruitStatus().OrderBy(x => x.StatusIndex).ToList();
            lbStatus.DataSource = list;
            lbStatus.SelectedIndex = list.FindIndex(x => x.StatusId == selectStatusId);
            RefreshButtons();
        }

        private RecruitStatus SelectedStatus
        {
            get { return lbStatus.SelectedItem as RecruitStatus; }
        }

        private void RefreshButtons()
        {
            bool editable = SelectedStatus != null && !SelectedStatus.IsFixed;
            btnEdit.Enabled = editable;
            btnUp.Enabled = editable;
            btnDown.Enabled = editable;
            btnDelete.Enabled = editable;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (frmAddRecruitStatus form = new frmAddRecruitStatus())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    LoadStatus(form.NewStatus == null ? -1 : form.NewStatus.StatusId);
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            RecruitStatus status = SelectedStatus;
            if (status == null)
            {
                return;
            }
            using (frmAddRecruitStatus form = new frmAddRecruitStatus(status))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    LoadStatus(status.StatusId);
                }
            }
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            RecruitStatus status = SelectedStatus;
            if (status != null)
            {
                recruitStatusRepository.UpMoveRecruitStatus(status);
                LoadStatus(status.StatusId);
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            RecruitStatus status = SelectedStatus;
            if (status != null)
            {
                recruitStatusRepository.DownMoveRecruitStatus(status);
                LoadStatus(status.StatusId);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            RecruitStatus status = SelectedStatus;
            if (status == null)
            {
                return;
            }
            if (MessBoxHelper.MessBoxQuestion("确定要删除状态" + status.StatusName + "吗？", Text, MessageBoxButtons.OKCancel, MessBoxIcons.Question) != DialogResult.OK)
            {
                return;
            }
            recruitStatusRepository.DeleteRecruitStatus(status);
            LoadStatus(-1);
        }
    }
}
