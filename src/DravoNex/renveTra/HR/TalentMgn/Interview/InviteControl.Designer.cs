namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    partial class InviteControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InviteControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain = new DravoNex.renveTra.Controls.ExtPanel();
            this.pnlGuideContainer = new DravoNex.renveTra.Controls.ExtPanel();
            this.ptbGuide = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.lblMoreStatus = new System.Windows.Forms.PictureBox();
            this.pbxSeparator = new System.Windows.Forms.PictureBox();
            this.borderBottom = new DravoNex.renveTra.Controls.Border();
            this.cbxReverseSearch = new DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox();
            this.dgwResume = new DravoNex.renveTra.Controls.ExtDataGridView();
            this.pagerCtrl = new DravoNex.renveTra.Controls.PagerControl();
            this.btnMore = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnAbandonTo = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnDelete = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnViewResume = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnExport = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.txtKey = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.cboSearchType = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            this.btnSearch = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.lblSearchType = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.popMenu = new DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip(this.components);
            this.popMenuSendInterviewNotice = new System.Windows.Forms.ToolStripMenuItem();
            this.popMenuChangePosition = new System.Windows.Forms.ToolStripMenuItem();
            this.popMenuComment = new System.Windows.Forms.ToolStripMenuItem();
            this.popMenuReminder = new System.Windows.Forms.ToolStripMenuItem();
            this.popMenuAddRemark = new System.Windows.Forms.ToolStripMenuItem();
            this.borderTop = new DravoNex.renveTra.Controls.Border();
            this.refreshCtrl1 = new DravoNex.renveTra.HR.Controls.RefreshControl();
            this.pnlTop = new DravoNex.renveTra.Controls.ExtPanel();
            this.SelectedColumn = new DravoNex.renveTra.Controls.ExtDataGridViewCheckBoxColumn();
            this.logo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.interviewPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.age = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.education = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workExperience = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.otherInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reminder = new System.Windows.Forms.DataGridViewImageColumn();
            this.remarks = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlMain.SuspendLayout();
            this.pnlGuideContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbGuide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMoreStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeparator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgwResume)).BeginInit();
            this.popMenu.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlMain.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlMain.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlMain.BorderColor = System.Drawing.Color.Empty;
            this.pnlMain.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlMain.Controls.Add(this.pnlGuideContainer);
            this.pnlMain.Controls.Add(this.lblMoreStatus);
            this.pnlMain.Controls.Add(this.pbxSeparator);
            this.pnlMain.Controls.Add(this.borderBottom);
            this.pnlMain.Controls.Add(this.cbxReverseSearch);
            this.pnlMain.Controls.Add(this.dgwResume);
            this.pnlMain.Controls.Add(this.pagerCtrl);
            this.pnlMain.Controls.Add(this.btnMore);
            this.pnlMain.Controls.Add(this.btnAbandonTo);
            this.pnlMain.Controls.Add(this.btnDelete);
            this.pnlMain.Controls.Add(this.btnViewResume);
            this.pnlMain.Controls.Add(this.btnExport);
            this.pnlMain.FixedWidth = 0;
            this.pnlMain.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlMain.IsHasFixedWidth = false;
            this.pnlMain.IsPaintByControl = false;
            this.pnlMain.IsVertical = true;
            this.pnlMain.Location = new System.Drawing.Point(0, 40);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Radius = 0;
            this.pnlMain.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlMain.Size = new System.Drawing.Size(800, 362);
            this.pnlMain.TabIndex = 48;
            // 
            // pnlGuideContainer
            // 
            this.pnlGuideContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGuideContainer.BackColor = System.Drawing.Color.White;
            this.pnlGuideContainer.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlGuideContainer.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlGuideContainer.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlGuideContainer.BorderColor = System.Drawing.Color.Empty;
            this.pnlGuideContainer.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlGuideContainer.Controls.Add(this.ptbGuide);
            this.pnlGuideContainer.FixedWidth = 0;
            this.pnlGuideContainer.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlGuideContainer.IsHasFixedWidth = false;
            this.pnlGuideContainer.IsPaintByControl = false;
            this.pnlGuideContainer.IsVertical = true;
            this.pnlGuideContainer.Location = new System.Drawing.Point(12, 78);
            this.pnlGuideContainer.Name = "pnlGuideContainer";
            this.pnlGuideContainer.Radius = 0;
            this.pnlGuideContainer.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlGuideContainer.Size = new System.Drawing.Size(776, 207);
            this.pnlGuideContainer.TabIndex = 327;
            // 
            // ptbGuide
            // 
            this.ptbGuide.HoveImage = null;
            this.ptbGuide.IsChangedImageByUser = false;
            this.ptbGuide.Location = new System.Drawing.Point(3, 24);
            this.ptbGuide.Name = "ptbGuide";
            this.ptbGuide.NormolImage = null;
            this.ptbGuide.NotEnabledImage = null;
            this.ptbGuide.PressedImage = null;
            this.ptbGuide.Size = new System.Drawing.Size(698, 440);
            this.ptbGuide.TabIndex = 0;
            this.ptbGuide.TabStop = false;
            // 
            // lblMoreStatus
            // 
            this.lblMoreStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMoreStatus.Image = ((System.Drawing.Image)(resources.GetObject("lblMoreStatus.Image")));
            this.lblMoreStatus.Location = new System.Drawing.Point(459, 9);
            this.lblMoreStatus.Name = "lblMoreStatus";
            this.lblMoreStatus.Size = new System.Drawing.Size(26, 26);
            this.lblMoreStatus.TabIndex = 293;
            this.lblMoreStatus.TabStop = false;
            this.lblMoreStatus.MouseHover += new System.EventHandler(this.lblMoreStatus_MouseHover);
            // 
            // pbxSeparator
            // 
            this.pbxSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbxSeparator.Image = ((System.Drawing.Image)(resources.GetObject("pbxSeparator.Image")));
            this.pbxSeparator.Location = new System.Drawing.Point(485, 1);
            this.pbxSeparator.Name = "pbxSeparator";
            this.pbxSeparator.Size = new System.Drawing.Size(14, 40);
            this.pbxSeparator.TabIndex = 292;
            this.pbxSeparator.TabStop = false;
            // 
            // borderBottom
            // 
            this.borderBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.borderBottom.Dock = System.Windows.Forms.DockStyle.None;
            this.borderBottom.Location = new System.Drawing.Point(0, 319);
            this.borderBottom.Name = "borderBottom";
            this.borderBottom.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.borderBottom.Size = new System.Drawing.Size(800, 2);
            this.borderBottom.TabIndex = 286;
            this.borderBottom.Text = "borderBottom";
            // 
            // cbxReverseSearch
            // 
            this.cbxReverseSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.cbxReverseSearch.DefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(195)))), ((int)(((byte)(218)))));
            this.cbxReverseSearch.Location = new System.Drawing.Point(48, 53);
            this.cbxReverseSearch.MouseEnterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(205)))), ((int)(((byte)(254)))));
            this.cbxReverseSearch.Name = "cbxReverseSearch";
            this.cbxReverseSearch.Size = new System.Drawing.Size(15, 15);
            this.cbxReverseSearch.TabIndex = 56;
            this.cbxReverseSearch.UseVisualStyleBackColor = false;
            this.cbxReverseSearch.Click += new System.EventHandler(this.SelectAllCheckedChanged);
            // 
            // dgwResume
            // 
            this.dgwResume.AllowUserToAddRows = false;
            this.dgwResume.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dgwResume.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgwResume.AlternatingTopDetachDefaultCellStyle = dataGridViewCellStyle2;
            this.dgwResume.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgwResume.BackgroundColor = System.Drawing.Color.White;
            this.dgwResume.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgwResume.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgwResume.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgwResume.ColumnHeadersHeight = 31;
            this.dgwResume.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgwResume.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelectedColumn,
            this.logo,
            this.name,
            this.interviewPosition,
            this.age,
            this.education,
            this.workExperience,
            this.telephone,
            this.email,
            this.otherInfo,
            this.reminder,
            this.remarks});
            this.dgwResume.DataGridViewType = DravoNex.renveTra.Controls.ExtDataGridViewType.SimpleView;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgwResume.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgwResume.EnableHeadersVisualStyles = false;
            this.dgwResume.GridColor = System.Drawing.Color.Gainsboro;
            this.dgwResume.IsAllowedPaintContentByUser = false;
            this.dgwResume.IsIgnoreDataError = true;
            this.dgwResume.IsRowHeaderCellDetachBackground = false;
            this.dgwResume.IsRowIndexVisible = true;
            this.dgwResume.Location = new System.Drawing.Point(-1, 44);
            this.dgwResume.MulitRowViewRowHeight = 28;
            this.dgwResume.MultiSelect = false;
            this.dgwResume.Name = "dgwResume";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgwResume.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgwResume.RowHeadersWidth = 35;
            this.dgwResume.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgwResume.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgwResume.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dgwResume.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            this.dgwResume.RowTemplate.Height = 28;
            this.dgwResume.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgwResume.SimpleViewRowHeight = 28;
            this.dgwResume.Size = new System.Drawing.Size(802, 276);
            this.dgwResume.TabIndex = 53;
            this.dgwResume.TopDetachBackColor = System.Drawing.Color.White;
            this.dgwResume.TopDetachDefaultCellStyle = dataGridViewCellStyle6;
            this.dgwResume.TopOddDetachBackColor = System.Drawing.Color.White;
            this.dgwResume.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgwResume_CellClick);
            this.dgwResume.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgwResume_CellFormatting);
            this.dgwResume.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgwResume_CellMouseClick);
            this.dgwResume.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgwResume_CellDoubleClick);
            this.dgwResume.Paint += new System.Windows.Forms.PaintEventHandler(this.dgwResume_Paint);
            this.dgwResume.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgwResume_KeyDown);
            this.dgwResume.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgwResume_KeyPress);
            this.dgwResume.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VerticalBar_MouseDown);
            // 
            // pagerCtrl
            // 
            this.pagerCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pagerCtrl.BackColor = System.Drawing.Color.Transparent;
            this.pagerCtrl.Location = new System.Drawing.Point(0, 320);
            this.pagerCtrl.Name = "pagerCtrl";
            this.pagerCtrl.PageSizes = new int[] {
        15,
        30,
        50};
            this.pagerCtrl.Size = new System.Drawing.Size(800, 42);
            this.pagerCtrl.TabIndex = 49;
            this.pagerCtrl.Paging += new System.EventHandler<DravoNex.renveTra.Controls.PagingEventArgs>(this.pagerCtrl_Paging);
            // 
            // btnMore
            // 
            this.btnMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMore.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMore.CustomButtomImageContainer = null;
            this.btnMore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btnMore.HoverBackgroundImage = null;
            this.btnMore.ImageHeight = 0;
            this.btnMore.ImageOffSet = 10;
            this.btnMore.IsListBoxItemAutoSize = true;
            this.btnMore.IsPaintTextWhenAway = false;
            this.btnMore.Location = new System.Drawing.Point(575, 9);
            this.btnMore.Name = "btnMore";
            this.btnMore.NormalBackgroundImage = null;
            this.btnMore.NotAvailableBackgroundImage = null;
            this.btnMore.PressBackgroundImage = null;
            this.btnMore.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.DropDown;
            this.btnMore.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnMore.SelectItem = null;
            this.btnMore.Size = new System.Drawing.Size(64, 26);
            this.btnMore.TabIndex = 40;
            this.btnMore.Text = "更多";
            this.btnMore.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnMore.UseVisualStyleBackColor = true;
            // 
            // btnAbandonTo
            // 
            this.btnAbandonTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbandonTo.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAbandonTo.CustomButtomImageContainer = null;
            this.btnAbandonTo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btnAbandonTo.HoverBackgroundImage = null;
            this.btnAbandonTo.ImageHeight = 0;
            this.btnAbandonTo.ImageOffSet = 10;
            this.btnAbandonTo.IsListBoxItemAutoSize = true;
            this.btnAbandonTo.IsPaintTextWhenAway = false;
            this.btnAbandonTo.Location = new System.Drawing.Point(359, 9);
            this.btnAbandonTo.Name = "btnAbandonTo";
            this.btnAbandonTo.NormalBackgroundImage = null;
            this.btnAbandonTo.NotAvailableBackgroundImage = null;
            this.btnAbandonTo.PressBackgroundImage = null;
            this.btnAbandonTo.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Normal;
            this.btnAbandonTo.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnAbandonTo.SelectItem = null;
            this.btnAbandonTo.Size = new System.Drawing.Size(98, 26);
            this.btnAbandonTo.TabIndex = 43;
            this.btnAbandonTo.Text = "发送面试通知";
            this.btnAbandonTo.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnAbandonTo.UseVisualStyleBackColor = true;
            this.btnAbandonTo.Click += new System.EventHandler(this.btnSendInterviewNotice_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDelete.CustomButtomImageContainer = null;
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btnDelete.HoverBackgroundImage = null;
            this.btnDelete.ImageHeight = 0;
            this.btnDelete.ImageOffSet = 10;
            this.btnDelete.IsListBoxItemAutoSize = true;
            this.btnDelete.IsPaintTextWhenAway = false;
            this.btnDelete.Location = new System.Drawing.Point(645, 9);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.NormalBackgroundImage = null;
            this.btnDelete.NotAvailableBackgroundImage = null;
            this.btnDelete.PressBackgroundImage = null;
            this.btnDelete.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Normal;
            this.btnDelete.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnDelete.SelectItem = null;
            this.btnDelete.Size = new System.Drawing.Size(64, 26);
            this.btnDelete.TabIndex = 38;
            this.btnDelete.Text = "删除";
            this.btnDelete.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnViewResume
            // 
            this.btnViewResume.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnViewResume.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnViewResume.CustomButtomImageContainer = null;
            this.btnViewResume.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btnViewResume.HoverBackgroundImage = null;
            this.btnViewResume.ImageHeight = 0;
            this.btnViewResume.ImageOffSet = 10;
            this.btnViewResume.IsListBoxItemAutoSize = true;
            this.btnViewResume.IsPaintTextWhenAway = false;
            this.btnViewResume.Location = new System.Drawing.Point(505, 9);
            this.btnViewResume.Name = "btnViewResume";
            this.btnViewResume.NormalBackgroundImage = null;
            this.btnViewResume.NotAvailableBackgroundImage = null;
            this.btnViewResume.PressBackgroundImage = null;
            this.btnViewResume.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Normal;
            this.btnViewResume.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnViewResume.SelectItem = null;
            this.btnViewResume.Size = new System.Drawing.Size(64, 26);
            this.btnViewResume.TabIndex = 39;
            this.btnViewResume.Text = "查看";
            this.btnViewResume.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnViewResume.UseVisualStyleBackColor = true;
            this.btnViewResume.Click += new System.EventHandler(this.btnExportResume_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExport.CustomButtomImageContainer = null;
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btnExport.HoverBackgroundImage = null;
            this.btnExport.ImageHeight = 0;
            this.btnExport.ImageOffSet = 10;
            this.btnExport.IsListBoxItemAutoSize = true;
            this.btnExport.IsPaintTextWhenAway = false;
            this.btnExport.Location = new System.Drawing.Point(715, 9);
            this.btnExport.Name = "btnExport";
            this.btnExport.NormalBackgroundImage = null;
            this.btnExport.NotAvailableBackgroundImage = null;
            this.btnExport.PressBackgroundImage = null;
            this.btnExport.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Normal;
            this.btnExport.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnExport.SelectItem = null;
            this.btnExport.Size = new System.Drawing.Size(74, 26);
            this.btnExport.TabIndex = 44;
            this.btnExport.Text = "导出";
            this.btnExport.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExportEx_Click);
            // 
            // txtKey
            // 
            this.txtKey.DisabledImage = null;
            this.txtKey.DisabledPlaceHolderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtKey.HoverImage = null;
            this.txtKey.Image = null;
            this.txtKey.Location = new System.Drawing.Point(9, 9);
            this.txtKey.MouseDownImage = null;
            this.txtKey.Name = "txtKey";
            this.txtKey.PlaceHolder = "请输入关键词";
            this.txtKey.Size = new System.Drawing.Size(242, 24);
            this.txtKey.TabIndex = 282;
            this.txtKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKeyWord_KeyPress);
            // 
            // cboSearchType
            // 
            this.cboSearchType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cboSearchType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSearchType.FormattingEnabled = true;
            this.cboSearchType.ItemHeight = 18;
            this.cboSearchType.Location = new System.Drawing.Point(298, 9);
            this.cboSearchType.Name = "cboSearchType";
            this.cboSearchType.Size = new System.Drawing.Size(121, 24);
            this.cboSearchType.TabIndex = 277;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSearch.CustomButtomImageContainer = null;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btnSearch.HoverBackgroundImage = null;
            this.btnSearch.ImageHeight = 0;
            this.btnSearch.ImageOffSet = 10;
            this.btnSearch.IsListBoxItemAutoSize = true;
            this.btnSearch.IsPaintTextWhenAway = false;
            this.btnSearch.Location = new System.Drawing.Point(425, 8);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.NormalBackgroundImage = null;
            this.btnSearch.NotAvailableBackgroundImage = null;
            this.btnSearch.PressBackgroundImage = null;
            this.btnSearch.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Primary;
            this.btnSearch.SelectItem = null;
            this.btnSearch.Size = new System.Drawing.Size(73, 26);
            this.btnSearch.TabIndex = 275;
            this.btnSearch.Text = "搜索";
            this.btnSearch.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblSearchType
            // 
            this.lblSearchType.BackColor = System.Drawing.Color.Transparent;
            this.lblSearchType.FixedSize = false;
            this.lblSearchType.IsPaintingByControl = false;
            this.lblSearchType.LineDistance = 5;
            this.lblSearchType.Location = new System.Drawing.Point(257, 14);
            this.lblSearchType.Name = "lblSearchType";
            this.lblSearchType.Size = new System.Drawing.Size(42, 16);
            this.lblSearchType.TabIndex = 5;
            this.lblSearchType.Text = "类型：";
            this.lblSearchType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // popMenu
            // 
            this.popMenu.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.popMenu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(102)))), ((int)(((byte)(148)))));
            this.popMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popMenuSendInterviewNotice,
            this.popMenuChangePosition,
            this.popMenuComment,
            this.popMenuReminder,
            this.popMenuAddRemark});
            this.popMenu.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.popMenu.Name = "popMenu";
            this.popMenu.ShowImageMargin = false;
            this.popMenu.Size = new System.Drawing.Size(118, 114);
            // 
            // popMenuSendInterviewNotice
            // 
            this.popMenuSendInterviewNotice.BackColor = System.Drawing.Color.Transparent;
            this.popMenuSendInterviewNotice.Name = "popMenuSendInterviewNotice";
            this.popMenuSendInterviewNotice.Size = new System.Drawing.Size(117, 22);
            this.popMenuSendInterviewNotice.Text = "发送面试通知";
            this.popMenuSendInterviewNotice.Click += new System.EventHandler(this.PopMenuSendInterviewNoticeToolStripMenuItemClick);
            // 
            // popMenuChangePosition
            // 
            this.popMenuChangePosition.BackColor = System.Drawing.Color.Transparent;
            this.popMenuChangePosition.Name = "popMenuChangePosition";
            this.popMenuChangePosition.Size = new System.Drawing.Size(117, 22);
            this.popMenuChangePosition.Text = "转移职位";
            this.popMenuChangePosition.Click += new System.EventHandler(this.PopMenuChangePositionToolStripMenuItemClick);
            // 
            // popMenuComment
            // 
            this.popMenuComment.Name = "popMenuComment";
            this.popMenuComment.Size = new System.Drawing.Size(117, 22);
            this.popMenuComment.Text = "评价";
            this.popMenuComment.Click += new System.EventHandler(this.btnViewDirector_Click);
            // 
            // popMenuReminder
            // 
            this.popMenuReminder.BackColor = System.Drawing.Color.Transparent;
            this.popMenuReminder.Name = "popMenuReminder";
            this.popMenuReminder.Size = new System.Drawing.Size(117, 22);
            this.popMenuReminder.Text = "提醒设置";
            this.popMenuReminder.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // popMenuAddRemark
            // 
            this.popMenuAddRemark.BackColor = System.Drawing.Color.Transparent;
            this.popMenuAddRemark.Name = "popMenuAddRemark";
            this.popMenuAddRemark.Size = new System.Drawing.Size(117, 22);
            this.popMenuAddRemark.Text = "添加备注";
            this.popMenuAddRemark.Click += new System.EventHandler(this.PopMenuAddRemarkToolStripMenuItemClick);
            // 
            // borderTop
            // 
            this.borderTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.borderTop.Dock = System.Windows.Forms.DockStyle.None;
            this.borderTop.Location = new System.Drawing.Point(0, 40);
            this.borderTop.Name = "borderTop";
            this.borderTop.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.borderTop.Size = new System.Drawing.Size(800, 2);
            this.borderTop.TabIndex = 284;
            this.borderTop.Text = "borderTop";
            // 
            // refreshCtrl1
            // 
            this.refreshCtrl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.refreshCtrl1.BackColor = System.Drawing.Color.Transparent;
            this.refreshCtrl1.Location = new System.Drawing.Point(708, 11);
            this.refreshCtrl1.Name = "refreshCtrl1";
            this.refreshCtrl1.Size = new System.Drawing.Size(78, 18);
            this.refreshCtrl1.TabIndex = 291;
            this.refreshCtrl1.WorkerThread = null;
            this.refreshCtrl1.Click += new System.EventHandler(this.pbxTreeOrToList_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.BackgroundColor1 = System.Drawing.Color.White;
            this.pnlTop.BackgroundColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlTop.BackgroundColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlTop.BorderColor = System.Drawing.Color.Empty;
            this.pnlTop.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlTop.Controls.Add(this.refreshCtrl1);
            this.pnlTop.Controls.Add(this.txtKey);
            this.pnlTop.Controls.Add(this.cboSearchType);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Controls.Add(this.lblSearchType);
            this.pnlTop.FixedWidth = 0;
            this.pnlTop.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlTop.IsHasFixedWidth = false;
            this.pnlTop.IsPaintByControl = false;
            this.pnlTop.IsVertical = true;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Radius = 0;
            this.pnlTop.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlTop.Size = new System.Drawing.Size(800, 40);
            this.pnlTop.TabIndex = 292;
            // 
            // SelectedColumn
            // 
            this.SelectedColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.SelectedColumn.FillWeight = 40F;
            this.SelectedColumn.Frozen = true;
            this.SelectedColumn.HeaderText = "";
            this.SelectedColumn.MinimumWidth = 40;
            this.SelectedColumn.Name = "SelectedColumn";
            this.SelectedColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SelectedColumn.Width = 40;
            // 
            // logo
            // 
            this.logo.HeaderText = "标识";
            this.logo.Name = "logo";
            this.logo.ReadOnly = true;
            this.logo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.logo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.logo.Width = 50;
            // 
            // name
            // 
            this.name.DataPropertyName = "Name";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.name.DefaultCellStyle = dataGridViewCellStyle7;
            this.name.FillWeight = 120F;
            this.name.HeaderText = "姓名";
            this.name.MinimumWidth = 60;
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // interviewPosition
            // 
            this.interviewPosition.DataPropertyName = "InterviewJobPosition";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.interviewPosition.DefaultCellStyle = dataGridViewCellStyle8;
            this.interviewPosition.FillWeight = 200F;
            this.interviewPosition.HeaderText = "应聘职位";
            this.interviewPosition.MinimumWidth = 100;
            this.interviewPosition.Name = "interviewPosition";
            this.interviewPosition.ReadOnly = true;
            this.interviewPosition.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.interviewPosition.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // age
            // 
            this.age.DataPropertyName = "Age";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.age.DefaultCellStyle = dataGridViewCellStyle9;
            this.age.FillWeight = 80F;
            this.age.HeaderText = "年龄";
            this.age.MinimumWidth = 60;
            this.age.Name = "age";
            this.age.ReadOnly = true;
            this.age.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.age.Width = 60;
            // 
            // education
            // 
            this.education.DataPropertyName = "Education";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.education.DefaultCellStyle = dataGridViewCellStyle10;
            this.education.FillWeight = 80F;
            this.education.HeaderText = "学历";
            this.education.MinimumWidth = 60;
            this.education.Name = "education";
            this.education.ReadOnly = true;
            this.education.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.education.Width = 60;
            // 
            // workExperience
            // 
            this.workExperience.DataPropertyName = "YrsofExperience";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.workExperience.DefaultCellStyle = dataGridViewCellStyle11;
            this.workExperience.FillWeight = 200F;
            this.workExperience.HeaderText = "工作经验";
            this.workExperience.MinimumWidth = 100;
            this.workExperience.Name = "workExperience";
            this.workExperience.ReadOnly = true;
            this.workExperience.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // telephone
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.telephone.DefaultCellStyle = dataGridViewCellStyle12;
            this.telephone.FillWeight = 200F;
            this.telephone.HeaderText = "电话";
            this.telephone.MinimumWidth = 100;
            this.telephone.Name = "telephone";
            this.telephone.ReadOnly = true;
            this.telephone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // email
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.email.DefaultCellStyle = dataGridViewCellStyle13;
            this.email.FillWeight = 200F;
            this.email.HeaderText = "邮箱";
            this.email.MinimumWidth = 100;
            this.email.Name = "email";
            this.email.ReadOnly = true;
            // 
            // otherInfo
            // 
            this.otherInfo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.otherInfo.DataPropertyName = "OtherInfo";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.otherInfo.DefaultCellStyle = dataGridViewCellStyle14;
            this.otherInfo.FillWeight = 200F;
            this.otherInfo.HeaderText = "其他信息";
            this.otherInfo.MinimumWidth = 150;
            this.otherInfo.Name = "otherInfo";
            this.otherInfo.ReadOnly = true;
            this.otherInfo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // reminder
            // 
            this.reminder.FillWeight = 80F;
            this.reminder.HeaderText = "提醒";
            this.reminder.Image = ((System.Drawing.Image)(resources.GetObject("reminder.Image")));
            this.reminder.MinimumWidth = 50;
            this.reminder.Name = "reminder";
            this.reminder.ReadOnly = true;
            this.reminder.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.reminder.Width = 50;
            // 
            // remarks
            // 
            this.remarks.HeaderText = "备注";
            this.remarks.MinimumWidth = 50;
            this.remarks.Name = "remarks";
            this.remarks.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.remarks.Width = 50;
            // 
            // InviteControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.borderTop);
            this.Controls.Add(this.pnlMain);
            this.Name = "InviteControl";
            this.Size = new System.Drawing.Size(800, 400);
            this.VisibleChanged += new System.EventHandler(this.InviteControl_VisibleChanged);
            this.pnlMain.ResumeLayout(false);
            this.pnlGuideContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptbGuide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMoreStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeparator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgwResume)).EndInit();
            this.popMenu.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DravoNex.renveTra.Controls.ExtLabel lblSearchType;
        private DravoNex.renveTra.Controls.ExtPanel pnlMain;
        private DravoNex.renveTra.Controls.ExtButtonEx btnDelete;
        private DravoNex.renveTra.Controls.ExtButtonEx btnViewResume;
        private DravoNex.renveTra.Controls.ExtButtonEx btnExport;
        private DravoNex.renveTra.Controls.ExtButtonEx btnMore;
        private DravoNex.renveTra.Controls.ExtButtonEx btnAbandonTo;
        private DravoNex.renveTra.Controls.PagerControl pagerCtrl;
        private DravoNex.renveTra.Controls.ExtDataGridView dgwResume;
        private DravoNex.renveTra.Controls.ExtButtonEx btnSearch;
        private DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip popMenu;
        private System.Windows.Forms.ToolStripMenuItem popMenuChangePosition;
        private System.Windows.Forms.ToolStripMenuItem popMenuAddRemark;
        private DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox cboSearchType;
        private DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox cbxReverseSearch;
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox txtKey;
        private System.Windows.Forms.ToolStripMenuItem popMenuSendInterviewNotice;
        private System.Windows.Forms.ToolStripMenuItem popMenuReminder;
        private DravoNex.renveTra.Controls.Border borderBottom;
        private DravoNex.renveTra.Controls.Border borderTop;
        private DravoNex.renveTra.HR.Controls.RefreshControl refreshCtrl1;
        private System.Windows.Forms.PictureBox pbxSeparator;
        private System.Windows.Forms.PictureBox lblMoreStatus;
        private DravoNex.renveTra.Controls.ExtPanel pnlGuideContainer;
        private DravoNex.renveTra.Controls.ExtPictureBox ptbGuide;
        private DravoNex.renveTra.Controls.ExtPanel pnlTop;
        private System.Windows.Forms.ToolStripMenuItem popMenuComment;
        private DravoNex.renveTra.Controls.ExtDataGridViewCheckBoxColumn SelectedColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn logo;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn interviewPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn age;
        private System.Windows.Forms.DataGridViewTextBoxColumn education;
        private System.Windows.Forms.DataGridViewTextBoxColumn workExperience;
        private System.Windows.Forms.DataGridViewTextBoxColumn telephone;
        private System.Windows.Forms.DataGridViewTextBoxColumn email;
        private System.Windows.Forms.DataGridViewTextBoxColumn otherInfo;
        private System.Windows.Forms.DataGridViewImageColumn reminder;
        private System.Windows.Forms.DataGridViewImageColumn remarks;
    }
}
