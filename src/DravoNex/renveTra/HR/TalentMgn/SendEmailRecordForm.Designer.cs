namespace DravoNex.renveTra.HR.TalentMgn
{
    partial class SendEmailRecordForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTop = new DravoNex.renveTra.Controls.ExtPanel();
            this.borderTop = new DravoNex.renveTra.Controls.Border();
            this.btnSearch = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.txtSearch = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.panelLeft = new DravoNex.renveTra.Controls.ExtPanel();
            this.borderLeft = new DravoNex.renveTra.Controls.Border();
            this.dataGridView2 = new DravoNex.renveTra.Controls.ExtDataGridView();
            this.dgd_OperatorTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgd_Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgd_EmailTemplateType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelRight = new DravoNex.renveTra.Controls.ExtPanel();
            this.imgAttachment = new System.Windows.Forms.PictureBox();
            this.borderBottom = new DravoNex.renveTra.Controls.Border();
            this.pager1 = new DravoNex.renveTra.Controls.PagerControl();
            this.checkAll = new DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox();
            this.dataGridView1 = new DravoNex.renveTra.Controls.ExtDataGridView();
            this.Column1 = new DravoNex.renveTra.Controls.ExtDataGridViewCheckBoxColumn();
            this.dgd_imgAttachment = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgd_EmailTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgd_Subject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgd_RecordType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgd_ctime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelResultTitle = new DravoNex.renveTra.Controls.ExtPanel();
            this.lblKeyword = new System.Windows.Forms.Label();
            this.lbl_TotalCount = new System.Windows.Forms.Label();
            this.label5 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lblCurRowClickContent = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lblKeywordTail = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lbl_TitleStr = new System.Windows.Forms.Label();
            this.pctSearch = new System.Windows.Forms.PictureBox();
            this.btnDelete = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.borderTitle = new DravoNex.renveTra.Controls.Border();
            this.rightContextMenuStrip = new DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip(this.components);
            this.managementToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ContentPanel.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.panelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panelResultTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctSearch)).BeginInit();
            this.rightContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.panelRight);
            this.ContentPanel.Controls.Add(this.panelLeft);
            this.ContentPanel.Controls.Add(this.panelTop);
            this.ContentPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ContentPanel.Size = new System.Drawing.Size(1000, 591);
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.Transparent;
            this.panelTop.BackgroundColor1 = System.Drawing.Color.Empty;
            this.panelTop.BackgroundColor2 = System.Drawing.Color.Empty;
            this.panelTop.BackgroundColor3 = System.Drawing.Color.Empty;
            this.panelTop.BorderColor = System.Drawing.Color.Empty;
            this.panelTop.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.panelTop.Controls.Add(this.borderTop);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Controls.Add(this.txtSearch);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.FixedWidth = 0;
            this.panelTop.InnerBorderColor = System.Drawing.Color.Empty;
            this.panelTop.IsHasFixedWidth = false;
            this.panelTop.IsPaintByControl = false;
            this.panelTop.IsVertical = true;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Radius = 0;
            this.panelTop.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.panelTop.Size = new System.Drawing.Size(1000, 47);
            this.panelTop.TabIndex = 0;
            // 
            // borderTop
            // 
            this.borderTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.borderTop.Dock = System.Windows.Forms.DockStyle.None;
            this.borderTop.Location = new System.Drawing.Point(0, 46);
            this.borderTop.Name = "borderTop";
            this.borderTop.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.borderTop.Size = new System.Drawing.Size(1000, 2);
            this.borderTop.TabIndex = 283;
            // 
            // btnSearch
            // 
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSearch.CustomButtomImageContainer = null;
            this.btnSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btnSearch.HoverBackgroundImage = null;
            this.btnSearch.ImageHeight = 0;
            this.btnSearch.ImageOffSet = 10;
            this.btnSearch.IsListBoxItemAutoSize = true;
            this.btnSearch.IsPaintTextWhenAway = false;
            this.btnSearch.Location = new System.Drawing.Point(256, 8);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.NormalBackgroundImage = null;
            this.btnSearch.NotAvailableBackgroundImage = null;
            this.btnSearch.PressBackgroundImage = null;
            this.btnSearch.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Normal;
            this.btnSearch.SelectItem = null;
            this.btnSearch.Size = new System.Drawing.Size(69, 26);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.DisabledImage = null;
            this.txtSearch.DisabledPlaceHolderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtSearch.HoverImage = null;
            this.txtSearch.Image = null;
            this.txtSearch.Location = new System.Drawing.Point(12, 8);
            this.txtSearch.MouseDownImage = null;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(235, 26);
            this.txtSearch.TabIndex = 2;
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // panelLeft
            // 
            this.panelLeft.BackColor = System.Drawing.Color.Transparent;
            this.panelLeft.BackgroundColor1 = System.Drawing.Color.Empty;
            this.panelLeft.BackgroundColor2 = System.Drawing.Color.Empty;
            this.panelLeft.BackgroundColor3 = System.Drawing.Color.Empty;
            this.panelLeft.BorderColor = System.Drawing.Color.Empty;
            this.panelLeft.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.panelLeft.Controls.Add(this.borderLeft);
            this.panelLeft.Controls.Add(this.dataGridView2);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.FixedWidth = 0;
            this.panelLeft.InnerBorderColor = System.Drawing.Color.Empty;
            this.panelLeft.IsHasFixedWidth = false;
            this.panelLeft.IsPaintByControl = false;
            this.panelLeft.IsVertical = true;
            this.panelLeft.Location = new System.Drawing.Point(0, 47);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Radius = 0;
            this.panelLeft.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.panelLeft.Size = new System.Drawing.Size(194, 544);
            this.panelLeft.TabIndex = 1;
            // 
            // borderLeft
            // 
            this.borderLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.borderLeft.Dock = System.Windows.Forms.DockStyle.None;
            this.borderLeft.Location = new System.Drawing.Point(192, 1);
            this.borderLeft.Name = "borderLeft";
            this.borderLeft.Size = new System.Drawing.Size(2, 550);
            this.borderLeft.TabIndex = 285;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeColumns = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.dataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView2.AlternatingTopDetachDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView2.ColumnHeadersHeight = 30;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView2.ColumnHeadersVisible = false;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgd_OperatorTypeName,
            this.dgd_Count,
            this.dgd_EmailTemplateType});
            this.dataGridView2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dataGridView2.DataGridViewType = DravoNex.renveTra.Controls.ExtDataGridViewType.Normal;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView2.EnableHeadersVisualStyles = false;
            this.dataGridView2.GridColor = System.Drawing.Color.Gainsboro;
            this.dataGridView2.IsAllowedPaintContentByUser = false;
            this.dataGridView2.IsIgnoreDataError = true;
            this.dataGridView2.IsRowHeaderCellDetachBackground = false;
            this.dataGridView2.IsRowIndexVisible = false;
            this.dataGridView2.Location = new System.Drawing.Point(-1, -1);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle5.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowHeadersWidth = 35;
            this.dataGridView2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView2.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dataGridView2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dataGridView2.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            this.dataGridView2.RowTemplate.Height = 28;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.SimpleViewRowHeight = 28;
            this.dataGridView2.Size = new System.Drawing.Size(194, 550);
            this.dataGridView2.TabIndex = 9;
            this.dataGridView2.TopDetachBackColor = System.Drawing.Color.White;
            this.dataGridView2.TopDetachDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView2.TopOddDetachBackColor = System.Drawing.Color.White;
            // 
            // dgd_OperatorTypeName
            // 
            this.dgd_OperatorTypeName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgd_OperatorTypeName.DataPropertyName = "OperatorTypeName";
            this.dgd_OperatorTypeName.Name = "dgd_OperatorTypeName";
            this.dgd_OperatorTypeName.ReadOnly = true;
            // 
            // dgd_Count
            // 
            this.dgd_Count.DataPropertyName = "Count";
            this.dgd_Count.Name = "dgd_Count";
            this.dgd_Count.Visible = false;
            // 
            // dgd_EmailTemplateType
            // 
            this.dgd_EmailTemplateType.DataPropertyName = "EnumEmailTemplateType";
            this.dgd_EmailTemplateType.Name = "dgd_EmailTemplateType";
            this.dgd_EmailTemplateType.Visible = false;
            // 
            // panelRight
            // 
            this.panelRight.BackColor = System.Drawing.Color.White;
            this.panelRight.BackgroundColor1 = System.Drawing.Color.Empty;
            this.panelRight.BackgroundColor2 = System.Drawing.Color.Empty;
            this.panelRight.BackgroundColor3 = System.Drawing.Color.Empty;
            this.panelRight.BorderColor = System.Drawing.Color.Empty;
            this.panelRight.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.panelRight.Controls.Add(this.imgAttachment);
            this.panelRight.Controls.Add(this.borderBottom);
            this.panelRight.Controls.Add(this.pager1);
            this.panelRight.Controls.Add(this.checkAll);
            this.panelRight.Controls.Add(this.dataGridView1);
            this.panelRight.Controls.Add(this.panelResultTitle);
            this.panelRight.Controls.Add(this.borderTitle);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.FixedWidth = 0;
            this.panelRight.InnerBorderColor = System.Drawing.Color.Empty;
            this.panelRight.IsHasFixedWidth = false;
            this.panelRight.IsPaintByControl = false;
            this.panelRight.IsVertical = true;
            this.panelRight.Location = new System.Drawing.Point(194, 47);
            this.panelRight.Name = "panelRight";
            this.panelRight.Radius = 0;
            this.panelRight.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.panelRight.Size = new System.Drawing.Size(806, 544);
            this.panelRight.TabIndex = 2;
            // 
            // imgAttachment
            // 
            this.imgAttachment.Location = new System.Drawing.Point(83, 57);
            this.imgAttachment.Name = "imgAttachment";
            this.imgAttachment.Size = new System.Drawing.Size(10, 10);
            this.imgAttachment.TabIndex = 289;
            this.imgAttachment.TabStop = false;
            // 
            // borderBottom
            // 
            this.borderBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.borderBottom.Dock = System.Windows.Forms.DockStyle.None;
            this.borderBottom.Location = new System.Drawing.Point(-2, 503);
            this.borderBottom.Name = "borderBottom";
            this.borderBottom.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.borderBottom.Size = new System.Drawing.Size(850, 2);
            this.borderBottom.TabIndex = 288;
            // 
            // pager1
            // 
            this.pager1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pager1.BackColor = System.Drawing.Color.White;
            this.pager1.Location = new System.Drawing.Point(-2, 506);
            this.pager1.Name = "pager1";
            this.pager1.PageSizes = new int[] {
        15,
        30,
        50};
            this.pager1.Size = new System.Drawing.Size(808, 38);
            this.pager1.TabIndex = 287;
            this.pager1.Paging += new System.EventHandler<DravoNex.renveTra.Controls.PagingEventArgs>(this.pager1_Paging);
            // 
            // checkAll
            // 
            this.checkAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.checkAll.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkAll.DefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(195)))), ((int)(((byte)(218)))));
            this.checkAll.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkAll.Location = new System.Drawing.Point(21, 56);
            this.checkAll.MouseEnterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(205)))), ((int)(((byte)(254)))));
            this.checkAll.Name = "checkAll";
            this.checkAll.Size = new System.Drawing.Size(15, 14);
            this.checkAll.TabIndex = 286;
            this.checkAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkAll.UseVisualStyleBackColor = false;
            this.checkAll.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView1.AlternatingTopDetachDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle9.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridView1.ColumnHeadersHeight = 30;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.dgd_imgAttachment,
            this.dgd_EmailTo,
            this.dgd_Subject,
            this.dgd_RecordType,
            this.dgd_ctime});
            this.dataGridView1.DataGridViewType = DravoNex.renveTra.Controls.ExtDataGridViewType.Normal;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.GridColor = System.Drawing.Color.Gainsboro;
            this.dataGridView1.IsAllowedPaintContentByUser = false;
            this.dataGridView1.IsIgnoreDataError = true;
            this.dataGridView1.IsRowHeaderCellDetachBackground = false;
            this.dataGridView1.IsRowIndexVisible = false;
            this.dataGridView1.Location = new System.Drawing.Point(-2, 48);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle11.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 35;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            this.dataGridView1.RowTemplate.Height = 28;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.SimpleViewRowHeight = 28;
            this.dataGridView1.Size = new System.Drawing.Size(809, 457);
            this.dataGridView1.TabIndex = 285;
            this.dataGridView1.TopDetachBackColor = System.Drawing.Color.White;
            this.dataGridView1.TopDetachDefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridView1.TopOddDetachBackColor = System.Drawing.Color.White;
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
            this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            // 
            // Column1
            // 
            this.Column1.FillWeight = 20F;
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "";
            this.Column1.MinimumWidth = 20;
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.Width = 60;
            // 
            // dgd_imgAttachment
            // 
            this.dgd_imgAttachment.FillWeight = 150F;
            this.dgd_imgAttachment.HeaderText = "";
            this.dgd_imgAttachment.Name = "dgd_imgAttachment";
            this.dgd_imgAttachment.ReadOnly = true;
            this.dgd_imgAttachment.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgd_imgAttachment.Width = 60;
            // 
            // dgd_EmailTo
            // 
            this.dgd_EmailTo.DataPropertyName = "To";
            this.dgd_EmailTo.Name = "dgd_EmailTo";
            this.dgd_EmailTo.ReadOnly = true;
            this.dgd_EmailTo.Width = 200;
            // 
            // dgd_Subject
            // 
            this.dgd_Subject.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgd_Subject.DataPropertyName = "Subject";
            this.dgd_Subject.Name = "dgd_Subject";
            this.dgd_Subject.ReadOnly = true;
            // 
            // dgd_RecordType
            // 
            this.dgd_RecordType.DataPropertyName = "RecordType";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgd_RecordType.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgd_RecordType.Name = "dgd_RecordType";
            this.dgd_RecordType.ReadOnly = true;
            this.dgd_RecordType.Visible = false;
            this.dgd_RecordType.Width = 120;
            // 
            // dgd_ctime
            // 
            this.dgd_ctime.DataPropertyName = "SendTime";
            this.dgd_ctime.Name = "dgd_ctime";
            this.dgd_ctime.ReadOnly = true;
            // 
            // panelResultTitle
            // 
            this.panelResultTitle.BackColor = System.Drawing.Color.White;
            this.panelResultTitle.BackgroundColor1 = System.Drawing.Color.White;
            this.panelResultTitle.BackgroundColor2 = System.Drawing.Color.Empty;
            this.panelResultTitle.BackgroundColor3 = System.Drawing.Color.Empty;
            this.panelResultTitle.BorderColor = System.Drawing.Color.Empty;
            this.panelResultTitle.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.panelResultTitle.Controls.Add(this.lblKeyword);
            this.panelResultTitle.Controls.Add(this.lbl_TotalCount);
            this.panelResultTitle.Controls.Add(this.label5);
            this.panelResultTitle.Controls.Add(this.lblCurRowClickContent);
            this.panelResultTitle.Controls.Add(this.lblKeywordTail);
            this.panelResultTitle.Controls.Add(this.lbl_TitleStr);
            this.panelResultTitle.Controls.Add(this.pctSearch);
            this.panelResultTitle.Controls.Add(this.btnDelete);
            this.panelResultTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelResultTitle.FixedWidth = 0;
            this.panelResultTitle.InnerBorderColor = System.Drawing.Color.Empty;
            this.panelResultTitle.IsHasFixedWidth = false;
            this.panelResultTitle.IsPaintByControl = false;
            this.panelResultTitle.IsVertical = true;
            this.panelResultTitle.Location = new System.Drawing.Point(0, 0);
            this.panelResultTitle.Name = "panelResultTitle";
            this.panelResultTitle.Radius = 0;
            this.panelResultTitle.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.panelResultTitle.Size = new System.Drawing.Size(806, 48);
            this.panelResultTitle.TabIndex = 0;
            // 
            // lblKeyword
            // 
            this.lblKeyword.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblKeyword.Location = new System.Drawing.Point(103, 18);
            this.lblKeyword.Name = "lblKeyword";
            this.lblKeyword.Size = new System.Drawing.Size(82, 15);
            this.lblKeyword.TabIndex = 291;
            // 
            // lbl_TotalCount
            // 
            this.lbl_TotalCount.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_TotalCount.ForeColor = System.Drawing.Color.Red;
            this.lbl_TotalCount.Location = new System.Drawing.Point(225, 18);
            this.lbl_TotalCount.Name = "lbl_TotalCount";
            this.lbl_TotalCount.Size = new System.Drawing.Size(37, 17);
            this.lbl_TotalCount.TabIndex = 290;
            // 
            // label5
            // 
            this.label5.FixedSize = false;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(101)))), ((int)(((byte)(101)))));
            this.label5.IsPaintingByControl = false;
            this.label5.LineDistance = 5;
            this.label5.Location = new System.Drawing.Point(261, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 18);
            this.label5.TabIndex = 289;
            // 
            // lblCurRowClickContent
            // 
            this.lblCurRowClickContent.FixedSize = false;
            this.lblCurRowClickContent.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCurRowClickContent.IsPaintingByControl = false;
            this.lblCurRowClickContent.LineDistance = 5;
            this.lblCurRowClickContent.Location = new System.Drawing.Point(11, 15);
            this.lblCurRowClickContent.Name = "lblCurRowClickContent";
            this.lblCurRowClickContent.Size = new System.Drawing.Size(150, 19);
            this.lblCurRowClickContent.TabIndex = 285;
            // 
            // lblKeywordTail
            // 
            this.lblKeywordTail.FixedSize = false;
            this.lblKeywordTail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(101)))), ((int)(((byte)(101)))));
            this.lblKeywordTail.IsPaintingByControl = false;
            this.lblKeywordTail.LineDistance = 5;
            this.lblKeywordTail.Location = new System.Drawing.Point(184, 17);
            this.lblKeywordTail.Name = "lblKeywordTail";
            this.lblKeywordTail.Size = new System.Drawing.Size(43, 18);
            this.lblKeywordTail.TabIndex = 288;
            // 
            // lbl_TitleStr
            // 
            this.lbl_TitleStr.AutoSize = true;
            this.lbl_TitleStr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(101)))), ((int)(((byte)(101)))));
            this.lbl_TitleStr.Location = new System.Drawing.Point(36, 18);
            this.lbl_TitleStr.Name = "lbl_TitleStr";
            this.lbl_TitleStr.Size = new System.Drawing.Size(65, 12);
            this.lbl_TitleStr.TabIndex = 287;
            // 
            // pctSearch
            // 
            this.pctSearch.Location = new System.Drawing.Point(14, 16);
            this.pctSearch.Name = "pctSearch";
            this.pctSearch.Size = new System.Drawing.Size(18, 18);
            this.pctSearch.TabIndex = 286;
            this.pctSearch.TabStop = false;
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
            this.btnDelete.Location = new System.Drawing.Point(731, 12);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.NormalBackgroundImage = null;
            this.btnDelete.NotAvailableBackgroundImage = null;
            this.btnDelete.PressBackgroundImage = null;
            this.btnDelete.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Highlight;
            this.btnDelete.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnDelete.SelectItem = null;
            this.btnDelete.Size = new System.Drawing.Size(65, 26);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // borderTitle
            // 
            this.borderTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.borderTitle.Dock = System.Windows.Forms.DockStyle.None;
            this.borderTitle.Location = new System.Drawing.Point(0, 48);
            this.borderTitle.Name = "borderTitle";
            this.borderTitle.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.borderTitle.Size = new System.Drawing.Size(800, 2);
            this.borderTitle.TabIndex = 284;
            // 
            // rightContextMenuStrip
            // 
            this.rightContextMenuStrip.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rightContextMenuStrip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(102)))), ((int)(((byte)(148)))));
            this.rightContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.managementToolStripMenuItem1,
            this.deleteToolStripMenuItem1});
            this.rightContextMenuStrip.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.rightContextMenuStrip.Name = "rightContextMenuStrip";
            this.rightContextMenuStrip.ShowImageMargin = false;
            this.rightContextMenuStrip.Size = new System.Drawing.Size(70, 48);
            // 
            // managementToolStripMenuItem1
            // 
            this.managementToolStripMenuItem1.Name = "managementToolStripMenuItem1";
            this.managementToolStripMenuItem1.Size = new System.Drawing.Size(69, 22);
            this.managementToolStripMenuItem1.Click += new System.EventHandler(this.managementToolStripMenuItem1_Click);
            // 
            // deleteToolStripMenuItem1
            // 
            this.deleteToolStripMenuItem1.Name = "deleteToolStripMenuItem1";
            this.deleteToolStripMenuItem1.Size = new System.Drawing.Size(69, 22);
            this.deleteToolStripMenuItem1.Click += new System.EventHandler(this.deleteToolStripMenuItem1_Click);
            // 
            // SendEmailRecordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 623);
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
            this.MinimizeBox = false;
            this.Name = "SendEmailRecordForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StateBarHeight = 2;
            this.Load += new System.EventHandler(this.SendEmailRecordForm_Load);
            this.Controls.SetChildIndex(this.ContentPanel, 0);
            this.ContentPanel.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.panelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panelResultTitle.ResumeLayout(false);
            this.panelResultTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctSearch)).EndInit();
            this.rightContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DravoNex.renveTra.Controls.ExtPanel panelTop;
        private DravoNex.renveTra.Controls.ExtPanel panelRight;
        private DravoNex.renveTra.Controls.ExtPanel panelLeft;
        private DravoNex.renveTra.Controls.ExtDataGridView dataGridView2;
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox txtSearch;
        private DravoNex.renveTra.Controls.ExtButtonEx btnSearch;
        private DravoNex.renveTra.Controls.Border borderTop;
        private DravoNex.renveTra.Controls.Border borderLeft;
        private DravoNex.renveTra.Controls.ExtPanel panelResultTitle;
        private DravoNex.renveTra.Controls.Border borderTitle;
        private DravoNex.renveTra.Controls.ExtLabel lblCurRowClickContent;
        private DravoNex.renveTra.Controls.ExtButtonEx btnDelete;
        private DravoNex.renveTra.Controls.ExtDataGridView dataGridView1;
        private DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox checkAll;
        private DravoNex.renveTra.Controls.Border borderBottom;
        private DravoNex.renveTra.Controls.PagerControl pager1;
        private System.Windows.Forms.PictureBox pctSearch;
        private System.Windows.Forms.Label lblKeyword;
        private System.Windows.Forms.Label lbl_TotalCount;
        private DravoNex.renveTra.Controls.ExtLabel label5;
        private DravoNex.renveTra.Controls.ExtLabel lblKeywordTail;
        private System.Windows.Forms.Label lbl_TitleStr;
        private System.Windows.Forms.PictureBox imgAttachment;
        private DravoNex.renveTra.Controls.ExtDataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewImageColumn dgd_imgAttachment;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgd_EmailTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgd_Subject;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgd_RecordType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgd_ctime;
        private DravoNex.renveTra.Controls.ExtContextMenuStrip.ExtContextMenuStrip rightContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem managementToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgd_OperatorTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgd_Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgd_EmailTemplateType;
    }
}
