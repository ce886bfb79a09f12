// The designer part of ResumeFavoriteUserControl. No .Designer.cs was shipped; this InitializeComponent
// creates the fields that ResumeFavoriteUserControl.cs declares, in the plainest layout (two tab pages, each with
// its tool bar, condition line, grid and pager).
namespace DravoNex.renveTra.ResumeManagement
{
    partial class ResumeFavoriteUserControl
    {
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.extButtonEx1 = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.dgvFavorites = new DravoNex.renveTra.Controls.ExtDataGridView();
            this.extButtonEx2 = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.extButtonEx3 = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.contextMenuFavorites = new DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.extButtonEx4 = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.extButtonEx5 = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.pagerFavorites = new DravoNex.renveTra.Controls.PagerControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.extCombobox1 = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            this.btnExport = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnTalent = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.menuItemTalent = new System.Windows.Forms.ToolStripMenuItem();
            this.chkSelectAll = new DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox();
            this.linkLabelFavorites = new System.Windows.Forms.LinkLabel();
            this.pictureBoxGridType2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxGridType1 = new System.Windows.Forms.PictureBox();
            this.extPanel1 = new DravoNex.renveTra.Controls.ExtPanel();
            this.extToolTip1 = new DravoNex.renveTra.Controls.ExtToolTip(this.components);
            this.cmbTagFlag = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            this.extLabel1 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.btnTagFlag = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.menuItemTagFlag = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControlFavorites = new DravoNex.renveTra.TabControls.ExtTabControl();
            this.tabPageFavorites = new DravoNex.renveTra.TabControls.ExtTabPage();
            this.tabPageOther = new DravoNex.renveTra.TabControls.ExtTabPage();
            this.extPanel2 = new DravoNex.renveTra.Controls.ExtPanel();
            this.btnTagFlagOther = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.extButtonEx6 = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.extButtonEx7 = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.extButtonEx8 = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.pagerFavoritesOther = new DravoNex.renveTra.Controls.PagerControl();
            this.chkSelectAllOther = new DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox();
            this.dgvFavoritesOther = new DravoNex.renveTra.Controls.ExtDataGridView();
            this.contextMenuOther = new DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip(this.components);
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemTagFlagOther = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbJobPositionName = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            this.extButtonEx9 = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.cmbTagFlagOther = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            this.extCombobox2 = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            this.linkLabelOther = new System.Windows.Forms.LinkLabel();
            this.extLabel2 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.border1 = new DravoNex.renveTra.Controls.Border();
            this.extPanel3 = new DravoNex.renveTra.Controls.ExtPanel();
            this.border2 = new DravoNex.renveTra.Controls.Border();
            this.extPanel4 = new DravoNex.renveTra.Controls.ExtPanel();
            this.labelToolBar = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.extPictureBox1 = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.panelGuide = new DravoNex.renveTra.Controls.ExtPanel();
            this.pictureBoxGuide = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.panelGuideOther = new DravoNex.renveTra.Controls.ExtPanel();
            this.pictureBoxGuideOther = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.extCombobox3 = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            this.extCombobox4 = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            this.cmbPositionName = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.columnRemind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnChecked = new DravoNex.renveTra.Controls.ExtDataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnGender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnCheckedOther = new DravoNex.renveTra.Controls.ExtDataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTagFlagOther = new System.Windows.Forms.DataGridViewTextBoxColumn();

            this.tabControlFavorites.SuspendLayout();
            this.tabPageFavorites.SuspendLayout();
            this.tabPageOther.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuFavorites
            // 
            this.contextMenuFavorites.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem12,
            this.menuItemTagFlag,
            this.toolStripMenuItem2,
            this.menuItemTalent,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5});
            this.contextMenuFavorites.Name = "contextMenuFavorites";
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "查看简历";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.downloadLabel_Click);
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Text = "下载简历";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.RestoreMenuItem_Click);
            this.menuItemTagFlag.Name = "menuItemTagFlag";
            this.menuItemTagFlag.Text = "标签";
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "推荐简历";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.sendResumeToSite_Click);
            this.menuItemTalent.Name = "menuItemTalent";
            this.menuItemTalent.Text = "导入人才库";
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "联系记录";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.MarkMailLabel_Click);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "删除收藏";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.deleteLabel_Click);
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Text = "导出简历";
            // 
            // contextMenuOther
            // 
            this.contextMenuOther.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem6,
            this.menuItemTagFlagOther,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11});
            this.contextMenuOther.Name = "contextMenuOther";
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Text = "查看简历";
            this.menuItemTagFlagOther.Name = "menuItemTagFlagOther";
            this.menuItemTagFlagOther.Text = "标签";
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Text = "发送简历";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.Toolbar_SendResume);
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Text = "导出简历";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.Toolbar_ExportResume);
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Text = "删除标签";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.button1_Click);
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Text = "刷新";
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Text = "导入人才库";
            // 
            // tool bar of the first tab (extPanel1) and its condition line (extPanel3)
            // 
            this.extPanel1.Controls.Add(this.labelToolBar);
            this.extPanel1.Controls.Add(this.extButtonEx1);
            this.extPanel1.Controls.Add(this.extButtonEx2);
            this.extPanel1.Controls.Add(this.extButtonEx3);
            this.extPanel1.Controls.Add(this.extButtonEx4);
            this.extPanel1.Controls.Add(this.btnExport);
            this.extPanel1.Controls.Add(this.btnTalent);
            this.extPanel1.Controls.Add(this.btnTagFlag);
            this.extPanel1.Controls.Add(this.cmbPositionName);
            this.extPanel1.Controls.Add(this.extCombobox1);
            this.extPanel1.Controls.Add(this.extCombobox3);
            this.extPanel1.Controls.Add(this.cmbTagFlag);
            this.extPanel1.Controls.Add(this.extButtonEx5);
            this.extPanel1.Controls.Add(this.linkLabelFavorites);
            this.extPanel1.Controls.Add(this.extLabel1);
            this.extPanel1.Controls.Add(this.pictureBoxGridType1);
            this.extPanel1.Controls.Add(this.pictureBoxGridType2);
            this.extPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.extPanel1.Height = 64;
            this.extPanel1.Name = "extPanel1";
            this.labelToolBar.Name = "labelToolBar";
            this.labelToolBar.Location = new System.Drawing.Point(4, 8);
            this.labelToolBar.AutoSize = true;
            this.extButtonEx1.Name = "extButtonEx1";
            this.extButtonEx1.Text = "删除";
            this.extButtonEx1.Location = new System.Drawing.Point(80, 4);
            this.extButtonEx1.Size = new System.Drawing.Size(72, 24);
            this.extButtonEx1.Click += new System.EventHandler(this.deleteLabel_Click);
            this.extButtonEx2.Name = "extButtonEx2";
            this.extButtonEx2.Text = "下载";
            this.extButtonEx2.Location = new System.Drawing.Point(156, 4);
            this.extButtonEx2.Size = new System.Drawing.Size(72, 24);
            this.extButtonEx2.Click += new System.EventHandler(this.RestoreLabel_Click);
            this.extButtonEx3.Name = "extButtonEx3";
            this.extButtonEx3.Text = "推荐";
            this.extButtonEx3.Location = new System.Drawing.Point(232, 4);
            this.extButtonEx3.Size = new System.Drawing.Size(72, 24);
            this.extButtonEx3.Click += new System.EventHandler(this.SendLabel_Click);
            this.extButtonEx4.Name = "extButtonEx4";
            this.extButtonEx4.Text = "联系记录";
            this.extButtonEx4.Location = new System.Drawing.Point(308, 4);
            this.extButtonEx4.Size = new System.Drawing.Size(72, 24);
            this.extButtonEx4.Click += new System.EventHandler(this.MarkMailLabel_Click);
            this.btnExport.Name = "btnExport";
            this.btnExport.Text = "导出";
            this.btnExport.Location = new System.Drawing.Point(384, 4);
            this.btnExport.Size = new System.Drawing.Size(72, 24);
            this.btnTalent.Name = "btnTalent";
            this.btnTalent.Text = "导入人才库";
            this.btnTalent.Location = new System.Drawing.Point(460, 4);
            this.btnTalent.Size = new System.Drawing.Size(72, 24);
            this.btnTagFlag.Name = "btnTagFlag";
            this.btnTagFlag.Text = "标签";
            this.btnTagFlag.Location = new System.Drawing.Point(536, 4);
            this.btnTagFlag.Size = new System.Drawing.Size(72, 24);
            this.cmbPositionName.Name = "cmbPositionName";
            this.cmbPositionName.Location = new System.Drawing.Point(4, 34);
            this.cmbPositionName.Size = new System.Drawing.Size(160, 22);
            this.extCombobox1.Name = "extCombobox1";
            this.extCombobox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.extCombobox1.Items.AddRange(new object[] { "全部", "判定", "最近2日", "最近1週間", "最近1ヶ月", "最近3ヶ月", "最近半年" });
            this.extCombobox1.Location = new System.Drawing.Point(168, 34);
            this.extCombobox1.Size = new System.Drawing.Size(100, 22);
            this.extCombobox3.Name = "extCombobox3";
            this.extCombobox3.Visible = false;
            this.cmbTagFlag.Name = "cmbTagFlag";
            this.cmbTagFlag.Items.AddRange(new object[] { "" });
            this.cmbTagFlag.Location = new System.Drawing.Point(272, 34);
            this.cmbTagFlag.Size = new System.Drawing.Size(100, 22);
            this.extButtonEx5.Name = "extButtonEx5";
            this.extButtonEx5.Text = "搜索";
            this.extButtonEx5.Location = new System.Drawing.Point(376, 33);
            this.extButtonEx5.Size = new System.Drawing.Size(60, 24);
            this.extButtonEx5.Click += new System.EventHandler(this.btnSearch_Click);
            this.linkLabelFavorites.Name = "linkLabelFavorites";
            this.linkLabelFavorites.Text = "全部收藏";
            this.linkLabelFavorites.AutoSize = true;
            this.linkLabelFavorites.Location = new System.Drawing.Point(440, 38);
            this.extLabel1.Name = "extLabel1";
            this.extLabel1.AutoSize = true;
            this.extLabel1.Location = new System.Drawing.Point(520, 38);
            this.pictureBoxGridType1.Name = "pictureBoxGridType1";
            this.pictureBoxGridType1.Location = new System.Drawing.Point(620, 38);
            this.pictureBoxGridType1.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxGridType2.Name = "pictureBoxGridType2";
            this.pictureBoxGridType2.Location = new System.Drawing.Point(640, 38);
            this.pictureBoxGridType2.Size = new System.Drawing.Size(16, 16);
            this.extPanel3.Controls.Add(this.chkSelectAll);
            this.extPanel3.Controls.Add(this.pictureBox1);
            this.extPanel3.Controls.Add(this.label1);
            this.extPanel3.Controls.Add(this.label2);
            this.extPanel3.Controls.Add(this.label3);
            this.extPanel3.Controls.Add(this.label4);
            this.extPanel3.Controls.Add(this.label5);
            this.extPanel3.Controls.Add(this.label6);
            this.extPanel3.Controls.Add(this.border1);
            this.extPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.extPanel3.Height = 26;
            this.extPanel3.Name = "extPanel3";
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Location = new System.Drawing.Point(4, 5);
            this.chkSelectAll.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Location = new System.Drawing.Point(26, 6);
            this.pictureBox1.Size = new System.Drawing.Size(14, 14);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(44, 6);
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(44, 6);
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(44, 6);
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(44, 6);
            this.label4.Visible = false;
            this.label5.Name = "label5";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(44, 6);
            this.label5.Visible = false;
            this.label6.Name = "label6";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(44, 6);
            this.label6.Visible = false;
            this.border1.Name = "border1";
            this.border1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.border1.Height = 1;
            // 
            // dgvFavorites
            // 
            this.dgvFavorites.AllowUserToAddRows = false;
            this.dgvFavorites.AllowUserToDeleteRows = false;
            this.dgvFavorites.AutoGenerateColumns = false;
            this.dgvFavorites.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnChecked,
            this.columnRemind,
            this.dataGridViewImageColumn2,
            this.dataGridViewTextBoxColumn1,
            this.columnGender,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewImageColumn1});
            this.dgvFavorites.ContextMenuStrip = this.contextMenuFavorites;
            this.dgvFavorites.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFavorites.Name = "dgvFavorites";
            this.dgvFavorites.RowHeadersVisible = false;
            this.dgvFavorites.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFavorites.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridYpk_CellFormatting);
            this.dgvFavorites.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewResume_CellMouseDoubleClick);
            this.columnChecked.Name = "columnChecked";
            this.columnChecked.Width = 30;
            this.columnRemind.Name = "columnRemind";
            this.columnRemind.Width = 24;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Width = 24;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Name";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.HeaderText = "姓名";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.columnGender.DataPropertyName = "Gender";
            this.columnGender.Name = "columnGender";
            this.columnGender.HeaderText = "性别";
            this.columnGender.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "DateofBirth";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.HeaderText = "年龄";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Education";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.HeaderText = "学历";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "YrsofExperience";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.HeaderText = "工作年限";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Residency";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.HeaderText = "居住地";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "CurrentPosition";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.HeaderText = "目前职位";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "DesiredPosition";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.HeaderText = "期望职位";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "DesiredLocation";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.HeaderText = "期望地点";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "DesiredSalary";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.HeaderText = "期望薪资";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.DataPropertyName = "Major";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.HeaderText = "专业";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.DataPropertyName = "GraduationColleges";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.HeaderText = "毕业院校";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.DataPropertyName = "MobilePhone";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.HeaderText = "手机";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.DataPropertyName = "Email";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.HeaderText = "邮箱";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.DataPropertyName = "SiteName";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.HeaderText = "来源网站";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.DataPropertyName = "UpdateTime";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.HeaderText = "更新时间";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.DataPropertyName = "CreateTime";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.HeaderText = "收藏时间";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 24;
            // 
            // panelGuide, pagerFavorites
            // 
            this.panelGuide.Controls.Add(this.pictureBoxGuide);
            this.panelGuide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGuide.Name = "panelGuide";
            this.panelGuide.Visible = false;
            this.pictureBoxGuide.Name = "pictureBoxGuide";
            this.pagerFavorites.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerFavorites.Name = "pagerFavorites";
            this.pagerFavorites.Height = 30;
            // 
            // tabPageFavorites
            // 
            this.tabPageFavorites.Controls.Add(this.panelGuide);
            this.tabPageFavorites.Controls.Add(this.dgvFavorites);
            this.tabPageFavorites.Controls.Add(this.pagerFavorites);
            this.tabPageFavorites.Controls.Add(this.extPanel3);
            this.tabPageFavorites.Controls.Add(this.extPanel1);
            this.tabPageFavorites.Name = "tabPageFavorites";
            this.tabPageFavorites.Text = "收藏夹";
            // 
            // tool bar of the other tab (extPanel2) and its condition line (extPanel4)
            // 
            this.extPanel2.Controls.Add(this.extButtonEx6);
            this.extPanel2.Controls.Add(this.extButtonEx7);
            this.extPanel2.Controls.Add(this.extButtonEx8);
            this.extPanel2.Controls.Add(this.btnTagFlagOther);
            this.extPanel2.Controls.Add(this.cmbJobPositionName);
            this.extPanel2.Controls.Add(this.extCombobox2);
            this.extPanel2.Controls.Add(this.extCombobox4);
            this.extPanel2.Controls.Add(this.cmbTagFlagOther);
            this.extPanel2.Controls.Add(this.extButtonEx9);
            this.extPanel2.Controls.Add(this.linkLabelOther);
            this.extPanel2.Controls.Add(this.extLabel2);
            this.extPanel2.Controls.Add(this.extPictureBox1);
            this.extPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.extPanel2.Height = 64;
            this.extPanel2.Name = "extPanel2";
            this.extButtonEx6.Name = "extButtonEx6";
            this.extButtonEx6.Text = "删除标签";
            this.extButtonEx6.Location = new System.Drawing.Point(4, 4);
            this.extButtonEx6.Size = new System.Drawing.Size(72, 24);
            this.extButtonEx6.Click += new System.EventHandler(this.button1_Click);
            this.extButtonEx7.Name = "extButtonEx7";
            this.extButtonEx7.Text = "发送";
            this.extButtonEx7.Location = new System.Drawing.Point(80, 4);
            this.extButtonEx7.Size = new System.Drawing.Size(72, 24);
            this.extButtonEx7.Click += new System.EventHandler(this.Toolbar_SendResume);
            this.extButtonEx8.Name = "extButtonEx8";
            this.extButtonEx8.Text = "导出";
            this.extButtonEx8.Location = new System.Drawing.Point(156, 4);
            this.extButtonEx8.Size = new System.Drawing.Size(72, 24);
            this.extButtonEx8.Click += new System.EventHandler(this.Toolbar_ExportResume);
            this.btnTagFlagOther.Name = "btnTagFlagOther";
            this.btnTagFlagOther.Text = "标签";
            this.btnTagFlagOther.Location = new System.Drawing.Point(232, 4);
            this.btnTagFlagOther.Size = new System.Drawing.Size(72, 24);
            this.cmbJobPositionName.Name = "cmbJobPositionName";
            this.cmbJobPositionName.Location = new System.Drawing.Point(4, 34);
            this.cmbJobPositionName.Size = new System.Drawing.Size(160, 22);
            this.extCombobox2.Name = "extCombobox2";
            this.extCombobox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.extCombobox2.Items.AddRange(new object[] { "全部", "判定", "最近2日", "最近1週間", "最近1ヶ月", "最近3ヶ月", "最近半年" });
            this.extCombobox2.Location = new System.Drawing.Point(168, 34);
            this.extCombobox2.Size = new System.Drawing.Size(100, 22);
            this.extCombobox4.Name = "extCombobox4";
            this.extCombobox4.Visible = false;
            this.cmbTagFlagOther.Name = "cmbTagFlagOther";
            this.cmbTagFlagOther.Items.AddRange(new object[] { "" });
            this.cmbTagFlagOther.Location = new System.Drawing.Point(272, 34);
            this.cmbTagFlagOther.Size = new System.Drawing.Size(100, 22);
            this.extButtonEx9.Name = "extButtonEx9";
            this.extButtonEx9.Text = "搜索";
            this.extButtonEx9.Location = new System.Drawing.Point(376, 33);
            this.extButtonEx9.Size = new System.Drawing.Size(60, 24);
            this.extButtonEx9.Click += new System.EventHandler(this.btnSearch_Click);
            this.linkLabelOther.Name = "linkLabelOther";
            this.linkLabelOther.Text = "全部收藏";
            this.linkLabelOther.AutoSize = true;
            this.linkLabelOther.Location = new System.Drawing.Point(440, 38);
            this.extLabel2.Name = "extLabel2";
            this.extLabel2.AutoSize = true;
            this.extLabel2.Location = new System.Drawing.Point(520, 38);
            this.extPictureBox1.Name = "extPictureBox1";
            this.extPictureBox1.Location = new System.Drawing.Point(620, 38);
            this.extPictureBox1.Size = new System.Drawing.Size(16, 16);
            this.extPanel4.Controls.Add(this.chkSelectAllOther);
            this.extPanel4.Controls.Add(this.pictureBox2);
            this.extPanel4.Controls.Add(this.label7);
            this.extPanel4.Controls.Add(this.label8);
            this.extPanel4.Controls.Add(this.label9);
            this.extPanel4.Controls.Add(this.label10);
            this.extPanel4.Controls.Add(this.label11);
            this.extPanel4.Controls.Add(this.label12);
            this.extPanel4.Controls.Add(this.border2);
            this.extPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.extPanel4.Height = 26;
            this.extPanel4.Name = "extPanel4";
            this.chkSelectAllOther.Name = "chkSelectAllOther";
            this.chkSelectAllOther.Location = new System.Drawing.Point(4, 5);
            this.chkSelectAllOther.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Location = new System.Drawing.Point(26, 6);
            this.pictureBox2.Size = new System.Drawing.Size(14, 14);
            this.label7.Name = "label7";
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(44, 6);
            this.label8.Name = "label8";
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(44, 6);
            this.label9.Name = "label9";
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(44, 6);
            this.label10.Name = "label10";
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(44, 6);
            this.label10.Visible = false;
            this.label11.Name = "label11";
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(44, 6);
            this.label11.Visible = false;
            this.label12.Name = "label12";
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(44, 6);
            this.label12.Visible = false;
            this.border2.Name = "border2";
            this.border2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.border2.Height = 1;
            // 
            // dgvFavoritesOther
            // 
            this.dgvFavoritesOther.AllowUserToAddRows = false;
            this.dgvFavoritesOther.AllowUserToDeleteRows = false;
            this.dgvFavoritesOther.AutoGenerateColumns = false;
            this.dgvFavoritesOther.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnCheckedOther,
            this.columnTagFlagOther,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22});
            this.dgvFavoritesOther.ContextMenuStrip = this.contextMenuOther;
            this.dgvFavoritesOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFavoritesOther.Name = "dgvFavoritesOther";
            this.dgvFavoritesOther.RowHeadersVisible = false;
            this.dgvFavoritesOther.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.columnCheckedOther.Name = "columnCheckedOther";
            this.columnCheckedOther.Width = 30;
            this.columnTagFlagOther.Name = "columnTagFlagOther";
            this.columnTagFlagOther.HeaderText = "标签";
            this.columnTagFlagOther.Width = 40;
            this.dataGridViewTextBoxColumn17.DataPropertyName = "Name";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.HeaderText = "姓名";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.DataPropertyName = "Gender";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.HeaderText = "性别";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.DataPropertyName = "Education";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.HeaderText = "学历";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.DataPropertyName = "DesiredPosition";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.HeaderText = "期望职位";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.DataPropertyName = "SiteName";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.HeaderText = "来源网站";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.DataPropertyName = "CreateTime";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.HeaderText = "收藏时间";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            // 
            // panelGuideOther, pagerFavoritesOther
            // 
            this.panelGuideOther.Controls.Add(this.pictureBoxGuideOther);
            this.panelGuideOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGuideOther.Name = "panelGuideOther";
            this.panelGuideOther.Visible = false;
            this.pictureBoxGuideOther.Name = "pictureBoxGuideOther";
            this.pagerFavoritesOther.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerFavoritesOther.Name = "pagerFavoritesOther";
            this.pagerFavoritesOther.Height = 30;
            // 
            // tabPageOther
            // 
            this.tabPageOther.Controls.Add(this.panelGuideOther);
            this.tabPageOther.Controls.Add(this.dgvFavoritesOther);
            this.tabPageOther.Controls.Add(this.pagerFavoritesOther);
            this.tabPageOther.Controls.Add(this.extPanel4);
            this.tabPageOther.Controls.Add(this.extPanel2);
            this.tabPageOther.Name = "tabPageOther";
            this.tabPageOther.Text = "其他";
            // 
            // tabControlFavorites
            // 
            this.tabControlFavorites.Controls.Add(this.tabPageFavorites);
            this.tabControlFavorites.Controls.Add(this.tabPageOther);
            this.tabControlFavorites.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlFavorites.Name = "tabControlFavorites";
            // 
            // ResumeFavoriteUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlFavorites);
            this.Name = "ResumeFavoriteUserControl";
            this.Size = new System.Drawing.Size(895, 504);
            this.tabControlFavorites.ResumeLayout(false);
            this.tabPageFavorites.ResumeLayout(false);
            this.tabPageOther.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
