namespace DravoNex.renveTra.HR.TalentMgn.Talent
{
    partial class frmMultiModifyResumeInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelToolbar = new DravoNex.renveTra.Controls.ExtPanel();
            this.borderToolbar = new DravoNex.renveTra.Controls.Border();
            this.btn_cancel = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnSend = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btn_OK = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.panelPath = new DravoNex.renveTra.Controls.ExtPanel();
            this.borderTitle = new DravoNex.renveTra.Controls.Border();
            this.panelList = new DravoNex.renveTra.Controls.ExtPanel();
            this.dvAll = new DravoNex.renveTra.Controls.ExtDataGridView();
            this.selectCol = new DravoNex.renveTra.Controls.ExtDataGridViewCheckBoxColumn();
            this.ResumeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelTitle = new DravoNex.renveTra.Controls.ExtPanel();
            this.cbCheckAll = new DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox();
            this.lblTitle = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.borderLeft = new DravoNex.renveTra.Controls.Border();
            this.ucResumeInfo = new DravoNex.renveTra.HR.Controls.EditResumeControl();
            this.resumePanel = new DravoNex.renveTra.Controls.ExtPanel();
            this.lblRequired = new System.Windows.Forms.Label();
            this.lblRequiredTip = new System.Windows.Forms.Label();
            this.lblTip = new System.Windows.Forms.Label();
            this.ContentPanel.SuspendLayout();
            this.panelToolbar.SuspendLayout();
            this.panelPath.SuspendLayout();
            this.panelList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvAll)).BeginInit();
            this.panelTitle.SuspendLayout();
            this.resumePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.borderLeft);
            this.ContentPanel.Controls.Add(this.ucResumeInfo);
            this.ContentPanel.Controls.Add(this.panelPath);
            this.ContentPanel.Controls.Add(this.panelToolbar);
            this.ContentPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ContentPanel.Size = new System.Drawing.Size(946, 618);
            // 
            // panelToolbar
            // 
            this.panelToolbar.BackColor = System.Drawing.Color.Transparent;
            this.panelToolbar.BackgroundColor1 = System.Drawing.Color.Empty;
            this.panelToolbar.BackgroundColor2 = System.Drawing.Color.Empty;
            this.panelToolbar.BackgroundColor3 = System.Drawing.Color.Empty;
            this.panelToolbar.BorderColor = System.Drawing.Color.Empty;
            this.panelToolbar.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.Bottom;
            this.panelToolbar.Controls.Add(this.resumePanel);
            this.panelToolbar.Controls.Add(this.borderToolbar);
            this.panelToolbar.Controls.Add(this.btn_cancel);
            this.panelToolbar.Controls.Add(this.btnSend);
            this.panelToolbar.Controls.Add(this.btn_OK);
            this.panelToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelToolbar.FixedWidth = 0;
            this.panelToolbar.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.panelToolbar.IsHasFixedWidth = false;
            this.panelToolbar.IsPaintByControl = false;
            this.panelToolbar.IsVertical = true;
            this.panelToolbar.Location = new System.Drawing.Point(0, 0);
            this.panelToolbar.Name = "panelToolbar";
            this.panelToolbar.Radius = 0;
            this.panelToolbar.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.panelToolbar.Size = new System.Drawing.Size(946, 44);
            this.panelToolbar.TabIndex = 46;
            // 
            // borderToolbar
            // 
            this.borderToolbar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.borderToolbar.Dock = System.Windows.Forms.DockStyle.None;
            this.borderToolbar.Location = new System.Drawing.Point(0, 43);
            this.borderToolbar.Name = "borderToolbar";
            this.borderToolbar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.borderToolbar.Size = new System.Drawing.Size(946, 2);
            this.borderToolbar.TabIndex = 50;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_cancel.CustomButtomImageContainer = null;
            this.btn_cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btn_cancel.HoverBackgroundImage = null;
            this.btn_cancel.ImageHeight = 0;
            this.btn_cancel.ImageOffSet = 10;
            this.btn_cancel.IsListBoxItemAutoSize = true;
            this.btn_cancel.IsPaintTextWhenAway = false;
            this.btn_cancel.Location = new System.Drawing.Point(667, 7);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalBackgroundImage = null;
            this.btn_cancel.NotAvailableBackgroundImage = null;
            this.btn_cancel.PressBackgroundImage = null;
            this.btn_cancel.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Skin;
            this.btn_cancel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btn_cancel.SelectItem = null;
            this.btn_cancel.Size = new System.Drawing.Size(86, 26);
            this.btn_cancel.TabIndex = 48;
            this.btn_cancel.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Visible = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSend.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSend.CustomButtomImageContainer = null;
            this.btnSend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btnSend.HoverBackgroundImage = null;
            this.btnSend.ImageHeight = 0;
            this.btnSend.ImageOffSet = 10;
            this.btnSend.IsListBoxItemAutoSize = true;
            this.btnSend.IsPaintTextWhenAway = false;
            this.btnSend.Location = new System.Drawing.Point(758, 7);
            this.btnSend.Name = "btnSend";
            this.btnSend.NormalBackgroundImage = null;
            this.btnSend.NotAvailableBackgroundImage = null;
            this.btnSend.PressBackgroundImage = null;
            this.btnSend.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Skin;
            this.btnSend.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnSend.SelectItem = null;
            this.btnSend.Size = new System.Drawing.Size(86, 26);
            this.btnSend.TabIndex = 49;
            this.btnSend.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Visible = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_OK.CustomButtomImageContainer = null;
            this.btn_OK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btn_OK.HoverBackgroundImage = null;
            this.btn_OK.ImageHeight = 0;
            this.btn_OK.ImageOffSet = 10;
            this.btn_OK.IsListBoxItemAutoSize = true;
            this.btn_OK.IsPaintTextWhenAway = false;
            this.btn_OK.Location = new System.Drawing.Point(849, 7);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.NormalBackgroundImage = null;
            this.btn_OK.NotAvailableBackgroundImage = null;
            this.btn_OK.PressBackgroundImage = null;
            this.btn_OK.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Skin;
            this.btn_OK.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btn_OK.SelectItem = null;
            this.btn_OK.Size = new System.Drawing.Size(86, 26);
            this.btn_OK.TabIndex = 47;
            this.btn_OK.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // panelPath
            // 
            this.panelPath.BackColor = System.Drawing.Color.Transparent;
            this.panelPath.BackgroundColor1 = System.Drawing.Color.Empty;
            this.panelPath.BackgroundColor2 = System.Drawing.Color.Empty;
            this.panelPath.BackgroundColor3 = System.Drawing.Color.Empty;
            this.panelPath.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.panelPath.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.panelPath.Controls.Add(this.borderTitle);
            this.panelPath.Controls.Add(this.panelList);
            this.panelPath.Controls.Add(this.panelTitle);
            this.panelPath.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelPath.FixedWidth = 0;
            this.panelPath.InnerBorderColor = System.Drawing.Color.Empty;
            this.panelPath.IsHasFixedWidth = false;
            this.panelPath.IsPaintByControl = false;
            this.panelPath.IsVertical = true;
            this.panelPath.Location = new System.Drawing.Point(0, 44);
            this.panelPath.Name = "panelPath";
            this.panelPath.Radius = 0;
            this.panelPath.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.panelPath.Size = new System.Drawing.Size(200, 574);
            this.panelPath.TabIndex = 54;
            // 
            // borderTitle
            // 
            this.borderTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.borderTitle.Location = new System.Drawing.Point(0, 34);
            this.borderTitle.Name = "borderTitle";
            this.borderTitle.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.borderTitle.Size = new System.Drawing.Size(200, 2);
            this.borderTitle.TabIndex = 8;
            // 
            // panelList
            // 
            this.panelList.BackColor = System.Drawing.Color.Transparent;
            this.panelList.BackgroundColor1 = System.Drawing.Color.Empty;
            this.panelList.BackgroundColor2 = System.Drawing.Color.Empty;
            this.panelList.BackgroundColor3 = System.Drawing.Color.Empty;
            this.panelList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.panelList.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.panelList.Controls.Add(this.dvAll);
            this.panelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelList.FixedWidth = 0;
            this.panelList.InnerBorderColor = System.Drawing.Color.Empty;
            this.panelList.IsHasFixedWidth = false;
            this.panelList.IsPaintByControl = false;
            this.panelList.IsVertical = true;
            this.panelList.Location = new System.Drawing.Point(0, 34);
            this.panelList.Name = "panelList";
            this.panelList.Radius = 0;
            this.panelList.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.panelList.Size = new System.Drawing.Size(200, 540);
            this.panelList.TabIndex = 47;
            // 
            // dvAll
            // 
            this.dvAll.AllowUserToAddRows = false;
            this.dvAll.AllowUserToDeleteRows = false;
            this.dvAll.AllowUserToResizeColumns = false;
            this.dvAll.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.dvAll.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvAll.AlternatingTopDetachDefaultCellStyle = dataGridViewCellStyle2;
            this.dvAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvAll.BackgroundColor = System.Drawing.Color.White;
            this.dvAll.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvAll.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvAll.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dvAll.ColumnHeadersHeight = 30;
            this.dvAll.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvAll.ColumnHeadersVisible = false;
            this.dvAll.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selectCol,
            this.ResumeName,
            this.colEmail});
            this.dvAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dvAll.DataGridViewType = DravoNex.renveTra.Controls.ExtDataGridViewType.Normal;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvAll.DefaultCellStyle = dataGridViewCellStyle4;
            this.dvAll.EnableHeadersVisualStyles = false;
            this.dvAll.GridColor = System.Drawing.Color.Gainsboro;
            this.dvAll.IsAllowedPaintContentByUser = false;
            this.dvAll.IsIgnoreDataError = true;
            this.dvAll.IsRowHeaderCellDetachBackground = false;
            this.dvAll.IsRowIndexVisible = false;
            this.dvAll.Location = new System.Drawing.Point(-1, -1);
            this.dvAll.MultiSelect = false;
            this.dvAll.Name = "dvAll";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle5.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvAll.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dvAll.RowHeadersVisible = false;
            this.dvAll.RowHeadersWidth = 35;
            this.dvAll.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvAll.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dvAll.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dvAll.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            this.dvAll.RowTemplate.Height = 28;
            this.dvAll.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvAll.SimpleViewRowHeight = 28;
            this.dvAll.Size = new System.Drawing.Size(202, 542);
            this.dvAll.TabIndex = 7;
            this.dvAll.TopDetachBackColor = System.Drawing.Color.White;
            this.dvAll.TopDetachDefaultCellStyle = dataGridViewCellStyle6;
            this.dvAll.TopOddDetachBackColor = System.Drawing.Color.White;
            this.dvAll.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvAll_CellClick);
            this.dvAll.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.OnCellFormatting_Handler);
            this.dvAll.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvAll_CellMouseClick);
            this.dvAll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dvAll_KeyDown);
            // 
            // selectCol
            // 
            this.selectCol.FillWeight = 24F;
            this.selectCol.Frozen = true;
            this.selectCol.HeaderText = "";
            this.selectCol.MinimumWidth = 24;
            this.selectCol.Name = "selectCol";
            this.selectCol.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.selectCol.Visible = false;
            this.selectCol.Width = 24;
            // 
            // ResumeName
            // 
            this.ResumeName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ResumeName.DataPropertyName = "ResumeName";
            this.ResumeName.Name = "ResumeName";
            this.ResumeName.ReadOnly = true;
            // 
            // colEmail
            // 
            this.colEmail.DataPropertyName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = false;
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.Transparent;
            this.panelTitle.BackgroundColor1 = System.Drawing.Color.Empty;
            this.panelTitle.BackgroundColor2 = System.Drawing.Color.Empty;
            this.panelTitle.BackgroundColor3 = System.Drawing.Color.Empty;
            this.panelTitle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.panelTitle.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.panelTitle.Controls.Add(this.cbCheckAll);
            this.panelTitle.Controls.Add(this.lblTitle);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.FixedWidth = 0;
            this.panelTitle.InnerBorderColor = System.Drawing.Color.Empty;
            this.panelTitle.IsHasFixedWidth = false;
            this.panelTitle.IsPaintByControl = false;
            this.panelTitle.IsVertical = true;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Radius = 0;
            this.panelTitle.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.panelTitle.Size = new System.Drawing.Size(200, 34);
            this.panelTitle.TabIndex = 48;
            // 
            // cbCheckAll
            // 
            this.cbCheckAll.BackColor = System.Drawing.Color.Transparent;
            this.cbCheckAll.DefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(195)))), ((int)(((byte)(218)))));
            this.cbCheckAll.Location = new System.Drawing.Point(15, 9);
            this.cbCheckAll.MouseEnterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(205)))), ((int)(((byte)(254)))));
            this.cbCheckAll.Name = "cbCheckAll";
            this.cbCheckAll.Size = new System.Drawing.Size(15, 15);
            this.cbCheckAll.TabIndex = 35;
            this.cbCheckAll.UseVisualStyleBackColor = false;
            this.cbCheckAll.Visible = false;
            this.cbCheckAll.Click += new System.EventHandler(this.cbCheckAll_CheckedChanged);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.FixedSize = false;
            this.lblTitle.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11F, System.Drawing.FontStyle.Bold);
            this.lblTitle.IsPaintingByControl = false;
            this.lblTitle.LineDistance = 5;
            this.lblTitle.Location = new System.Drawing.Point(6, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(67, 19);
            this.lblTitle.TabIndex = 0;
            // 
            // borderLeft
            // 
            this.borderLeft.Location = new System.Drawing.Point(200, 44);
            this.borderLeft.Name = "borderLeft";
            this.borderLeft.Size = new System.Drawing.Size(2, 574);
            this.borderLeft.TabIndex = 56;
            // 
            // ucResumeInfo
            // 
            this.ucResumeInfo.AutoScroll = true;
            this.ucResumeInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucResumeInfo.IsManuallyCreate = false;
            this.ucResumeInfo.Location = new System.Drawing.Point(200, 44);
            this.ucResumeInfo.Name = "ucResumeInfo";
            this.ucResumeInfo.Size = new System.Drawing.Size(746, 574);
            this.ucResumeInfo.TabIndex = 55;
            // 
            // resumePanel
            // 
            this.resumePanel.BackColor = System.Drawing.Color.Transparent;
            this.resumePanel.BackgroundColor1 = System.Drawing.Color.Empty;
            this.resumePanel.BackgroundColor2 = System.Drawing.Color.Empty;
            this.resumePanel.BackgroundColor3 = System.Drawing.Color.Empty;
            this.resumePanel.BorderColor = System.Drawing.Color.Empty;
            this.resumePanel.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.resumePanel.Controls.Add(this.lblRequired);
            this.resumePanel.Controls.Add(this.lblRequiredTip);
            this.resumePanel.Controls.Add(this.lblTip);
            this.resumePanel.FixedWidth = 0;
            this.resumePanel.InnerBorderColor = System.Drawing.Color.Empty;
            this.resumePanel.IsHasFixedWidth = false;
            this.resumePanel.IsPaintByControl = false;
            this.resumePanel.IsVertical = true;
            this.resumePanel.Location = new System.Drawing.Point(200, 5);
            this.resumePanel.Name = "resumePanel";
            this.resumePanel.Radius = 0;
            this.resumePanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.resumePanel.Size = new System.Drawing.Size(256, 34);
            this.resumePanel.TabIndex = 51;
            // 
            // lblRequired
            // 
            this.lblRequired.AutoSize = true;
            this.lblRequired.ForeColor = System.Drawing.Color.Red;
            this.lblRequired.Location = new System.Drawing.Point(25, 10);
            this.lblRequired.Name = "lblRequired";
            this.lblRequired.Size = new System.Drawing.Size(11, 12);
            this.lblRequired.TabIndex = 13;
            // 
            // lblRequiredTip
            // 
            this.lblRequiredTip.AutoSize = true;
            this.lblRequiredTip.Location = new System.Drawing.Point(34, 10);
            this.lblRequiredTip.Name = "lblRequiredTip";
            this.lblRequiredTip.Size = new System.Drawing.Size(185, 12);
            this.lblRequiredTip.TabIndex = 14;
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Location = new System.Drawing.Point(2, 9);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(29, 12);
            this.lblTip.TabIndex = 12;
            // 
            // frmMultiModifyResumeInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 650);
            this.ColorTable.Back = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.ColorTable.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(126)))), ((int)(((byte)(168)))));
            this.ColorTable.CaptionActive = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.ColorTable.CaptionDeactive = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.ColorTable.CaptionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ColorTable.ControlActive = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.ColorTable.ControlCloseHover = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(66)))), ((int)(((byte)(22)))));
            this.ColorTable.ControlClosePressed = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(53)))), ((int)(((byte)(17)))));
            this.ColorTable.ControlDeactive = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(172)))), ((int)(((byte)(218)))));
            this.ColorTable.ControlHover = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(114)))), ((int)(((byte)(151)))));
            this.ColorTable.ControlInnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ColorTable.ControlPressed = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(84)))), ((int)(((byte)(111)))));
            this.ColorTable.InnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.IsStateBarVisible = false;
            this.MinimizeBox = false;
            this.Name = "frmMultiModifyResumeInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StateBarHeight = 2;
            this.Load += new System.EventHandler(this.Form_Load);
            this.ContentPanel.ResumeLayout(false);
            this.panelToolbar.ResumeLayout(false);
            this.panelPath.ResumeLayout(false);
            this.panelList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvAll)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.resumePanel.ResumeLayout(false);
            this.resumePanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DravoNex.renveTra.Controls.ExtPanel panelToolbar;
        private DravoNex.renveTra.Controls.ExtButtonEx btn_cancel;
        private DravoNex.renveTra.Controls.ExtButtonEx btnSend;
        private DravoNex.renveTra.Controls.ExtButtonEx btn_OK;
        private DravoNex.renveTra.Controls.ExtPanel panelPath;
        private DravoNex.renveTra.Controls.ExtPanel panelTitle;
        private DravoNex.renveTra.Controls.ExtLabel lblTitle;
        private DravoNex.renveTra.Controls.ExtPanel panelList;
        public DravoNex.renveTra.HR.Controls.EditResumeControl ucResumeInfo;
        private DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox cbCheckAll;
        private DravoNex.renveTra.Controls.ExtDataGridView dvAll;
        private DravoNex.renveTra.Controls.Border borderToolbar;
        private DravoNex.renveTra.Controls.Border borderTitle;
        private DravoNex.renveTra.Controls.Border borderLeft;
        private DravoNex.renveTra.Controls.ExtDataGridViewCheckBoxColumn selectCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResumeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmail;
        private DravoNex.renveTra.Controls.ExtPanel resumePanel;
        private System.Windows.Forms.Label lblRequired;
        private System.Windows.Forms.Label lblRequiredTip;
        private System.Windows.Forms.Label lblTip;
    }
}
