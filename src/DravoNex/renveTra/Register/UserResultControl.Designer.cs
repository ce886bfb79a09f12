using System;

namespace DravoNex.renveTra.Register
{
    partial class UserResultControl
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
            this.components = new System.ComponentModel.Container();
            this.rightImeLabel = new DravoNex.renveTra.Controls.ExtLabel(components);
            this.operateButton = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.userImage = new System.Windows.Forms.PictureBox();
            this.sendAgainLinkLabel = new System.Windows.Forms.LinkLabel();
            this.resultLabel = new System.Windows.Forms.Label();
            this.nextResult02Label = new System.Windows.Forms.Label();
            this.nextResult01Label = new System.Windows.Forms.Label();
            this.extPanel1 = new DravoNex.renveTra.Controls.ExtPanel();
            this.extPanel2 = new DravoNex.renveTra.Controls.ExtPanel();
            this.messageAreFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.userImage)).BeginInit();
            this.SuspendLayout();
            // 
            // rightImeLabel
            // 
            this.rightImeLabel.FixedSize = false;
            this.rightImeLabel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rightImeLabel.ForeColor = System.Drawing.Color.Black;
            this.rightImeLabel.IsPaintingByControl = false;
            this.rightImeLabel.LineDistance = 5;
            this.rightImeLabel.Location = new System.Drawing.Point(188, 38);
            this.rightImeLabel.Name = "rightImeLabel";
            this.rightImeLabel.Size = new System.Drawing.Size(306, 23);
            this.rightImeLabel.TabIndex = 0;
            this.rightImeLabel.Text = "您注册成功后,可以使用以下邮箱地址作为用户名登录:";
            // 
            // operateButton
            // 
            this.operateButton.CustomButtomImageContainer = null;
            this.operateButton.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.operateButton.ForeColor = System.Drawing.Color.White;
            this.operateButton.HoverBackgroundImage = null;
            this.operateButton.ImageHeight = 0;
            this.operateButton.ImageOffSet = 10;
            this.operateButton.IsListBoxItemAutoSize = true;
            this.operateButton.IsPaintTextWhenAway = false;
            this.operateButton.Location = new System.Drawing.Point(190, 135);
            this.operateButton.Name = "operateButton";
            this.operateButton.NormalBackgroundImage = null;
            this.operateButton.NotAvailableBackgroundImage = null;
            this.operateButton.PressBackgroundImage = null;
            this.operateButton.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Flat;
            this.operateButton.SelectItem = null;
            this.operateButton.Size = new System.Drawing.Size(128, 37);
            this.operateButton.TabIndex = 2;
            this.operateButton.Text = "快速激活";
            this.operateButton.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.operateButton.UseVisualStyleBackColor = true;
            this.operateButton.Click += new System.EventHandler(this.operateButton_Click);
            // 
            // userImage
            // 
            this.userImage.Location = new System.Drawing.Point(111, 47);
            this.userImage.Name = "userImage";
            this.userImage.Size = new System.Drawing.Size(56, 56);
            this.userImage.TabIndex = 3;
            this.userImage.TabStop = false;
            // 
            // sendAgainLinkLabel
            // 
            this.sendAgainLinkLabel.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(72)))), ((int)(((byte)(0)))));
            this.sendAgainLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.sendAgainLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sendAgainLinkLabel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sendAgainLinkLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(123)))), ((int)(((byte)(152)))));
            this.sendAgainLinkLabel.LinkArea = new System.Windows.Forms.LinkArea(0, 6);
            this.sendAgainLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(123)))), ((int)(((byte)(152)))));
            this.sendAgainLinkLabel.Location = new System.Drawing.Point(283, 283);
            this.sendAgainLinkLabel.Name = "sendAgainLinkLabel";
            this.sendAgainLinkLabel.Size = new System.Drawing.Size(73, 19);
            this.sendAgainLinkLabel.TabIndex = 47;
            this.sendAgainLinkLabel.TabStop = true;
            this.sendAgainLinkLabel.Text = "重新发送>";
            this.sendAgainLinkLabel.UseCompatibleTextRendering = true;
            this.sendAgainLinkLabel.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(72)))), ((int)(((byte)(0)))));
            this.sendAgainLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.sendAgainLinkLabel_LinkClicked);
            // 
            // resultLabel
            // 
            this.resultLabel.AutoSize = true;
            this.resultLabel.BackColor = System.Drawing.Color.Transparent;
            this.resultLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.resultLabel.Location = new System.Drawing.Point(176, 227);
            this.resultLabel.Name = "resultLabel";
            this.resultLabel.Size = new System.Drawing.Size(143, 12);
            this.resultLabel.TabIndex = 46;
            this.resultLabel.Text = "您的邮箱是如下的用户名：";
            // 
            // nextResult02Label
            // 
            this.nextResult02Label.AutoSize = true;
            this.nextResult02Label.BackColor = System.Drawing.Color.Transparent;
            this.nextResult02Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.nextResult02Label.Location = new System.Drawing.Point(187, 254);
            this.nextResult02Label.Name = "nextResult02Label";
            this.nextResult02Label.Size = new System.Drawing.Size(161, 12);
            this.nextResult02Label.TabIndex = 48;
            this.nextResult02Label.Text = "您尚未收到激活邮件，或邮件";
            // 
            // nextResult01Label
            // 
            this.nextResult01Label.AutoSize = true;
            this.nextResult01Label.BackColor = System.Drawing.Color.Transparent;
            this.nextResult01Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.nextResult01Label.Location = new System.Drawing.Point(187, 282);
            this.nextResult01Label.Name = "nextResult01Label";
            this.nextResult01Label.Size = new System.Drawing.Size(101, 12);
            this.nextResult01Label.TabIndex = 49;
            this.nextResult01Label.Text = "如何激活您的账号?";
            // 
            // extPanel1
            // 
            this.extPanel1.BackColor = System.Drawing.Color.Transparent;
            this.extPanel1.BackgroundColor1 = System.Drawing.Color.Empty;
            this.extPanel1.BackgroundColor2 = System.Drawing.Color.Empty;
            this.extPanel1.BackgroundColor3 = System.Drawing.Color.Empty;
            this.extPanel1.BorderColor = System.Drawing.Color.Empty;
            this.extPanel1.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.extPanel1.FixedWidth = 0;
            this.extPanel1.InnerBorderColor = System.Drawing.Color.Empty;
            this.extPanel1.IsHasFixedWidth = false;
            this.extPanel1.IsPaintByControl = false;
            this.extPanel1.IsVertical = true;
            this.extPanel1.Location = new System.Drawing.Point(5, 3);
            this.extPanel1.Name = "extPanel1";
            this.extPanel1.Radius = 0;
            this.extPanel1.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.extPanel1.Size = new System.Drawing.Size(520, 3);
            this.extPanel1.TabIndex = 50;
            // 
            // extPanel2
            // 
            this.extPanel2.BackColor = System.Drawing.Color.Transparent;
            this.extPanel2.BackgroundColor1 = System.Drawing.Color.Empty;
            this.extPanel2.BackgroundColor2 = System.Drawing.Color.Empty;
            this.extPanel2.BackgroundColor3 = System.Drawing.Color.Empty;
            this.extPanel2.BorderColor = System.Drawing.Color.Empty;
            this.extPanel2.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.extPanel2.FixedWidth = 0;
            this.extPanel2.InnerBorderColor = System.Drawing.Color.Empty;
            this.extPanel2.IsHasFixedWidth = false;
            this.extPanel2.IsPaintByControl = false;
            this.extPanel2.IsVertical = true;
            this.extPanel2.Location = new System.Drawing.Point(5, 206);
            this.extPanel2.Name = "extPanel2";
            this.extPanel2.Radius = 0;
            this.extPanel2.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.extPanel2.Size = new System.Drawing.Size(520, 3);
            this.extPanel2.TabIndex = 51;
            // 
            // messageAreFlowLayoutPanel
            // 
            this.messageAreFlowLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.messageAreFlowLayoutPanel.Location = new System.Drawing.Point(187, 65);
            this.messageAreFlowLayoutPanel.Name = "messageAreFlowLayoutPanel";
            this.messageAreFlowLayoutPanel.Size = new System.Drawing.Size(336, 64);
            this.messageAreFlowLayoutPanel.TabIndex = 52;
            // 
            // UserResultControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.messageAreFlowLayoutPanel);
            this.Controls.Add(this.extPanel2);
            this.Controls.Add(this.extPanel1);
            this.Controls.Add(this.sendAgainLinkLabel);
            this.Controls.Add(this.nextResult01Label);
            this.Controls.Add(this.nextResult02Label);
            this.Controls.Add(this.resultLabel);
            this.Controls.Add(this.userImage);
            this.Controls.Add(this.operateButton);
            this.Controls.Add(this.rightImeLabel);
            this.Name = "UserResultControl";
            this.Size = new System.Drawing.Size(538, 323);
            ((System.ComponentModel.ISupportInitialize)(this.userImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion 

        DravoNex.renveTra.Controls.ExtLabel rightImeLabel;
        DravoNex.renveTra.Controls.ExtButtonEx operateButton;
        System.Windows.Forms.PictureBox userImage;
        System.Windows.Forms.LinkLabel sendAgainLinkLabel;
        System.Windows.Forms.Label resultLabel;
        System.Windows.Forms.Label nextResult02Label;
        System.Windows.Forms.Label nextResult01Label;
        DravoNex.renveTra.Controls.ExtPanel extPanel1;
        DravoNex.renveTra.Controls.ExtPanel extPanel2;
        System.Windows.Forms.FlowLayoutPanel messageAreFlowLayoutPanel;
    }
}
