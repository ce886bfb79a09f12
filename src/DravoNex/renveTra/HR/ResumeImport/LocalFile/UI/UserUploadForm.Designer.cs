using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.FormExt;
using DravoNex.renveTra.Controls.Render;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.HR.ResumeImport.LocalFile.UI
{
    partial class UserUploadForm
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
            this.m_titleLbl = new ExtLabel(this.components);
            this.m_linePanel = new System.Windows.Forms.Panel();
            this.m_descriptionLbl = new ExtLabel(this.components);
            this.m_fileLbl = new ExtLabel(this.components);
            this.m_problemLbl = new ExtLabel(this.components);
            this.m_problemTxt = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.m_okBtn = new ExtButtonEx();
            this.m_cancelBtn = new ExtButtonEx();
            this.m_errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.m_fileNamelbl = new ExtLabel(this.components);
            this.m_errorLbl = new ExtLabel(this.components);
            this.m_fileIcon = new ExtPictureBox();
            this.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_fileIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.m_fileIcon);
            this.ContentPanel.Controls.Add(this.m_fileNamelbl);
            this.ContentPanel.Controls.Add(this.m_problemTxt);
            this.ContentPanel.Controls.Add(this.m_problemLbl);
            this.ContentPanel.Controls.Add(this.m_fileLbl);
            this.ContentPanel.Controls.Add(this.m_descriptionLbl);
            this.ContentPanel.Controls.Add(this.m_linePanel);
            this.ContentPanel.Controls.Add(this.m_titleLbl);
            this.ContentPanel.RoundStyle = ControlRoundStyle.None;
            this.ContentPanel.Size = new System.Drawing.Size(519, 345);
            // 
            // m_titleLbl
            // 
            this.m_titleLbl.FixedSize = false;
            this.m_titleLbl.IsPaintingByControl = false;
            this.m_titleLbl.LineDistance = 5;
            this.m_titleLbl.Location = new System.Drawing.Point(21, 18);
            this.m_titleLbl.Name = "m_titleLbl";
            this.m_titleLbl.Size = new System.Drawing.Size(494, 21);
            this.m_titleLbl.TabIndex = 1;
            this.m_titleLbl.Text = "";
            // 
            // m_linePanel
            // 
            this.m_linePanel.BackColor = System.Drawing.Color.DarkGray;
            this.m_linePanel.Location = new System.Drawing.Point(24, 42);
            this.m_linePanel.Name = "m_linePanel";
            this.m_linePanel.Size = new System.Drawing.Size(475, 1);
            this.m_linePanel.TabIndex = 2;
            // 
            // m_descriptionLbl
            // 
            this.m_descriptionLbl.FixedSize = false;
            this.m_descriptionLbl.ForeColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.m_descriptionLbl.IsPaintingByControl = false;
            this.m_descriptionLbl.LineDistance = 5;
            this.m_descriptionLbl.Location = new System.Drawing.Point(21, 57);
            this.m_descriptionLbl.Name = "m_descriptionLbl";
            this.m_descriptionLbl.Size = new System.Drawing.Size(494, 35);
            this.m_descriptionLbl.TabIndex = 3;
            this.m_descriptionLbl.Text = "";
            // 
            // m_fileLbl
            // 
            this.m_fileLbl.FixedSize = false;
            this.m_fileLbl.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_fileLbl.IsPaintingByControl = false;
            this.m_fileLbl.LineDistance = 5;
            this.m_fileLbl.Location = new System.Drawing.Point(21, 94);
            this.m_fileLbl.Name = "m_fileLbl";
            this.m_fileLbl.Size = new System.Drawing.Size(224, 23);
            this.m_fileLbl.TabIndex = 4;
            this.m_fileLbl.Text = "";
            // 
            // m_problemLbl
            // 
            this.m_problemLbl.FixedSize = false;
            this.m_problemLbl.IsPaintingByControl = false;
            this.m_problemLbl.LineDistance = 5;
            this.m_problemLbl.Location = new System.Drawing.Point(23, 154);
            this.m_problemLbl.Name = "m_problemLbl";
            this.m_problemLbl.Size = new System.Drawing.Size(100, 23);
            this.m_problemLbl.TabIndex = 6;
            this.m_problemLbl.Text = "";
            // 
            // m_problemTxt
            // 
            this.m_problemTxt.DisabledImage = null;
            this.m_problemTxt.HoverImage = null;
            this.m_problemTxt.Image = null;
            this.m_problemTxt.Location = new System.Drawing.Point(22, 173);
            this.m_problemTxt.MaxLength = 300;
            this.m_problemTxt.MouseDownImage = null;
            this.m_problemTxt.Multiline = true;
            this.m_problemTxt.Name = "m_problemTxt";
            this.m_problemTxt.PlaceHolder = "";
            this.m_problemTxt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.m_problemTxt.Size = new System.Drawing.Size(476, 166);
            this.m_problemTxt.TabIndex = 7;
            this.m_problemTxt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.m_proplemTxt_MouseClick);
            // 
            // m_okBtn
            // 
            this.m_okBtn.CustomButtomImageContainer = null;
            this.m_okBtn.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.m_okBtn.HoverBackgroundImage = null;
            this.m_okBtn.ImageHeight = 0;
            this.m_okBtn.ImageOffSet = 10;
            this.m_okBtn.IsListBoxItemAutoSize = true;
            this.m_okBtn.IsPaintTextWhenAway = false;
            this.m_okBtn.Location = new System.Drawing.Point(346, 386);
            this.m_okBtn.Name = "m_okBtn";
            this.m_okBtn.NormalBackgroundImage = null;
            this.m_okBtn.NotAvailableBackgroundImage = null;
            this.m_okBtn.PressBackgroundImage = null;
            this.m_okBtn.RenderStyle = ControlRenderStyle.Skin;
            this.m_okBtn.SelectItem = null;
            this.m_okBtn.Size = new System.Drawing.Size(75, 23);
            this.m_okBtn.TabIndex = 1;
            this.m_okBtn.Text = "";
            this.m_okBtn.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.m_okBtn.UseVisualStyleBackColor = true;
            this.m_okBtn.Click += new System.EventHandler(this.m_okBtn_Click);
            // 
            // m_cancelBtn
            // 
            this.m_cancelBtn.CustomButtomImageContainer = null;
            this.m_cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_cancelBtn.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.m_cancelBtn.HoverBackgroundImage = null;
            this.m_cancelBtn.ImageHeight = 0;
            this.m_cancelBtn.ImageOffSet = 10;
            this.m_cancelBtn.IsListBoxItemAutoSize = true;
            this.m_cancelBtn.IsPaintTextWhenAway = false;
            this.m_cancelBtn.Location = new System.Drawing.Point(426, 386);
            this.m_cancelBtn.Name = "m_cancelBtn";
            this.m_cancelBtn.NormalBackgroundImage = null;
            this.m_cancelBtn.NotAvailableBackgroundImage = null;
            this.m_cancelBtn.PressBackgroundImage = null;
            this.m_cancelBtn.RenderStyle = ControlRenderStyle.Skin;
            this.m_cancelBtn.SelectItem = null;
            this.m_cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.m_cancelBtn.TabIndex = 2;
            this.m_cancelBtn.Text = "";
            this.m_cancelBtn.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.m_cancelBtn.UseVisualStyleBackColor = true;
            this.m_cancelBtn.Click += new System.EventHandler(this.m_cancelBtn_Click);
            // 
            // m_errorProvider
            // 
            this.m_errorProvider.ContainerControl = this;
            // 
            // m_fileNamelbl
            // 
            this.m_fileNamelbl.FixedSize = false;
            this.m_fileNamelbl.ForeColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.m_fileNamelbl.IsPaintingByControl = false;
            this.m_fileNamelbl.LineDistance = 5;
            this.m_fileNamelbl.Location = new System.Drawing.Point(55, 124);
            this.m_fileNamelbl.Name = "m_fileNamelbl";
            this.m_fileNamelbl.Size = new System.Drawing.Size(444, 21);
            this.m_fileNamelbl.TabIndex = 8;
            this.m_fileNamelbl.Text = "";
            // 
            // m_errorLbl
            // 
            this.m_errorLbl.BackColor = System.Drawing.Color.Transparent;
            this.m_errorLbl.FixedSize = false;
            this.m_errorLbl.ForeColor = System.Drawing.Color.Red;
            this.m_errorLbl.IsPaintingByControl = false;
            this.m_errorLbl.LineDistance = 5;
            this.m_errorLbl.Location = new System.Drawing.Point(22, 386);
            this.m_errorLbl.Name = "m_errorLbl";
            this.m_errorLbl.Size = new System.Drawing.Size(304, 23);
            this.m_errorLbl.TabIndex = 3;
            // 
            // m_fileIcon
            // 
            this.m_fileIcon.HoveImage = null;
            this.m_fileIcon.Location = new System.Drawing.Point(25, 116);
            this.m_fileIcon.Name = "m_fileIcon";
            this.m_fileIcon.NormolImage = null;
            this.m_fileIcon.NotEnabledImage = null;
            this.m_fileIcon.PressedImage = null;
            this.m_fileIcon.Size = new System.Drawing.Size(24, 24);
            this.m_fileIcon.TabIndex = 9;
            this.m_fileIcon.TabStop = false;
            // 
            // UserUploadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_cancelBtn;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(523, 415);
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
            this.Controls.Add(this.m_okBtn);
            this.Controls.Add(this.m_cancelBtn);
            this.Controls.Add(this.m_errorLbl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserUploadForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StateBarHeight = 40;
            this.StateBarType = StateBarType.Bottom;
            this.Text = "";
            this.Load += new System.EventHandler(this.UserUploadForm_Load);
            this.Controls.SetChildIndex(this.m_errorLbl, 0);
            this.Controls.SetChildIndex(this.m_cancelBtn, 0);
            this.Controls.SetChildIndex(this.m_okBtn, 0);
            this.Controls.SetChildIndex(this.ContentPanel, 0);
            this.ContentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_fileIcon)).EndInit();
            this.ResumeLayout(false);
        }

        private ExtLabel m_titleLbl;
        private ExtLabel m_problemLbl;
        private ExtLabel m_fileLbl;
        private ExtLabel m_descriptionLbl;
        private System.Windows.Forms.Panel m_linePanel;
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox m_problemTxt;
        private ExtButtonEx m_okBtn;
        private ExtButtonEx m_cancelBtn;
        private System.Windows.Forms.ErrorProvider m_errorProvider;
        private ExtLabel m_fileNamelbl;
        private ExtLabel m_errorLbl;
        private ExtPictureBox m_fileIcon;
    }
}
