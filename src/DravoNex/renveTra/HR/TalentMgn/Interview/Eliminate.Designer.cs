namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
	partial class Eliminate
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Eliminate));
			DravoNex.renveTra.Controls.ExtTooTip.ToolTipColorTable toolTipColorTable1 = new DravoNex.renveTra.Controls.ExtTooTip.ToolTipColorTable();
			this.btn_Close = new DravoNex.renveTra.Controls.ExtButtonEx();
			this.btn_OK = new DravoNex.renveTra.Controls.ExtButtonEx();
			this.txt_eliminateReason = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
			this.panel_bottom = new DravoNex.renveTra.Controls.ExtPanel();
			this.panel_left = new DravoNex.renveTra.Controls.ExtPanel();
			this.panel_reason = new DravoNex.renveTra.Controls.ExtPanel();
			this.chk_extendOpen = new DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox();
			this.lbl_eliminateReason = new DravoNex.renveTra.Controls.ExtLabel(this.components);
			this.panel_extended = new DravoNex.renveTra.Controls.ExtPanel();
			this.panel13 = new DravoNex.renveTra.Controls.ExtPanel();
			this.flp_receivers = new DravoNex.renveTra.Controls.ExtFlowLayoutPanel();
			this.lbl_receivers = new DravoNex.renveTra.Controls.ExtLabel(this.components);
			this.panel22 = new DravoNex.renveTra.Controls.ExtPanel();
			this.panelDetails = new DravoNex.renveTra.Controls.ExtPanel();
			this._selectAttachDialog = new System.Windows.Forms.OpenFileDialog();
			this.imageList_fileIcons = new System.Windows.Forms.ImageList(this.components);
			this.panel2 = new DravoNex.renveTra.Controls.ExtPanel();
			this.outKeyWordControl = new DravoNex.renveTra.HR.Controls.EmailTemplates.OutKeyWordControl();
			this.emailTemplateChooseControl = new DravoNex.renveTra.HR.Controls.EmailTemplates.EmailTemplateChooseControl();
			this.panel_send = new DravoNex.renveTra.Controls.ExtPanel();
			this.panel_content = new DravoNex.renveTra.Controls.ExtPanel();
			this.panel_editorBorder = new DravoNex.renveTra.Controls.ExtPanel();
			this.txtNotiContent = new DravoNex.renveTra.Controls.ExtHtmlEditor();
			this.pnlAttachListContainer = new DravoNex.renveTra.Controls.ExtPanel();
			this.lbl_attach = new DravoNex.renveTra.Controls.ExtLabel(this.components);
			this.panel_attach_list = new DravoNex.renveTra.Controls.ExtPanel();
			this.attechtips = new DravoNex.renveTra.Controls.ExtLabel(this.components);
			this.panelEmailTextEdit = new DravoNex.renveTra.Controls.ExtPanel();
			this.pbArrows = new DravoNex.renveTra.Controls.ExtPictureBox();
			this.lbl_emailCount = new DravoNex.renveTra.Controls.ExtLabel(this.components);
			this.panel_editLinks = new DravoNex.renveTra.Controls.ExtPanel();
			this.lblSwitchTlBarVisible = new DravoNex.renveTra.Controls.ExtLinkLabel();
			this.lbl_split3 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
			this.lbl_keyWord = new DravoNex.renveTra.Controls.ExtLinkLabel();
			this.lbl_split2 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
			this.lbl_change = new DravoNex.renveTra.Controls.ExtLinkLabel();
			this.lbl_split1 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
			this.lblAddAttachment = new DravoNex.renveTra.Controls.ExtLinkLabel();
			this.txt_subject = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
			this.lbl_subject = new DravoNex.renveTra.Controls.ExtLabel(this.components);
			this.lbl_sender = new DravoNex.renveTra.Controls.ExtLabel(this.components);
			this.toolTip_emailCount = new DravoNex.renveTra.Controls.ExtToolTip(this.components);
			this.ContentPanel.SuspendLayout();
			this.panel_bottom.SuspendLayout();
			this.panel_left.SuspendLayout();
			this.panel_reason.SuspendLayout();
			this.panel13.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel_content.SuspendLayout();
			this.panel_editorBorder.SuspendLayout();
			this.pnlAttachListContainer.SuspendLayout();
			this.panel_attach_list.SuspendLayout();
			this.panelEmailTextEdit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbArrows)).BeginInit();
			this.panel_editLinks.SuspendLayout();
			this.SuspendLayout();
			// 
			// ContentPanel
			// 
			this.ContentPanel.Controls.Add(this.panel22);
			this.ContentPanel.Controls.Add(this.panel2);
			this.ContentPanel.Controls.Add(this.panelDetails);
			this.ContentPanel.Controls.Add(this.panel_left);
			this.ContentPanel.Controls.Add(this.panel_bottom);
			this.ContentPanel.Size = new System.Drawing.Size(953, 593);
			// 
			// btn_Close
			// 
			this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_Close.CustomButtomImageContainer = null;
			this.btn_Close.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
			this.btn_Close.HoverBackgroundImage = null;
			this.btn_Close.ImageHeight = 0;
			this.btn_Close.ImageOffSet = 10;
			this.btn_Close.IsListBoxItemAutoSize = true;
			this.btn_Close.IsPaintTextWhenAway = false;
			this.btn_Close.Location = new System.Drawing.Point(853, 11);
			this.btn_Close.Name = "btn_Close";
			this.btn_Close.NormalBackgroundImage = null;
			this.btn_Close.NotAvailableBackgroundImage = null;
			this.btn_Close.PressBackgroundImage = null;
			this.btn_Close.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
			this.btn_Close.SelectItem = null;
			this.btn_Close.Size = new System.Drawing.Size(82, 26);
			this.btn_Close.TabIndex = 5;
			this.btn_Close.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
			this.btn_Close.UseVisualStyleBackColor = true;
			this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
			// 
			// btn_OK
			// 
			this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_OK.CustomButtomImageContainer = null;
			this.btn_OK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
			this.btn_OK.HoverBackgroundImage = null;
			this.btn_OK.ImageHeight = 0;
			this.btn_OK.ImageOffSet = 10;
			this.btn_OK.IsListBoxItemAutoSize = true;
			this.btn_OK.IsPaintTextWhenAway = false;
			this.btn_OK.Location = new System.Drawing.Point(760, 11);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.NormalBackgroundImage = null;
			this.btn_OK.NotAvailableBackgroundImage = null;
			this.btn_OK.PressBackgroundImage = null;
			this.btn_OK.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
			this.btn_OK.SelectItem = null;
			this.btn_OK.Size = new System.Drawing.Size(82, 26);
			this.btn_OK.TabIndex = 6;
			this.btn_OK.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
			this.btn_OK.UseVisualStyleBackColor = true;
			this.btn_OK.Click += new System.EventHandler(this.btnclose_Click);
			// 
			// txt_eliminateReason
			// 
			this.txt_eliminateReason.DisabledImage = null;
			this.txt_eliminateReason.DisabledPlaceHolderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.txt_eliminateReason.HoverImage = null;
			this.txt_eliminateReason.Image = null;
			this.txt_eliminateReason.Location = new System.Drawing.Point(22, 24);
			this.txt_eliminateReason.MouseDownImage = null;
			this.txt_eliminateReason.Multiline = true;
			this.txt_eliminateReason.Name = "txt_eliminateReason";
			this.txt_eliminateReason.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txt_eliminateReason.Size = new System.Drawing.Size(274, 95);
			this.txt_eliminateReason.TabIndex = 7;
			// 
			// panel_bottom
			// 
			this.panel_bottom.BackColor = System.Drawing.Color.Transparent;
			this.panel_bottom.BackgroundColor1 = System.Drawing.Color.Empty;
			this.panel_bottom.BackgroundColor2 = System.Drawing.Color.Empty;
			this.panel_bottom.BackgroundColor3 = System.Drawing.Color.Empty;
			this.panel_bottom.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(193)))), ((int)(((byte)(211)))));
			this.panel_bottom.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
			this.panel_bottom.Controls.Add(this.btn_OK);
			this.panel_bottom.Controls.Add(this.btn_Close);
			this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_bottom.FixedWidth = 0;
			this.panel_bottom.InnerBorderColor = System.Drawing.Color.Empty;
			this.panel_bottom.IsHasFixedWidth = false;
			this.panel_bottom.IsPaintByControl = false;
			this.panel_bottom.IsVertical = true;
			this.panel_bottom.Location = new System.Drawing.Point(0, 549);
			this.panel_bottom.Name = "panel_bottom";
			this.panel_bottom.Radius = 0;
			this.panel_bottom.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.panel_bottom.Size = new System.Drawing.Size(953, 44);
			this.panel_bottom.TabIndex = 291;
			// 
			// panel_left
			// 
			this.panel_left.BackColor = System.Drawing.Color.Transparent;
			this.panel_left.BackgroundColor1 = System.Drawing.Color.Empty;
			this.panel_left.BackgroundColor2 = System.Drawing.Color.Empty;
			this.panel_left.BackgroundColor3 = System.Drawing.Color.Empty;
			this.panel_left.BorderColor = System.Drawing.Color.Empty;
			this.panel_left.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
			this.panel_left.Controls.Add(this.panel_reason);
			this.panel_left.Controls.Add(this.panel13);
			this.panel_left.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel_left.FixedWidth = 0;
			this.panel_left.InnerBorderColor = System.Drawing.Color.Empty;
			this.panel_left.IsHasFixedWidth = false;
			this.panel_left.IsPaintByControl = false;
			this.panel_left.IsVertical = true;
			this.panel_left.Location = new System.Drawing.Point(0, 0);
			this.panel_left.Name = "panel_left";
			this.panel_left.Radius = 0;
			this.panel_left.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.panel_left.Size = new System.Drawing.Size(315, 549);
			this.panel_left.TabIndex = 292;
			this.panel_left.Click += new System.EventHandler(this.HidePanelSend_Click);
			// 
			// panel_reason
			// 
			this.panel_reason.BackColor = System.Drawing.Color.Transparent;
			this.panel_reason.BackgroundColor1 = System.Drawing.Color.Empty;
			this.panel_reason.BackgroundColor2 = System.Drawing.Color.Empty;
			this.panel_reason.BackgroundColor3 = System.Drawing.Color.Empty;
			this.panel_reason.BorderColor = System.Drawing.Color.Empty;
			this.panel_reason.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
			this.panel_reason.Controls.Add(this.chk_extendOpen);
			this.panel_reason.Controls.Add(this.lbl_eliminateReason);
			this.panel_reason.Controls.Add(this.txt_eliminateReason);
			this.panel_reason.Controls.Add(this.panel_extended);
			this.panel_reason.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_reason.FixedWidth = 0;
			this.panel_reason.InnerBorderColor = System.Drawing.Color.Empty;
			this.panel_reason.IsHasFixedWidth = false;
			this.panel_reason.IsPaintByControl = false;
			this.panel_reason.IsVertical = true;
			this.panel_reason.Location = new System.Drawing.Point(0, 44);
			this.panel_reason.Name = "panel_reason";
			this.panel_reason.Radius = 0;
			this.panel_reason.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.panel_reason.Size = new System.Drawing.Size(315, 189);
			this.panel_reason.TabIndex = 31;
			this.panel_reason.Click += new System.EventHandler(this.HidePanelSend_Click);
			// 
			// chk_extendOpen
			// 
			this.chk_extendOpen.AutoSize = true;
			this.chk_extendOpen.DefaultBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(195)))), ((int)(((byte)(218)))));
			this.chk_extendOpen.Location = new System.Drawing.Point(93, 129);
			this.chk_extendOpen.MouseEnterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(205)))), ((int)(((byte)(254)))));
			this.chk_extendOpen.Name = "chk_extendOpen";
			this.chk_extendOpen.Size = new System.Drawing.Size(84, 16);
			this.chk_extendOpen.TabIndex = 34;
			this.chk_extendOpen.TabStop = false;
			this.chk_extendOpen.UseVisualStyleBackColor = false;
			this.chk_extendOpen.CheckedChanged += new System.EventHandler(this.chk_extendOpen_CheckedChanged);
			// 
			// lbl_eliminateReason
			// 
			this.lbl_eliminateReason.FixedSize = false;
			this.lbl_eliminateReason.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lbl_eliminateReason.IsPaintingByControl = false;
			this.lbl_eliminateReason.LineDistance = 5;
			this.lbl_eliminateReason.Location = new System.Drawing.Point(20, 7);
			this.lbl_eliminateReason.Name = "lbl_eliminateReason";
			this.lbl_eliminateReason.Size = new System.Drawing.Size(70, 15);
			this.lbl_eliminateReason.TabIndex = 38;
			// 
			// panel_extended
			// 
			this.panel_extended.BackColor = System.Drawing.Color.Transparent;
			this.panel_extended.BackgroundColor1 = System.Drawing.Color.Empty;
			this.panel_extended.BackgroundColor2 = System.Drawing.Color.Empty;
			this.panel_extended.BackgroundColor3 = System.Drawing.Color.Empty;
			this.panel_extended.BorderColor = System.Drawing.Color.Empty;
			this.panel_extended.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.FixedSingle;
			this.panel_extended.FixedWidth = 0;
			this.panel_extended.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.panel_extended.IsHasFixedWidth = false;
			this.panel_extended.IsPaintByControl = false;
			this.panel_extended.IsVertical = true;
			this.panel_extended.Location = new System.Drawing.Point(22, 122);
			this.panel_extended.Name = "panel_extended";
			this.panel_extended.Radius = 0;
			this.panel_extended.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.panel_extended.Size = new System.Drawing.Size(300, 29);
			this.panel_extended.TabIndex = 37;
			this.panel_extended.Click += new System.EventHandler(this.HidePanelSend_Click);
			// 
			// panel13
			// 
			this.panel13.BackColor = System.Drawing.Color.Transparent;
			this.panel13.BackgroundColor1 = System.Drawing.Color.Empty;
			this.panel13.BackgroundColor2 = System.Drawing.Color.Empty;
			this.panel13.BackgroundColor3 = System.Drawing.Color.Empty;
			this.panel13.BorderColor = System.Drawing.Color.Empty;
			this.panel13.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
			this.panel13.Controls.Add(this.flp_receivers);
			this.panel13.Controls.Add(this.lbl_receivers);
			this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel13.FixedWidth = 0;
			this.panel13.InnerBorderColor = System.Drawing.Color.Empty;
			this.panel13.IsHasFixedWidth = false;
			this.panel13.IsPaintByControl = false;
			this.panel13.IsVertical = true;
			this.panel13.Location = new System.Drawing.Point(0, 0);
			this.panel13.Name = "panel13";
			this.panel13.Radius = 0;
			this.panel13.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.panel13.Size = new System.Drawing.Size(315, 44);
			this.panel13.TabIndex = 30;
			this.panel13.Click += new System.EventHandler(this.HidePanelSend_Click);
			// 
			// flp_receivers
			// 
			this.flp_receivers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.flp_receivers.AutoScroll = true;
			this.flp_receivers.AutoSize = true;
			this.flp_receivers.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flp_receivers.BackgroundColor1 = System.Drawing.Color.Transparent;
			this.flp_receivers.BackgroundColor2 = System.Drawing.Color.Transparent;
			this.flp_receivers.BorderColor = System.Drawing.Color.Transparent;
			this.flp_receivers.BorderWidth = 1;
			this.flp_receivers.Location = new System.Drawing.Point(87, 13);
			this.flp_receivers.MaximumSize = new System.Drawing.Size(222, 82);
			this.flp_receivers.MinimumSize = new System.Drawing.Size(222, 22);
			this.flp_receivers.Name = "flp_receivers";
			this.flp_receivers.Radius = 0;
			this.flp_receivers.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.flp_receivers.Size = new System.Drawing.Size(222, 22);
			this.flp_receivers.TabIndex = 43;
			this.flp_receivers.Resize += new System.EventHandler(this.flp_receivers_Resize);
			// 
			// lbl_receivers
			// 
			this.lbl_receivers.FixedSize = false;
			this.lbl_receivers.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lbl_receivers.IsPaintingByControl = false;
			this.lbl_receivers.LineDistance = 5;
			this.lbl_receivers.Location = new System.Drawing.Point(20, 17);
			this.lbl_receivers.Name = "lbl_receivers";
			this.lbl_receivers.Size = new System.Drawing.Size(70, 15);
			this.lbl_receivers.TabIndex = 0;
			// 
			// panel22
			// 
			this.panel22.BackColor = System.Drawing.Color.Transparent;
			this.panel22.BackgroundColor1 = System.Drawing.Color.Empty;
			this.panel22.BackgroundColor2 = System.Drawing.Color.Empty;
			this.panel22.BackgroundColor3 = System.Drawing.Color.Empty;
			this.panel22.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
			this.panel22.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
			this.panel22.FixedWidth = 0;
			this.panel22.InnerBorderColor = System.Drawing.Color.Empty;
			this.panel22.IsHasFixedWidth = false;
			this.panel22.IsPaintByControl = false;
			this.panel22.IsVertical = true;
			this.panel22.Location = new System.Drawing.Point(307, 167);
			this.panel22.Name = "panel22";
			this.panel22.Radius = 0;
			this.panel22.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.panel22.Size = new System.Drawing.Size(10, 24);
			this.panel22.TabIndex = 39;
			// 
			// panelDetails
			// 
			this.panelDetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.panelDetails.BackgroundColor1 = System.Drawing.Color.Empty;
			this.panelDetails.BackgroundColor2 = System.Drawing.Color.Empty;
			this.panelDetails.BackgroundColor3 = System.Drawing.Color.Empty;
			this.panelDetails.BorderColor = System.Drawing.Color.Empty;
			this.panelDetails.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
			this.panelDetails.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelDetails.FixedWidth = 0;
			this.panelDetails.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.panelDetails.IsHasFixedWidth = false;
			this.panelDetails.IsPaintByControl = false;
			this.panelDetails.IsVertical = true;
			this.panelDetails.Location = new System.Drawing.Point(315, 0);
			this.panelDetails.Name = "panelDetails";
			this.panelDetails.Radius = 0;
			this.panelDetails.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.panelDetails.Size = new System.Drawing.Size(1, 549);
			this.panelDetails.TabIndex = 293;
			// 
			// imageList_fileIcons
			// 
			this.imageList_fileIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageList_fileIcons.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList_fileIcons.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Transparent;
			this.panel2.BackgroundColor1 = System.Drawing.Color.Empty;
			this.panel2.BackgroundColor2 = System.Drawing.Color.Empty;
			this.panel2.BackgroundColor3 = System.Drawing.Color.Empty;
			this.panel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
			this.panel2.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
			this.panel2.Controls.Add(this.outKeyWordControl);
			this.panel2.Controls.Add(this.emailTemplateChooseControl);
			this.panel2.Controls.Add(this.panel_send);
			this.panel2.Controls.Add(this.panel_content);
			this.panel2.Controls.Add(this.pnlAttachListContainer);
			this.panel2.Controls.Add(this.panelEmailTextEdit);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.FixedWidth = 0;
			this.panel2.InnerBorderColor = System.Drawing.Color.Empty;
			this.panel2.IsHasFixedWidth = false;
			this.panel2.IsPaintByControl = false;
			this.panel2.IsVertical = true;
			this.panel2.Location = new System.Drawing.Point(316, 0);
			this.panel2.Margin = new System.Windows.Forms.Padding(0);
			this.panel2.Name = "panel2";
			this.panel2.Radius = 0;
			this.panel2.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.panel2.Size = new System.Drawing.Size(637, 549);
			this.panel2.TabIndex = 294;
			// 
			// outKeyWordControl
			// 
			this.outKeyWordControl.BackColor = System.Drawing.Color.White;
			this.outKeyWordControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("outKeyWordControl.BackgroundImage")));
			this.outKeyWordControl.ControlBackColor = System.Drawing.Color.White;
			this.outKeyWordControl.Location = new System.Drawing.Point(352, 35);
			this.outKeyWordControl.Name = "outKeyWordControl";
			this.outKeyWordControl.ShowPosition = new System.Drawing.Point(480, 35);
			this.outKeyWordControl.Size = new System.Drawing.Size(256, 58);
			this.outKeyWordControl.TabIndex = 295;
			this.outKeyWordControl.Visible = false;
			// 
			// emailTemplateChooseControl
			// 
			this.emailTemplateChooseControl.BackColor = System.Drawing.Color.White;
			this.emailTemplateChooseControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("emailTemplateChooseControl.BackgroundImage")));
			this.emailTemplateChooseControl.ControlBackColor = System.Drawing.Color.White;
			this.emailTemplateChooseControl.EmailTemplateList = null;
			this.emailTemplateChooseControl.Location = new System.Drawing.Point(0, 0);
			this.emailTemplateChooseControl.Name = "emailTemplateChooseControl";
			this.emailTemplateChooseControl.ShowPosition = new System.Drawing.Point(115, 0);
			this.emailTemplateChooseControl.Size = new System.Drawing.Size(230, 86);
			this.emailTemplateChooseControl.TabIndex = 294;
			this.emailTemplateChooseControl.Visible = false;
			// 
			// panel_send
			// 
			this.panel_send.BackColor = System.Drawing.Color.Transparent;
			this.panel_send.BackgroundColor1 = System.Drawing.Color.Empty;
			this.panel_send.BackgroundColor2 = System.Drawing.Color.Empty;
			this.panel_send.BackgroundColor3 = System.Drawing.Color.Empty;
			this.panel_send.BorderColor = System.Drawing.Color.Empty;
			this.panel_send.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.FixedSingle;
			this.panel_send.FixedWidth = 0;
			this.panel_send.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.panel_send.IsHasFixedWidth = false;
			this.panel_send.IsPaintByControl = false;
			this.panel_send.IsVertical = true;
			this.panel_send.Location = new System.Drawing.Point(71, 27);
			this.panel_send.Name = "panel_send";
			this.panel_send.Radius = 0;
			this.panel_send.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.panel_send.Size = new System.Drawing.Size(166, 100);
			this.panel_send.TabIndex = 0;
			this.panel_send.Visible = false;
			// 
			// panel_content
			// 
			this.panel_content.BackColor = System.Drawing.Color.Transparent;
			this.panel_content.BackgroundColor1 = System.Drawing.Color.Empty;
			this.panel_content.BackgroundColor2 = System.Drawing.Color.Empty;
			this.panel_content.BackgroundColor3 = System.Drawing.Color.Empty;
			this.panel_content.BorderColor = System.Drawing.Color.Empty;
			this.panel_content.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
			this.panel_content.Controls.Add(this.panel_editorBorder);
			this.panel_content.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_content.FixedWidth = 0;
			this.panel_content.InnerBorderColor = System.Drawing.Color.Empty;
			this.panel_content.IsHasFixedWidth = false;
			this.panel_content.IsPaintByControl = false;
			this.panel_content.IsVertical = true;
			this.panel_content.Location = new System.Drawing.Point(0, 144);
			this.panel_content.Name = "panel_content";
			this.panel_content.Radius = 0;
			this.panel_content.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.panel_content.Size = new System.Drawing.Size(637, 405);
			this.panel_content.TabIndex = 288;
			this.panel_content.Click += new System.EventHandler(this.HidePanelSend_Click);
			// 
			// panel_editorBorder
			// 
			this.panel_editorBorder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.panel_editorBorder.BackColor = System.Drawing.Color.Transparent;
			this.panel_editorBorder.BackgroundColor1 = System.Drawing.Color.Empty;
			this.panel_editorBorder.BackgroundColor2 = System.Drawing.Color.Empty;
			this.panel_editorBorder.BackgroundColor3 = System.Drawing.Color.Empty;
			this.panel_editorBorder.BorderColor = System.Drawing.Color.Empty;
			this.panel_editorBorder.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.FixedSingle;
			this.panel_editorBorder.Controls.Add(this.txtNotiContent);
			this.panel_editorBorder.FixedWidth = 0;
			this.panel_editorBorder.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.panel_editorBorder.IsHasFixedWidth = false;
			this.panel_editorBorder.IsPaintByControl = false;
			this.panel_editorBorder.IsVertical = true;
			this.panel_editorBorder.Location = new System.Drawing.Point(17, 0);
			this.panel_editorBorder.Name = "panel_editorBorder";
			this.panel_editorBorder.Radius = 0;
			this.panel_editorBorder.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.panel_editorBorder.Size = new System.Drawing.Size(602, 376);
			this.panel_editorBorder.TabIndex = 38;
			// 
			// txtNotiContent
			// 
			this.txtNotiContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtNotiContent.BodyHtml = null;
			this.txtNotiContent.BodyText = null;
			this.txtNotiContent.BorderColor = System.Drawing.Color.Transparent;
			this.txtNotiContent.DocumentText = resources.GetString("txtNotiContent.DocumentText");
			this.txtNotiContent.EditorBackColor = System.Drawing.Color.White;
			this.txtNotiContent.EditorForeColor = System.Drawing.Color.Black;
			this.txtNotiContent.EnableImageButton = false;
			this.txtNotiContent.EnableLinkButton = false;
			this.txtNotiContent.EnableOrderList = false;
			this.txtNotiContent.FontName = null;
			this.txtNotiContent.FontSize = DravoNex.renveTra.Controls.FontSize.Seven;
			this.txtNotiContent.Location = new System.Drawing.Point(2, 2);
			this.txtNotiContent.Name = "txtNotiContent";
			this.txtNotiContent.Padding = new System.Windows.Forms.Padding(1);
			this.txtNotiContent.ReadOnly = false;
			this.txtNotiContent.ShowImageLink = false;
			this.txtNotiContent.ShowOrderList = false;
			this.txtNotiContent.ShowToolBar = true;
			this.txtNotiContent.Size = new System.Drawing.Size(597, 371);
			this.txtNotiContent.TabIndex = 0;
			this.txtNotiContent.TabStop = false;
			// 
			// pnlAttachListContainer
			// 
			this.pnlAttachListContainer.BackColor = System.Drawing.Color.Transparent;
			this.pnlAttachListContainer.BackgroundColor1 = System.Drawing.Color.Empty;
			this.pnlAttachListContainer.BackgroundColor2 = System.Drawing.Color.Empty;
			this.pnlAttachListContainer.BackgroundColor3 = System.Drawing.Color.Empty;
			this.pnlAttachListContainer.BorderColor = System.Drawing.Color.Empty;
			this.pnlAttachListContainer.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
			this.pnlAttachListContainer.Controls.Add(this.lbl_attach);
			this.pnlAttachListContainer.Controls.Add(this.panel_attach_list);
			this.pnlAttachListContainer.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlAttachListContainer.FixedWidth = 0;
			this.pnlAttachListContainer.InnerBorderColor = System.Drawing.Color.Empty;
			this.pnlAttachListContainer.IsHasFixedWidth = false;
			this.pnlAttachListContainer.IsPaintByControl = false;
			this.pnlAttachListContainer.IsVertical = true;
			this.pnlAttachListContainer.Location = new System.Drawing.Point(0, 104);
			this.pnlAttachListContainer.Name = "pnlAttachListContainer";
			this.pnlAttachListContainer.Radius = 0;
			this.pnlAttachListContainer.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.pnlAttachListContainer.Size = new System.Drawing.Size(637, 40);
			this.pnlAttachListContainer.TabIndex = 287;
			this.pnlAttachListContainer.Visible = false;
			this.pnlAttachListContainer.Click += new System.EventHandler(this.HidePanelSend_Click);
			// 
			// lbl_attach
			// 
			this.lbl_attach.FixedSize = false;
			this.lbl_attach.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lbl_attach.IsPaintingByControl = false;
			this.lbl_attach.LineDistance = 5;
			this.lbl_attach.Location = new System.Drawing.Point(18, 15);
			this.lbl_attach.Name = "lbl_attach";
			this.lbl_attach.Size = new System.Drawing.Size(44, 15);
			this.lbl_attach.TabIndex = 287;
			// 
			// panel_attach_list
			// 
			this.panel_attach_list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.panel_attach_list.BackColor = System.Drawing.Color.Transparent;
			this.panel_attach_list.BackgroundColor1 = System.Drawing.Color.White;
			this.panel_attach_list.BackgroundColor2 = System.Drawing.Color.White;
			this.panel_attach_list.BackgroundColor3 = System.Drawing.Color.White;
			this.panel_attach_list.BorderColor = System.Drawing.Color.Empty;
			this.panel_attach_list.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.FixedSingle;
			this.panel_attach_list.Controls.Add(this.attechtips);
			this.panel_attach_list.FixedWidth = 0;
			this.panel_attach_list.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
			this.panel_attach_list.IsHasFixedWidth = false;
			this.panel_attach_list.IsPaintByControl = false;
			this.panel_attach_list.IsVertical = true;
			this.panel_attach_list.Location = new System.Drawing.Point(70, 6);
			this.panel_attach_list.Name = "panel_attach_list";
			this.panel_attach_list.Radius = 0;
			this.panel_attach_list.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.panel_attach_list.Size = new System.Drawing.Size(507, 26);
			this.panel_attach_list.TabIndex = 37;
			// 
			// attechtips
			// 
			this.attechtips.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.attechtips.BackColor = System.Drawing.Color.White;
			this.attechtips.FixedSize = false;
			this.attechtips.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
			this.attechtips.IsPaintingByControl = false;
			this.attechtips.LineDistance = 5;
			this.attechtips.Location = new System.Drawing.Point(3, 7);
			this.attechtips.Name = "attechtips";
			this.attechtips.Size = new System.Drawing.Size(449, 15);
			this.attechtips.TabIndex = 0;
			// 
			// panelEmailTextEdit
			// 
			this.panelEmailTextEdit.BackColor = System.Drawing.Color.Transparent;
			this.panelEmailTextEdit.BackgroundColor1 = System.Drawing.Color.Empty;
			this.panelEmailTextEdit.BackgroundColor2 = System.Drawing.Color.Empty;
			this.panelEmailTextEdit.BackgroundColor3 = System.Drawing.Color.Empty;
			this.panelEmailTextEdit.BorderColor = System.Drawing.Color.Empty;
			this.panelEmailTextEdit.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
			this.panelEmailTextEdit.Controls.Add(this.pbArrows);
			this.panelEmailTextEdit.Controls.Add(this.lbl_emailCount);
			this.panelEmailTextEdit.Controls.Add(this.panel_editLinks);
			this.panelEmailTextEdit.Controls.Add(this.txt_subject);
			this.panelEmailTextEdit.Controls.Add(this.lbl_subject);
			this.panelEmailTextEdit.Controls.Add(this.lbl_sender);
			this.panelEmailTextEdit.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelEmailTextEdit.FixedWidth = 0;
			this.panelEmailTextEdit.InnerBorderColor = System.Drawing.Color.Empty;
			this.panelEmailTextEdit.IsHasFixedWidth = false;
			this.panelEmailTextEdit.IsPaintByControl = false;
			this.panelEmailTextEdit.IsVertical = true;
			this.panelEmailTextEdit.Location = new System.Drawing.Point(0, 0);
			this.panelEmailTextEdit.Name = "panelEmailTextEdit";
			this.panelEmailTextEdit.Radius = 0;
			this.panelEmailTextEdit.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.panelEmailTextEdit.Size = new System.Drawing.Size(637, 104);
			this.panelEmailTextEdit.TabIndex = 286;
			this.panelEmailTextEdit.Click += new System.EventHandler(this.HidePanelSend_Click);
			// 
			// pbArrows
			// 
			this.pbArrows.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbArrows.HoveImage = null;
			this.pbArrows.IsChangedImageByUser = false;
			this.pbArrows.Location = new System.Drawing.Point(183, 19);
			this.pbArrows.Name = "pbArrows";
			this.pbArrows.NormolImage = null;
			this.pbArrows.NotEnabledImage = null;
			this.pbArrows.PressedImage = null;
			this.pbArrows.Size = new System.Drawing.Size(7, 4);
			this.pbArrows.TabIndex = 290;
			this.pbArrows.TabStop = false;
			this.pbArrows.Click += new System.EventHandler(this.lblEmailSetting_Click);
			// 
			// lbl_emailCount
			// 
			this.lbl_emailCount.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbl_emailCount.FixedSize = true;
			this.lbl_emailCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
			this.lbl_emailCount.IsPaintingByControl = false;
			this.lbl_emailCount.LineDistance = 5;
			this.lbl_emailCount.Location = new System.Drawing.Point(70, 14);
			this.lbl_emailCount.Name = "lbl_emailCount";
			this.lbl_emailCount.Size = new System.Drawing.Size(140, 15);
			this.lbl_emailCount.TabIndex = 289;
			this.lbl_emailCount.Click += new System.EventHandler(this.lblEmailSetting_Click);
			// 
			// panel_editLinks
			// 
			this.panel_editLinks.BackColor = System.Drawing.Color.Transparent;
			this.panel_editLinks.BackgroundColor1 = System.Drawing.Color.Empty;
			this.panel_editLinks.BackgroundColor2 = System.Drawing.Color.Empty;
			this.panel_editLinks.BackgroundColor3 = System.Drawing.Color.Empty;
			this.panel_editLinks.BorderColor = System.Drawing.Color.Empty;
			this.panel_editLinks.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
			this.panel_editLinks.Controls.Add(this.lblSwitchTlBarVisible);
			this.panel_editLinks.Controls.Add(this.lbl_split3);
			this.panel_editLinks.Controls.Add(this.lbl_keyWord);
			this.panel_editLinks.Controls.Add(this.lbl_split2);
			this.panel_editLinks.Controls.Add(this.lbl_change);
			this.panel_editLinks.Controls.Add(this.lbl_split1);
			this.panel_editLinks.Controls.Add(this.lblAddAttachment);
			this.panel_editLinks.FixedWidth = 0;
			this.panel_editLinks.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(95)))), ((int)(((byte)(139)))));
			this.panel_editLinks.InnerBorderColor = System.Drawing.Color.Empty;
			this.panel_editLinks.IsHasFixedWidth = false;
			this.panel_editLinks.IsPaintByControl = false;
			this.panel_editLinks.IsVertical = true;
			this.panel_editLinks.Location = new System.Drawing.Point(11, 71);
			this.panel_editLinks.Name = "panel_editLinks";
			this.panel_editLinks.Radius = 0;
			this.panel_editLinks.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.panel_editLinks.Size = new System.Drawing.Size(561, 33);
			this.panel_editLinks.TabIndex = 288;
			this.panel_editLinks.Click += new System.EventHandler(this.HidePanelSend_Click);
			// 
			// lblSwitchTlBarVisible
			// 
			this.lblSwitchTlBarVisible.AutoSize = true;
			this.lblSwitchTlBarVisible.BorderColor = System.Drawing.Color.Empty;
			this.lblSwitchTlBarVisible.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblSwitchTlBarVisible.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblSwitchTlBarVisible.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(95)))), ((int)(((byte)(139)))));
			this.lblSwitchTlBarVisible.Location = new System.Drawing.Point(163, 10);
			this.lblSwitchTlBarVisible.Name = "lblSwitchTlBarVisible";
			this.lblSwitchTlBarVisible.Size = new System.Drawing.Size(65, 12);
			this.lblSwitchTlBarVisible.TabIndex = 6;
			this.lblSwitchTlBarVisible.TabStop = true;
			this.lblSwitchTlBarVisible.Text = DravoNex.renveTra.Resources.ResV2.隐藏编辑器工具栏;
			this.lblSwitchTlBarVisible.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblSwitchTlBarVisible_Click);
			// 
			// lbl_split3
			// 
			this.lbl_split3.FixedSize = false;
			this.lbl_split3.IsPaintingByControl = false;
			this.lbl_split3.LineDistance = 5;
			this.lbl_split3.Location = new System.Drawing.Point(232, 10);
			this.lbl_split3.Name = "lbl_split3";
			this.lbl_split3.Size = new System.Drawing.Size(11, 13);
			this.lbl_split3.TabIndex = 5;
			this.lbl_split3.Visible = false;
			// 
			// lbl_keyWord
			// 
			this.lbl_keyWord.AutoSize = true;
			this.lbl_keyWord.BorderColor = System.Drawing.Color.Black;
			this.lbl_keyWord.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lbl_keyWord.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lbl_keyWord.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(95)))), ((int)(((byte)(139)))));
			this.lbl_keyWord.Location = new System.Drawing.Point(163, 10);
			this.lbl_keyWord.Name = "lbl_keyWord";
			this.lbl_keyWord.Size = new System.Drawing.Size(65, 12);
			this.lbl_keyWord.TabIndex = 4;
			this.lbl_keyWord.TabStop = true;
			this.lbl_keyWord.Visible = false;
			this.lbl_keyWord.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OutKeywordClick);
			// 
			// lbl_split2
			// 
			this.lbl_split2.AutoSize = true;
			this.lbl_split2.FixedSize = false;
			this.lbl_split2.IsPaintingByControl = false;
			this.lbl_split2.LineDistance = 5;
			this.lbl_split2.Location = new System.Drawing.Point(148, 10);
			this.lbl_split2.Name = "lbl_split2";
			this.lbl_split2.Size = new System.Drawing.Size(11, 12);
			this.lbl_split2.TabIndex = 3;
			// 
			// lbl_change
			// 
			this.lbl_change.AutoSize = true;
			this.lbl_change.BorderColor = System.Drawing.Color.Empty;
			this.lbl_change.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lbl_change.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lbl_change.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(95)))), ((int)(((byte)(139)))));
			this.lbl_change.Location = new System.Drawing.Point(91, 10);
			this.lbl_change.Name = "lbl_change";
			this.lbl_change.Size = new System.Drawing.Size(53, 12);
			this.lbl_change.TabIndex = 2;
			this.lbl_change.TabStop = true;
			this.lbl_change.Text = "选择模板";
			this.lbl_change.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BtnChooseModelClick);
			// 
			// lbl_split1
			// 
			this.lbl_split1.AutoSize = true;
			this.lbl_split1.FixedSize = false;
			this.lbl_split1.IsPaintingByControl = false;
			this.lbl_split1.LineDistance = 5;
			this.lbl_split1.Location = new System.Drawing.Point(76, 10);
			this.lbl_split1.Name = "lbl_split1";
			this.lbl_split1.Size = new System.Drawing.Size(11, 12);
			this.lbl_split1.TabIndex = 1;
			// 
			// lblAddAttachment
			// 
			this.lblAddAttachment.AutoSize = true;
			this.lblAddAttachment.BorderColor = System.Drawing.Color.Empty;
			this.lblAddAttachment.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblAddAttachment.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lblAddAttachment.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(95)))), ((int)(((byte)(139)))));
			this.lblAddAttachment.Location = new System.Drawing.Point(7, 10);
			this.lblAddAttachment.Name = "lblAddAttachment";
			this.lblAddAttachment.Size = new System.Drawing.Size(65, 12);
			this.lblAddAttachment.TabIndex = 0;
			this.lblAddAttachment.TabStop = true;
			this.lblAddAttachment.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblAddAttachment_Click);
			// 
			// txt_subject
			// 
			this.txt_subject.DisabledImage = null;
			this.txt_subject.DisabledPlaceHolder = "";
			this.txt_subject.DisabledPlaceHolderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.txt_subject.HoverImage = null;
			this.txt_subject.Image = null;
			this.txt_subject.Location = new System.Drawing.Point(70, 42);
			this.txt_subject.MouseDownImage = null;
			this.txt_subject.Name = "txt_subject";
			this.txt_subject.Size = new System.Drawing.Size(503, 26);
			this.txt_subject.TabIndex = 287;
			this.txt_subject.TabStop = false;
			// 
			// lbl_subject
			// 
			this.lbl_subject.AutoSize = true;
			this.lbl_subject.FixedSize = false;
			this.lbl_subject.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lbl_subject.IsPaintingByControl = false;
			this.lbl_subject.LineDistance = 5;
			this.lbl_subject.Location = new System.Drawing.Point(18, 48);
			this.lbl_subject.Name = "lbl_subject";
			this.lbl_subject.Size = new System.Drawing.Size(44, 12);
			this.lbl_subject.TabIndex = 286;
			// 
			// lbl_sender
			// 
			this.lbl_sender.AutoSize = true;
			this.lbl_sender.FixedSize = false;
			this.lbl_sender.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lbl_sender.IsPaintingByControl = false;
			this.lbl_sender.LineDistance = 5;
			this.lbl_sender.Location = new System.Drawing.Point(18, 14);
			this.lbl_sender.Name = "lbl_sender";
			this.lbl_sender.Size = new System.Drawing.Size(57, 12);
			this.lbl_sender.TabIndex = 1;
			// 
			// toolTip_emailCount
			// 
			this.toolTip_emailCount.AutoPopDelay = 5000;
			this.toolTip_emailCount.CapTion = null;
			toolTipColorTable1.BackNormal = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			toolTipColorTable1.Base = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(187)))), ((int)(((byte)(214)))));
			toolTipColorTable1.Border = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			this.toolTip_emailCount.ColorTable = toolTipColorTable1;
			this.toolTip_emailCount.InitialDelay = 500;
			this.toolTip_emailCount.OwnerDraw = true;
			this.toolTip_emailCount.ReshowDelay = 800;
			// 
			// Eliminate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CaptionFont = new System.Drawing.Font(this.Font.FontFamily, 10F, System.Drawing.FontStyle.Bold);
			this.ClientSize = new System.Drawing.Size(957, 625);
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
			this.Name = "Eliminate";
			this.StateBarHeight = 40;
			this.StateBarType = DravoNex.renveTra.Controls.FormExt.StateBarType.Bottom;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Eliminate_FormClosing);
			this.Load += new System.EventHandler(this.Eliminate_Load);
			this.ContentPanel.ResumeLayout(false);
			this.panel_bottom.ResumeLayout(false);
			this.panel_left.ResumeLayout(false);
			this.panel_reason.ResumeLayout(false);
			this.panel_reason.PerformLayout();
			this.panel13.ResumeLayout(false);
			this.panel13.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel_content.ResumeLayout(false);
			this.panel_editorBorder.ResumeLayout(false);
			this.pnlAttachListContainer.ResumeLayout(false);
			this.panel_attach_list.ResumeLayout(false);
			this.panelEmailTextEdit.ResumeLayout(false);
			this.panelEmailTextEdit.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbArrows)).EndInit();
			this.panel_editLinks.ResumeLayout(false);
			this.panel_editLinks.PerformLayout();
			this.ResumeLayout(false);

		}

		private DravoNex.renveTra.Controls.ExtButtonEx btn_Close;
		private DravoNex.renveTra.Controls.ExtButtonEx btn_OK;
		private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox txt_eliminateReason;
		private DravoNex.renveTra.Controls.ExtPanel panel_bottom;
		private DravoNex.renveTra.Controls.ExtPanel panel_left;
		private DravoNex.renveTra.Controls.ExtPanel panel_reason;
		private DravoNex.renveTra.Controls.ExtLabel lbl_eliminateReason;
		private DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox chk_extendOpen;
		private DravoNex.renveTra.Controls.ExtPanel panel_extended;
		private DravoNex.renveTra.Controls.ExtPanel panel13;
		private DravoNex.renveTra.Controls.ExtLabel lbl_receivers;
		private DravoNex.renveTra.Controls.ExtPanel panelDetails;
		private DravoNex.renveTra.Controls.ExtPanel panel22;
		private System.Windows.Forms.OpenFileDialog _selectAttachDialog;
		private System.Windows.Forms.ImageList imageList_fileIcons;
		private DravoNex.renveTra.Controls.ExtPanel panel2;
		private DravoNex.renveTra.Controls.ExtPanel panel_send;
		private DravoNex.renveTra.Controls.ExtPanel panel_content;
		private DravoNex.renveTra.Controls.ExtPanel panel_editorBorder;
		private DravoNex.renveTra.Controls.ExtHtmlEditor txtNotiContent;
		private DravoNex.renveTra.Controls.ExtPanel pnlAttachListContainer;
		private DravoNex.renveTra.Controls.ExtLabel lbl_attach;
		private DravoNex.renveTra.Controls.ExtPanel panel_attach_list;
		private DravoNex.renveTra.Controls.ExtLabel attechtips;
		private DravoNex.renveTra.Controls.ExtPanel panelEmailTextEdit;
		private DravoNex.renveTra.Controls.ExtPictureBox pbArrows;
		private DravoNex.renveTra.Controls.ExtLabel lbl_emailCount;
		private DravoNex.renveTra.Controls.ExtPanel panel_editLinks;
		private DravoNex.renveTra.Controls.ExtLinkLabel lblSwitchTlBarVisible;
		private DravoNex.renveTra.Controls.ExtLabel lbl_split3;
		private DravoNex.renveTra.Controls.ExtLinkLabel lbl_keyWord;
		private DravoNex.renveTra.Controls.ExtLabel lbl_split2;
		private DravoNex.renveTra.Controls.ExtLinkLabel lbl_change;
		private DravoNex.renveTra.Controls.ExtLabel lbl_split1;
		private DravoNex.renveTra.Controls.ExtLinkLabel lblAddAttachment;
		private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox txt_subject;
		private DravoNex.renveTra.Controls.ExtLabel lbl_subject;
		private DravoNex.renveTra.Controls.ExtLabel lbl_sender;
		private DravoNex.renveTra.HR.Controls.EmailTemplates.EmailTemplateChooseControl emailTemplateChooseControl;
		private DravoNex.renveTra.HR.Controls.EmailTemplates.OutKeyWordControl outKeyWordControl;
		private DravoNex.renveTra.Controls.ExtToolTip toolTip_emailCount;
		private DravoNex.renveTra.Controls.ExtFlowLayoutPanel flp_receivers;
	}
}
