namespace DravoNex.renveTra.HR.TalentMgn.Interview.EmailTemplateManage
{
    partial class EmailTemplateViewForm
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmailTemplateViewForm));
            this.lblNameStar = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lblName = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lblContentStar = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lblContent = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.txtEmailTemplateName = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.btnClose = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.ExtPanel2 = new DravoNex.renveTra.Controls.ExtPanel();
            this.ExtPanel3 = new DravoNex.renveTra.Controls.ExtPanel();
            this.wbrContent = new DravoNex.renveTra.Controls.ExtHtmlEditor();
            this.ExtPanel4 = new DravoNex.renveTra.Controls.ExtPanel();
            this.ExtPanel1 = new DravoNex.renveTra.Controls.ExtPanel();
            this.ContentPanel.SuspendLayout();
            this.ExtPanel2.SuspendLayout();
            this.ExtPanel3.SuspendLayout();
            this.ExtPanel4.SuspendLayout();
            this.ExtPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.ExtPanel1);
            this.ContentPanel.Controls.Add(this.ExtPanel4);
            this.ContentPanel.Controls.Add(this.ExtPanel2);
            this.ContentPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ContentPanel.Size = new System.Drawing.Size(726, 568);
            // 
            // lblNameStar
            // 
            this.lblNameStar.FixedSize = false;
            this.lblNameStar.ForeColor = System.Drawing.Color.Red;
            this.lblNameStar.LineDistance = 5;
            this.lblNameStar.Location = new System.Drawing.Point(13, 39);
            this.lblNameStar.Name = "lblNameStar";
            this.lblNameStar.Size = new System.Drawing.Size(11, 13);
            this.lblNameStar.TabIndex = 58;
            this.lblNameStar.Text = "*";
            this.lblNameStar.Visible = false;
            // 
            // lblName
            // 
            this.lblName.FixedSize = false;
            this.lblName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblName.LineDistance = 5;
            this.lblName.Location = new System.Drawing.Point(30, 39);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(70, 15);
            this.lblName.TabIndex = 57;
            this.lblName.Text = "模板名称：";
            // 
            // lblContentStar
            // 
            this.lblContentStar.FixedSize = false;
            this.lblContentStar.ForeColor = System.Drawing.Color.Red;
            this.lblContentStar.LineDistance = 5;
            this.lblContentStar.Location = new System.Drawing.Point(13, 7);
            this.lblContentStar.Name = "lblContentStar";
            this.lblContentStar.Size = new System.Drawing.Size(11, 13);
            this.lblContentStar.TabIndex = 61;
            this.lblContentStar.Text = "*";
            this.lblContentStar.Visible = false;
            // 
            // lblContent
            // 
            this.lblContent.FixedSize = false;
            this.lblContent.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblContent.LineDistance = 5;
            this.lblContent.Location = new System.Drawing.Point(30, 6);
            this.lblContent.Name = "lblContent";
            this.lblContent.Size = new System.Drawing.Size(70, 15);
            this.lblContent.TabIndex = 60;
            this.lblContent.Text = "模板内容：";
            // 
            // txtEmailTemplateName
            // 
            this.txtEmailTemplateName.FixedSize = true;
            this.txtEmailTemplateName.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtEmailTemplateName.LineDistance = 5;
            this.txtEmailTemplateName.Location = new System.Drawing.Point(98, 39);
            this.txtEmailTemplateName.Name = "txtEmailTemplateName";
            this.txtEmailTemplateName.Size = new System.Drawing.Size(200, 15);
            this.txtEmailTemplateName.TabIndex = 63;
            this.txtEmailTemplateName.Text = "模板名称";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.CustomButtomImageContainer = null;
            this.btnClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.btnClose.HoverBackgroundImage = null;
            this.btnClose.ImageHeight = 0;
            this.btnClose.ImageOffSet = 10;
            this.btnClose.IsListBoxItemAutoSize = true;
            this.btnClose.Location = new System.Drawing.Point(624, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalBackgroundImage = null;
            this.btnClose.NotAvailableBackgroundImage = null;
            this.btnClose.PressBackgroundImage = null;
            this.btnClose.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnClose.SelectItem = null;
            this.btnClose.Size = new System.Drawing.Size(82, 26);
            this.btnClose.TabIndex = 67;
            this.btnClose.Text = "关闭";
            this.btnClose.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ExtPanel2
            // 
            this.ExtPanel2.BackColor = System.Drawing.Color.Transparent;
            this.ExtPanel2.BackgroundColor1 = System.Drawing.Color.Empty;
            this.ExtPanel2.BackgroundColor2 = System.Drawing.Color.Empty;
            this.ExtPanel2.BackgroundColor3 = System.Drawing.Color.Empty;
            this.ExtPanel2.BorderColor = System.Drawing.Color.Empty;
            this.ExtPanel2.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.ExtPanel2.Controls.Add(this.btnClose);
            this.ExtPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ExtPanel2.FixedWidth = 0;
            this.ExtPanel2.InnerBorderColor = System.Drawing.Color.Empty;
            this.ExtPanel2.IsHasFixedWidth = false;
            this.ExtPanel2.IsPaintByControl = false;
            this.ExtPanel2.IsVertical = true;
            this.ExtPanel2.Location = new System.Drawing.Point(0, 525);
            this.ExtPanel2.Name = "ExtPanel2";
            this.ExtPanel2.Radius = 0;
            this.ExtPanel2.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ExtPanel2.Size = new System.Drawing.Size(726, 43);
            this.ExtPanel2.TabIndex = 292;
            // 
            // ExtPanel3
            // 
            this.ExtPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ExtPanel3.BackColor = System.Drawing.Color.Transparent;
            this.ExtPanel3.BackgroundColor1 = System.Drawing.Color.Empty;
            this.ExtPanel3.BackgroundColor2 = System.Drawing.Color.Empty;
            this.ExtPanel3.BackgroundColor3 = System.Drawing.Color.Empty;
            this.ExtPanel3.BorderColor = System.Drawing.Color.Empty;
            this.ExtPanel3.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.FixedSingle;
            this.ExtPanel3.Controls.Add(this.wbrContent);
            this.ExtPanel3.FixedWidth = 0;
            this.ExtPanel3.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.ExtPanel3.IsHasFixedWidth = false;
            this.ExtPanel3.IsPaintByControl = false;
            this.ExtPanel3.IsVertical = true;
            this.ExtPanel3.Location = new System.Drawing.Point(100, 5);
            this.ExtPanel3.Name = "ExtPanel3";
            this.ExtPanel3.Radius = 0;
            this.ExtPanel3.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ExtPanel3.Size = new System.Drawing.Size(615, 450);
            this.ExtPanel3.TabIndex = 293;
            // 
            // wbrContent
            // 
            this.wbrContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wbrContent.BodyHtml = null;
            this.wbrContent.BodyText = null;
            this.wbrContent.BorderColor = System.Drawing.Color.Transparent;
            this.wbrContent.DocumentText = resources.GetString("wbrContent.DocumentText");
            this.wbrContent.EditorBackColor = System.Drawing.Color.White;
            this.wbrContent.EditorForeColor = System.Drawing.Color.Black;
            this.wbrContent.EnableImageButton = false;
            this.wbrContent.EnableLinkButton = false;
            this.wbrContent.EnableOrderList = false;
            this.wbrContent.FontName = null;
            this.wbrContent.FontSize = DravoNex.renveTra.Controls.FontSize.Seven;
            this.wbrContent.Location = new System.Drawing.Point(2, 2);
            this.wbrContent.Name = "wbrContent";
            this.wbrContent.Padding = new System.Windows.Forms.Padding(1);
            this.wbrContent.ReadOnly = true;
            this.wbrContent.ShowImageLink = false;
            this.wbrContent.ShowOrderList = false;
            this.wbrContent.ShowToolBar = false;
            this.wbrContent.Size = new System.Drawing.Size(610, 445);
            this.wbrContent.TabIndex = 1;
            this.wbrContent.TabStop = false;
            // 
            // ExtPanel4
            // 
            this.ExtPanel4.BackColor = System.Drawing.Color.Transparent;
            this.ExtPanel4.BackgroundColor1 = System.Drawing.Color.Empty;
            this.ExtPanel4.BackgroundColor2 = System.Drawing.Color.Empty;
            this.ExtPanel4.BackgroundColor3 = System.Drawing.Color.Empty;
            this.ExtPanel4.BorderColor = System.Drawing.Color.Empty;
            this.ExtPanel4.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.ExtPanel4.Controls.Add(this.txtEmailTemplateName);
            this.ExtPanel4.Controls.Add(this.lblName);
            this.ExtPanel4.Controls.Add(this.lblNameStar);
            this.ExtPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ExtPanel4.FixedWidth = 0;
            this.ExtPanel4.InnerBorderColor = System.Drawing.Color.Empty;
            this.ExtPanel4.IsHasFixedWidth = false;
            this.ExtPanel4.IsPaintByControl = false;
            this.ExtPanel4.IsVertical = true;
            this.ExtPanel4.Location = new System.Drawing.Point(0, 0);
            this.ExtPanel4.Name = "ExtPanel4";
            this.ExtPanel4.Radius = 0;
            this.ExtPanel4.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ExtPanel4.Size = new System.Drawing.Size(726, 63);
            this.ExtPanel4.TabIndex = 294;
            // 
            // ExtPanel1
            // 
            this.ExtPanel1.BackColor = System.Drawing.Color.Transparent;
            this.ExtPanel1.BackgroundColor1 = System.Drawing.Color.Empty;
            this.ExtPanel1.BackgroundColor2 = System.Drawing.Color.Empty;
            this.ExtPanel1.BackgroundColor3 = System.Drawing.Color.Empty;
            this.ExtPanel1.BorderColor = System.Drawing.Color.Empty;
            this.ExtPanel1.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.ExtPanel1.Controls.Add(this.lblContentStar);
            this.ExtPanel1.Controls.Add(this.lblContent);
            this.ExtPanel1.Controls.Add(this.ExtPanel3);
            this.ExtPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExtPanel1.FixedWidth = 0;
            this.ExtPanel1.InnerBorderColor = System.Drawing.Color.Empty;
            this.ExtPanel1.IsHasFixedWidth = false;
            this.ExtPanel1.IsPaintByControl = false;
            this.ExtPanel1.IsVertical = true;
            this.ExtPanel1.Location = new System.Drawing.Point(0, 63);
            this.ExtPanel1.Name = "ExtPanel1";
            this.ExtPanel1.Radius = 0;
            this.ExtPanel1.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ExtPanel1.Size = new System.Drawing.Size(726, 462);
            this.ExtPanel1.TabIndex = 295;
            // 
            // EmailTemplateViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 600);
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
            this.Name = "EmailTemplateViewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StateBarHeight = 40;
            this.StateBarType = DravoNex.renveTra.Controls.FormExt.StateBarType.Buttons;
            this.Text = "查看邮件模板";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EmailTemplateViewForm_FormClosed);
            this.Load += new System.EventHandler(this.EmailTemplateViewForm_Load);
            this.ContentPanel.ResumeLayout(false);
            this.ExtPanel2.ResumeLayout(false);
            this.ExtPanel3.ResumeLayout(false);
            this.ExtPanel4.ResumeLayout(false);
            this.ExtPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DravoNex.renveTra.Controls.ExtLabel lblContentStar;
        private DravoNex.renveTra.Controls.ExtLabel lblContent;
        private DravoNex.renveTra.Controls.ExtLabel lblNameStar;
        private DravoNex.renveTra.Controls.ExtLabel lblName;
        private DravoNex.renveTra.Controls.ExtLabel txtEmailTemplateName;
        private DravoNex.renveTra.Controls.ExtButtonEx btnClose;
        private DravoNex.renveTra.Controls.ExtPanel ExtPanel2;
        private DravoNex.renveTra.Controls.ExtPanel ExtPanel3;
        private DravoNex.renveTra.Controls.ExtHtmlEditor wbrContent;
        private DravoNex.renveTra.Controls.ExtPanel ExtPanel4;
        private DravoNex.renveTra.Controls.ExtPanel ExtPanel1;
    }
}
