// TalentControl.cs and its Init, Query, InviteInterview, GridEvents and NestedTypes parts work on a resume list screen (grid, pager, keyword box,
// sort tree) whose designer file did not come with them; TalentControl.Designer.cs builds another
// screen. This part creates the controls TalentControl.cs declares and lays out the list screen.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.HR.Controls;

namespace DravoNex.renveTra.HR.TalentMgn.Talent
{
    public partial class TalentControl
    {
        /// <summary>
        /// 创建人才库列表界面的控件并布局（在 InitializeComponent 之后调用）
        /// </summary>
        private void InitializeListComponent()
        {
            if (this.extPanel1 == null) this.extPanel1 = new DravoNex.renveTra.Controls.ExtPanel();
            if (this.sortTreeView == null) this.sortTreeView = new TreeView();
            if (this.ucSortTreeView == null) this.ucSortTreeView = new UCTreeView();
            if (this.backgroundWorker2 == null) this.backgroundWorker2 = new BackgroundWorker();
            if (this.dgvimgColumn1 == null) this.dgvimgColumn1 = new DataGridViewImageColumn();
            if (this.dgvimgColumn2 == null) this.dgvimgColumn2 = new DataGridViewImageColumn();
            if (this.extPanel2 == null) this.extPanel2 = new DravoNex.renveTra.Controls.ExtPanel();
            if (this.extPanel3 == null) this.extPanel3 = new DravoNex.renveTra.Controls.ExtPanel();
            if (this.extButtonEx1 == null) this.extButtonEx1 = new DravoNex.renveTra.Controls.ExtButtonEx();
            if (this.AddToTagTool == null) this.AddToTagTool = new DravoNex.renveTra.Controls.ExtButtonEx();
            if (this.extButtonEx3 == null) this.extButtonEx3 = new DravoNex.renveTra.Controls.ExtButtonEx();
            if (this.extButtonEx4 == null) this.extButtonEx4 = new DravoNex.renveTra.Controls.ExtButtonEx();
            if (this.extButtonEx5 == null) this.extButtonEx5 = new DravoNex.renveTra.Controls.ExtButtonEx();
            if (this.extButtonEx6 == null) this.extButtonEx6 = new DravoNex.renveTra.Controls.ExtButtonEx();
            if (this.extButtonEx7 == null) this.extButtonEx7 = new DravoNex.renveTra.Controls.ExtButtonEx();
            if (this.dataGridViewType1 == null) this.dataGridViewType1 = new DravoNex.renveTra.Controls.ExtDataGridView();
            if (this.extListBox1 == null) this.extListBox1 = new DravoNex.renveTra.Controls.ExtListBox();
            if (this.extListBox2 == null) this.extListBox2 = new DravoNex.renveTra.Controls.ExtListBox();
            if (this.extLabel1 == null) this.extLabel1 = new DravoNex.renveTra.Controls.ExtLabel();
            if (this.extLabel2 == null) this.extLabel2 = new DravoNex.renveTra.Controls.ExtLabel();
            if (this.extCheckBox1 == null) this.extCheckBox1 = new DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox();
            if (this.pager1 == null) this.pager1 = new DravoNex.renveTra.Controls.PagerControl();
            if (this.extButtonEx8 == null) this.extButtonEx8 = new DravoNex.renveTra.Controls.ExtButtonEx();
            if (this.ckmTagEditing == null) this.ckmTagEditing = new DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip();
            if (this.toolStripMenuItem1 == null) this.toolStripMenuItem1 = new ToolStripMenuItem();
            if (this.toolStripMenuItem2 == null) this.toolStripMenuItem2 = new ToolStripMenuItem();
            if (this.toolStripMenuItem3 == null) this.toolStripMenuItem3 = new ToolStripMenuItem();
            if (this.toolStripMenuItem4 == null) this.toolStripMenuItem4 = new ToolStripMenuItem();
            if (this.toolStripMenuItem5 == null) this.toolStripMenuItem5 = new ToolStripMenuItem();
            if (this.toolStripMenuItem6 == null) this.toolStripMenuItem6 = new ToolStripMenuItem();
            if (this.borderPanel1 == null) this.borderPanel1 = new DravoNex.renveTra.Controls.ExtNavbar.BorderPanel();
            if (this.borderPanel2 == null) this.borderPanel2 = new DravoNex.renveTra.Controls.ExtNavbar.BorderPanel();
            if (this.borderPanel3 == null) this.borderPanel3 = new DravoNex.renveTra.Controls.ExtNavbar.BorderPanel();
            if (this.extLabel3 == null) this.extLabel3 = new DravoNex.renveTra.Controls.ExtLabel();
            if (this.borderPanel4 == null) this.borderPanel4 = new DravoNex.renveTra.Controls.ExtNavbar.BorderPanel();
            if (this.extLabel4 == null) this.extLabel4 = new DravoNex.renveTra.Controls.ExtLabel();
            if (this.extButtonEx9 == null) this.extButtonEx9 = new DravoNex.renveTra.Controls.ExtButtonEx();
            if (this.toolStripMenuItem7 == null) this.toolStripMenuItem7 = new ToolStripMenuItem();
            if (this.extButtonEx10 == null) this.extButtonEx10 = new DravoNex.renveTra.Controls.ExtButtonEx();
            if (this.cbListSort == null) this.cbListSort = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            if (this.tbxKeyword == null) this.tbxKeyword = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            if (this.extTextBox1 == null) this.extTextBox1 = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            if (this.extListBox3 == null) this.extListBox3 = new DravoNex.renveTra.Controls.ExtListBox();
            if (this.extPictureBox1 == null) this.extPictureBox1 = new DravoNex.renveTra.Controls.ExtPictureBox();
            if (this.extPictureBox2 == null) this.extPictureBox2 = new DravoNex.renveTra.Controls.ExtPictureBox();
            if (this.border1 == null) this.border1 = new DravoNex.renveTra.Controls.Border();
            if (this.border2 == null) this.border2 = new DravoNex.renveTra.Controls.Border();
            if (this.border3 == null) this.border3 = new DravoNex.renveTra.Controls.Border();
            if (this.refreshControl1 == null) this.refreshControl1 = new DravoNex.renveTra.HR.Controls.RefreshControl();
            if (this.popTagFalgMenu == null) this.popTagFalgMenu = new ToolStripMenuItem();
            if (this.ConditionTagMenu == null) this.ConditionTagMenu = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            if (this.extLabel5 == null) this.extLabel5 = new DravoNex.renveTra.Controls.ExtLabel();
            if (this.lqhTabControlEx == null) this.lqhTabControlEx = new DravoNex.renveTra.TabControls.ExtTabControl();
            if (this.tabPage1 == null) this.tabPage1 = new TabPage();
            if (this.fKPictureBoxEx1 == null) this.fKPictureBoxEx1 = new DravoNex.renveTra.Controls.ExtPictureBox();
            if (this.vfLbLabel8 == null) this.vfLbLabel8 = new DravoNex.renveTra.Controls.ExtLabel();
            if (this.NUpanelColor2 == null) this.NUpanelColor2 = new DravoNex.renveTra.Controls.ExtPanel();
            if (this.pXPictureBoxEx5 == null) this.pXPictureBoxEx5 = new DravoNex.renveTra.Controls.ExtPictureBox();
            if (this.extPanel4 == null) this.extPanel4 = new DravoNex.renveTra.Controls.ExtPanel();
            if (this.toolStripMenuItem8 == null) this.toolStripMenuItem8 = new ToolStripMenuItem();
            if (this.dgvtxtColumn1 == null) this.dgvtxtColumn1 = new DataGridViewTextBoxColumn();
            if (this.dgvchkColumn1 == null) this.dgvchkColumn1 = new DravoNex.renveTra.Controls.ExtDataGridViewCheckBoxColumn();
            if (this.dgvimgColumn3 == null) this.dgvimgColumn3 = new DataGridViewImageColumn();
            if (this.dgvtxtReal == null) this.dgvtxtReal = new DataGridViewTextBoxColumn();
            if (this.dgvtxtColumn2 == null) this.dgvtxtColumn2 = new DataGridViewTextBoxColumn();
            if (this.dgvtxtColumn3 == null) this.dgvtxtColumn3 = new DataGridViewTextBoxColumn();
            if (this.dgvtxtColumn4 == null) this.dgvtxtColumn4 = new DataGridViewTextBoxColumn();
            if (this.dgvtxtColumn5 == null) this.dgvtxtColumn5 = new DataGridViewTextBoxColumn();
            if (this.dgvtxtColumn6 == null) this.dgvtxtColumn6 = new DataGridViewTextBoxColumn();
            if (this.dgvtxtColumn7 == null) this.dgvtxtColumn7 = new DataGridViewTextBoxColumn();
            if (this.dgvimgCol_TagFlag == null) this.dgvimgCol_TagFlag = new DataGridViewTextBoxColumn();
            if (this.dgvtxtColumn8 == null) this.dgvtxtColumn8 = new DataGridViewTextBoxColumn();
            if (this.dgvtxtColumn9 == null) this.dgvtxtColumn9 = new DataGridViewTextBoxColumn();
            if (this.dgvtxtColumn10 == null) this.dgvtxtColumn10 = new DataGridViewTextBoxColumn();
            if (this.dgvtxtColumn11 == null) this.dgvtxtColumn11 = new DataGridViewTextBoxColumn();
            if (this.dgvtxtColumn12 == null) this.dgvtxtColumn12 = new DataGridViewTextBoxColumn();
            if (this.dgvtxtColumn13 == null) this.dgvtxtColumn13 = new DataGridViewTextBoxColumn();
            if (this.dgvtxtColumn14 == null) this.dgvtxtColumn14 = new DataGridViewTextBoxColumn();
            if (this.dgvtxtColumn15 == null) this.dgvtxtColumn15 = new DataGridViewTextBoxColumn();
            if (this.dgvtxtColumn16 == null) this.dgvtxtColumn16 = new DataGridViewTextBoxColumn();
            if (this.dgvimgColumn4 == null) this.dgvimgColumn4 = new DataGridViewImageColumn();
            if (this.dgvimgColumn5 == null) this.dgvimgColumn5 = new DataGridViewImageColumn();

            // 表格：勾选列、各筛选列、排序列、标签列
            dataGridViewType1.Dock = DockStyle.Fill;
            dataGridViewType1.AutoGenerateColumns = false;
            dataGridViewType1.AllowUserToAddRows = false;
            dataGridViewType1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewType1.CellMouseDoubleClick += extDataGridViewTalentCandidate_CellMouseDoubleClick;
            dataGridViewType1.KeyDown += extDataGridViewTalentCandidate_KeyDown;
            dataGridViewType1.CellValueChanged += (s, e) => UpdateSelectedLabe();
            dataGridViewType1.SelectionChanged += (s, e) => UpdateSelectedLabe();
            dgvchkColumn1.Name = "dgvchkColumn1";
            dgvchkColumn1.Width = 30;
            SetColumn(dataGridViewName, "dataGridViewName", "Name", "姓名");
            SetColumn(dataGridViewAge, "dataGridViewAge", "Age", "年龄");
            SetColumn(Age, "Age", "DateofBirth", "出生日期");
            SetColumn(dataGridViewEducation, "dataGridViewEducation", "Education", "学历");
            SetColumn(dataGridViewYrsofExperience, "dataGridViewYrsofExperience", "YrsofExperience", "工作年限");
            SetColumn(YrsofExperience, "YrsofExperience", "YrsofExperience", "工作年限");
            SetColumn(HeadName, "HeadName", "CurrentPosition", "目前职位");
            SetColumn(FunctionName, "FunctionName", "DesiredPosition", "期望职位");
            SetColumn(JobLevelName, "JobLevelName", "Major", "专业");
            SetColumn(Company, "Company", "GraduationColleges", "毕业院校");
            SetColumn(IndustryName, "IndustryName", "DesiredIndustry", "期望行业");
            SetColumn(LastWorkTitle, "LastWorkTitle", "UpdateTime", "更新时间");
            SetColumn(dataGridViewEditDate, "dataGridViewEditDate", "CreateTime", "导入时间");
            SetColumn(dataGridViewResumeState, "dataGridViewResumeState", "InvitorStatue", "状态");
            SetColumn(dgvtxtReal, "dgvtxtReal", "SortFullPathList", "分类");
            dgvimgCol_TagFlag.Name = "dgvimgCol_TagFlag";
            dgvimgCol_TagFlag.HeaderText = "标签";
            // The hidden filter columns go last: Mono's horizontal scroll stops short by the hidden columns before the last one.
            dataGridViewType1.Columns.AddRange(new DataGridViewColumn[] {
                dgvchkColumn1, dataGridViewName, dataGridViewAge, dataGridViewEducation, dataGridViewYrsofExperience,
                HeadName, FunctionName, JobLevelName, Company, IndustryName, LastWorkTitle,
                dataGridViewEditDate, dataGridViewResumeState, dgvtxtReal, dgvimgCol_TagFlag, Age, YrsofExperience });
            Age.Visible = false;
            YrsofExperience.Visible = false;
            // 全选框放在勾选列的表头上，表格横向滚动后隐藏
            dgvchkColumn1.HeaderText = string.Empty;
            dataGridViewType1.Controls.Add(extChkAll);
            EventHandler placeChkAll = (s, e) =>
            {
                Rectangle header = dataGridViewType1.GetCellDisplayRectangle(dgvchkColumn1.Index, -1, false);
                extChkAll.Location = new Point(header.X + (header.Width - extChkAll.Width) / 2, header.Y + (header.Height - extChkAll.Height) / 2);
            };
            dataGridViewType1.SizeChanged += placeChkAll;
            dataGridViewType1.RowHeadersWidthChanged += placeChkAll;
            dataGridViewType1.Scroll += (s, e) => extChkAll.Visible = dataGridViewType1.HorizontalScrollingOffset == 0;

            // 上方：关键字、时间、分类、查询、刷新
            QueryPanel.Dock = DockStyle.Top;
            QueryPanel.Height = 36;
            tbxKeyword.Location = new Point(8, 7);
            tbxKeyword.Width = 220;
            tbxKeyword.KeyPress += SearchControl_KeyPress;
            comboBoxTime.Location = new Point(236, 7);
            comboBoxTime.Width = 100;
            cbListSort.Location = new Point(344, 7);
            cbListSort.Width = 140;
            extButtonEx1.Text = "搜索";
            extButtonEx1.Location = new Point(492, 6);
            extButtonEx1.Size = new Size(60, 24);
            extButtonEx1.Click += btnSearch_Click;
            refreshControl1.Location = new Point(560, 9);
            refreshControl1.Click += btnRefresh_Click;
            extLabel1.Location = new Point(650, 10);
            extLabel1.AutoSize = true;
            // 第二行：对选中的简历邀请、安排面试、加标签、对比、修改、导出
            QueryPanel.Height = 68;
            AddActionButton(extButtonEx6, "邀请", 0, BtnChangeStatusClick);
            AddActionButton(extButtonEx7, "面试", 1, btnToPosition_Click);
            AddActionButton(AddToTagTool, "标签", 2, null);
            AddActionButton(extButtonEx5, "对比", 3, btnCompareResume_Click);
            AddActionButton(extButtonEx3, "修改", 4, btnModifyResume_Click);
            AddActionButton(extButtonEx4, "导出", 5, btnExportMht_Click);
            QueryPanel.Controls.AddRange(new Control[] { tbxKeyword, comboBoxTime, cbListSort, extButtonEx1, refreshControl1, extLabel1 });

            // 左侧：分类树；下方：分页
            ResumeSortPanel.Dock = DockStyle.Left;
            ResumeSortPanel.Width = 225;
            pager1.Dock = DockStyle.Bottom;
            pager1.Paging += objPager_Paging;

            extPanel2.Dock = DockStyle.Fill;
            extPanel2.Controls.Add(dataGridViewType1);
            extPanel2.Controls.Add(pager1);
            extPanel2.Controls.Add(QueryPanel);

            // The screen TalentControl.Designer.cs builds stays in the control but out of sight.
            ExtLabelRsCount.Visible = false;
            extPdfImage.Visible = false;
            ExtTabControlOnBoarding.Visible = false;

            Controls.Add(extPanel2);
            Controls.Add(ResumeSortPanel);
            extPanel2.BringToFront();
        }

        private void AddActionButton(DravoNex.renveTra.Controls.ExtButtonEx button, string text, int index, EventHandler click)
        {
            button.Text = text;
            button.Location = new Point(8 + index * 66, 38);
            button.Size = new Size(60, 24);
            button.Click += click;
            QueryPanel.Controls.Add(button);
        }

        private static void SetColumn(DataGridViewTextBoxColumn column, string name, string property, string header)
        {
            column.Name = name;
            column.DataPropertyName = property;
            column.HeaderText = header;
            column.ReadOnly = true;
            column.SortMode = DataGridViewColumnSortMode.Automatic;
        }
    }
}
