using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.ExtButton;
using DravoNex.renveTra.Controls.FormExt;
using DravoNex.renveTra.Controls.Render;

namespace DravoNex.renveTra.Login
{
    partial class MessageEmailInfoFrm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.infoLabel = new System.Windows.Forms.Label();
            this.picResult = new System.Windows.Forms.PictureBox();
            this.btnOpenEmail = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnClose = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picResult)).BeginInit();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.BackColor = System.Drawing.Color.White;
            this.ContentPanel.Controls.Add(this.btnClose);
            this.ContentPanel.Controls.Add(this.btnOpenEmail);
            this.ContentPanel.Controls.Add(this.picResult);
            this.ContentPanel.Size = new System.Drawing.Size(346, 122);
            // 
            // infoLabel
            // 
            this.infoLabel.AutoSize = true;
            this.infoLabel.BackColor = System.Drawing.Color.White;
            this.infoLabel.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.infoLabel.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.infoLabel.Location = new System.Drawing.Point(83, 54);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(173, 12);
            this.infoLabel.TabIndex = 2;
            this.infoLabel.Text = string.Empty;
            // 
            // picResult
            // 
            this.picResult.Location = new System.Drawing.Point(61, 22);
            this.picResult.Name = "picResult";
            this.picResult.Size = new System.Drawing.Size(16, 16);
            this.picResult.TabIndex = 0;
            this.picResult.TabStop = false;
            // 
            // btnOpenEmail
            // 
            this.btnOpenEmail.CustomButtomImageContainer = null;
            this.btnOpenEmail.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnOpenEmail.HoverBackgroundImage = null;
            this.btnOpenEmail.ImageHeight = 0;
            this.btnOpenEmail.ImageOffSet = 10;
            this.btnOpenEmail.IsListBoxItemAutoSize = true;
            this.btnOpenEmail.Location = new System.Drawing.Point(93, 53);
            this.btnOpenEmail.Name = "btnOpenEmail";
            this.btnOpenEmail.NormalBackgroundImage = null;
            this.btnOpenEmail.NotAvailableBackgroundImage = null;
            this.btnOpenEmail.PressBackgroundImage = null;
            this.btnOpenEmail.RenderStyle = ControlRenderStyle.Image;
            this.btnOpenEmail.SelectItem = null;
            this.btnOpenEmail.Size = new System.Drawing.Size(130, 43);
            this.btnOpenEmail.TabIndex = 1;
            this.btnOpenEmail.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnOpenEmail.UseVisualStyleBackColor = true;
            this.btnOpenEmail.Click += new System.EventHandler(this.btnOpenEmail_Click);
            // 
            // btnClose
            // 
            this.btnClose.CustomButtomImageContainer = null;
            this.btnClose.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnClose.HoverBackgroundImage = null;
            this.btnClose.ImageHeight = 0;
            this.btnClose.ImageOffSet = 10;
            this.btnClose.IsListBoxItemAutoSize = true;
            this.btnClose.Location = new System.Drawing.Point(118, 58);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalBackgroundImage = null;
            this.btnClose.NotAvailableBackgroundImage = null;
            this.btnClose.PressBackgroundImage = null;
            this.btnClose.RenderStyle = ControlRenderStyle.Standard;
            this.btnClose.SelectItem = null;
            this.btnClose.Size = new System.Drawing.Size(83, 26);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = string.Empty;
            this.btnClose.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // MessageEmailInfoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(350, 154);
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
            this.Controls.Add(this.infoLabel);
            this.IsStateBarVisible = false;
            this.Name = "MessageEmailInfoFrm";
            this.RenderEnum = RenderEnum.Image;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StateBarHeight = 6;
            this.StateBarType = StateBarType.Color;
            this.Text = string.Empty;
            this.Controls.SetChildIndex(this.ContentPanel, 0);
            this.Controls.SetChildIndex(this.infoLabel, 0);
            this.ContentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox picResult;
        private System.Windows.Forms.Label infoLabel;
        private DravoNex.renveTra.Controls.ExtButtonEx btnOpenEmail;
        private DravoNex.renveTra.Controls.ExtButtonEx btnClose;
    }
}
