namespace DravoNex.renveTra.HR.API
{
    partial class frmMultiResumeInfoExt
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnAddTalent = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnClickNex = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnSORT = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnSend = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnRowUp = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnClicBef = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnDownload = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.pnlSide = new DravoNex.renveTra.Controls.ExtPanel();
            this.pnlRowPanel = new DravoNex.renveTra.Controls.ExtPanel();
            this.dgvResume = new DravoNex.renveTra.Controls.ExtDataGridView();
            this.ckResume = new DravoNex.renveTra.Controls.ExtDataGridViewCheckBoxColumn();
            this.tbResumeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbBoleCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.borderChoose = new DravoNex.renveTra.Controls.Border();
            this.pnlChoose = new DravoNex.renveTra.Controls.ExtPanel();
            this.chxChoose = new DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox();
            this.lblChoose = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.pnlTop = new DravoNex.renveTra.Controls.ExtPanel();
            this.borderTop = new DravoNex.renveTra.Controls.Border();
            this.borderSide = new DravoNex.renveTra.Controls.Border();
            this.ucResumeInfo = new ViewResumeControl();
            this.btnClearFilter = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.ContentPanel.SuspendLayout();
            this.pnlSide.SuspendLayout();
            this.pnlRowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResume)).BeginInit();
            this.pnlChoose.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.borderSide);
            this.ContentPanel.Controls.Add(this.ucResumeInfo);
            this.ContentPanel.Controls.Add(this.pnlSide);
            this.ContentPanel.Controls.Add(this.pnlTop);
            this.ContentPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ContentPanel.Size = new System.Drawing.Size(956, 594);
            // 
            // btnAddTalent
            // 
            this.btnAddTalent.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAddTalent.CustomButtomImageContainer = null;
            this.btnAddTalent.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnAddTalent.HoverBackgroundImage = null;
            this.btnAddTalent.ImageHeight = 0;
            this.btnAddTalent.ImageOffSet = 10;
            this.btnAddTalent.IsListBoxItemAutoSize = true;
            this.btnAddTalent.IsPaintTextWhenAway = false;
            this.btnAddTalent.Location = new System.Drawing.Point(302, 8);
            this.btnAddTalent.Name = "btnAddTalent";
            this.btnAddTalent.NormalBackgroundImage = null;
            this.btnAddTalent.NotAvailableBackgroundImage = null;
            this.btnAddTalent.PressBackgroundImage = null;
            this.btnAddTalent.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnAddTalent.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnAddTalent.SelectItem = null;
            this.btnAddTalent.Size = new System.Drawing.Size(100, 26);
            this.btnAddTalent.TabIndex = 46;
            this.btnAddTalent.Text = "";
            this.btnAddTalent.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnAddTalent.UseVisualStyleBackColor = true;
            this.btnAddTalent.Visible = false;
            this.btnAddTalent.Click += new System.EventHandler(this.btnJion_Click);
            // 
            // btnClickNex
            // 
            this.btnClickNex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClickNex.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnClickNex.CustomButtomImageContainer = null;
            this.btnClickNex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClickNex.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnClickNex.HoverBackgroundImage = null;
            this.btnClickNex.ImageHeight = 0;
            this.btnClickNex.ImageOffSet = 10;
            this.btnClickNex.IsListBoxItemAutoSize = true;
            this.btnClickNex.IsPaintTextWhenAway = false;
            this.btnClickNex.Location = new System.Drawing.Point(860, 8);
            this.btnClickNex.Name = "btnClickNex";
            this.btnClickNex.NormalBackgroundImage = null;
            this.btnClickNex.NotAvailableBackgroundImage = null;
            this.btnClickNex.PressBackgroundImage = null;
            this.btnClickNex.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnClickNex.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnClickNex.SelectItem = null;
            this.btnClickNex.Size = new System.Drawing.Size(86, 26);
            this.btnClickNex.TabIndex = 45;
            this.btnClickNex.Text = "";
            this.btnClickNex.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnClickNex.UseVisualStyleBackColor = true;
            this.btnClickNex.Click += new System.EventHandler(this.btnClickNex_Click);
            // 
            // btnSORT
            // 
            this.btnSORT.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSORT.CustomButtomImageContainer = null;
            this.btnSORT.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnSORT.HoverBackgroundImage = null;
            this.btnSORT.ImageHeight = 0;
            this.btnSORT.ImageOffSet = 10;
            this.btnSORT.IsListBoxItemAutoSize = true;
            this.btnSORT.IsPaintTextWhenAway = false;
            this.btnSORT.Location = new System.Drawing.Point(404, 8);
            this.btnSORT.Name = "btnSORT";
            this.btnSORT.NormalBackgroundImage = null;
            this.btnSORT.NotAvailableBackgroundImage = null;
            this.btnSORT.PressBackgroundImage = null;
            this.btnSORT.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnSORT.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnSORT.SelectItem = null;
            this.btnSORT.Size = new System.Drawing.Size(86, 26);
            this.btnSORT.TabIndex = 40;
            this.btnSORT.Text = "";
            this.btnSORT.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnSORT.UseVisualStyleBackColor = true;
            this.btnSORT.Click += new System.EventHandler(this.ucBasicResumeInfo_ReceivedPrintEvent);
            // 
            // btnSend
            // 
            this.btnSend.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSend.CustomButtomImageContainer = null;
            this.btnSend.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnSend.HoverBackgroundImage = null;
            this.btnSend.ImageHeight = 0;
            this.btnSend.ImageOffSet = 10;
            this.btnSend.IsListBoxItemAutoSize = true;
            this.btnSend.IsPaintTextWhenAway = false;
            this.btnSend.Location = new System.Drawing.Point(98, 8);
            this.btnSend.Name = "btnSend";
            this.btnSend.NormalBackgroundImage = null;
            this.btnSend.NotAvailableBackgroundImage = null;
            this.btnSend.PressBackgroundImage = null;
            this.btnSend.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnSend.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnSend.SelectItem = null;
            this.btnSend.Size = new System.Drawing.Size(100, 26);
            this.btnSend.TabIndex = 43;
            this.btnSend.Text = "";
            this.btnSend.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnRowUp
            // 
            this.btnRowUp.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnRowUp.CustomButtomImageContainer = null;
            this.btnRowUp.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnRowUp.HoverBackgroundImage = null;
            this.btnRowUp.ImageHeight = 0;
            this.btnRowUp.ImageOffSet = 10;
            this.btnRowUp.IsListBoxItemAutoSize = true;
            this.btnRowUp.IsPaintTextWhenAway = false;
            this.btnRowUp.Location = new System.Drawing.Point(10, 8);
            this.btnRowUp.Name = "btnRowUp";
            this.btnRowUp.NormalBackgroundImage = null;
            this.btnRowUp.NotAvailableBackgroundImage = null;
            this.btnRowUp.PressBackgroundImage = null;
            this.btnRowUp.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnRowUp.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnRowUp.SelectItem = null;
            this.btnRowUp.Size = new System.Drawing.Size(86, 26);
            this.btnRowUp.TabIndex = 39;
            this.btnRowUp.Text = "";
            this.btnRowUp.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnRowUp.UseVisualStyleBackColor = true;
            this.btnRowUp.Click += new System.EventHandler(this.btnAddFavorite_Click);
            // 
            // btnClicBef
            // 
            this.btnClicBef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClicBef.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnClicBef.CustomButtomImageContainer = null;
            this.btnClicBef.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClicBef.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnClicBef.HoverBackgroundImage = null;
            this.btnClicBef.ImageHeight = 0;
            this.btnClicBef.ImageOffSet = 10;
            this.btnClicBef.IsListBoxItemAutoSize = true;
            this.btnClicBef.IsPaintTextWhenAway = false;
            this.btnClicBef.Location = new System.Drawing.Point(770, 8);
            this.btnClicBef.Name = "btnClicBef";
            this.btnClicBef.NormalBackgroundImage = null;
            this.btnClicBef.NotAvailableBackgroundImage = null;
            this.btnClicBef.PressBackgroundImage = null;
            this.btnClicBef.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnClicBef.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnClicBef.SelectItem = null;
            this.btnClicBef.Size = new System.Drawing.Size(86, 26);
            this.btnClicBef.TabIndex = 44;
            this.btnClicBef.Text = "";
            this.btnClicBef.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnClicBef.UseVisualStyleBackColor = true;
            this.btnClicBef.Click += new System.EventHandler(this.btnClicBef_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDownload.CustomButtomImageContainer = null;
            this.btnDownload.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnDownload.HoverBackgroundImage = null;
            this.btnDownload.ImageHeight = 0;
            this.btnDownload.ImageOffSet = 10;
            this.btnDownload.IsListBoxItemAutoSize = true;
            this.btnDownload.IsPaintTextWhenAway = false;
            this.btnDownload.Location = new System.Drawing.Point(200, 8);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.NormalBackgroundImage = null;
            this.btnDownload.NotAvailableBackgroundImage = null;
            this.btnDownload.PressBackgroundImage = null;
            this.btnDownload.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnDownload.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnDownload.SelectItem = null;
            this.btnDownload.Size = new System.Drawing.Size(100, 26);
            this.btnDownload.TabIndex = 38;
            this.btnDownload.Text = "";
            this.btnDownload.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Visible = false;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // pnlSide
            // 
            this.pnlSide.BackColor = System.Drawing.Color.Transparent;
            this.pnlSide.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlSide.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlSide.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlSide.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.pnlSide.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlSide.Controls.Add(this.pnlRowPanel);
            this.pnlSide.Controls.Add(this.borderChoose);
            this.pnlSide.Controls.Add(this.pnlChoose);
            this.pnlSide.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSide.FixedWidth = 0;
            this.pnlSide.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlSide.IsHasFixedWidth = false;
            this.pnlSide.IsPaintByControl = false;
            this.pnlSide.IsVertical = true;
            this.pnlSide.Location = new System.Drawing.Point(0, 40);
            this.pnlSide.Name = "pnlSide";
            this.pnlSide.Radius = 0;
            this.pnlSide.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlSide.Size = new System.Drawing.Size(200, 554);
            this.pnlSide.TabIndex = 48;
            // 
            // pnlRowPanel
            // 
            this.pnlRowPanel.AutoScroll = true;
            this.pnlRowPanel.BackColor = System.Drawing.Color.Transparent;
            this.pnlRowPanel.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlRowPanel.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlRowPanel.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlRowPanel.BorderColor = System.Drawing.Color.Empty;
            this.pnlRowPanel.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlRowPanel.Controls.Add(this.dgvResume);
            this.pnlRowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRowPanel.FixedWidth = 0;
            this.pnlRowPanel.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlRowPanel.IsHasFixedWidth = false;
            this.pnlRowPanel.IsPaintByControl = false;
            this.pnlRowPanel.IsVertical = true;
            this.pnlRowPanel.Location = new System.Drawing.Point(0, 37);
            this.pnlRowPanel.Name = "pnlRowPanel";
            this.pnlRowPanel.Radius = 0;
            this.pnlRowPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlRowPanel.Size = new System.Drawing.Size(200, 517);
            this.pnlRowPanel.TabIndex = 47;
            // 
            // dgvResume
            // 
            this.dgvResume.AllowUserToAddRows = false;
            this.dgvResume.AllowUserToDeleteRows = false;
            this.dgvResume.AllowUserToResizeColumns = false;
            this.dgvResume.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(239, 248, 255);
            this.dgvResume.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvResume.AlternatingTopDetachDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvResume.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvResume.BackgroundColor = System.Drawing.Color.White;
            this.dgvResume.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvResume.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.Name, 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResume.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvResume.ColumnHeadersHeight = 30;
            this.dgvResume.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvResume.ColumnHeadersVisible = false;
            this.dgvResume.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ckResume,
            this.tbResumeName,
            this.tbBoleCode});
            this.dgvResume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgvResume.DataGridViewType = DravoNex.renveTra.Controls.ExtDataGridViewType.Normal;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.Name, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(239, 248, 255);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResume.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvResume.EnableHeadersVisualStyles = false;
            this.dgvResume.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvResume.IsAllowedPaintContentByUser = false;
            this.dgvResume.IsIgnoreDataError = true;
            this.dgvResume.IsRowHeaderCellDetachBackground = false;
            this.dgvResume.IsRowIndexVisible = false;
            this.dgvResume.Location = new System.Drawing.Point(-1, -1);
            this.dgvResume.MultiSelect = false;
            this.dgvResume.Name = "dgvResume";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle5.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.Name, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResume.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvResume.RowHeadersVisible = false;
            this.dgvResume.RowHeadersWidth = 35;
            this.dgvResume.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvResume.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvResume.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.dgvResume.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            this.dgvResume.RowTemplate.Height = 28;
            this.dgvResume.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResume.SimpleViewRowHeight = 28;
            this.dgvResume.Size = new System.Drawing.Size(202, 519);
            this.dgvResume.TabIndex = 8;
            this.dgvResume.TopDetachBackColor = System.Drawing.Color.White;
            this.dgvResume.TopDetachDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvResume.TopOddDetachBackColor = System.Drawing.Color.White;
            this.dgvResume.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResume_CellClick);
            this.dgvResume.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvResume_CellFormatting);
            this.dgvResume.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvResume_CellMouseClick);
            this.dgvResume.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvResume_KeyDown);
            // 
            // ckResume
            // 
            this.ckResume.FillWeight = 25F;
            this.ckResume.Frozen = true;
            this.ckResume.HeaderText = "";
            this.ckResume.MinimumWidth = 25;
            this.ckResume.Name = "ckResume";
            this.ckResume.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ckResume.Width = 25;
            // 
            // tbResumeName
            // 
            this.tbResumeName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tbResumeName.DataPropertyName = "Name";
            this.tbResumeName.HeaderText = "";
            this.tbResumeName.Name = "tbResumeName";
            this.tbResumeName.ReadOnly = true;
            // 
            // tbBoleCode
            // 
            this.tbBoleCode.DataPropertyName = "BoleCode";
            this.tbBoleCode.HeaderText = "";
            this.tbBoleCode.Name = "tbBoleCode";
            this.tbBoleCode.Visible = false;
            // 
            // borderChoose
            // 
            this.borderChoose.Dock = System.Windows.Forms.DockStyle.Top;
            this.borderChoose.Location = new System.Drawing.Point(0, 35);
            this.borderChoose.Name = "borderChoose";
            this.borderChoose.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.borderChoose.Size = new System.Drawing.Size(200, 2);
            this.borderChoose.TabIndex = 9;
            this.borderChoose.Text = "";
            // 
            // pnlChoose
            // 
            this.pnlChoose.BackColor = System.Drawing.Color.Transparent;
            this.pnlChoose.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlChoose.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlChoose.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlChoose.BorderColor = System.Drawing.Color.Empty;
            this.pnlChoose.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlChoose.Controls.Add(this.chxChoose);
            this.pnlChoose.Controls.Add(this.lblChoose);
            this.pnlChoose.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlChoose.FixedWidth = 0;
            this.pnlChoose.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlChoose.IsHasFixedWidth = false;
            this.pnlChoose.IsPaintByControl = false;
            this.pnlChoose.IsVertical = true;
            this.pnlChoose.Location = new System.Drawing.Point(0, 0);
            this.pnlChoose.Name = "pnlChoose";
            this.pnlChoose.Radius = 0;
            this.pnlChoose.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlChoose.Size = new System.Drawing.Size(200, 35);
            this.pnlChoose.TabIndex = 48;
            // 
            // chxChoose
            // 
            this.chxChoose.BackColor = System.Drawing.Color.Transparent;
            this.chxChoose.DefaultBorderColor = System.Drawing.Color.FromArgb(159, 195, 218);
            this.chxChoose.Location = new System.Drawing.Point(5, 11);
            this.chxChoose.MouseEnterBorderColor = System.Drawing.Color.FromArgb(8, 205, 254);
            this.chxChoose.Name = "chxChoose";
            this.chxChoose.Size = new System.Drawing.Size(15, 15);
            this.chxChoose.TabIndex = 35;
            this.chxChoose.UseVisualStyleBackColor = false;
            this.chxChoose.CheckedChanged += new System.EventHandler(this.chxChoose_CheckedChanged);
            this.chxChoose.Click += new System.EventHandler(this.chxChoose_Click);
            // 
            // lblChoose
            // 
            this.lblChoose.BackColor = System.Drawing.Color.Transparent;
            this.lblChoose.FixedSize = false;
            this.lblChoose.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.Name, 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblChoose.IsPaintingByControl = false;
            this.lblChoose.LineDistance = 5;
            this.lblChoose.Location = new System.Drawing.Point(23, 11);
            this.lblChoose.Name = "lblChoose";
            this.lblChoose.Size = new System.Drawing.Size(71, 19);
            this.lblChoose.TabIndex = 0;
            this.lblChoose.Text = "";
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.BackgroundColor1 = System.Drawing.Color.White;
            this.pnlTop.BackgroundColor2 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnlTop.BackgroundColor3 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnlTop.BorderColor = System.Drawing.Color.Empty;
            this.pnlTop.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlTop.Controls.Add(this.btnClearFilter);
            this.pnlTop.Controls.Add(this.borderTop);
            this.pnlTop.Controls.Add(this.btnAddTalent);
            this.pnlTop.Controls.Add(this.btnClickNex);
            this.pnlTop.Controls.Add(this.btnSORT);
            this.pnlTop.Controls.Add(this.btnSend);
            this.pnlTop.Controls.Add(this.btnRowUp);
            this.pnlTop.Controls.Add(this.btnClicBef);
            this.pnlTop.Controls.Add(this.btnDownload);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.FixedWidth = 0;
            this.pnlTop.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlTop.IsHasFixedWidth = false;
            this.pnlTop.IsPaintByControl = false;
            this.pnlTop.IsVertical = true;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Radius = 0;
            this.pnlTop.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlTop.Size = new System.Drawing.Size(956, 40);
            this.pnlTop.TabIndex = 45;
            // 
            // borderTop
            // 
            this.borderTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.borderTop.Dock = System.Windows.Forms.DockStyle.None;
            this.borderTop.Location = new System.Drawing.Point(0, 43);
            this.borderTop.Name = "borderTop";
            this.borderTop.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.borderTop.Size = new System.Drawing.Size(960, 2);
            this.borderTop.TabIndex = 47;
            this.borderTop.Text = "";
            // 
            // borderSide
            // 
            this.borderSide.Location = new System.Drawing.Point(200, 40);
            this.borderSide.Name = "borderSide";
            this.borderSide.Size = new System.Drawing.Size(2, 554);
            this.borderSide.TabIndex = 57;
            this.borderSide.Text = "";
            // 
            // ucResumeInfo
            // 
            this.ucResumeInfo.AutoScroll = true;
            this.ucResumeInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucResumeInfo.Location = new System.Drawing.Point(200, 40);
            this.ucResumeInfo.Margin = new System.Windows.Forms.Padding(0);
            this.ucResumeInfo.Name = "ucResumeInfo";
            this.ucResumeInfo.Size = new System.Drawing.Size(756, 554);
            this.ucResumeInfo.TabIndex = 55;
            // 
            // btnClearFilter
            // 
            this.btnClearFilter.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnClearFilter.CustomButtomImageContainer = null;
            this.btnClearFilter.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnClearFilter.HoverBackgroundImage = null;
            this.btnClearFilter.ImageHeight = 0;
            this.btnClearFilter.ImageOffSet = 10;
            this.btnClearFilter.IsListBoxItemAutoSize = true;
            this.btnClearFilter.IsPaintTextWhenAway = false;
            this.btnClearFilter.Location = new System.Drawing.Point(492, 8);
            this.btnClearFilter.Name = "btnClearFilter";
            this.btnClearFilter.NormalBackgroundImage = null;
            this.btnClearFilter.NotAvailableBackgroundImage = null;
            this.btnClearFilter.PressBackgroundImage = null;
            this.btnClearFilter.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnClearFilter.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.btnClearFilter.SelectItem = null;
            this.btnClearFilter.Size = new System.Drawing.Size(86, 26);
            this.btnClearFilter.TabIndex = 48;
            this.btnClearFilter.Text = "";
            this.btnClearFilter.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnClearFilter.UseVisualStyleBackColor = true;
            this.btnClearFilter.Click += new System.EventHandler(this.btnPrintOrSave_Click);
            // 
            // frmMultiResumeInfoExt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(960, 650);
            this.ColorTable.Back = System.Drawing.Color.FromArgb(128, 208, 255);
            this.ColorTable.BorderColor = System.Drawing.Color.FromArgb(55, 126, 168);
            this.ColorTable.CaptionActive = System.Drawing.Color.FromArgb(51, 153, 204);
            this.ColorTable.CaptionDeactive = System.Drawing.Color.FromArgb(131, 209, 255);
            this.ColorTable.CaptionTextColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ColorTable.ControlActive = System.Drawing.Color.FromArgb(51, 153, 204);
            this.ColorTable.ControlCloseHover = System.Drawing.Color.FromArgb(213, 66, 22);
            this.ColorTable.ControlClosePressed = System.Drawing.Color.FromArgb(171, 53, 17);
            this.ColorTable.ControlDeactive = System.Drawing.Color.FromArgb(88, 172, 218);
            this.ColorTable.ControlHover = System.Drawing.Color.FromArgb(37, 114, 151);
            this.ColorTable.ControlInnerBorder = System.Drawing.Color.FromArgb(128, 250, 250, 250);
            this.ColorTable.ControlPressed = System.Drawing.Color.FromArgb(27, 84, 111);
            this.ColorTable.InnerBorder = System.Drawing.Color.FromArgb(200, 250, 250, 250);
            this.MinimizeBox = false;
            this.Name = "frmMultiResumeInfoExt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmMultiResumeInfo_Load);
            this.ContentPanel.ResumeLayout(false);
            this.pnlSide.ResumeLayout(false);
            this.pnlRowPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResume)).EndInit();
            this.pnlChoose.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DravoNex.renveTra.Controls.ExtButtonEx btnClickNex;
        private DravoNex.renveTra.Controls.ExtButtonEx btnSORT;
        private DravoNex.renveTra.Controls.ExtButtonEx btnRowUp;
        private DravoNex.renveTra.Controls.ExtButtonEx btnClicBef;
        private DravoNex.renveTra.Controls.ExtPanel pnlSide;
        private DravoNex.renveTra.Controls.ExtLabel lblChoose;
        private DravoNex.renveTra.Controls.ExtPanel pnlRowPanel;
        private DravoNex.renveTra.Controls.ExtPanel pnlChoose;
        private DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox chxChoose;
        public ViewResumeControl ucResumeInfo;
        public DravoNex.renveTra.Controls.ExtButtonEx btnSend;
        public DravoNex.renveTra.Controls.ExtButtonEx btnDownload;
        private DravoNex.renveTra.Controls.ExtDataGridView dgvResume;
        public DravoNex.renveTra.Controls.ExtButtonEx btnAddTalent;
        private DravoNex.renveTra.Controls.ExtPanel pnlTop;
        private DravoNex.renveTra.Controls.Border borderTop;
        private DravoNex.renveTra.Controls.Border borderChoose;
        private DravoNex.renveTra.Controls.Border borderSide;
        private DravoNex.renveTra.Controls.ExtDataGridViewCheckBoxColumn ckResume;
        private System.Windows.Forms.DataGridViewTextBoxColumn tbResumeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn tbBoleCode;
        private DravoNex.renveTra.Controls.ExtButtonEx btnClearFilter;
    }
}
