namespace DravoNex.renveTra.HR.Reminder
{
    partial class EmployForm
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
            this.linkLabel_Optimization = new DravoNex.renveTra.Controls.ExtLinkLabel();
            this.AllRemindButton = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.ExtCombobox_type = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            this.CalRemindButton = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.DetailButton = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.ExitButton = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.ExtDataGridView = new DravoNex.renveTra.Controls.ExtDataGridView();
            this.InfoIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResumeContentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpireTimeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TitleLabel = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.ExtIcon_PictureBox = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExtDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExtIcon_PictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.BackColor = System.Drawing.Color.Transparent;
            this.ContentPanel.Controls.Add(this.CalRemindButton);
            this.ContentPanel.Controls.Add(this.DetailButton);
            this.ContentPanel.Controls.Add(this.ExitButton);
            this.ContentPanel.Controls.Add(this.ExtDataGridView);
            this.ContentPanel.Controls.Add(this.TitleLabel);
            this.ContentPanel.Controls.Add(this.ExtIcon_PictureBox);
            this.ContentPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ContentPanel.Size = new System.Drawing.Size(430, 230);
            // 
            // linkLabel_Optimization
            // 
            this.linkLabel_Optimization.ActiveLinkColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.linkLabel_Optimization.AutoSize = true;
            this.linkLabel_Optimization.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel_Optimization.BorderColor = System.Drawing.Color.Empty;
            this.linkLabel_Optimization.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.linkLabel_Optimization.LinkColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.linkLabel_Optimization.Location = new System.Drawing.Point(361, 273);
            this.linkLabel_Optimization.Name = "linkLabel_Optimization";
            this.linkLabel_Optimization.Size = new System.Drawing.Size(53, 12);
            this.linkLabel_Optimization.TabIndex = 7;
            this.linkLabel_Optimization.TabStop = true;
            this.linkLabel_Optimization.Text = "优化设置";
            this.linkLabel_Optimization.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Optimization_LinkClicked);
            // 
            // AllRemindButton
            // 
            this.AllRemindButton.CustomButtomImageContainer = null;
            this.AllRemindButton.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.AllRemindButton.HoverBackgroundImage = null;
            this.AllRemindButton.ImageHeight = 0;
            this.AllRemindButton.ImageOffSet = 10;
            this.AllRemindButton.IsListBoxItemAutoSize = true;
            this.AllRemindButton.IsPaintTextWhenAway = false;
            this.AllRemindButton.Location = new System.Drawing.Point(211, 266);
            this.AllRemindButton.Name = "AllRemindButton";
            this.AllRemindButton.NormalBackgroundImage = null;
            this.AllRemindButton.NotAvailableBackgroundImage = null;
            this.AllRemindButton.PressBackgroundImage = null;
            this.AllRemindButton.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Normal;
            this.AllRemindButton.SelectItem = null;
            this.AllRemindButton.Size = new System.Drawing.Size(86, 26);
            this.AllRemindButton.TabIndex = 6;
            this.AllRemindButton.Text = "全部提醒";
            this.AllRemindButton.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.AllRemindButton.UseVisualStyleBackColor = true;
            this.AllRemindButton.Click += new System.EventHandler(this.AllRemindButton_Click);
            // 
            // ExtCombobox_type
            // 
            this.ExtCombobox_type.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ExtCombobox_type.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ExtCombobox_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ExtCombobox_type.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ExtCombobox_type.FormattingEnabled = true;
            this.ExtCombobox_type.IntegralHeight = false;
            this.ExtCombobox_type.ItemHeight = 18;
            this.ExtCombobox_type.Location = new System.Drawing.Point(14, 268);
            this.ExtCombobox_type.Name = "ExtCombobox_type";
            this.ExtCombobox_type.Size = new System.Drawing.Size(191, 24);
            this.ExtCombobox_type.TabIndex = 0;
            // 
            // CalRemindButton
            // 
            this.CalRemindButton.CustomButtomImageContainer = null;
            this.CalRemindButton.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.CalRemindButton.HoverBackgroundImage = null;
            this.CalRemindButton.ImageHeight = 0;
            this.CalRemindButton.ImageOffSet = 10;
            this.CalRemindButton.IsListBoxItemAutoSize = true;
            this.CalRemindButton.IsPaintTextWhenAway = false;
            this.CalRemindButton.Location = new System.Drawing.Point(326, 196);
            this.CalRemindButton.Name = "CalRemindButton";
            this.CalRemindButton.NormalBackgroundImage = null;
            this.CalRemindButton.NotAvailableBackgroundImage = null;
            this.CalRemindButton.PressBackgroundImage = null;
            this.CalRemindButton.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Normal;
            this.CalRemindButton.SelectItem = null;
            this.CalRemindButton.Size = new System.Drawing.Size(86, 26);
            this.CalRemindButton.TabIndex = 12;
            this.CalRemindButton.Text = "忽略";
            this.CalRemindButton.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.CalRemindButton.UseVisualStyleBackColor = true;
            this.CalRemindButton.Click += new System.EventHandler(this.CalRemindButton_Click);
            // 
            // DetailButton
            // 
            this.DetailButton.CustomButtomImageContainer = null;
            this.DetailButton.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.DetailButton.HoverBackgroundImage = null;
            this.DetailButton.ImageHeight = 0;
            this.DetailButton.ImageOffSet = 10;
            this.DetailButton.IsListBoxItemAutoSize = true;
            this.DetailButton.IsPaintTextWhenAway = false;
            this.DetailButton.Location = new System.Drawing.Point(232, 196);
            this.DetailButton.Name = "DetailButton";
            this.DetailButton.NormalBackgroundImage = null;
            this.DetailButton.NotAvailableBackgroundImage = null;
            this.DetailButton.PressBackgroundImage = null;
            this.DetailButton.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Normal;
            this.DetailButton.SelectItem = null;
            this.DetailButton.Size = new System.Drawing.Size(86, 26);
            this.DetailButton.TabIndex = 11;
            this.DetailButton.Text = "详情";
            this.DetailButton.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.DetailButton.UseVisualStyleBackColor = true;
            this.DetailButton.Click += new System.EventHandler(this.DetailButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.CustomButtomImageContainer = null;
            this.ExitButton.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.ExitButton.HoverBackgroundImage = null;
            this.ExitButton.ImageHeight = 0;
            this.ExitButton.ImageOffSet = 10;
            this.ExitButton.IsListBoxItemAutoSize = true;
            this.ExitButton.IsPaintTextWhenAway = false;
            this.ExitButton.Location = new System.Drawing.Point(20, 196);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.NormalBackgroundImage = null;
            this.ExitButton.NotAvailableBackgroundImage = null;
            this.ExitButton.PressBackgroundImage = null;
            this.ExitButton.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Normal;
            this.ExitButton.SelectItem = null;
            this.ExitButton.Size = new System.Drawing.Size(86, 26);
            this.ExitButton.TabIndex = 10;
            this.ExitButton.Text = "全部忽略";
            this.ExitButton.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.ExitButton.UseVisualStyleBackColor = true;
            this.ExitButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // ExtDataGridView
            // 
            this.ExtDataGridView.AllowUserToAddRows = false;
            this.ExtDataGridView.AllowUserToDeleteRows = false;
            this.ExtDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ExtDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.ExtDataGridView.AlternatingTopDetachDefaultCellStyle = dataGridViewCellStyle2;
            this.ExtDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.ExtDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ExtDataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.ExtDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ExtDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.ExtDataGridView.ColumnHeadersHeight = 31;
            this.ExtDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ExtDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.InfoIdColumn,
            this.ResumeContentColumn,
            this.ExpireTimeColumn});
            this.ExtDataGridView.DataGridViewType = DravoNex.renveTra.Controls.ExtDataGridViewType.Normal;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ExtDataGridView.DefaultCellStyle = dataGridViewCellStyle4;
            this.ExtDataGridView.EnableHeadersVisualStyles = false;
            this.ExtDataGridView.GridColor = System.Drawing.Color.Gainsboro;
            this.ExtDataGridView.IsAllowedPaintContentByUser = true;
            this.ExtDataGridView.IsIgnoreDataError = true;
            this.ExtDataGridView.IsRowHeaderCellDetachBackground = false;
            this.ExtDataGridView.IsRowIndexVisible = false;
            this.ExtDataGridView.Location = new System.Drawing.Point(6, 30);
            this.ExtDataGridView.Name = "ExtDataGridView";
            this.ExtDataGridView.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(101, 101, 101);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ExtDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.ExtDataGridView.RowHeadersVisible = false;
            this.ExtDataGridView.RowHeadersWidth = 40;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(101, 101, 101);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(101, 101, 101);
            this.ExtDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.ExtDataGridView.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.ExtDataGridView.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ExtDataGridView.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.AntiqueWhite;
            this.ExtDataGridView.RowTemplate.Height = 35;
            this.ExtDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ExtDataGridView.Size = new System.Drawing.Size(418, 148);
            this.ExtDataGridView.TabIndex = 7;
            this.ExtDataGridView.TopDetachBackColor = System.Drawing.Color.White;
            this.ExtDataGridView.TopDetachDefaultCellStyle = dataGridViewCellStyle7;
            this.ExtDataGridView.TopOddDetachBackColor = System.Drawing.Color.White;
            // 
            // InfoIdColumn
            // 
            this.InfoIdColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.InfoIdColumn.DataPropertyName = "InfoId";
            this.InfoIdColumn.HeaderText = "提醒编号";
            this.InfoIdColumn.Name = "InfoIdColumn";
            this.InfoIdColumn.ReadOnly = true;
            this.InfoIdColumn.Visible = false;
            // 
            // ResumeContentColumn
            // 
            this.ResumeContentColumn.DataPropertyName = "ResumeContent";
            this.ResumeContentColumn.FillWeight = 50F;
            this.ResumeContentColumn.HeaderText = "提醒内容";
            this.ResumeContentColumn.Name = "ResumeContentColumn";
            this.ResumeContentColumn.ReadOnly = true;
            this.ResumeContentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ResumeContentColumn.Width = 209;
            // 
            // ExpireTimeColumn
            // 
            this.ExpireTimeColumn.DataPropertyName = "ExpireTime";
            this.ExpireTimeColumn.FillWeight = 50F;
            this.ExpireTimeColumn.HeaderText = "提醒时间";
            this.ExpireTimeColumn.Name = "ExpireTimeColumn";
            this.ExpireTimeColumn.ReadOnly = true;
            this.ExpireTimeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ExpireTimeColumn.Width = 208;
            // 
            // TitleLabel
            // 
            this.TitleLabel.FixedSize = false;
            this.TitleLabel.IsPaintingByControl = false;
            this.TitleLabel.LineDistance = 5;
            this.TitleLabel.Location = new System.Drawing.Point(26, 9);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(97, 15);
            this.TitleLabel.TabIndex = 9;
            this.TitleLabel.Text = "外呼提醒";
            // 
            // ExtIcon_PictureBox
            // 
            this.ExtIcon_PictureBox.HoveImage = null;
            this.ExtIcon_PictureBox.Location = new System.Drawing.Point(6, 7);
            this.ExtIcon_PictureBox.Name = "ExtIcon_PictureBox";
            this.ExtIcon_PictureBox.NormolImage = null;
            this.ExtIcon_PictureBox.PressedImage = null;
            this.ExtIcon_PictureBox.Size = new System.Drawing.Size(16, 16);
            this.ExtIcon_PictureBox.TabIndex = 8;
            this.ExtIcon_PictureBox.TabStop = false;
            // 
            // EmployForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 300);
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
            this.Controls.Add(this.linkLabel_Optimization);
            this.Controls.Add(this.AllRemindButton);
            this.Controls.Add(this.ExtCombobox_type);
            this.IsChangeToolBarTypeBoxVisible = false;
            this.IsStateBarVisible = true;
            this.Name = "EmployForm";
            this.StateBarHeight = 40;
            this.StateBarType = DravoNex.renveTra.Controls.FormExt.StateBarType.Custom;
            this.Text = "外呼提醒";
            this.Load += new System.EventHandler(this.EmployForm_Load);
            this.Controls.SetChildIndex(this.ExtCombobox_type, 0);
            this.Controls.SetChildIndex(this.ContentPanel, 0);
            this.Controls.SetChildIndex(this.AllRemindButton, 0);
            this.Controls.SetChildIndex(this.linkLabel_Optimization, 0);
            this.ContentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ExtDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExtIcon_PictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DravoNex.renveTra.Controls.ExtLinkLabel linkLabel_Optimization;
        private DravoNex.renveTra.Controls.ExtButtonEx CalRemindButton;
        private DravoNex.renveTra.Controls.ExtButtonEx DetailButton;
        private DravoNex.renveTra.Controls.ExtButtonEx ExitButton;
        private DravoNex.renveTra.Controls.ExtDataGridView ExtDataGridView;
        private DravoNex.renveTra.Controls.ExtLabel TitleLabel;
        private DravoNex.renveTra.Controls.ExtPictureBox ExtIcon_PictureBox;
        private DravoNex.renveTra.Controls.ExtButtonEx AllRemindButton;
        private DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox ExtCombobox_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn InfoIdColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResumeContentColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpireTimeColumn;
    }
}
