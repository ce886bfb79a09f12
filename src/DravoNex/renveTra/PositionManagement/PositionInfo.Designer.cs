using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;

namespace DravoNex.renveTra.PositionManagement
{
    partial class PositionInfo
    {
        private System.ComponentModel.IContainer components = null;
        private ExtLabel lblProjectContent_Remainder;
        private ExtLabel lblContentLimit;
        private ErrorProvider errorProvider_Prompt;
        private ExtPanel pnlBottom;
        private ExtPanel pnlContent;
        private ExtLabel lblProjectTitle_Attention;
        private Controls.ExtTextBox.ExtTextBox txb_ProjectTitle;
        private ExtLabel lblProjectTitle;
        private ExtLabel lblProjectContent;
        private FlowLayoutPanel flpSiteContainer;
        private ExtFlowLayoutPanel flpSite;
        private ExtPanel pnlTop;
        private ExtLabel lblSelectSite;
        private ExtButtonEx btnSubmit;
        private ToolTip toolTip;
        private Controls.ExtCheckBox.ExtCheckBox chkEnableFeedBack;
        private ExtHtmlEditor html_ProjectContent;
        private ExtLabel lblTitleHint;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PositionInfo));
            this.lblProjectContent_Remainder = new ExtLabel(this.components);
            this.lblContentLimit = new ExtLabel(this.components);
            this.errorProvider_Prompt = new ErrorProvider(this.components);
            this.pnlBottom = new ExtPanel();
            this.btnSubmit = new ExtButtonEx();
            this.chkEnableFeedBack = new Controls.ExtCheckBox.ExtCheckBox();
            this.lblTitleHint = new ExtLabel(this.components);
            this.lblProjectContent = new ExtLabel(this.components);
            this.pnlContent = new ExtPanel();
            this.html_ProjectContent = new ExtHtmlEditor();
            this.lblProjectTitle_Attention = new ExtLabel(this.components);
            this.txb_ProjectTitle = new Controls.ExtTextBox.ExtTextBox();
            this.lblProjectTitle = new ExtLabel(this.components);
            this.flpSiteContainer = new FlowLayoutPanel();
            this.flpSite = new ExtFlowLayoutPanel();
            this.pnlTop = new ExtPanel();
            this.lblSelectSite = new ExtLabel(this.components);
            this.toolTip = new ToolTip(this.components);
            this.ContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider_Prompt)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.flpSiteContainer.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.pnlBottom);
            this.ContentPanel.Controls.Add(this.pnlContent);
            this.ContentPanel.Controls.Add(this.flpSiteContainer);
            this.ContentPanel.Controls.Add(this.pnlTop);
            this.ContentPanel.Margin = new Padding(0);
            this.ContentPanel.RoundStyle = ControlRoundStyle.None;
            this.ContentPanel.Size = new Size(782, 478);
            // 
            // lblProjectContent_Remainder
            // 
            this.lblProjectContent_Remainder.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblProjectContent_Remainder.FixedSize = false;
            this.lblProjectContent_Remainder.Font = new Font(DefaultFont.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblProjectContent_Remainder.ForeColor = Color.Red;
            this.lblProjectContent_Remainder.IsPaintingByControl = false;
            this.lblProjectContent_Remainder.LineDistance = 5;
            this.lblProjectContent_Remainder.Location = new Point(763, 316);
            this.lblProjectContent_Remainder.Name = "lblProjectContent_Remainder";
            this.lblProjectContent_Remainder.Size = new Size(12, 13);
            this.lblProjectContent_Remainder.TabIndex = 4;
            this.lblProjectContent_Remainder.Text = "*";
            this.lblProjectContent_Remainder.Visible = false;
            // 
            // lblContentLimit
            // 
            this.lblContentLimit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblContentLimit.FixedSize = false;
            this.lblContentLimit.ForeColor = Color.FromArgb(102, 102, 102);
            this.lblContentLimit.IsPaintingByControl = false;
            this.lblContentLimit.LineDistance = 5;
            this.lblContentLimit.Location = new Point(601, 339);
            this.lblContentLimit.Name = "lblContentLimit";
            this.lblContentLimit.Size = new Size(158, 15);
            this.lblContentLimit.TabIndex = 3;
            this.lblContentLimit.Text = "At most 5000 characters";
            // 
            // errorProvider_Prompt
            // 
            this.errorProvider_Prompt.ContainerControl = this;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = Color.Transparent;
            this.pnlBottom.BackgroundColor1 = Color.Empty;
            this.pnlBottom.BackgroundColor2 = Color.Empty;
            this.pnlBottom.BackgroundColor3 = Color.Empty;
            this.pnlBottom.BorderColor = Color.Empty;
            this.pnlBottom.BorderStyle = ControlBorderStyle.None;
            this.pnlBottom.Controls.Add(this.btnSubmit);
            this.pnlBottom.Controls.Add(this.chkEnableFeedBack);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.FixedWidth = 0;
            this.pnlBottom.InnerBorderColor = Color.Empty;
            this.pnlBottom.IsHasFixedWidth = false;
            this.pnlBottom.IsPaintByControl = false;
            this.pnlBottom.IsVertical = true;
            this.pnlBottom.Location = new Point(0, 439);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Radius = 0;
            this.pnlBottom.RoundStyle = ControlRoundStyle.None;
            this.pnlBottom.Size = new Size(782, 39);
            this.pnlBottom.TabIndex = 10;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSubmit.BackColor = Color.Transparent;
            this.btnSubmit.Cursor = Cursors.Default;
            this.btnSubmit.CustomButtomImageContainer = null;
            this.btnSubmit.FlatStyle = FlatStyle.Flat;
            this.btnSubmit.ForeColor = Color.FromArgb(29, 111, 168);
            this.btnSubmit.HoverBackgroundImage = null;
            this.btnSubmit.ImageHeight = 0;
            this.btnSubmit.ImageOffSet = 10;
            this.btnSubmit.IsListBoxItemAutoSize = true;
            this.btnSubmit.IsPaintTextWhenAway = false;
            this.btnSubmit.Location = new Point(684, 8);
            this.btnSubmit.Margin = new Padding(2, 3, 15, 3);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.NormalBackgroundImage = null;
            this.btnSubmit.NotAvailableBackgroundImage = null;
            this.btnSubmit.PressBackgroundImage = null;
            this.btnSubmit.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnSubmit.SelectItem = null;
            this.btnSubmit.Size = new Size(83, 26);
            this.btnSubmit.TabIndex = 14;
            this.btnSubmit.Text = "OK";
            this.btnSubmit.UnEnabledForeColor = Color.FromArgb(194, 194, 194);
            this.btnSubmit.UseVisualStyleBackColor = false;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // chkEnableFeedBack
            // 
            this.chkEnableFeedBack.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.chkEnableFeedBack.AutoSize = true;
            this.chkEnableFeedBack.DefaultBorderColor = Color.FromArgb(159, 195, 218);
            this.chkEnableFeedBack.Location = new Point(23, 12);
            this.chkEnableFeedBack.Margin = new Padding(2);
            this.chkEnableFeedBack.MouseEnterBorderColor = Color.FromArgb(8, 205, 254);
            this.chkEnableFeedBack.Name = "chkEnableFeedBack";
            this.chkEnableFeedBack.Size = new Size(204, 16);
            this.chkEnableFeedBack.TabIndex = 13;
            this.chkEnableFeedBack.Text = "Also use for interview feedback";
            this.chkEnableFeedBack.UseVisualStyleBackColor = true;
            // 
            // lblTitleHint
            // 
            this.lblTitleHint.FixedSize = false;
            this.lblTitleHint.ForeColor = SystemColors.ControlDarkDark;
            this.lblTitleHint.IsPaintingByControl = false;
            this.lblTitleHint.LineDistance = 5;
            this.lblTitleHint.Location = new Point(363, 16);
            this.lblTitleHint.Name = "lblTitleHint";
            this.lblTitleHint.Size = new Size(151, 15);
            this.lblTitleHint.TabIndex = 5;
            this.lblTitleHint.Text = "At most 20 characters";
            // 
            // lblProjectContent
            // 
            this.lblProjectContent.FixedSize = false;
            this.lblProjectContent.Font = new Font(DefaultFont.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblProjectContent.IsPaintingByControl = false;
            this.lblProjectContent.LineDistance = 5;
            this.lblProjectContent.Location = new Point(19, 42);
            this.lblProjectContent.Name = "lblProjectContent";
            this.lblProjectContent.Size = new Size(70, 15);
            this.lblProjectContent.TabIndex = 6;
            this.lblProjectContent.Text = "Description:";
            // 
            // pnlContent
            // 
            this.pnlContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlContent.BackColor = Color.Transparent;
            this.pnlContent.BackgroundColor1 = Color.Empty;
            this.pnlContent.BackgroundColor2 = Color.Empty;
            this.pnlContent.BackgroundColor3 = Color.Empty;
            this.pnlContent.BorderColor = Color.Empty;
            this.pnlContent.BorderStyle = ControlBorderStyle.None;
            this.pnlContent.Controls.Add(this.lblProjectContent_Remainder);
            this.pnlContent.Controls.Add(this.html_ProjectContent);
            this.pnlContent.Controls.Add(this.lblContentLimit);
            this.pnlContent.Controls.Add(this.lblTitleHint);
            this.pnlContent.Controls.Add(this.lblProjectContent);
            this.pnlContent.Controls.Add(this.lblProjectTitle_Attention);
            this.pnlContent.Controls.Add(this.txb_ProjectTitle);
            this.pnlContent.Controls.Add(this.lblProjectTitle);
            this.pnlContent.FixedWidth = 0;
            this.pnlContent.InnerBorderColor = Color.Empty;
            this.pnlContent.IsHasFixedWidth = false;
            this.pnlContent.IsPaintByControl = false;
            this.pnlContent.IsVertical = true;
            this.pnlContent.Location = new Point(0, 77);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Radius = 0;
            this.pnlContent.RoundStyle = ControlRoundStyle.None;
            this.pnlContent.Size = new Size(782, 362);
            this.pnlContent.TabIndex = 8;
            // 
            // html_ProjectContent
            // 
            this.html_ProjectContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.html_ProjectContent.BackColor = Color.Transparent;
            this.html_ProjectContent.BodyHtml = null;
            this.html_ProjectContent.BodyText = null;
            this.html_ProjectContent.BorderColor = Color.FromArgb(0, 204, 255);
            this.html_ProjectContent.DocumentText = resources.GetString("html_ProjectContent.DocumentText");
            this.html_ProjectContent.EditorBackColor = Color.White;
            this.html_ProjectContent.EditorForeColor = Color.Black;
            this.html_ProjectContent.EnableImageButton = false;
            this.html_ProjectContent.EnableLinkButton = false;
            this.html_ProjectContent.EnableOrderList = false;
            this.html_ProjectContent.FontName = null;
            this.html_ProjectContent.FontSize = DravoNex.renveTra.Controls.FontSize.Seven;
            this.html_ProjectContent.Location = new Point(90, 42);
            this.html_ProjectContent.Margin = new Padding(0);
            this.html_ProjectContent.Name = "html_ProjectContent";
            this.html_ProjectContent.Padding = new Padding(2);
            this.html_ProjectContent.ReadOnly = false;
            this.html_ProjectContent.ShowImageLink = false;
            this.html_ProjectContent.ShowOrderList = false;
            this.html_ProjectContent.ShowToolBar = true;
            this.html_ProjectContent.Size = new Size(669, 287);
            this.html_ProjectContent.TabIndex = 2;
            this.html_ProjectContent.Tick += new ExtHtmlEditor.TickDelegate(this.TextBoxInput);
            // 
            // lblProjectTitle_Attention
            // 
            this.lblProjectTitle_Attention.FixedSize = false;
            this.lblProjectTitle_Attention.Font = new Font(DefaultFont.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblProjectTitle_Attention.ForeColor = Color.Red;
            this.lblProjectTitle_Attention.IsPaintingByControl = false;
            this.lblProjectTitle_Attention.LineDistance = 5;
            this.lblProjectTitle_Attention.Location = new Point(345, 16);
            this.lblProjectTitle_Attention.Name = "lblProjectTitle_Attention";
            this.lblProjectTitle_Attention.Size = new Size(12, 13);
            this.lblProjectTitle_Attention.TabIndex = 2;
            this.lblProjectTitle_Attention.Text = "*";
            this.lblProjectTitle_Attention.Visible = false;
            // 
            // txb_ProjectTitle
            // 
            this.txb_ProjectTitle.DisabledImage = null;
            this.txb_ProjectTitle.DisabledPlaceHolderColor = Color.FromArgb(153, 153, 153);
            this.txb_ProjectTitle.HoverImage = null;
            this.txb_ProjectTitle.Image = null;
            this.txb_ProjectTitle.Location = new Point(90, 9);
            this.txb_ProjectTitle.MaxLength = 20;
            this.txb_ProjectTitle.MouseDownImage = null;
            this.txb_ProjectTitle.Name = "txb_ProjectTitle";
            this.txb_ProjectTitle.PlaceHolder = null;
            this.txb_ProjectTitle.Size = new Size(253, 26);
            this.txb_ProjectTitle.TabIndex = 1;
            // 
            // lblProjectTitle
            // 
            this.lblProjectTitle.FixedSize = false;
            this.lblProjectTitle.Font = new Font(DefaultFont.FontFamily, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblProjectTitle.IsPaintingByControl = false;
            this.lblProjectTitle.LineDistance = 5;
            this.lblProjectTitle.Location = new Point(19, 16);
            this.lblProjectTitle.Name = "lblProjectTitle";
            this.lblProjectTitle.Size = new Size(70, 15);
            this.lblProjectTitle.TabIndex = 0;
            this.lblProjectTitle.Text = "Position:";
            // 
            // flpSiteContainer
            // 
            this.flpSiteContainer.AutoSize = true;
            this.flpSiteContainer.Controls.Add(this.flpSite);
            this.flpSiteContainer.Dock = DockStyle.Top;
            this.flpSiteContainer.Location = new Point(0, 30);
            this.flpSiteContainer.MinimumSize = new Size(701, 41);
            this.flpSiteContainer.Name = "flpSiteContainer";
            this.flpSiteContainer.Padding = new Padding(20, 0, 20, 0);
            this.flpSiteContainer.Size = new Size(782, 47);
            this.flpSiteContainer.TabIndex = 12;
            // 
            // flpSite
            // 
            this.flpSite.AutoSize = true;
            this.flpSite.BackColor = Color.Transparent;
            this.flpSite.BackgroundColor1 = Color.Empty;
            this.flpSite.BackgroundColor2 = Color.Empty;
            this.flpSite.BorderColor = Color.Transparent;
            this.flpSite.Dock = DockStyle.Fill;
            this.flpSite.Location = new Point(23, 3);
            this.flpSite.MinimumSize = new Size(701, 41);
            this.flpSite.Name = "flpSite";
            this.flpSite.Padding = new Padding(3);
            this.flpSite.Radius = 12;
            this.flpSite.Size = new Size(701, 41);
            this.flpSite.TabIndex = 12;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = Color.Transparent;
            this.pnlTop.BackgroundColor1 = Color.Empty;
            this.pnlTop.BackgroundColor2 = Color.Empty;
            this.pnlTop.BackgroundColor3 = Color.Empty;
            this.pnlTop.BorderColor = Color.Empty;
            this.pnlTop.BorderStyle = ControlBorderStyle.None;
            this.pnlTop.Controls.Add(this.lblSelectSite);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.FixedWidth = 0;
            this.pnlTop.InnerBorderColor = Color.Empty;
            this.pnlTop.IsHasFixedWidth = false;
            this.pnlTop.IsPaintByControl = false;
            this.pnlTop.IsVertical = true;
            this.pnlTop.Location = new Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Radius = 0;
            this.pnlTop.RoundStyle = ControlRoundStyle.None;
            this.pnlTop.Size = new Size(782, 30);
            this.pnlTop.TabIndex = 13;
            // 
            // lblSelectSite
            // 
            this.lblSelectSite.FixedSize = false;
            this.lblSelectSite.IsPaintingByControl = false;
            this.lblSelectSite.LineDistance = 5;
            this.lblSelectSite.Location = new Point(19, 10);
            this.lblSelectSite.Name = "lblSelectSite";
            this.lblSelectSite.Size = new Size(147, 15);
            this.lblSelectSite.TabIndex = 0;
            this.lblSelectSite.Text = "Publish to these sites:";
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 1000;
            this.toolTip.ReshowDelay = 100;
            // 
            // PositionInfo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(786, 510);
            this.ColorTable.Back = Color.FromArgb(128, 208, 255);
            this.ColorTable.BorderColor = Color.FromArgb(55, 126, 168);
            this.ColorTable.CaptionActive = Color.FromArgb(51, 153, 204);
            this.ColorTable.CaptionDeactive = Color.FromArgb(131, 209, 255);
            this.ColorTable.CaptionTextColor = Color.FromArgb(255, 255, 255);
            this.ColorTable.ControlActive = Color.FromArgb(51, 153, 204);
            this.ColorTable.ControlCloseHover = Color.FromArgb(213, 66, 22);
            this.ColorTable.ControlClosePressed = Color.FromArgb(171, 53, 17);
            this.ColorTable.ControlDeactive = Color.FromArgb(88, 172, 218);
            this.ColorTable.ControlHover = Color.FromArgb(37, 114, 151);
            this.ColorTable.ControlInnerBorder = Color.FromArgb(128, 250, 250, 250);
            this.ColorTable.ControlPressed = Color.FromArgb(27, 84, 111);
            this.ColorTable.InnerBorder = Color.FromArgb(200, 250, 250, 250);
            this.IsStateBarVisible = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(751, 510);
            this.Name = "PositionInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.StateBarHeight = 40;
            this.StateBarType = DravoNex.renveTra.Controls.FormExt.StateBarType.Button;
            this.Text = Resources.Resources.JobPosition;
            this.FormClosing += new FormClosingEventHandler(this.ReverseMarketingInformation_FormClosing);
            this.ContentPanel.ResumeLayout(false);
            this.ContentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider_Prompt)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlContent.ResumeLayout(false);
            this.flpSiteContainer.ResumeLayout(false);
            this.flpSiteContainer.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
