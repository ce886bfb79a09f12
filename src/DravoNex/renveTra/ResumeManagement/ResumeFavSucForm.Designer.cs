using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.Render;

namespace DravoNex.renveTra.ResumeManagement
{
    partial class ResumeFavSucForm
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
            this.pnSelectTag = new DravoNex.renveTra.Controls.ExtPanel();
            this.mpibx = new System.Windows.Forms.PictureBox();
            this.lbSelectTag = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lbTitle = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lbcontent = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnBottom = new DravoNex.renveTra.Controls.ExtPanel();
            this.btnSure = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.tmTopMost = new System.Windows.Forms.Timer(this.components);
            this.colorTagComboBox1 = new DravoNex.renveTra.Controls.ColorTagComboBox();
            this.ContentPanel.SuspendLayout();
            this.pnSelectTag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mpibx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.pnSelectTag);
            this.ContentPanel.Controls.Add(this.pnBottom);
            this.ContentPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ContentPanel.Size = new System.Drawing.Size(357, 245);
            // 
            // pnSelectTag
            // 
            this.pnSelectTag.BackColor = System.Drawing.Color.Transparent;
            this.pnSelectTag.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnSelectTag.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnSelectTag.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnSelectTag.BorderColor = System.Drawing.Color.Empty;
            this.pnSelectTag.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnSelectTag.Controls.Add(this.mpibx);
            this.pnSelectTag.Controls.Add(this.colorTagComboBox1);
            this.pnSelectTag.Controls.Add(this.lbSelectTag);
            this.pnSelectTag.Controls.Add(this.lbTitle);
            this.pnSelectTag.Controls.Add(this.lbcontent);
            this.pnSelectTag.Controls.Add(this.pictureBox1);
            this.pnSelectTag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnSelectTag.FixedWidth = 0;
            this.pnSelectTag.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnSelectTag.IsHasFixedWidth = false;
            this.pnSelectTag.IsPaintByControl = false;
            this.pnSelectTag.IsVertical = true;
            this.pnSelectTag.Location = new System.Drawing.Point(0, 0);
            this.pnSelectTag.Name = "pnSelectTag";
            this.pnSelectTag.Radius = 0;
            this.pnSelectTag.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnSelectTag.Size = new System.Drawing.Size(357, 205);
            this.pnSelectTag.TabIndex = 7;
            // 
            // mpibx
            // 
            this.mpibx.Location = new System.Drawing.Point(329, 107);
            this.mpibx.Name = "mpibx";
            this.mpibx.Size = new System.Drawing.Size(16, 16);
            this.mpibx.TabIndex = 17;
            this.mpibx.TabStop = false;
            // 
            // lbSelectTag
            // 
            this.lbSelectTag.AutoSize = true;
            this.lbSelectTag.BackColor = System.Drawing.Color.Transparent;
            this.lbSelectTag.FixedSize = false;
            this.lbSelectTag.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lbSelectTag.IsPaintingByControl = true;
            this.lbSelectTag.LineDistance = 5;
            this.lbSelectTag.Location = new System.Drawing.Point(18, 169);
            this.lbSelectTag.Name = "lbSelectTag";
            this.lbSelectTag.Size = new System.Drawing.Size(65, 12);
            this.lbSelectTag.TabIndex = 15;
            this.lbSelectTag.Text = "最近使用：";
            // 
            // lbTitle
            // 
            this.lbTitle.FixedSize = false;
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbTitle.ForeColor = System.Drawing.Color.Black;
            this.lbTitle.IsPaintingByControl = false;
            this.lbTitle.LineDistance = 5;
            this.lbTitle.Location = new System.Drawing.Point(18, 107);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(111, 17);
            this.lbTitle.TabIndex = 2;
            this.lbTitle.Text = "选择职位标签：";
            // 
            // lbcontent
            // 
            this.lbcontent.BackColor = System.Drawing.Color.Transparent;
            this.lbcontent.FixedSize = false;
            this.lbcontent.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbcontent.ForeColor = System.Drawing.Color.FromArgb(70, 70, 70);
            this.lbcontent.IsPaintingByControl = false;
            this.lbcontent.LineDistance = 5;
            this.lbcontent.Location = new System.Drawing.Point(85, 4);
            this.lbcontent.Margin = new System.Windows.Forms.Padding(15, 3, 3, 15);
            this.lbcontent.Name = "lbcontent";
            this.lbcontent.Size = new System.Drawing.Size(251, 88);
            this.lbcontent.TabIndex = 1;
            this.lbcontent.Text = "提示内容";
            this.lbcontent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(20, 24);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(56, 56);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pnBottom
            // 
            this.pnBottom.BackColor = System.Drawing.Color.Transparent;
            this.pnBottom.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnBottom.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnBottom.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnBottom.BorderColor = System.Drawing.Color.Empty;
            this.pnBottom.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnBottom.Controls.Add(this.btnSure);
            this.pnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBottom.FixedWidth = 0;
            this.pnBottom.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnBottom.IsHasFixedWidth = false;
            this.pnBottom.IsPaintByControl = false;
            this.pnBottom.IsVertical = true;
            this.pnBottom.Location = new System.Drawing.Point(0, 205);
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Radius = 0;
            this.pnBottom.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnBottom.Size = new System.Drawing.Size(357, 40);
            this.pnBottom.TabIndex = 6;
            // 
            // btnSure
            // 
            this.btnSure.CustomButtomImageContainer = null;
            this.btnSure.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnSure.HoverBackgroundImage = null;
            this.btnSure.ImageHeight = 0;
            this.btnSure.ImageOffSet = 10;
            this.btnSure.IsListBoxItemAutoSize = true;
            this.btnSure.IsPaintTextWhenAway = false;
            this.btnSure.Location = new System.Drawing.Point(276, 8);
            this.btnSure.Name = "btnSure";
            this.btnSure.NormalBackgroundImage = null;
            this.btnSure.NotAvailableBackgroundImage = null;
            this.btnSure.PressBackgroundImage = null;
            this.btnSure.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnSure.SelectItem = null;
            this.btnSure.Size = new System.Drawing.Size(69, 26);
            this.btnSure.TabIndex = 20;
            this.btnSure.Text = "确定";
            this.btnSure.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // tmTopMost
            // 
            this.tmTopMost.Enabled = true;
            this.tmTopMost.Tick += new System.EventHandler(this.tmTopMost_Tick);
            // 
            // colorTagComboBox1
            // 
            this.colorTagComboBox1.BackColor = System.Drawing.Color.White;
            this.colorTagComboBox1.BorderColor = System.Drawing.Color.FromArgb(149, 158, 164);
            this.colorTagComboBox1.ListSelectedTagFlags = null;
            this.colorTagComboBox1.Location = new System.Drawing.Point(20, 127);
            this.colorTagComboBox1.Name = "colorTagComboBox1";
            this.colorTagComboBox1.Size = new System.Drawing.Size(325, 26);
            this.colorTagComboBox1.TabIndex = 16;
            this.colorTagComboBox1.TabStop = false;
            // 
            // ResumeFavSucForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(361, 277);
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
            this.IsStateBarVisible = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ResumeFavSucForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StateBarHeight = 40;
            this.StateBarType = DravoNex.renveTra.Controls.FormExt.StateBarType.Custom;
            this.Text = "收藏简历";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ResumeSignInputForm_Load);
            this.ContentPanel.ResumeLayout(false);
            this.pnSelectTag.ResumeLayout(false);
            this.pnSelectTag.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mpibx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DravoNex.renveTra.Controls.ExtPanel pnSelectTag;
        private DravoNex.renveTra.Controls.ExtLabel lbcontent;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DravoNex.renveTra.Controls.ExtPanel pnBottom;
        private DravoNex.renveTra.Controls.ExtButtonEx btnSure;
        private DravoNex.renveTra.Controls.ExtLabel lbTitle;
        private DravoNex.renveTra.Controls.ExtLabel lbSelectTag;
        private DravoNex.renveTra.Controls.ColorTagComboBox colorTagComboBox1;
        private System.Windows.Forms.PictureBox mpibx;
        private System.Windows.Forms.Timer tmTopMost;
    }
}
