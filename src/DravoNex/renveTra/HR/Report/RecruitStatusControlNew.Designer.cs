namespace DravoNex.renveTra.HR.Report
{
    partial class RecruitStatusControlNew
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

        #region 组件设计器生成的代码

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
            this.extCheckBoxCheckRow = new DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox();
            this.extDataGridView1 = new DravoNex.renveTra.Controls.ExtDataGridView();
            this.statisticsReport = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.buttonEx2 = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.startTime = new System.Windows.Forms.DateTimePicker();
            this.endTime = new System.Windows.Forms.DateTimePicker();
            this.extLabel1 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.extLabel2 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.extPanel3 = new DravoNex.renveTra.Controls.ExtPanel();
            this.picNoData = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.extPanel1 = new DravoNex.renveTra.Controls.ExtPanel();
            this.dgvcCheckRow = new DravoNex.renveTra.Controls.ExtDataGridViewCheckBoxColumn();
            this.colPositionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.extDataGridView1)).BeginInit();
            this.extPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNoData)).BeginInit();
            this.extPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // extCheckBoxCheckRow
            // 
            this.extCheckBoxCheckRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.extCheckBoxCheckRow.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.extCheckBoxCheckRow.DefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(195)))), ((int)(((byte)(218)))));
            this.extCheckBoxCheckRow.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.extCheckBoxCheckRow.Location = new System.Drawing.Point(49, 52);
            this.extCheckBoxCheckRow.MouseEnterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(205)))), ((int)(((byte)(254)))));
            this.extCheckBoxCheckRow.Name = "extCheckBoxCheckRow";
            this.extCheckBoxCheckRow.Size = new System.Drawing.Size(15, 14);
            this.extCheckBoxCheckRow.TabIndex = 282;
            this.extCheckBoxCheckRow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.extCheckBoxCheckRow.UseVisualStyleBackColor = false;
            this.extCheckBoxCheckRow.Click += new System.EventHandler(this.extCheckBoxCheckRow_Click);
            // 
            // extDataGridView1
            // 
            this.extDataGridView1.AllowUserToAddRows = false;
            this.extDataGridView1.AllowUserToDeleteRows = false;
            this.extDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            this.extDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.extDataGridView1.AlternatingTopDetachDefaultCellStyle = dataGridViewCellStyle2;
            this.extDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.extDataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.extDataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.extDataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.extDataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(71)))), ((int)(((byte)(163)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.extDataGridView1.ColumnHeadersHeight = 31;
            this.extDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCheckRow,
            this.colPositionName});
            this.extDataGridView1.DataGridViewType = DravoNex.renveTra.Controls.ExtDataGridViewType.Normal;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extDataGridView1.DefaultCellStyle = dataGridViewCellStyle4;
            this.extDataGridView1.EnableHeadersVisualStyles = false;
            this.extDataGridView1.GridColor = System.Drawing.Color.Gainsboro;
            this.extDataGridView1.IsAllowedPaintContentByUser = false;
            this.extDataGridView1.IsIgnoreDataError = true;
            this.extDataGridView1.IsRowHeaderCellDetachBackground = false;
            this.extDataGridView1.IsRowIndexVisible = true;
            this.extDataGridView1.Location = new System.Drawing.Point(0, 40);
            this.extDataGridView1.MultiSelect = false;
            this.extDataGridView1.Name = "extDataGridView1";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.extDataGridView1.RowHeadersWidth = 35;
            this.extDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(101)))), ((int)(((byte)(101)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(239)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.extDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.extDataGridView1.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.extDataGridView1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.extDataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            this.extDataGridView1.RowTemplate.Height = 28;
            this.extDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extDataGridView1.SimpleViewRowHeight = 28;
            this.extDataGridView1.Size = new System.Drawing.Size(918, 488);
            this.extDataGridView1.TabIndex = 281;
            this.extDataGridView1.TopDetachBackColor = System.Drawing.Color.White;
            this.extDataGridView1.TopDetachDefaultCellStyle = dataGridViewCellStyle7;
            this.extDataGridView1.TopOddDetachBackColor = System.Drawing.Color.White;
            this.extDataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.extDataGridView1_CellMouseClick);
            // 
            // statisticsReport
            // 
            this.statisticsReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.statisticsReport.Cursor = System.Windows.Forms.Cursors.Default;
            this.statisticsReport.CustomButtomImageContainer = null;
            this.statisticsReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.statisticsReport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.statisticsReport.HoverBackgroundImage = null;
            this.statisticsReport.ImageHeight = 0;
            this.statisticsReport.ImageOffSet = 10;
            this.statisticsReport.IsListBoxItemAutoSize = true;
            this.statisticsReport.IsPaintTextWhenAway = false;
            this.statisticsReport.Location = new System.Drawing.Point(799, 8);
            this.statisticsReport.Name = "statisticsReport";
            this.statisticsReport.NormalBackgroundImage = null;
            this.statisticsReport.NotAvailableBackgroundImage = null;
            this.statisticsReport.PressBackgroundImage = null;
            this.statisticsReport.Radius = 4;
            this.statisticsReport.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Highlight;
            this.statisticsReport.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.statisticsReport.SelectItem = null;
            this.statisticsReport.Size = new System.Drawing.Size(82, 26);
            this.statisticsReport.TabIndex = 280;
            this.statisticsReport.Text = "统计报表";
            this.statisticsReport.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.statisticsReport.UseVisualStyleBackColor = true;
            this.statisticsReport.Click += new System.EventHandler(this.statisticsReport_Click);
            // 
            // buttonEx2
            // 
            this.buttonEx2.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonEx2.CustomButtomImageContainer = null;
            this.buttonEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.buttonEx2.HoverBackgroundImage = null;
            this.buttonEx2.ImageHeight = 0;
            this.buttonEx2.ImageOffSet = 10;
            this.buttonEx2.IsListBoxItemAutoSize = true;
            this.buttonEx2.IsPaintTextWhenAway = false;
            this.buttonEx2.Location = new System.Drawing.Point(345, 8);
            this.buttonEx2.Name = "buttonEx2";
            this.buttonEx2.NormalBackgroundImage = null;
            this.buttonEx2.NotAvailableBackgroundImage = null;
            this.buttonEx2.PressBackgroundImage = null;
            this.buttonEx2.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Normal;
            this.buttonEx2.SelectItem = null;
            this.buttonEx2.Size = new System.Drawing.Size(82, 26);
            this.buttonEx2.TabIndex = 279;
            this.buttonEx2.Text = "查询";
            this.buttonEx2.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.buttonEx2.UseVisualStyleBackColor = true;
            this.buttonEx2.Click += new System.EventHandler(this.buttonEx2_Click);
            // 
            // startTime
            // 
            this.startTime.Location = new System.Drawing.Point(77, 10);
            this.startTime.Name = "startTime";
            this.startTime.Size = new System.Drawing.Size(113, 21);
            this.startTime.TabIndex = 1;
            // 
            // endTime
            // 
            this.endTime.Location = new System.Drawing.Point(221, 10);
            this.endTime.Name = "endTime";
            this.endTime.Size = new System.Drawing.Size(113, 21);
            this.endTime.TabIndex = 3;
            // 
            // extLabel1
            // 
            this.extLabel1.FixedSize = false;
            this.extLabel1.IsPaintingByControl = false;
            this.extLabel1.LineDistance = 5;
            this.extLabel1.Location = new System.Drawing.Point(9, 14);
            this.extLabel1.Name = "extLabel1";
            this.extLabel1.Size = new System.Drawing.Size(67, 16);
            this.extLabel1.TabIndex = 0;
            this.extLabel1.Text = "统计区间：";
            // 
            // extLabel2
            // 
            this.extLabel2.FixedSize = false;
            this.extLabel2.IsPaintingByControl = false;
            this.extLabel2.LineDistance = 5;
            this.extLabel2.Location = new System.Drawing.Point(197, 14);
            this.extLabel2.Name = "extLabel2";
            this.extLabel2.Size = new System.Drawing.Size(17, 15);
            this.extLabel2.TabIndex = 2;
            this.extLabel2.Text = "至";
            // 
            // extPanel3
            // 
            this.extPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.extPanel3.BackColor = System.Drawing.Color.Transparent;
            this.extPanel3.BackgroundColor1 = System.Drawing.Color.Empty;
            this.extPanel3.BackgroundColor2 = System.Drawing.Color.Empty;
            this.extPanel3.BackgroundColor3 = System.Drawing.Color.Empty;
            this.extPanel3.BorderColor = System.Drawing.Color.Empty;
            this.extPanel3.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.extPanel3.Controls.Add(this.picNoData);
            this.extPanel3.FixedWidth = 0;
            this.extPanel3.InnerBorderColor = System.Drawing.Color.Empty;
            this.extPanel3.IsHasFixedWidth = false;
            this.extPanel3.IsPaintByControl = false;
            this.extPanel3.IsVertical = true;
            this.extPanel3.Location = new System.Drawing.Point(12, 84);
            this.extPanel3.Name = "extPanel3";
            this.extPanel3.Radius = 0;
            this.extPanel3.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.extPanel3.Size = new System.Drawing.Size(889, 436);
            this.extPanel3.TabIndex = 326;
            // 
            // picNoData
            // 
            this.picNoData.HoveImage = null;
            this.picNoData.IsChangedImageByUser = false;
            this.picNoData.Location = new System.Drawing.Point(3, 4);
            this.picNoData.Name = "picNoData";
            this.picNoData.NormolImage = null;
            this.picNoData.NotEnabledImage = null;
            this.picNoData.PressedImage = null;
            this.picNoData.Size = new System.Drawing.Size(883, 428);
            this.picNoData.TabIndex = 0;
            this.picNoData.TabStop = false;
            // 
            // extPanel1
            // 
            this.extPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.extPanel1.BackColor = System.Drawing.Color.Transparent;
            this.extPanel1.BackgroundColor1 = System.Drawing.Color.White;
            this.extPanel1.BackgroundColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.extPanel1.BackgroundColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.extPanel1.BorderColor = System.Drawing.Color.Empty;
            this.extPanel1.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.extPanel1.Controls.Add(this.statisticsReport);
            this.extPanel1.Controls.Add(this.buttonEx2);
            this.extPanel1.Controls.Add(this.startTime);
            this.extPanel1.Controls.Add(this.endTime);
            this.extPanel1.Controls.Add(this.extLabel1);
            this.extPanel1.Controls.Add(this.extLabel2);
            this.extPanel1.FixedWidth = 0;
            this.extPanel1.InnerBorderColor = System.Drawing.Color.Empty;
            this.extPanel1.IsHasFixedWidth = false;
            this.extPanel1.IsPaintByControl = false;
            this.extPanel1.IsVertical = true;
            this.extPanel1.Location = new System.Drawing.Point(0, 0);
            this.extPanel1.Name = "extPanel1";
            this.extPanel1.Radius = 0;
            this.extPanel1.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.extPanel1.Size = new System.Drawing.Size(918, 40);
            this.extPanel1.TabIndex = 327;
            // 
            // dgvcCheckRow
            // 
            this.dgvcCheckRow.FillWeight = 10F;
            this.dgvcCheckRow.Frozen = true;
            this.dgvcCheckRow.HeaderText = "";
            this.dgvcCheckRow.MinimumWidth = 40;
            this.dgvcCheckRow.Name = "dgvcCheckRow";
            this.dgvcCheckRow.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcCheckRow.Width = 40;
            // 
            // colPositionName
            // 
            this.colPositionName.DataPropertyName = "PositionName";
            this.colPositionName.FillWeight = 10F;
            this.colPositionName.HeaderText = "职位名称";
            this.colPositionName.MinimumWidth = 65;
            this.colPositionName.Name = "colPositionName";
            this.colPositionName.ReadOnly = true;
            this.colPositionName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPositionName.Width = 200;
            // 
            // RecruitStatusControlNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.extPanel1);
            this.Controls.Add(this.extPanel3);
            this.Controls.Add(this.extCheckBoxCheckRow);
            this.Controls.Add(this.extDataGridView1);
            this.Name = "RecruitStatusControlNew";
            this.Size = new System.Drawing.Size(918, 531);
            this.Load += new System.EventHandler(this.RecruitStatusControlNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.extDataGridView1)).EndInit();
            this.extPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picNoData)).EndInit();
            this.extPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DateTimePicker endTime;
        private DravoNex.renveTra.Controls.ExtLabel extLabel2;
        private System.Windows.Forms.DateTimePicker startTime;
        private DravoNex.renveTra.Controls.ExtLabel extLabel1;
        private DravoNex.renveTra.Controls.ExtButtonEx buttonEx2;
        private DravoNex.renveTra.Controls.ExtButtonEx statisticsReport;
        private DravoNex.renveTra.Controls.ExtDataGridView extDataGridView1;
        private DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox extCheckBoxCheckRow;
        private DravoNex.renveTra.Controls.ExtPanel extPanel3;
        private DravoNex.renveTra.Controls.ExtPictureBox picNoData;
        private DravoNex.renveTra.Controls.ExtPanel extPanel1;
        private DravoNex.renveTra.Controls.ExtDataGridViewCheckBoxColumn dgvcCheckRow;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPositionName;
    }
}
