/*
 * Declares the child controls, builds them in InitializeComponent and releases the component
 * container on disposal. The fast panel sits at (36,94) above the email panel at (36,200); each
 * panel holds an icon, two labels and a button whose Click runs SendFastActivaEmail or
 * SendActivaEmail.
 */
namespace DravoNex.renveTra.Register
{
    partial class UserActivaControl
    {
        /// <summary>
        /// 必要的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Hidden when IsFastActiva is false, and its location then becomes the email panel's
        /// position.
        /// </summary>
        private DravoNex.renveTra.Controls.ExtPanel panelSelect;
        private DravoNex.renveTra.Controls.ExtPanel panelTitle;
        private DravoNex.renveTra.Controls.ExtButtonEx buttonFastActiva;
        private DravoNex.renveTra.Controls.ExtLabel labelFastActivaInfo;
        private DravoNex.renveTra.Controls.ExtLabel labelFastActiva;
        private System.Windows.Forms.PictureBox pictureBoxFastActiva;
        private DravoNex.renveTra.Controls.ExtLabel labelStepTwo;
        /// <summary>
        /// Moved between (36,200) and panelSelect's location by IsFastActiva.
        /// </summary>
        private DravoNex.renveTra.Controls.ExtPanel panelEmailActiva;
        private System.Windows.Forms.PictureBox pictureBoxEmalActiva;
        private DravoNex.renveTra.Controls.ExtLabel labelEmalActiva;
        private DravoNex.renveTra.Controls.ExtLabel labelEmalActivaTitle;
        private DravoNex.renveTra.Controls.ExtLabel labelEmalActivaInfo;
        private DravoNex.renveTra.Controls.ExtButtonEx buttonEmailActiva;
        /// <summary>
        /// Supplies UserName and Email, and its EmailChanged drives the layout.
        /// </summary>
        private UserEmailControl userEmailCtrl;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The labels created with this.components belong to the container disposed here;
            // base.Dispose disposes the controls added to Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelSelect = new DravoNex.renveTra.Controls.ExtPanel();
            this.buttonFastActiva = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.labelFastActivaInfo = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.labelFastActiva = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.pictureBoxFastActiva = new System.Windows.Forms.PictureBox();
            this.panelTitle = new DravoNex.renveTra.Controls.ExtPanel();
            this.labelStepTwo = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.labelEmalActiva = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.panelEmailActiva = new DravoNex.renveTra.Controls.ExtPanel();
            this.buttonEmailActiva = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.labelEmalActivaInfo = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.labelEmalActivaTitle = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.pictureBoxEmalActiva = new System.Windows.Forms.PictureBox();
            this.userEmailCtrl = new DravoNex.renveTra.Register.UserEmailControl();
            this.panelSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFastActiva)).BeginInit();
            this.panelTitle.SuspendLayout();
            this.panelEmailActiva.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEmalActiva)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSelect
            // 
            this.panelSelect.BackColor = System.Drawing.Color.Transparent;
            this.panelSelect.BackgroundColor1 = System.Drawing.Color.Empty;
            this.panelSelect.BackgroundColor2 = System.Drawing.Color.Empty;
            this.panelSelect.BackgroundColor3 = System.Drawing.Color.Empty;
            this.panelSelect.BorderColor = System.Drawing.Color.Empty;
            this.panelSelect.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.panelSelect.Controls.Add(this.buttonFastActiva);
            this.panelSelect.Controls.Add(this.labelFastActivaInfo);
            this.panelSelect.Controls.Add(this.labelFastActiva);
            this.panelSelect.Controls.Add(this.pictureBoxFastActiva);
            this.panelSelect.FixedWidth = 0;
            this.panelSelect.InnerBorderColor = System.Drawing.Color.Empty;
            this.panelSelect.IsHasFixedWidth = false;
            this.panelSelect.IsPaintByControl = false;
            this.panelSelect.IsVertical = true;
            this.panelSelect.Location = new System.Drawing.Point(36, 94);
            this.panelSelect.Name = "panelSelect";
            this.panelSelect.Radius = 10;
            this.panelSelect.Size = new System.Drawing.Size(461, 81);
            this.panelSelect.TabIndex = 0;
            // 
            // buttonFastActiva
            // 
            this.buttonFastActiva.CustomButtomImageContainer = null;
            this.buttonFastActiva.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonFastActiva.ForeColor = System.Drawing.Color.Black;
            this.buttonFastActiva.HoverBackgroundImage = null;
            this.buttonFastActiva.ImageHeight = 0;
            this.buttonFastActiva.ImageOffSet = 10;
            this.buttonFastActiva.IsListBoxItemAutoSize = true;
            this.buttonFastActiva.IsPaintTextWhenAway = false;
            this.buttonFastActiva.Location = new System.Drawing.Point(320, 16);
            this.buttonFastActiva.Name = "buttonFastActiva";
            this.buttonFastActiva.NormalBackgroundImage = null;
            this.buttonFastActiva.NotAvailableBackgroundImage = null;
            this.buttonFastActiva.PressBackgroundImage = null;
            this.buttonFastActiva.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.buttonFastActiva.SelectItem = null;
            this.buttonFastActiva.Size = new System.Drawing.Size(128, 37);
            this.buttonFastActiva.TabIndex = 3;
            this.buttonFastActiva.Text = "快速激活";
            this.buttonFastActiva.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.buttonFastActiva.UseVisualStyleBackColor = true;
            this.buttonFastActiva.Click += new System.EventHandler(this.SendFastActivaEmail);
            // 
            // labelFastActivaInfo
            // 
            this.labelFastActivaInfo.FixedSize = false;
            this.labelFastActivaInfo.ForeColor = System.Drawing.Color.Black;
            this.labelFastActivaInfo.IsPaintingByControl = false;
            this.labelFastActivaInfo.LineDistance = 5;
            this.labelFastActivaInfo.Location = new System.Drawing.Point(87, 41);
            this.labelFastActivaInfo.Name = "labelFastActivaInfo";
            this.labelFastActivaInfo.Size = new System.Drawing.Size(212, 29);
            this.labelFastActivaInfo.TabIndex = 2;
            this.labelFastActivaInfo.Text = "（点击快速激活只需确认个人信息即可完成）";
            // 
            // labelFastActiva
            // 
            this.labelFastActiva.FixedSize = false;
            this.labelFastActiva.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelFastActiva.ForeColor = System.Drawing.Color.Black;
            this.labelFastActiva.IsPaintingByControl = false;
            this.labelFastActiva.LineDistance = 5;
            this.labelFastActiva.Location = new System.Drawing.Point(87, 16);
            this.labelFastActiva.Name = "labelFastActiva";
            this.labelFastActiva.Size = new System.Drawing.Size(127, 25);
            this.labelFastActiva.TabIndex = 1;
            this.labelFastActiva.Text = "快速注册激活";
            // 
            // pictureBoxFastActiva
            // 
            this.pictureBoxFastActiva.Location = new System.Drawing.Point(24, 12);
            this.pictureBoxFastActiva.Name = "pictureBoxFastActiva";
            this.pictureBoxFastActiva.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxFastActiva.TabIndex = 0;
            this.pictureBoxFastActiva.TabStop = false;
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.Transparent;
            this.panelTitle.BackgroundColor1 = System.Drawing.Color.Empty;
            this.panelTitle.BackgroundColor2 = System.Drawing.Color.Empty;
            this.panelTitle.BackgroundColor3 = System.Drawing.Color.Empty;
            this.panelTitle.BorderColor = System.Drawing.Color.Empty;
            this.panelTitle.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.panelTitle.Controls.Add(this.labelStepTwo);
            this.panelTitle.Controls.Add(this.labelEmalActiva);
            this.panelTitle.FixedWidth = 0;
            this.panelTitle.InnerBorderColor = System.Drawing.Color.Empty;
            this.panelTitle.IsHasFixedWidth = false;
            this.panelTitle.IsPaintByControl = false;
            this.panelTitle.IsVertical = true;
            this.panelTitle.Location = new System.Drawing.Point(36, 3);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Radius = 0;
            this.panelTitle.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.panelTitle.Size = new System.Drawing.Size(461, 32);
            this.panelTitle.TabIndex = 106;
            // 
            // labelStepTwo
            // 
            this.labelStepTwo.FixedSize = false;
            this.labelStepTwo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelStepTwo.ForeColor = System.Drawing.Color.White;
            this.labelStepTwo.IsPaintingByControl = false;
            this.labelStepTwo.LineDistance = 5;
            this.labelStepTwo.Location = new System.Drawing.Point(278, 7);
            this.labelStepTwo.Name = "labelStepTwo";
            this.labelStepTwo.Size = new System.Drawing.Size(159, 25);
            this.labelStepTwo.TabIndex = 1;
            this.labelStepTwo.Text = "第二步：";
            // 
            // labelEmalActiva
            // 
            this.labelEmalActiva.FixedSize = false;
            this.labelEmalActiva.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelEmalActiva.ForeColor = System.Drawing.Color.Black;
            this.labelEmalActiva.IsPaintingByControl = false;
            this.labelEmalActiva.LineDistance = 5;
            this.labelEmalActiva.Location = new System.Drawing.Point(42, 7);
            this.labelEmalActiva.Name = "labelEmalActiva";
            this.labelEmalActiva.Size = new System.Drawing.Size(159, 25);
            this.labelEmalActiva.TabIndex = 0;
            this.labelEmalActiva.Text = "第一步：邮箱激活";
            // 
            // panelEmailActiva
            // 
            this.panelEmailActiva.BackColor = System.Drawing.Color.Transparent;
            this.panelEmailActiva.BackgroundColor1 = System.Drawing.Color.Empty;
            this.panelEmailActiva.BackgroundColor2 = System.Drawing.Color.Empty;
            this.panelEmailActiva.BackgroundColor3 = System.Drawing.Color.Empty;
            this.panelEmailActiva.BorderColor = System.Drawing.Color.Empty;
            this.panelEmailActiva.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.panelEmailActiva.Controls.Add(this.buttonEmailActiva);
            this.panelEmailActiva.Controls.Add(this.labelEmalActivaInfo);
            this.panelEmailActiva.Controls.Add(this.labelEmalActivaTitle);
            this.panelEmailActiva.Controls.Add(this.pictureBoxEmalActiva);
            this.panelEmailActiva.FixedWidth = 0;
            this.panelEmailActiva.InnerBorderColor = System.Drawing.Color.Empty;
            this.panelEmailActiva.IsHasFixedWidth = false;
            this.panelEmailActiva.IsPaintByControl = false;
            this.panelEmailActiva.IsVertical = true;
            this.panelEmailActiva.Location = new System.Drawing.Point(36, 200);
            this.panelEmailActiva.Name = "panelEmailActiva";
            this.panelEmailActiva.Radius = 10;
            this.panelEmailActiva.Size = new System.Drawing.Size(461, 89);
            this.panelEmailActiva.TabIndex = 107;
            // 
            // buttonEmailActiva
            // 
            this.buttonEmailActiva.CustomButtomImageContainer = null;
            this.buttonEmailActiva.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonEmailActiva.ForeColor = System.Drawing.Color.Black;
            this.buttonEmailActiva.HoverBackgroundImage = null;
            this.buttonEmailActiva.ImageHeight = 0;
            this.buttonEmailActiva.ImageOffSet = 10;
            this.buttonEmailActiva.IsListBoxItemAutoSize = true;
            this.buttonEmailActiva.IsPaintTextWhenAway = false;
            this.buttonEmailActiva.Location = new System.Drawing.Point(320, 12);
            this.buttonEmailActiva.Name = "buttonEmailActiva";
            this.buttonEmailActiva.NormalBackgroundImage = null;
            this.buttonEmailActiva.NotAvailableBackgroundImage = null;
            this.buttonEmailActiva.PressBackgroundImage = null;
            this.buttonEmailActiva.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.buttonEmailActiva.SelectItem = null;
            this.buttonEmailActiva.Size = new System.Drawing.Size(128, 37);
            this.buttonEmailActiva.TabIndex = 4;
            this.buttonEmailActiva.Text = "发送激活邮件";
            this.buttonEmailActiva.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.buttonEmailActiva.UseVisualStyleBackColor = true;
            this.buttonEmailActiva.Click += new System.EventHandler(this.SendActivaEmail);
            // 
            // labelEmalActivaInfo
            // 
            this.labelEmalActivaInfo.FixedSize = false;
            this.labelEmalActivaInfo.ForeColor = System.Drawing.Color.Black;
            this.labelEmalActivaInfo.IsPaintingByControl = false;
            this.labelEmalActivaInfo.LineDistance = 5;
            this.labelEmalActivaInfo.Location = new System.Drawing.Point(87, 37);
            this.labelEmalActivaInfo.Name = "labelEmalActivaInfo";
            this.labelEmalActivaInfo.Size = new System.Drawing.Size(212, 52);
            this.labelEmalActivaInfo.TabIndex = 3;
            this.labelEmalActivaInfo.Text = "点击邮件请求发送邮箱激活链接，并通过该链接激活注册；有效激活只限90天；";
            // 
            // labelEmalActivaTitle
            // 
            this.labelEmalActivaTitle.FixedSize = false;
            this.labelEmalActivaTitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEmalActivaTitle.ForeColor = System.Drawing.Color.Black;
            this.labelEmalActivaTitle.IsPaintingByControl = false;
            this.labelEmalActivaTitle.LineDistance = 5;
            this.labelEmalActivaTitle.Location = new System.Drawing.Point(87, 12);
            this.labelEmalActivaTitle.Name = "labelEmalActivaTitle";
            this.labelEmalActivaTitle.Size = new System.Drawing.Size(127, 25);
            this.labelEmalActivaTitle.TabIndex = 2;
            this.labelEmalActivaTitle.Text = "邮箱激活";
            // 
            // pictureBoxEmalActiva
            // 
            this.pictureBoxEmalActiva.Location = new System.Drawing.Point(24, 12);
            this.pictureBoxEmalActiva.Name = "pictureBoxEmalActiva";
            this.pictureBoxEmalActiva.Size = new System.Drawing.Size(44, 40);
            this.pictureBoxEmalActiva.TabIndex = 0;
            this.pictureBoxEmalActiva.TabStop = false;
            // 
            // userEmailCtrl
            // 
            this.userEmailCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userEmailCtrl.BackColor = System.Drawing.Color.Transparent;
            this.userEmailCtrl.Email = "";
            this.userEmailCtrl.Location = new System.Drawing.Point(33, 52);
            this.userEmailCtrl.Name = "userEmailCtrl";
            this.userEmailCtrl.Size = new System.Drawing.Size(475, 30);
            this.userEmailCtrl.TabIndex = 108;
            this.userEmailCtrl.UserName = null;
            // 
            // UserActivaControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.userEmailCtrl);
            this.Controls.Add(this.panelEmailActiva);
            this.Controls.Add(this.panelTitle);
            this.Controls.Add(this.panelSelect);
            this.Name = "UserActivaControl";
            this.Size = new System.Drawing.Size(538, 325);
            this.panelSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFastActiva)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelEmailActiva.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEmalActiva)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
