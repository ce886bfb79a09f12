namespace DravoNex.renveTra.HR.Controls
{
    partial class RemindersControl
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.m_DataGridView = new DravoNex.renveTra.Controls.ExtDataGridView();
            this.tkt_assessment_labelName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PositionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.demand_labelPurposeCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LabelCustomerId = new System.Windows.Forms.DataGridViewLinkColumn();
            this.labelId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pagerControl = new DravoNex.renveTra.Controls.PagerControl();
            this.dateNavControl = new DravoNex.renveTra.HR.Controls.DateNavControl();
            this.extPictureBox1 = new DravoNex.renveTra.Controls.ExtPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.m_DataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // m_DataGridView
            // 
            this.m_DataGridView.AllowUserToAddRows = false;
            this.m_DataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.m_DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.m_DataGridView.AlternatingTopDetachDefaultCellStyle = dataGridViewCellStyle4;
            this.m_DataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.m_DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_DataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m_DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.m_DataGridView.ColumnHeadersHeight = 30;
            this.m_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.m_DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tkt_assessment_labelName,
            this.PositionName,
            this.demand_labelPurposeCity,
            this.LabelCustomerId,
            this.labelId});
            this.m_DataGridView.DataGridViewType = DravoNex.renveTra.Controls.ExtDataGridViewType.Default;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m_DataGridView.DefaultCellStyle = dataGridViewCellStyle5;
            this.m_DataGridView.EnableHeadersVisualStyles = false;
            this.m_DataGridView.GridColor = System.Drawing.Color.Gainsboro;
            this.m_DataGridView.IsAllowedPaintContentByUser = false;
            this.m_DataGridView.IsIgnoreDataError = true;
            this.m_DataGridView.IsRowHeaderCellDetachBackground = false;
            this.m_DataGridView.IsRowIndexVisible = false;
            this.m_DataGridView.Location = new System.Drawing.Point(0, 39);
            this.m_DataGridView.MulitRowViewRowHeight = 28;
            this.m_DataGridView.MultiSelect = false;
            this.m_DataGridView.Name = "m_DataGridView";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.m_DataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.m_DataGridView.RowHeadersVisible = false;
            this.m_DataGridView.RowHeadersWidth = 35;
            this.m_DataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            this.m_DataGridView.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.m_DataGridView.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.m_DataGridView.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.m_DataGridView.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            this.m_DataGridView.RowTemplate.Height = 28;
            this.m_DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m_DataGridView.SimpleViewRowHeight = 28;
            this.m_DataGridView.Size = new System.Drawing.Size(589, 223);
            this.m_DataGridView.TabIndex = 57;
            this.m_DataGridView.TopDetachBackColor = System.Drawing.Color.White;
            this.m_DataGridView.TopDetachDefaultCellStyle = dataGridViewCellStyle6;
            this.m_DataGridView.TopOddDetachBackColor = System.Drawing.Color.White;
            this.m_DataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_DataGridView_CellContentClick);
            // 
            // tkt_assessment_labelName
            // 
            this.tkt_assessment_labelName.DataPropertyName = "ResumeContent";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tkt_assessment_labelName.DefaultCellStyle = dataGridViewCellStyle7;
            this.tkt_assessment_labelName.FillWeight = 80F;
            this.tkt_assessment_labelName.HeaderText = "简历";
            this.tkt_assessment_labelName.MinimumWidth = 100;
            this.tkt_assessment_labelName.Name = "tkt_assessment_labelName";
            this.tkt_assessment_labelName.ReadOnly = true;
            this.tkt_assessment_labelName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tkt_assessment_labelName.Width = 200;
            // 
            // PositionName
            // 
            this.PositionName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.PositionName.DataPropertyName = "InfoContext";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.PositionName.DefaultCellStyle = dataGridViewCellStyle8;
            this.PositionName.FillWeight = 200F;
            this.PositionName.HeaderText = "提醒备注";
            this.PositionName.MinimumWidth = 100;
            this.PositionName.Name = "PositionName";
            this.PositionName.ReadOnly = true;
            this.PositionName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PositionName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // demand_labelPurposeCity
            // 
            this.demand_labelPurposeCity.DataPropertyName = "ExpireTime";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.demand_labelPurposeCity.DefaultCellStyle = dataGridViewCellStyle11;
            this.demand_labelPurposeCity.FillWeight = 200F;
            this.demand_labelPurposeCity.HeaderText = "提醒时间";
            this.demand_labelPurposeCity.MinimumWidth = 100;
            this.demand_labelPurposeCity.Name = "demand_labelPurposeCity";
            this.demand_labelPurposeCity.ReadOnly = true;
            this.demand_labelPurposeCity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // LabelCustomerId
            // 
            this.LabelCustomerId.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(147)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.LabelCustomerId.DefaultCellStyle = dataGridViewCellStyle3;
            this.LabelCustomerId.HeaderText = "操作";
            this.LabelCustomerId.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(147)))), ((int)(((byte)(242)))));
            this.LabelCustomerId.MinimumWidth = 100;
            this.LabelCustomerId.Name = "LabelCustomerId";
            this.LabelCustomerId.ReadOnly = true;
            this.LabelCustomerId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.LabelCustomerId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.LabelCustomerId.Text = "查看";
            this.LabelCustomerId.TrackVisitedState = false;
            this.LabelCustomerId.UseColumnTextForLinkValue = true;
            // 
            // labelId
            // 
            this.labelId.DataPropertyName = "ResumeId";
            this.labelId.HeaderText = "简历编号";
            this.labelId.Name = "labelId";
            this.labelId.Visible = false;
            // 
            // m_PagerControl
            // 
            this.pagerControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pagerControl.BackColor = System.Drawing.Color.Transparent;
            this.pagerControl.Location = new System.Drawing.Point(0, 262);
            this.pagerControl.Name = "m_PagerControl";
            this.pagerControl.PageSizes = new int[] {
        5,
        15,
        30,
        50};
            this.pagerControl.PageSizeVisible = false;
            this.pagerControl.Size = new System.Drawing.Size(589, 42);
            this.pagerControl.TabIndex = 56;
            this.pagerControl.Paging += new System.EventHandler<DravoNex.renveTra.Controls.PagingEventArgs>(this.OnPaging);
            // 
            // DateNav
            // 
            this.dateNavControl.BackColor = System.Drawing.Color.Transparent;
            this.dateNavControl.Date = new System.DateTime(2011, 12, 20, 0, 0, 0, 0);
            this.dateNavControl.DateArray = null;
            this.dateNavControl.DateRangeType = DravoNex.renveTra.HR.Controls.DateNavControl.DateRangeTypes.Day;
            this.dateNavControl.Location = new System.Drawing.Point(10, 6);
            this.dateNavControl.MaximumSize = new System.Drawing.Size(281, 25);
            this.dateNavControl.MinimumSize = new System.Drawing.Size(281, 25);
            this.dateNavControl.Name = "DateNav";
            this.dateNavControl.Size = new System.Drawing.Size(281, 25);
            this.dateNavControl.TabIndex = 55;
            // 
            // extPictureBox1
            // 
            this.extPictureBox1.HoveImage = null;
            this.extPictureBox1.IsChangedImageByUser = false;
            this.extPictureBox1.Location = new System.Drawing.Point(80, 137);
            this.extPictureBox1.Name = "extPictureBox1";
            this.extPictureBox1.NormolImage = null;
            this.extPictureBox1.NotEnabledImage = null;
            this.extPictureBox1.PressedImage = null;
            this.extPictureBox1.Size = new System.Drawing.Size(427, 23);
            this.extPictureBox1.TabIndex = 59;
            this.extPictureBox1.TabStop = false;
            // 
            // RemindersControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.extPictureBox1);
            this.Controls.Add(this.m_DataGridView);
            this.Controls.Add(this.pagerControl);
            this.Controls.Add(this.dateNavControl);
            this.Name = "RemindersControl";
            this.Size = new System.Drawing.Size(589, 303);
            ((System.ComponentModel.ISupportInitialize)(this.m_DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extPictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DravoNex.renveTra.IDataAccess.INotificationRepository notificationRepository;
        private DravoNex.renveTra.IDataAccess.IResumeRepository resumeRepository;
        private DravoNex.renveTra.IDataAccess.ICandidateInterviewRepository candidateInterviewRepository;
        private System.Collections.Generic.List<DravoNex.renveTra.Entities.Resume> resumeList;

        public System.Collections.Generic.IList<MemoReminder> result;

        #region 变量

        DravoNex.renveTra.Controls.ExtDataGridView m_DataGridView;
        private DravoNex.renveTra.Controls.PagerControl pagerControl;
        DateNavControl dateNavControl;

        private System.Windows.Forms.DataGridViewTextBoxColumn tkt_assessment_labelName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PositionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn demand_labelPurposeCity;
        private System.Windows.Forms.DataGridViewLinkColumn LabelCustomerId;
        private System.Windows.Forms.DataGridViewTextBoxColumn labelId;
        private DravoNex.renveTra.Controls.ExtPictureBox extPictureBox1;

        #endregion
    }
}
