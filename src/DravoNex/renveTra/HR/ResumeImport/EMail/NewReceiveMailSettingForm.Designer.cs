namespace DravoNex.renveTra.HR.ResumeImport.EMail
{
    partial class NewReceiveMailSettingForm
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
            this.extTabControl1 = new DravoNex.renveTra.TabControls.ExtTabControl();
            this.tabPage2 = new DravoNex.renveTra.TabControls.ExtTabPage();
            this.tabPage1 = new DravoNex.renveTra.TabControls.ExtTabPage();
            this.lblResult = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.pcaResult = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.tbxKeyWordsDayCount = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.btnSaveIncludeFilter = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.lblKeyWords = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lblKeyWordsTip = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lblDaysSuffix = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lblDaysPrefix = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.cmbAppointDay = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            this.ContentPanel.SuspendLayout();
            this.extTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcaResult)).BeginInit();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.extTabControl1);
            this.ContentPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ContentPanel.Size = new System.Drawing.Size(606, 368);
            // 
            // extTabControl1
            // 
            this.extTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.extTabControl1.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.extTabControl1.BackColor = System.Drawing.Color.Transparent;
            this.extTabControl1.BaseColor = System.Drawing.Color.Empty;
            this.extTabControl1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(204)))), ((int)(((byte)(220)))));
            this.extTabControl1.CloseBoxSize = new System.Drawing.Size(17, 17);
            this.extTabControl1.Controls.Add(this.tabPage2);
            this.extTabControl1.Controls.Add(this.tabPage1);
            this.extTabControl1.CurrentMouseTabPage = null;
            this.extTabControl1.CurrentMouseTabPageState = DravoNex.renveTra.Controls.ControlState.Normal;
            this.extTabControl1.FirstTabPageLeft = 10;
            this.extTabControl1.HeaderBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.extTabControl1.IsHeaderBorderVisible = false;
            this.extTabControl1.IsPagesImageBackground = false;
            this.extTabControl1.ItemSize = new System.Drawing.Size(110, 30);
            this.extTabControl1.Location = new System.Drawing.Point(0, 7);
            this.extTabControl1.Name = "extTabControl1";
            this.extTabControl1.Padding = new System.Drawing.Point(30, 3);
            this.extTabControl1.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Skin;
            this.extTabControl1.RightColseBoxOffset = new System.Drawing.Size(2, 4);
            this.extTabControl1.SelectedIndex = 0;
            this.extTabControl1.Size = new System.Drawing.Size(606, 361);
            this.extTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.extTabControl1.TabIndex = 0;
            this.extTabControl1.TabPageSpace = 4;
            this.extTabControl1.TabPageTextColor = System.Drawing.Color.Black;
            this.extTabControl1.TabPageTextSelectedColor = System.Drawing.Color.Black;
            this.extTabControl1.UpDownButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Location = new System.Drawing.Point(4, 34);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(598, 323);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "邮件设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.lblResult);
            this.tabPage1.Controls.Add(this.pcaResult);
            this.tabPage1.Controls.Add(this.tbxKeyWordsDayCount);
            this.tabPage1.Controls.Add(this.btnSaveIncludeFilter);
            this.tabPage1.Controls.Add(this.lblKeyWords);
            this.tabPage1.Controls.Add(this.lblKeyWordsTip);
            this.tabPage1.Controls.Add(this.lblDaysSuffix);
            this.tabPage1.Controls.Add(this.lblDaysPrefix);
            this.tabPage1.Controls.Add(this.cmbAppointDay);
            this.tabPage1.Location = new System.Drawing.Point(4, 34);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(598, 323);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "邮件地址设置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lblResult
            // 
            this.lblResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblResult.FixedSize = false;
            this.lblResult.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(161)))), ((int)(((byte)(224)))));
            this.lblResult.IsPaintingByControl = false;
            this.lblResult.LineDistance = 5;
            this.lblResult.Location = new System.Drawing.Point(55, 296);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(264, 15);
            this.lblResult.TabIndex = 295;
            this.lblResult.Text = "设置成功！";
            this.lblResult.Visible = false;
            // 
            // pcaResult
            // 
            this.pcaResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pcaResult.HoveImage = null;
            this.pcaResult.Location = new System.Drawing.Point(25, 294);
            this.pcaResult.Name = "pcaResult";
            this.pcaResult.NormolImage = null;
            this.pcaResult.PressedImage = null;
            this.pcaResult.Size = new System.Drawing.Size(19, 19);
            this.pcaResult.TabIndex = 294;
            this.pcaResult.TabStop = false;
            this.pcaResult.Visible = false;
            // 
            // tbxKeyWordsDayCount
            // 
            this.tbxKeyWordsDayCount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxKeyWordsDayCount.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(187)))), ((int)(((byte)(214)))));
            this.tbxKeyWordsDayCount.DisabledImage = null;
            this.tbxKeyWordsDayCount.ForeColor = System.Drawing.Color.DimGray;
            this.tbxKeyWordsDayCount.HoverImage = null;
            this.tbxKeyWordsDayCount.Image = null;
            this.tbxKeyWordsDayCount.Location = new System.Drawing.Point(25, 79);
            this.tbxKeyWordsDayCount.MouseDownImage = null;
            this.tbxKeyWordsDayCount.Multiline = true;
            this.tbxKeyWordsDayCount.Name = "tbxKeyWordsDayCount";
            this.tbxKeyWordsDayCount.PlaceHolder = "";
            this.tbxKeyWordsDayCount.Size = new System.Drawing.Size(546, 201);
            this.tbxKeyWordsDayCount.TabIndex = 293;
            this.tbxKeyWordsDayCount.Text = "请输入关键字";
            // 
            // btnSaveIncludeFilter
            // 
            this.btnSaveIncludeFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveIncludeFilter.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSaveIncludeFilter.CustomButtomImageContainer = null;
            this.btnSaveIncludeFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btnSaveIncludeFilter.HoverBackgroundImage = null;
            this.btnSaveIncludeFilter.ImageHeight = 0;
            this.btnSaveIncludeFilter.ImageOffSet = 10;
            this.btnSaveIncludeFilter.IsListBoxItemAutoSize = true;
            this.btnSaveIncludeFilter.Location = new System.Drawing.Point(489, 294);
            this.btnSaveIncludeFilter.Name = "btnSaveIncludeFilter";
            this.btnSaveIncludeFilter.NormalBackgroundImage = null;
            this.btnSaveIncludeFilter.NotAvailableBackgroundImage = null;
            this.btnSaveIncludeFilter.PressBackgroundImage = null;
            this.btnSaveIncludeFilter.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Skin;
            this.btnSaveIncludeFilter.SelectItem = null;
            this.btnSaveIncludeFilter.Size = new System.Drawing.Size(82, 26);
            this.btnSaveIncludeFilter.TabIndex = 292;
            this.btnSaveIncludeFilter.Text = "保存";
            this.btnSaveIncludeFilter.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnSaveIncludeFilter.UseVisualStyleBackColor = true;
            this.btnSaveIncludeFilter.Click += new System.EventHandler(this.btnSaveIncludeFilter_Click);
            // 
            // lblKeyWords
            // 
            this.lblKeyWords.BackColor = System.Drawing.Color.Transparent;
            this.lblKeyWords.FixedSize = false;
            this.lblKeyWords.ForeColor = System.Drawing.Color.Black;
            this.lblKeyWords.IsPaintingByControl = false;
            this.lblKeyWords.LineDistance = 5;
            this.lblKeyWords.Location = new System.Drawing.Point(25, 57);
            this.lblKeyWords.Name = "lblKeyWords";
            this.lblKeyWords.Size = new System.Drawing.Size(84, 19);
            this.lblKeyWords.TabIndex = 291;
            this.lblKeyWords.Text = "包含关键字：";
            // 
            // lblKeyWordsTip
            // 
            this.lblKeyWordsTip.BackColor = System.Drawing.Color.Transparent;
            this.lblKeyWordsTip.FixedSize = false;
            this.lblKeyWordsTip.Font = new System.Drawing.Font("宋体", 9F);
            this.lblKeyWordsTip.ForeColor = System.Drawing.Color.DimGray;
            this.lblKeyWordsTip.IsPaintingByControl = false;
            this.lblKeyWordsTip.LineDistance = 5;
            this.lblKeyWordsTip.Location = new System.Drawing.Point(107, 57);
            this.lblKeyWordsTip.Name = "lblKeyWordsTip";
            this.lblKeyWordsTip.Size = new System.Drawing.Size(400, 19);
            this.lblKeyWordsTip.TabIndex = 290;
            this.lblKeyWordsTip.Text = "（多个关键字之间用逗号分隔）";
            // 
            // lblDaysSuffix
            // 
            this.lblDaysSuffix.BackColor = System.Drawing.Color.Transparent;
            this.lblDaysSuffix.FixedSize = false;
            this.lblDaysSuffix.ForeColor = System.Drawing.Color.Black;
            this.lblDaysSuffix.IsPaintingByControl = false;
            this.lblDaysSuffix.LineDistance = 5;
            this.lblDaysSuffix.Location = new System.Drawing.Point(144, 28);
            this.lblDaysSuffix.Name = "lblDaysSuffix";
            this.lblDaysSuffix.Size = new System.Drawing.Size(120, 16);
            this.lblDaysSuffix.TabIndex = 289;
            this.lblDaysSuffix.Text = "天内的邮件";
            // 
            // lblDaysPrefix
            // 
            this.lblDaysPrefix.BackColor = System.Drawing.Color.Transparent;
            this.lblDaysPrefix.FixedSize = false;
            this.lblDaysPrefix.ForeColor = System.Drawing.Color.Black;
            this.lblDaysPrefix.IsPaintingByControl = false;
            this.lblDaysPrefix.LineDistance = 5;
            this.lblDaysPrefix.Location = new System.Drawing.Point(25, 28);
            this.lblDaysPrefix.Name = "lblDaysPrefix";
            this.lblDaysPrefix.Size = new System.Drawing.Size(29, 15);
            this.lblDaysPrefix.TabIndex = 288;
            this.lblDaysPrefix.Text = "最近";
            // 
            // cmbAppointDay
            // 
            this.cmbAppointDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbAppointDay.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAppointDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAppointDay.FormattingEnabled = true;
            this.cmbAppointDay.ItemHeight = 18;
            this.cmbAppointDay.Location = new System.Drawing.Point(57, 22);
            this.cmbAppointDay.Name = "cmbAppointDay";
            this.cmbAppointDay.Size = new System.Drawing.Size(84, 24);
            this.cmbAppointDay.TabIndex = 287;
            // 
            // NewReceiveMailSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.Size = new System.Drawing.Size(610, 400);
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
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewReceiveMailSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StateBarHeight = 6;
            this.StateBarType = DravoNex.renveTra.Controls.FormExt.StateBarType.Normal;
            this.Text = "邮箱设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewReceiveMailSettingForm_FormClosing);
            this.Load += new System.EventHandler(this.NewReceiveMailSettingForm_Load);
            this.ContentPanel.ResumeLayout(false);
            this.extTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcaResult)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DravoNex.renveTra.TabControls.ExtTabControl extTabControl1;
        private DravoNex.renveTra.TabControls.ExtTabPage tabPage2;
        private DravoNex.renveTra.TabControls.ExtTabPage tabPage1;
        private DravoNex.renveTra.Controls.ExtButtonEx btnSaveIncludeFilter;
        private DravoNex.renveTra.Controls.ExtLabel lblKeyWords;
        private DravoNex.renveTra.Controls.ExtLabel lblKeyWordsTip;
        private DravoNex.renveTra.Controls.ExtLabel lblDaysSuffix;
        private DravoNex.renveTra.Controls.ExtLabel lblDaysPrefix;
        private DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox cmbAppointDay;
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox tbxKeyWordsDayCount;
        private DravoNex.renveTra.Controls.ExtPictureBox pcaResult;
        private DravoNex.renveTra.Controls.ExtLabel lblResult;
    }
}
