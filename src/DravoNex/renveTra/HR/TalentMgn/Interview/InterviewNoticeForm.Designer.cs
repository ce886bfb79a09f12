using System;

namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
	public partial class InterviewNoticeForm
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::DravoNex.renveTra.HR.TalentMgn.Interview.InterviewNoticeForm));
			this.components = new global::System.ComponentModel.Container();
			global::DravoNex.renveTra.Controls.ExtTooTip.ToolTipColorTable e = new global::DravoNex.renveTra.Controls.ExtTooTip.ToolTipColorTable();
			this.recipientsLabel = new global::DravoNex.renveTra.Controls.ExtLabel(this.components);
			this.firstChoiceLabel = new global::DravoNex.renveTra.Controls.ExtLabel(this.components);
			this.interviewTimeLabel = new global::DravoNex.renveTra.Controls.ExtLabel(this.components);
			this.secondChoiceLabel = new global::DravoNex.renveTra.Controls.ExtLabel(this.components);
			this.thirdChoiceLabel = new global::DravoNex.renveTra.Controls.ExtLabel(this.components);
			this.confirmButton = new global::DravoNex.renveTra.Controls.ExtButtonEx();
			this.interviewDatePicker = new global::System.Windows.Forms.DateTimePicker();
			this.openFileDialog = new global::System.Windows.Forms.OpenFileDialog();
			this.interviewTimePicker = new global::System.Windows.Forms.DateTimePicker();
			this.interviewTimeRequiredLabel = new global::DravoNex.renveTra.Controls.ExtLabel(this.components);
			this.imageList = new global::System.Windows.Forms.ImageList(this.components);
			this.firstChoiceRequiredLabel = new global::DravoNex.renveTra.Controls.ExtLabel(this.components);
			this.firstNotifyCheckBox = new global::DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox();
			this.placeholderPanel = new global::DravoNex.renveTra.Controls.ExtPanel();
			this.notifyOptionsPanel = new global::DravoNex.renveTra.Controls.ExtPanel();
			this.leftPanel = new global::DravoNex.renveTra.Controls.ExtPanel();
			this.detailsPanel = new global::DravoNex.renveTra.Controls.ExtPanel();
			this.thirdChoicePanel = new global::DravoNex.renveTra.Controls.ExtPanel();
			this.thirdChoiceLink = new global::DravoNex.renveTra.Controls.ExtLinkLabel();
			this.secondNotifyCheckBox = new global::DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox();
			this.secondChoicePanel = new global::DravoNex.renveTra.Controls.ExtPanel();
			this.secondChoiceLink = new global::DravoNex.renveTra.Controls.ExtLinkLabel();
			this.firstChoicePanel = new global::DravoNex.renveTra.Controls.ExtPanel();
			this.firstChoiceLink = new global::DravoNex.renveTra.Controls.ExtLinkLabel();
			this.recipientsPanel = new global::DravoNex.renveTra.Controls.ExtPanel();
			this.recipientsFlowPanel = new global::DravoNex.renveTra.Controls.ExtFlowLayoutPanel();
			this.separatorPanel = new global::DravoNex.renveTra.Controls.ExtPanel();
			this.toolTip = new global::DravoNex.renveTra.Controls.ExtToolTip(this.components);
			this.rightPanel = new global::DravoNex.renveTra.Controls.ExtPanel();
			this.emailTemplateChooseControl = new global::DravoNex.renveTra.HR.Controls.EmailTemplates.EmailTemplateChooseControl();
			this.interviewKeyWordControl = new global::DravoNex.renveTra.HR.Controls.EmailTemplates.InterViewKeyWordControl();
			this.hiddenPanel = new global::DravoNex.renveTra.Controls.ExtPanel();
			this.editorContainerPanel = new global::DravoNex.renveTra.Controls.ExtPanel();
			this.editorBorderPanel = new global::DravoNex.renveTra.Controls.ExtPanel();
			this.htmlEditor = new global::DravoNex.renveTra.Controls.ExtHtmlEditor();
			this.optionalRowPanel = new global::DravoNex.renveTra.Controls.ExtPanel();
			this.optionalRowLabel = new global::DravoNex.renveTra.Controls.ExtLabel(this.components);
			this.optionalRowBoxPanel = new global::DravoNex.renveTra.Controls.ExtPanel();
			this.optionalRowHintLabel = new global::DravoNex.renveTra.Controls.ExtLabel(this.components);
			this.headerPanel = new global::DravoNex.renveTra.Controls.ExtPanel();
			this.templateArrowPictureBox = new global::DravoNex.renveTra.Controls.ExtPictureBox();
			this.templateChooseLabel = new global::DravoNex.renveTra.Controls.ExtLabel(this.components);
			this.editorLinksPanel = new global::DravoNex.renveTra.Controls.ExtPanel();
			this.fourthEditorLink = new global::DravoNex.renveTra.Controls.ExtLinkLabel();
			this.thirdSeparatorLabel = new global::DravoNex.renveTra.Controls.ExtLabel(this.components);
			this.thirdEditorLink = new global::DravoNex.renveTra.Controls.ExtLinkLabel();
			this.secondSeparatorLabel = new global::DravoNex.renveTra.Controls.ExtLabel(this.components);
			this.secondEditorLink = new global::DravoNex.renveTra.Controls.ExtLinkLabel();
			this.firstSeparatorLabel = new global::DravoNex.renveTra.Controls.ExtLabel(this.components);
			this.firstEditorLink = new global::DravoNex.renveTra.Controls.ExtLinkLabel();
			this.subjectTextBox = new global::DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
			this.subjectLabel = new global::DravoNex.renveTra.Controls.ExtLabel(this.components);
			this.templateLabel = new global::DravoNex.renveTra.Controls.ExtLabel(this.components);
			this.bottomCheckBox = new global::DravoNex.renveTra.Controls.ExtCheckBox.ExtCheckBox();
			this.bottomPanel = new global::DravoNex.renveTra.Controls.ExtPanel();
			this.ContentPanel.SuspendLayout();
			this.leftPanel.SuspendLayout();
			this.detailsPanel.SuspendLayout();
			this.thirdChoicePanel.SuspendLayout();
			this.secondChoicePanel.SuspendLayout();
			this.firstChoicePanel.SuspendLayout();
			this.recipientsPanel.SuspendLayout();
			this.rightPanel.SuspendLayout();
			this.editorContainerPanel.SuspendLayout();
			this.editorBorderPanel.SuspendLayout();
			this.optionalRowPanel.SuspendLayout();
			this.optionalRowBoxPanel.SuspendLayout();
			this.headerPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.templateArrowPictureBox).BeginInit();
			this.editorLinksPanel.SuspendLayout();
			this.bottomPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// ContentPanel
			// 
			this.ContentPanel.Controls.Add(this.rightPanel);
			this.ContentPanel.Controls.Add(this.placeholderPanel);
			this.ContentPanel.Controls.Add(this.separatorPanel);
			this.ContentPanel.Controls.Add(this.leftPanel);
			this.ContentPanel.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.ContentPanel.RoundStyle = global::DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.ContentPanel.Size = new global::System.Drawing.Size(978, 616);
			// 
			// recipientsLabel
			// 
			this.recipientsLabel.BackColor = global::System.Drawing.Color.Transparent;
			this.recipientsLabel.FixedSize = false;
			this.recipientsLabel.Font = new global::System.Drawing.Font(StringProtection.StringDecoder.Get(138086), 9f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.recipientsLabel.IsPaintingByControl = false;
			this.recipientsLabel.LineDistance = 5;
			this.recipientsLabel.Location = new global::System.Drawing.Point(48, 28);
			this.recipientsLabel.Name = StringProtection.StringDecoder.Get(138094);
			this.recipientsLabel.Size = new global::System.Drawing.Size(71, 15);
			this.recipientsLabel.TabIndex = 0;
			this.recipientsLabel.Text = StringProtection.StringDecoder.Get(138110);
			this.recipientsLabel.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// firstChoiceLabel
			// 
			this.firstChoiceLabel.BackColor = global::System.Drawing.Color.Transparent;
			this.firstChoiceLabel.FixedSize = false;
			this.firstChoiceLabel.Font = new global::System.Drawing.Font(StringProtection.StringDecoder.Get(138126), 9f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.firstChoiceLabel.IsPaintingByControl = false;
			this.firstChoiceLabel.LineDistance = 5;
			this.firstChoiceLabel.Location = new global::System.Drawing.Point(49, 8);
			this.firstChoiceLabel.Name = StringProtection.StringDecoder.Get(138134);
			this.firstChoiceLabel.Size = new global::System.Drawing.Size(70, 15);
			this.firstChoiceLabel.TabIndex = 1;
			this.firstChoiceLabel.Text = StringProtection.StringDecoder.Get(138150);
			this.firstChoiceLabel.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// interviewTimeLabel
			// 
			this.interviewTimeLabel.BackColor = global::System.Drawing.Color.Transparent;
			this.interviewTimeLabel.FixedSize = false;
			this.interviewTimeLabel.Font = new global::System.Drawing.Font(StringProtection.StringDecoder.Get(138164), 9f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.interviewTimeLabel.IsPaintingByControl = false;
			this.interviewTimeLabel.LineDistance = 5;
			this.interviewTimeLabel.Location = new global::System.Drawing.Point(49, 38);
			this.interviewTimeLabel.Name = StringProtection.StringDecoder.Get(138172);
			this.interviewTimeLabel.Size = new global::System.Drawing.Size(70, 15);
			this.interviewTimeLabel.TabIndex = 2;
			this.interviewTimeLabel.Text = StringProtection.StringDecoder.Get(138188);
			this.interviewTimeLabel.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// secondChoiceLabel
			// 
			this.secondChoiceLabel.BackColor = global::System.Drawing.Color.Transparent;
			this.secondChoiceLabel.FixedSize = false;
			this.secondChoiceLabel.Font = new global::System.Drawing.Font(StringProtection.StringDecoder.Get(138202), 9f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.secondChoiceLabel.IsPaintingByControl = false;
			this.secondChoiceLabel.LineDistance = 5;
			this.secondChoiceLabel.Location = new global::System.Drawing.Point(49, 66);
			this.secondChoiceLabel.Name = StringProtection.StringDecoder.Get(138210);
			this.secondChoiceLabel.Size = new global::System.Drawing.Size(70, 15);
			this.secondChoiceLabel.TabIndex = 3;
			this.secondChoiceLabel.Text = StringProtection.StringDecoder.Get(138226);
			this.secondChoiceLabel.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// thirdChoiceLabel
			// 
			this.thirdChoiceLabel.BackColor = global::System.Drawing.Color.Transparent;
			this.thirdChoiceLabel.FixedSize = false;
			this.thirdChoiceLabel.Font = new global::System.Drawing.Font(StringProtection.StringDecoder.Get(138240), 9f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.thirdChoiceLabel.IsPaintingByControl = false;
			this.thirdChoiceLabel.LineDistance = 5;
			this.thirdChoiceLabel.Location = new global::System.Drawing.Point(48, 97);
			this.thirdChoiceLabel.Name = StringProtection.StringDecoder.Get(138248);
			this.thirdChoiceLabel.Size = new global::System.Drawing.Size(71, 15);
			this.thirdChoiceLabel.TabIndex = 4;
			this.thirdChoiceLabel.Text = StringProtection.StringDecoder.Get(138264);
			this.thirdChoiceLabel.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// confirmButton
			// 
			this.confirmButton.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
			this.confirmButton.CustomButtomImageContainer = null;
			this.confirmButton.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
			this.confirmButton.HoverBackgroundImage = null;
			this.confirmButton.ImageHeight = 0;
			this.confirmButton.ImageOffSet = 10;
			this.confirmButton.IsListBoxItemAutoSize = true;
			this.confirmButton.IsPaintTextWhenAway = false;
			this.confirmButton.Location = new global::System.Drawing.Point(876, 11);
			this.confirmButton.Name = StringProtection.StringDecoder.Get(138280);
			this.confirmButton.NormalBackgroundImage = null;
			this.confirmButton.NotAvailableBackgroundImage = null;
			this.confirmButton.PressBackgroundImage = null;
			this.confirmButton.RenderStyle = global::DravoNex.renveTra.Controls.Render.ControlRenderStyle.Style1;
			this.confirmButton.SelectItem = null;
			this.confirmButton.Size = new global::System.Drawing.Size(83, 26);
			this.confirmButton.TabIndex = 19;
			this.confirmButton.Text = StringProtection.StringDecoder.Get(138298);
			this.confirmButton.UnEnabledForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
			this.confirmButton.UseVisualStyleBackColor = true;
			this.confirmButton.Click += new global::System.EventHandler(this.ConfirmButton_Click);
			// 
			// interviewDatePicker
			// 
			this.interviewDatePicker.CustomFormat = StringProtection.StringDecoder.Get(138306);
			this.interviewDatePicker.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
			this.interviewDatePicker.Location = new global::System.Drawing.Point(123, 34);
			this.interviewDatePicker.Name = StringProtection.StringDecoder.Get(138330);
			this.interviewDatePicker.Size = new global::System.Drawing.Size(104, 21);
			this.interviewDatePicker.TabIndex = 20;
			this.interviewDatePicker.ValueChanged += new global::System.EventHandler(this.InterviewDatePicker_ValueChanged);
			// 
			// interviewTimePicker
			// 
			this.interviewTimePicker.CustomFormat = StringProtection.StringDecoder.Get(138356);
			this.interviewTimePicker.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
			this.interviewTimePicker.Location = new global::System.Drawing.Point(234, 34);
			this.interviewTimePicker.Name = StringProtection.StringDecoder.Get(138370);
			this.interviewTimePicker.ShowUpDown = true;
			this.interviewTimePicker.Size = new global::System.Drawing.Size(68, 21);
			this.interviewTimePicker.TabIndex = 25;
			this.interviewTimePicker.ValueChanged += new global::System.EventHandler(this.InterviewTimePicker_ValueChanged);
			// 
			// interviewTimeRequiredLabel
			// 
			this.interviewTimeRequiredLabel.BackColor = global::System.Drawing.Color.Transparent;
			this.interviewTimeRequiredLabel.FixedSize = false;
			this.interviewTimeRequiredLabel.ForeColor = global::System.Drawing.Color.Red;
			this.interviewTimeRequiredLabel.IsPaintingByControl = false;
			this.interviewTimeRequiredLabel.LineDistance = 5;
			this.interviewTimeRequiredLabel.Location = new global::System.Drawing.Point(26, 38);
			this.interviewTimeRequiredLabel.Name = StringProtection.StringDecoder.Get(138392);
			this.interviewTimeRequiredLabel.Size = new global::System.Drawing.Size(11, 13);
			this.interviewTimeRequiredLabel.TabIndex = 27;
			this.interviewTimeRequiredLabel.Text = StringProtection.StringDecoder.Get(138408);
			this.interviewTimeRequiredLabel.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// imageList
			// 
			this.imageList.ColorDepth = global::System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageList.ImageSize = new global::System.Drawing.Size(16, 16);
			this.imageList.TransparentColor = global::System.Drawing.Color.Transparent;
			// 
			// firstChoiceRequiredLabel
			// 
			this.firstChoiceRequiredLabel.BackColor = global::System.Drawing.Color.Transparent;
			this.firstChoiceRequiredLabel.FixedSize = false;
			this.firstChoiceRequiredLabel.ForeColor = global::System.Drawing.Color.Red;
			this.firstChoiceRequiredLabel.IsPaintingByControl = false;
			this.firstChoiceRequiredLabel.LineDistance = 5;
			this.firstChoiceRequiredLabel.Location = new global::System.Drawing.Point(26, 8);
			this.firstChoiceRequiredLabel.Name = StringProtection.StringDecoder.Get(138414);
			this.firstChoiceRequiredLabel.Size = new global::System.Drawing.Size(11, 13);
			this.firstChoiceRequiredLabel.TabIndex = 32;
			this.firstChoiceRequiredLabel.Text = StringProtection.StringDecoder.Get(138432);
			this.firstChoiceRequiredLabel.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// firstNotifyCheckBox
			// 
			this.firstNotifyCheckBox.AutoSize = true;
			this.firstNotifyCheckBox.BackColor = global::System.Drawing.Color.Transparent;
			this.firstNotifyCheckBox.Checked = true;
			this.firstNotifyCheckBox.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this.firstNotifyCheckBox.DefaultBorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(195)))), ((int)(((byte)(218)))));
			this.firstNotifyCheckBox.Location = new global::System.Drawing.Point(122, 132);
			this.firstNotifyCheckBox.MouseEnterBorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(205)))), ((int)(((byte)(254)))));
			this.firstNotifyCheckBox.Name = StringProtection.StringDecoder.Get(138438);
			this.firstNotifyCheckBox.Size = new global::System.Drawing.Size(96, 16);
			this.firstNotifyCheckBox.TabIndex = 43;
			this.firstNotifyCheckBox.TabStop = false;
			this.firstNotifyCheckBox.Text = StringProtection.StringDecoder.Get(138482);
			this.firstNotifyCheckBox.UseVisualStyleBackColor = false;
			this.firstNotifyCheckBox.CheckedChanged += new global::System.EventHandler(this.FirstNotifyCheckBox_CheckedChanged);
			this.firstNotifyCheckBox.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// placeholderPanel
			// 
			this.placeholderPanel.BackColor = global::System.Drawing.Color.Transparent;
			this.placeholderPanel.BackgroundColor1 = global::System.Drawing.Color.Empty;
			this.placeholderPanel.BackgroundColor2 = global::System.Drawing.Color.Empty;
			this.placeholderPanel.BackgroundColor3 = global::System.Drawing.Color.Empty;
			this.placeholderPanel.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
			this.placeholderPanel.BorderStyle = global::DravoNex.renveTra.Controls.ControlBorderStyle.None;
			this.placeholderPanel.FixedWidth = 0;
			this.placeholderPanel.InnerBorderColor = global::System.Drawing.Color.Empty;
			this.placeholderPanel.IsHasFixedWidth = false;
			this.placeholderPanel.IsPaintByControl = false;
			this.placeholderPanel.IsVertical = true;
			this.placeholderPanel.Location = new global::System.Drawing.Point(353, 242);
			this.placeholderPanel.Name = StringProtection.StringDecoder.Get(138498);
			this.placeholderPanel.Radius = 0;
			this.placeholderPanel.RoundStyle = global::DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.placeholderPanel.Size = new global::System.Drawing.Size(20, 26);
			this.placeholderPanel.TabIndex = 45;
			this.placeholderPanel.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// notifyOptionsPanel
			// 
			this.notifyOptionsPanel.BackColor = global::System.Drawing.Color.Transparent;
			this.notifyOptionsPanel.BackgroundColor1 = global::System.Drawing.Color.Empty;
			this.notifyOptionsPanel.BackgroundColor2 = global::System.Drawing.Color.Empty;
			this.notifyOptionsPanel.BackgroundColor3 = global::System.Drawing.Color.Empty;
			this.notifyOptionsPanel.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(187)))), ((int)(((byte)(214)))));
			this.notifyOptionsPanel.BorderStyle = global::DravoNex.renveTra.Controls.ControlBorderStyle.Solid;
			this.notifyOptionsPanel.FixedWidth = 0;
			this.notifyOptionsPanel.InnerBorderColor = global::System.Drawing.Color.Empty;
			this.notifyOptionsPanel.IsHasFixedWidth = false;
			this.notifyOptionsPanel.IsPaintByControl = false;
			this.notifyOptionsPanel.IsVertical = true;
			this.notifyOptionsPanel.Location = new global::System.Drawing.Point(50, 125);
			this.notifyOptionsPanel.Name = StringProtection.StringDecoder.Get(138526);
			this.notifyOptionsPanel.Radius = 0;
			this.notifyOptionsPanel.RoundStyle = global::DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.notifyOptionsPanel.Size = new global::System.Drawing.Size(320, 29);
			this.notifyOptionsPanel.TabIndex = 44;
			this.notifyOptionsPanel.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// leftPanel
			// 
			this.leftPanel.BackColor = global::System.Drawing.Color.Transparent;
			this.leftPanel.BackgroundColor1 = global::System.Drawing.Color.Empty;
			this.leftPanel.BackgroundColor2 = global::System.Drawing.Color.Empty;
			this.leftPanel.BackgroundColor3 = global::System.Drawing.Color.Empty;
			this.leftPanel.BorderColor = global::System.Drawing.Color.Empty;
			this.leftPanel.BorderStyle = global::DravoNex.renveTra.Controls.ControlBorderStyle.None;
			this.leftPanel.Controls.Add(this.detailsPanel);
			this.leftPanel.Controls.Add(this.recipientsPanel);
			this.leftPanel.Dock = global::System.Windows.Forms.DockStyle.Left;
			this.leftPanel.FixedWidth = 0;
			this.leftPanel.InnerBorderColor = global::System.Drawing.Color.Empty;
			this.leftPanel.IsHasFixedWidth = false;
			this.leftPanel.IsPaintByControl = false;
			this.leftPanel.IsVertical = true;
			this.leftPanel.Location = new global::System.Drawing.Point(0, 0);
			this.leftPanel.Name = StringProtection.StringDecoder.Get(138552);
			this.leftPanel.Radius = 0;
			this.leftPanel.RoundStyle = global::DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.leftPanel.Size = new global::System.Drawing.Size(360, 616);
			this.leftPanel.TabIndex = 46;
			this.leftPanel.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// detailsPanel
			// 
			this.detailsPanel.BackColor = global::System.Drawing.Color.Transparent;
			this.detailsPanel.BackgroundColor1 = global::System.Drawing.Color.Empty;
			this.detailsPanel.BackgroundColor2 = global::System.Drawing.Color.Empty;
			this.detailsPanel.BackgroundColor3 = global::System.Drawing.Color.Empty;
			this.detailsPanel.BorderColor = global::System.Drawing.Color.Empty;
			this.detailsPanel.BorderStyle = global::DravoNex.renveTra.Controls.ControlBorderStyle.None;
			this.detailsPanel.Controls.Add(this.thirdChoicePanel);
			this.detailsPanel.Controls.Add(this.firstNotifyCheckBox);
			this.detailsPanel.Controls.Add(this.secondNotifyCheckBox);
			this.detailsPanel.Controls.Add(this.secondChoicePanel);
			this.detailsPanel.Controls.Add(this.firstChoiceLabel);
			this.detailsPanel.Controls.Add(this.firstChoicePanel);
			this.detailsPanel.Controls.Add(this.firstChoiceRequiredLabel);
			this.detailsPanel.Controls.Add(this.interviewTimeRequiredLabel);
			this.detailsPanel.Controls.Add(this.thirdChoiceLabel);
			this.detailsPanel.Controls.Add(this.interviewTimePicker);
			this.detailsPanel.Controls.Add(this.interviewTimeLabel);
			this.detailsPanel.Controls.Add(this.secondChoiceLabel);
			this.detailsPanel.Controls.Add(this.interviewDatePicker);
			this.detailsPanel.Controls.Add(this.notifyOptionsPanel);
			this.detailsPanel.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.detailsPanel.FixedWidth = 0;
			this.detailsPanel.InnerBorderColor = global::System.Drawing.Color.Empty;
			this.detailsPanel.IsHasFixedWidth = false;
			this.detailsPanel.IsPaintByControl = false;
			this.detailsPanel.IsVertical = true;
			this.detailsPanel.Location = new global::System.Drawing.Point(0, 115);
			this.detailsPanel.Name = StringProtection.StringDecoder.Get(138568);
			this.detailsPanel.Radius = 0;
			this.detailsPanel.RoundStyle = global::DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.detailsPanel.Size = new global::System.Drawing.Size(360, 501);
			this.detailsPanel.TabIndex = 285;
			this.detailsPanel.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// thirdChoicePanel
			// 
			this.thirdChoicePanel.BackColor = global::System.Drawing.Color.Transparent;
			this.thirdChoicePanel.BackgroundColor1 = global::System.Drawing.Color.Transparent;
			this.thirdChoicePanel.BackgroundColor2 = global::System.Drawing.Color.Transparent;
			this.thirdChoicePanel.BackgroundColor3 = global::System.Drawing.Color.Transparent;
			this.thirdChoicePanel.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(187)))), ((int)(((byte)(214)))));
			this.thirdChoicePanel.BorderStyle = global::DravoNex.renveTra.Controls.ControlBorderStyle.Solid;
			this.thirdChoicePanel.Controls.Add(this.thirdChoiceLink);
			this.thirdChoicePanel.FixedWidth = 0;
			this.thirdChoicePanel.InnerBorderColor = global::System.Drawing.Color.Empty;
			this.thirdChoicePanel.IsHasFixedWidth = false;
			this.thirdChoicePanel.IsPaintByControl = false;
			this.thirdChoicePanel.IsVertical = true;
			this.thirdChoicePanel.Location = new global::System.Drawing.Point(122, 93);
			this.thirdChoicePanel.Name = StringProtection.StringDecoder.Get(138584);
			this.thirdChoicePanel.Radius = 0;
			this.thirdChoicePanel.RoundStyle = global::DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.thirdChoicePanel.Size = new global::System.Drawing.Size(180, 26);
			this.thirdChoicePanel.TabIndex = 288;
			// 
			// thirdChoiceLink
			// 
			this.thirdChoiceLink.ActiveLinkColor = global::System.Drawing.Color.Black;
			this.thirdChoiceLink.BorderColor = global::System.Drawing.Color.Black;
			this.thirdChoiceLink.BorderWidth = 0;
			this.thirdChoiceLink.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.thirdChoiceLink.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.thirdChoiceLink.Font = new global::System.Drawing.Font(StringProtection.StringDecoder.Get(138620), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.thirdChoiceLink.LinkBehavior = global::System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.thirdChoiceLink.LinkColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.thirdChoiceLink.Location = new global::System.Drawing.Point(0, 0);
			this.thirdChoiceLink.Name = StringProtection.StringDecoder.Get(138628);
			this.thirdChoiceLink.Size = new global::System.Drawing.Size(180, 26);
			this.thirdChoiceLink.TabIndex = 282;
			this.thirdChoiceLink.TabStop = true;
			this.thirdChoiceLink.Text = StringProtection.StringDecoder.Get(138672);
			this.thirdChoiceLink.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.thirdChoiceLink.Click += new global::System.EventHandler(this.ThirdChoiceLink_Click);
			// 
			// secondNotifyCheckBox
			// 
			this.secondNotifyCheckBox.AutoSize = true;
			this.secondNotifyCheckBox.BackColor = global::System.Drawing.Color.Transparent;
			this.secondNotifyCheckBox.Checked = true;
			this.secondNotifyCheckBox.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this.secondNotifyCheckBox.DefaultBorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(195)))), ((int)(((byte)(218)))));
			this.secondNotifyCheckBox.Location = new global::System.Drawing.Point(224, 132);
			this.secondNotifyCheckBox.MouseEnterBorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(205)))), ((int)(((byte)(254)))));
			this.secondNotifyCheckBox.Name = StringProtection.StringDecoder.Get(138688);
			this.secondNotifyCheckBox.Size = new global::System.Drawing.Size(96, 16);
			this.secondNotifyCheckBox.TabIndex = 44;
			this.secondNotifyCheckBox.TabStop = false;
			this.secondNotifyCheckBox.Text = StringProtection.StringDecoder.Get(138720);
			this.secondNotifyCheckBox.UseVisualStyleBackColor = false;
			this.secondNotifyCheckBox.CheckedChanged += new global::System.EventHandler(this.SecondNotifyCheckBox_CheckedChanged);
			// 
			// secondChoicePanel
			// 
			this.secondChoicePanel.BackColor = global::System.Drawing.Color.Transparent;
			this.secondChoicePanel.BackgroundColor1 = global::System.Drawing.Color.Empty;
			this.secondChoicePanel.BackgroundColor2 = global::System.Drawing.Color.Empty;
			this.secondChoicePanel.BackgroundColor3 = global::System.Drawing.Color.Empty;
			this.secondChoicePanel.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(187)))), ((int)(((byte)(214)))));
			this.secondChoicePanel.BorderStyle = global::DravoNex.renveTra.Controls.ControlBorderStyle.Solid;
			this.secondChoicePanel.Controls.Add(this.secondChoiceLink);
			this.secondChoicePanel.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.secondChoicePanel.FixedWidth = 0;
			this.secondChoicePanel.InnerBorderColor = global::System.Drawing.Color.Empty;
			this.secondChoicePanel.IsHasFixedWidth = false;
			this.secondChoicePanel.IsPaintByControl = false;
			this.secondChoicePanel.IsVertical = true;
			this.secondChoicePanel.Location = new global::System.Drawing.Point(122, 61);
			this.secondChoicePanel.Name = StringProtection.StringDecoder.Get(138736);
			this.secondChoicePanel.Radius = 0;
			this.secondChoicePanel.RoundStyle = global::DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.secondChoicePanel.Size = new global::System.Drawing.Size(180, 26);
			this.secondChoicePanel.TabIndex = 287;
			this.secondChoicePanel.Click += new global::System.EventHandler(this.SecondChoice_Click);
			// 
			// secondChoiceLink
			// 
			this.secondChoiceLink.ActiveLinkColor = global::System.Drawing.Color.Black;
			this.secondChoiceLink.BorderColor = global::System.Drawing.Color.Black;
			this.secondChoiceLink.BorderWidth = 0;
			this.secondChoiceLink.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.secondChoiceLink.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.secondChoiceLink.Font = new global::System.Drawing.Font(StringProtection.StringDecoder.Get(138766), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.secondChoiceLink.LinkBehavior = global::System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.secondChoiceLink.LinkColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.secondChoiceLink.Location = new global::System.Drawing.Point(0, 0);
			this.secondChoiceLink.Name = StringProtection.StringDecoder.Get(138774);
			this.secondChoiceLink.Size = new global::System.Drawing.Size(180, 26);
			this.secondChoiceLink.TabIndex = 282;
			this.secondChoiceLink.TabStop = true;
			this.secondChoiceLink.Text = StringProtection.StringDecoder.Get(138818);
			this.secondChoiceLink.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.secondChoiceLink.Click += new global::System.EventHandler(this.SecondChoice_Click);
			// 
			// firstChoicePanel
			// 
			this.firstChoicePanel.BackColor = global::System.Drawing.Color.Transparent;
			this.firstChoicePanel.BackgroundColor1 = global::System.Drawing.Color.Empty;
			this.firstChoicePanel.BackgroundColor2 = global::System.Drawing.Color.Empty;
			this.firstChoicePanel.BackgroundColor3 = global::System.Drawing.Color.Empty;
			this.firstChoicePanel.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(187)))), ((int)(((byte)(214)))));
			this.firstChoicePanel.BorderStyle = global::DravoNex.renveTra.Controls.ControlBorderStyle.Solid;
			this.firstChoicePanel.Controls.Add(this.firstChoiceLink);
			this.firstChoicePanel.FixedWidth = 0;
			this.firstChoicePanel.InnerBorderColor = global::System.Drawing.Color.Empty;
			this.firstChoicePanel.IsHasFixedWidth = false;
			this.firstChoicePanel.IsPaintByControl = false;
			this.firstChoicePanel.IsVertical = true;
			this.firstChoicePanel.Location = new global::System.Drawing.Point(122, 2);
			this.firstChoicePanel.Name = StringProtection.StringDecoder.Get(138836);
			this.firstChoicePanel.Radius = 0;
			this.firstChoicePanel.RoundStyle = global::DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.firstChoicePanel.Size = new global::System.Drawing.Size(180, 26);
			this.firstChoicePanel.TabIndex = 286;
			// 
			// firstChoiceLink
			// 
			this.firstChoiceLink.ActiveLinkColor = global::System.Drawing.Color.Black;
			this.firstChoiceLink.BorderColor = global::System.Drawing.Color.Black;
			this.firstChoiceLink.BorderWidth = 0;
			this.firstChoiceLink.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.firstChoiceLink.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.firstChoiceLink.Font = new global::System.Drawing.Font(StringProtection.StringDecoder.Get(138866), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.firstChoiceLink.LinkBehavior = global::System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.firstChoiceLink.LinkColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.firstChoiceLink.Location = new global::System.Drawing.Point(0, 0);
			this.firstChoiceLink.Name = StringProtection.StringDecoder.Get(138874);
			this.firstChoiceLink.Size = new global::System.Drawing.Size(180, 26);
			this.firstChoiceLink.TabIndex = 282;
			this.firstChoiceLink.TabStop = true;
			this.firstChoiceLink.Text = StringProtection.StringDecoder.Get(138900);
			this.firstChoiceLink.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.firstChoiceLink.Click += new global::System.EventHandler(this.FirstChoiceLink_Click);
			// 
			// recipientsPanel
			// 
			this.recipientsPanel.BackColor = global::System.Drawing.Color.Transparent;
			this.recipientsPanel.BackgroundColor1 = global::System.Drawing.Color.Empty;
			this.recipientsPanel.BackgroundColor2 = global::System.Drawing.Color.Empty;
			this.recipientsPanel.BackgroundColor3 = global::System.Drawing.Color.Empty;
			this.recipientsPanel.BorderColor = global::System.Drawing.Color.Empty;
			this.recipientsPanel.BorderStyle = global::DravoNex.renveTra.Controls.ControlBorderStyle.None;
			this.recipientsPanel.Controls.Add(this.recipientsFlowPanel);
			this.recipientsPanel.Controls.Add(this.recipientsLabel);
			this.recipientsPanel.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.recipientsPanel.FixedWidth = 0;
			this.recipientsPanel.InnerBorderColor = global::System.Drawing.Color.Empty;
			this.recipientsPanel.IsHasFixedWidth = false;
			this.recipientsPanel.IsPaintByControl = false;
			this.recipientsPanel.IsVertical = true;
			this.recipientsPanel.Location = new global::System.Drawing.Point(0, 0);
			this.recipientsPanel.Name = StringProtection.StringDecoder.Get(138918);
			this.recipientsPanel.Radius = 0;
			this.recipientsPanel.RoundStyle = global::DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.recipientsPanel.Size = new global::System.Drawing.Size(360, 115);
			this.recipientsPanel.TabIndex = 284;
			this.recipientsPanel.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// recipientsFlowPanel
			// 
			this.recipientsFlowPanel.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left)
						| global::System.Windows.Forms.AnchorStyles.Right)));
			this.recipientsFlowPanel.AutoScroll = true;
			this.recipientsFlowPanel.AutoSize = true;
			this.recipientsFlowPanel.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.recipientsFlowPanel.BackgroundColor1 = global::System.Drawing.Color.Transparent;
			this.recipientsFlowPanel.BackgroundColor2 = global::System.Drawing.Color.Transparent;
			this.recipientsFlowPanel.BorderColor = global::System.Drawing.Color.Transparent;
			this.recipientsFlowPanel.BorderWidth = 1;
			this.recipientsFlowPanel.Location = new global::System.Drawing.Point(122, 21);
			this.recipientsFlowPanel.MaximumSize = new global::System.Drawing.Size(222, 82);
			this.recipientsFlowPanel.MinimumSize = new global::System.Drawing.Size(222, 22);
			this.recipientsFlowPanel.Name = StringProtection.StringDecoder.Get(138934);
			this.recipientsFlowPanel.Radius = 0;
			this.recipientsFlowPanel.RoundStyle = global::DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.recipientsFlowPanel.Size = new global::System.Drawing.Size(222, 22);
			this.recipientsFlowPanel.TabIndex = 41;
			this.recipientsFlowPanel.Click += new global::System.EventHandler(this.Control_Click);
			this.recipientsFlowPanel.Resize += new global::System.EventHandler(this.RecipientsFlowPanel_Resize);
			// 
			// separatorPanel
			// 
			this.separatorPanel.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(187)))), ((int)(((byte)(214)))));
			this.separatorPanel.BackgroundColor1 = global::System.Drawing.Color.Empty;
			this.separatorPanel.BackgroundColor2 = global::System.Drawing.Color.Empty;
			this.separatorPanel.BackgroundColor3 = global::System.Drawing.Color.Empty;
			this.separatorPanel.BorderColor = global::System.Drawing.Color.Empty;
			this.separatorPanel.BorderStyle = global::DravoNex.renveTra.Controls.ControlBorderStyle.None;
			this.separatorPanel.Dock = global::System.Windows.Forms.DockStyle.Left;
			this.separatorPanel.FixedWidth = 0;
			this.separatorPanel.InnerBorderColor = global::System.Drawing.Color.Empty;
			this.separatorPanel.IsHasFixedWidth = false;
			this.separatorPanel.IsPaintByControl = false;
			this.separatorPanel.IsVertical = true;
			this.separatorPanel.Location = new global::System.Drawing.Point(360, 0);
			this.separatorPanel.Name = StringProtection.StringDecoder.Get(138968);
			this.separatorPanel.Radius = 0;
			this.separatorPanel.RoundStyle = global::DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.separatorPanel.Size = new global::System.Drawing.Size(1, 616);
			this.separatorPanel.TabIndex = 47;
			// 
			// toolTip
			// 
			this.toolTip.AutoPopDelay = 5000;
			this.toolTip.CapTion = null;
			e.BackNormal = global::System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			e.Base = global::System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(187)))), ((int)(((byte)(214)))));
			e.Border = global::System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			this.toolTip.ColorTable = e;
			this.toolTip.InitialDelay = 500;
			this.toolTip.OwnerDraw = true;
			this.toolTip.ReshowDelay = 800;
			// 
			// rightPanel
			// 
			this.rightPanel.BackColor = global::System.Drawing.Color.Transparent;
			this.rightPanel.BackgroundColor1 = global::System.Drawing.Color.Empty;
			this.rightPanel.BackgroundColor2 = global::System.Drawing.Color.Empty;
			this.rightPanel.BackgroundColor3 = global::System.Drawing.Color.Empty;
			this.rightPanel.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
			this.rightPanel.BorderStyle = global::DravoNex.renveTra.Controls.ControlBorderStyle.None;
			this.rightPanel.Controls.Add(this.emailTemplateChooseControl);
			this.rightPanel.Controls.Add(this.interviewKeyWordControl);
			this.rightPanel.Controls.Add(this.hiddenPanel);
			this.rightPanel.Controls.Add(this.editorContainerPanel);
			this.rightPanel.Controls.Add(this.optionalRowPanel);
			this.rightPanel.Controls.Add(this.headerPanel);
			this.rightPanel.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.rightPanel.FixedWidth = 0;
			this.rightPanel.InnerBorderColor = global::System.Drawing.Color.Empty;
			this.rightPanel.IsHasFixedWidth = false;
			this.rightPanel.IsPaintByControl = false;
			this.rightPanel.IsVertical = true;
			this.rightPanel.Location = new global::System.Drawing.Point(361, 0);
			this.rightPanel.Margin = new global::System.Windows.Forms.Padding(0);
			this.rightPanel.Name = StringProtection.StringDecoder.Get(138986);
			this.rightPanel.Radius = 0;
			this.rightPanel.RoundStyle = global::DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.rightPanel.Size = new global::System.Drawing.Size(617, 616);
			this.rightPanel.TabIndex = 48;
			// 
			// emailTemplateChooseControl
			// 
			this.emailTemplateChooseControl.BackColor = global::System.Drawing.Color.White;
			this.emailTemplateChooseControl.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject(StringProtection.StringDecoder.Get(139012))));
			this.emailTemplateChooseControl.ControlBackColor = global::System.Drawing.Color.White;
			this.emailTemplateChooseControl.EmailTemplateList = null;
			this.emailTemplateChooseControl.Location = new global::System.Drawing.Point(0, 0);
			this.emailTemplateChooseControl.Name = StringProtection.StringDecoder.Get(139100);
			this.emailTemplateChooseControl.ShowPosition = new global::System.Drawing.Point(115, 0);
			this.emailTemplateChooseControl.Size = new global::System.Drawing.Size(230, 86);
			this.emailTemplateChooseControl.TabIndex = 292;
			// 
			// interviewKeyWordControl
			// 
			this.interviewKeyWordControl.BackColor = global::System.Drawing.Color.White;
			this.interviewKeyWordControl.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject(StringProtection.StringDecoder.Get(139156))));
			this.interviewKeyWordControl.ControlBackColor = global::System.Drawing.Color.White;
			this.interviewKeyWordControl.Location = new global::System.Drawing.Point(0, 0);
			this.interviewKeyWordControl.Name = StringProtection.StringDecoder.Get(139238);
			this.interviewKeyWordControl.ShowPosition = new global::System.Drawing.Point(115, 0);
			this.interviewKeyWordControl.Size = new global::System.Drawing.Size(230, 86);
			this.interviewKeyWordControl.TabIndex = 293;
			// 
			// hiddenPanel
			// 
			this.hiddenPanel.BackColor = global::System.Drawing.Color.Transparent;
			this.hiddenPanel.BackgroundColor1 = global::System.Drawing.Color.Empty;
			this.hiddenPanel.BackgroundColor2 = global::System.Drawing.Color.Empty;
			this.hiddenPanel.BackgroundColor3 = global::System.Drawing.Color.Empty;
			this.hiddenPanel.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(222)))), ((int)(((byte)(236)))));
			this.hiddenPanel.BorderStyle = global::DravoNex.renveTra.Controls.ControlBorderStyle.Solid;
			this.hiddenPanel.FixedWidth = 0;
			this.hiddenPanel.InnerBorderColor = global::System.Drawing.Color.Empty;
			this.hiddenPanel.IsHasFixedWidth = false;
			this.hiddenPanel.IsPaintByControl = false;
			this.hiddenPanel.IsVertical = true;
			this.hiddenPanel.Location = new global::System.Drawing.Point(71, 27);
			this.hiddenPanel.Name = StringProtection.StringDecoder.Get(139288);
			this.hiddenPanel.Radius = 0;
			this.hiddenPanel.RoundStyle = global::DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.hiddenPanel.Size = new global::System.Drawing.Size(166, 100);
			this.hiddenPanel.TabIndex = 0;
			this.hiddenPanel.Visible = false;
			// 
			// editorContainerPanel
			// 
			this.editorContainerPanel.BackColor = global::System.Drawing.Color.Transparent;
			this.editorContainerPanel.BackgroundColor1 = global::System.Drawing.Color.Empty;
			this.editorContainerPanel.BackgroundColor2 = global::System.Drawing.Color.Empty;
			this.editorContainerPanel.BackgroundColor3 = global::System.Drawing.Color.Empty;
			this.editorContainerPanel.BorderColor = global::System.Drawing.Color.Empty;
			this.editorContainerPanel.BorderStyle = global::DravoNex.renveTra.Controls.ControlBorderStyle.None;
			this.editorContainerPanel.Controls.Add(this.editorBorderPanel);
			this.editorContainerPanel.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.editorContainerPanel.FixedWidth = 0;
			this.editorContainerPanel.InnerBorderColor = global::System.Drawing.Color.Empty;
			this.editorContainerPanel.IsHasFixedWidth = false;
			this.editorContainerPanel.IsPaintByControl = false;
			this.editorContainerPanel.IsVertical = true;
			this.editorContainerPanel.Location = new global::System.Drawing.Point(0, 144);
			this.editorContainerPanel.Name = StringProtection.StringDecoder.Get(139304);
			this.editorContainerPanel.Radius = 0;
			this.editorContainerPanel.RoundStyle = global::DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.editorContainerPanel.Size = new global::System.Drawing.Size(617, 472);
			this.editorContainerPanel.TabIndex = 288;
			this.editorContainerPanel.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// editorBorderPanel
			// 
			this.editorBorderPanel.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom)
						| global::System.Windows.Forms.AnchorStyles.Left)
						| global::System.Windows.Forms.AnchorStyles.Right)));
			this.editorBorderPanel.BackColor = global::System.Drawing.Color.Transparent;
			this.editorBorderPanel.BackgroundColor1 = global::System.Drawing.Color.Empty;
			this.editorBorderPanel.BackgroundColor2 = global::System.Drawing.Color.Empty;
			this.editorBorderPanel.BackgroundColor3 = global::System.Drawing.Color.Empty;
			this.editorBorderPanel.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(187)))), ((int)(((byte)(214)))));
			this.editorBorderPanel.BorderStyle = global::DravoNex.renveTra.Controls.ControlBorderStyle.Solid;
			this.editorBorderPanel.Controls.Add(this.htmlEditor);
			this.editorBorderPanel.FixedWidth = 0;
			this.editorBorderPanel.InnerBorderColor = global::System.Drawing.Color.Empty;
			this.editorBorderPanel.IsHasFixedWidth = false;
			this.editorBorderPanel.IsPaintByControl = false;
			this.editorBorderPanel.IsVertical = true;
			this.editorBorderPanel.Location = new global::System.Drawing.Point(17, 0);
			this.editorBorderPanel.Name = StringProtection.StringDecoder.Get(139320);
			this.editorBorderPanel.Radius = 0;
			this.editorBorderPanel.RoundStyle = global::DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.editorBorderPanel.Size = new global::System.Drawing.Size(582, 420);
			this.editorBorderPanel.TabIndex = 38;
			// 
			// htmlEditor
			// 
			this.htmlEditor.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom)
						| global::System.Windows.Forms.AnchorStyles.Left)
						| global::System.Windows.Forms.AnchorStyles.Right)));
			this.htmlEditor.BodyHtml = null;
			this.htmlEditor.BodyText = null;
			this.htmlEditor.BorderColor = global::System.Drawing.Color.Transparent;
			this.htmlEditor.DocumentText = resources.GetString(StringProtection.StringDecoder.Get(139342));
			this.htmlEditor.EditorBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.htmlEditor.EditorForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.htmlEditor.EnableImageButton = false;
			this.htmlEditor.EnableLinkButton = false;
			this.htmlEditor.EnableOrderList = false;
			this.htmlEditor.FontSize = global::DravoNex.renveTra.Controls.FontSize.Two;
			this.htmlEditor.Location = new global::System.Drawing.Point(1, 1);
			this.htmlEditor.Name = StringProtection.StringDecoder.Get(139386);
			this.htmlEditor.Padding = new global::System.Windows.Forms.Padding(1);
			this.htmlEditor.ReadOnly = false;
			this.htmlEditor.ShowImageLink = false;
			this.htmlEditor.ShowOrderList = false;
			this.htmlEditor.ShowToolBar = false;
			this.htmlEditor.Size = new global::System.Drawing.Size(578, 417);
			this.htmlEditor.TabIndex = 0;
			this.htmlEditor.TabStop = false;
			this.htmlEditor.OnMouseDown += new global::System.EventHandler(this.HtmlEditor_OnMouseDown);
			// 
			// optionalRowPanel
			// 
			this.optionalRowPanel.BackColor = global::System.Drawing.Color.Transparent;
			this.optionalRowPanel.BackgroundColor1 = global::System.Drawing.Color.Empty;
			this.optionalRowPanel.BackgroundColor2 = global::System.Drawing.Color.Empty;
			this.optionalRowPanel.BackgroundColor3 = global::System.Drawing.Color.Empty;
			this.optionalRowPanel.BorderColor = global::System.Drawing.Color.Empty;
			this.optionalRowPanel.BorderStyle = global::DravoNex.renveTra.Controls.ControlBorderStyle.None;
			this.optionalRowPanel.Controls.Add(this.optionalRowLabel);
			this.optionalRowPanel.Controls.Add(this.optionalRowBoxPanel);
			this.optionalRowPanel.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.optionalRowPanel.FixedWidth = 0;
			this.optionalRowPanel.InnerBorderColor = global::System.Drawing.Color.Empty;
			this.optionalRowPanel.IsHasFixedWidth = false;
			this.optionalRowPanel.IsPaintByControl = false;
			this.optionalRowPanel.IsVertical = true;
			this.optionalRowPanel.Location = new global::System.Drawing.Point(0, 104);
			this.optionalRowPanel.Name = StringProtection.StringDecoder.Get(139404);
			this.optionalRowPanel.Radius = 0;
			this.optionalRowPanel.RoundStyle = global::DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.optionalRowPanel.Size = new global::System.Drawing.Size(617, 40);
			this.optionalRowPanel.TabIndex = 287;
			this.optionalRowPanel.Visible = false;
			this.optionalRowPanel.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// optionalRowLabel
			// 
			this.optionalRowLabel.FixedSize = false;
			this.optionalRowLabel.Font = new global::System.Drawing.Font(StringProtection.StringDecoder.Get(139430), 9f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.optionalRowLabel.IsPaintingByControl = false;
			this.optionalRowLabel.LineDistance = 5;
			this.optionalRowLabel.Location = new global::System.Drawing.Point(18, 15);
			this.optionalRowLabel.Name = StringProtection.StringDecoder.Get(139438);
			this.optionalRowLabel.Size = new global::System.Drawing.Size(44, 15);
			this.optionalRowLabel.TabIndex = 287;
			this.optionalRowLabel.Text = StringProtection.StringDecoder.Get(139454);
			this.optionalRowLabel.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// optionalRowBoxPanel
			// 
			this.optionalRowBoxPanel.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left)
						| global::System.Windows.Forms.AnchorStyles.Right)));
			this.optionalRowBoxPanel.BackColor = global::System.Drawing.Color.Transparent;
			this.optionalRowBoxPanel.BackgroundColor1 = global::System.Drawing.Color.Empty;
			this.optionalRowBoxPanel.BackgroundColor2 = global::System.Drawing.Color.Empty;
			this.optionalRowBoxPanel.BackgroundColor3 = global::System.Drawing.Color.Empty;
			this.optionalRowBoxPanel.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(187)))), ((int)(((byte)(214)))));
			this.optionalRowBoxPanel.BorderStyle = global::DravoNex.renveTra.Controls.ControlBorderStyle.Solid;
			this.optionalRowBoxPanel.Controls.Add(this.optionalRowHintLabel);
			this.optionalRowBoxPanel.FixedWidth = 0;
			this.optionalRowBoxPanel.InnerBorderColor = global::System.Drawing.Color.Empty;
			this.optionalRowBoxPanel.IsHasFixedWidth = false;
			this.optionalRowBoxPanel.IsPaintByControl = false;
			this.optionalRowBoxPanel.IsVertical = true;
			this.optionalRowBoxPanel.Location = new global::System.Drawing.Point(70, 6);
			this.optionalRowBoxPanel.Name = StringProtection.StringDecoder.Get(139464);
			this.optionalRowBoxPanel.Radius = 0;
			this.optionalRowBoxPanel.RoundStyle = global::DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.optionalRowBoxPanel.Size = new global::System.Drawing.Size(487, 26);
			this.optionalRowBoxPanel.TabIndex = 37;
			this.optionalRowBoxPanel.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// optionalRowHintLabel
			// 
			this.optionalRowHintLabel.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left)
						| global::System.Windows.Forms.AnchorStyles.Right)));
			this.optionalRowHintLabel.BackColor = global::System.Drawing.Color.White;
			this.optionalRowHintLabel.FixedSize = false;
			this.optionalRowHintLabel.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
			this.optionalRowHintLabel.IsPaintingByControl = false;
			this.optionalRowHintLabel.LineDistance = 5;
			this.optionalRowHintLabel.Location = new global::System.Drawing.Point(3, 7);
			this.optionalRowHintLabel.Name = StringProtection.StringDecoder.Get(139488);
			this.optionalRowHintLabel.Size = new global::System.Drawing.Size(429, 15);
			this.optionalRowHintLabel.TabIndex = 0;
			this.optionalRowHintLabel.Text = StringProtection.StringDecoder.Get(139518);
			// 
			// headerPanel
			// 
			this.headerPanel.BackColor = global::System.Drawing.Color.Transparent;
			this.headerPanel.BackgroundColor1 = global::System.Drawing.Color.Empty;
			this.headerPanel.BackgroundColor2 = global::System.Drawing.Color.Empty;
			this.headerPanel.BackgroundColor3 = global::System.Drawing.Color.Empty;
			this.headerPanel.BorderColor = global::System.Drawing.Color.Empty;
			this.headerPanel.BorderStyle = global::DravoNex.renveTra.Controls.ControlBorderStyle.None;
			this.headerPanel.Controls.Add(this.templateArrowPictureBox);
			this.headerPanel.Controls.Add(this.templateChooseLabel);
			this.headerPanel.Controls.Add(this.editorLinksPanel);
			this.headerPanel.Controls.Add(this.subjectTextBox);
			this.headerPanel.Controls.Add(this.subjectLabel);
			this.headerPanel.Controls.Add(this.templateLabel);
			this.headerPanel.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.headerPanel.FixedWidth = 0;
			this.headerPanel.InnerBorderColor = global::System.Drawing.Color.Empty;
			this.headerPanel.IsHasFixedWidth = false;
			this.headerPanel.IsPaintByControl = false;
			this.headerPanel.IsVertical = true;
			this.headerPanel.Location = new global::System.Drawing.Point(0, 0);
			this.headerPanel.Name = StringProtection.StringDecoder.Get(139592);
			this.headerPanel.Radius = 0;
			this.headerPanel.RoundStyle = global::DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.headerPanel.Size = new global::System.Drawing.Size(617, 104);
			this.headerPanel.TabIndex = 286;
			this.headerPanel.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// templateArrowPictureBox
			// 
			this.templateArrowPictureBox.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.templateArrowPictureBox.HoveImage = null;
			this.templateArrowPictureBox.IsChangedImageByUser = false;
			this.templateArrowPictureBox.Location = new global::System.Drawing.Point(210, 19);
			this.templateArrowPictureBox.Name = StringProtection.StringDecoder.Get(139608);
			this.templateArrowPictureBox.NormolImage = null;
			this.templateArrowPictureBox.NotEnabledImage = null;
			this.templateArrowPictureBox.PressedImage = null;
			this.templateArrowPictureBox.Size = new global::System.Drawing.Size(7, 4);
			this.templateArrowPictureBox.TabIndex = 290;
			this.templateArrowPictureBox.TabStop = false;
			this.templateArrowPictureBox.Click += new global::System.EventHandler(this.TemplateChoose_Click);
			// 
			// templateChooseLabel
			// 
			this.templateChooseLabel.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.templateChooseLabel.FixedSize = true;
			this.templateChooseLabel.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(144)))), ((int)(((byte)(144)))));
			this.templateChooseLabel.IsPaintingByControl = false;
			this.templateChooseLabel.LineDistance = 5;
			this.templateChooseLabel.Location = new global::System.Drawing.Point(70, 14);
			this.templateChooseLabel.Name = StringProtection.StringDecoder.Get(139642);
			this.templateChooseLabel.Size = new global::System.Drawing.Size(140, 12);
			this.templateChooseLabel.TabIndex = 289;
			this.templateChooseLabel.Text = StringProtection.StringDecoder.Get(139672);
			this.templateChooseLabel.Click += new global::System.EventHandler(this.TemplateChoose_Click);
			// 
			// editorLinksPanel
			// 
			this.editorLinksPanel.BackColor = global::System.Drawing.Color.Transparent;
			this.editorLinksPanel.BackgroundColor1 = global::System.Drawing.Color.Empty;
			this.editorLinksPanel.BackgroundColor2 = global::System.Drawing.Color.Empty;
			this.editorLinksPanel.BackgroundColor3 = global::System.Drawing.Color.Empty;
			this.editorLinksPanel.BorderColor = global::System.Drawing.Color.Empty;
			this.editorLinksPanel.BorderStyle = global::DravoNex.renveTra.Controls.ControlBorderStyle.None;
			this.editorLinksPanel.Controls.Add(this.fourthEditorLink);
			this.editorLinksPanel.Controls.Add(this.thirdSeparatorLabel);
			this.editorLinksPanel.Controls.Add(this.thirdEditorLink);
			this.editorLinksPanel.Controls.Add(this.secondSeparatorLabel);
			this.editorLinksPanel.Controls.Add(this.secondEditorLink);
			this.editorLinksPanel.Controls.Add(this.firstSeparatorLabel);
			this.editorLinksPanel.Controls.Add(this.firstEditorLink);
			this.editorLinksPanel.FixedWidth = 0;
			this.editorLinksPanel.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(95)))), ((int)(((byte)(139)))));
			this.editorLinksPanel.InnerBorderColor = global::System.Drawing.Color.Empty;
			this.editorLinksPanel.IsHasFixedWidth = false;
			this.editorLinksPanel.IsPaintByControl = false;
			this.editorLinksPanel.IsVertical = true;
			this.editorLinksPanel.Location = new global::System.Drawing.Point(11, 71);
			this.editorLinksPanel.Name = StringProtection.StringDecoder.Get(139696);
			this.editorLinksPanel.Radius = 0;
			this.editorLinksPanel.RoundStyle = global::DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.editorLinksPanel.Size = new global::System.Drawing.Size(561, 33);
			this.editorLinksPanel.TabIndex = 288;
			this.editorLinksPanel.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// fourthEditorLink
			// 
			this.fourthEditorLink.AutoSize = true;
			this.fourthEditorLink.BorderColor = global::System.Drawing.Color.Black;
			this.fourthEditorLink.BorderWidth = 0;
			this.fourthEditorLink.Font = new global::System.Drawing.Font(StringProtection.StringDecoder.Get(139712), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.fourthEditorLink.LinkBehavior = global::System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.fourthEditorLink.LinkColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(95)))), ((int)(((byte)(139)))));
			this.fourthEditorLink.Location = new global::System.Drawing.Point(163, 10);
			this.fourthEditorLink.Name = StringProtection.StringDecoder.Get(139720);
			this.fourthEditorLink.Size = new global::System.Drawing.Size(65, 12);
			this.fourthEditorLink.TabIndex = 6;
			this.fourthEditorLink.TabStop = true;
			this.fourthEditorLink.Text = StringProtection.StringDecoder.Get(139750);
			this.fourthEditorLink.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FourthEditorLink_LinkClicked);
			this.fourthEditorLink.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// thirdSeparatorLabel
			// 
			this.thirdSeparatorLabel.FixedSize = false;
			this.thirdSeparatorLabel.IsPaintingByControl = false;
			this.thirdSeparatorLabel.LineDistance = 5;
			this.thirdSeparatorLabel.Location = new global::System.Drawing.Point(232, 10);
			this.thirdSeparatorLabel.Name = StringProtection.StringDecoder.Get(139764);
			this.thirdSeparatorLabel.Size = new global::System.Drawing.Size(11, 13);
			this.thirdSeparatorLabel.TabIndex = 5;
			this.thirdSeparatorLabel.Text = StringProtection.StringDecoder.Get(139782);
			this.thirdSeparatorLabel.Visible = false;
			this.thirdSeparatorLabel.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// thirdEditorLink
			// 
			this.thirdEditorLink.AutoSize = true;
			this.thirdEditorLink.BorderColor = global::System.Drawing.Color.Black;
			this.thirdEditorLink.BorderWidth = 0;
			this.thirdEditorLink.Font = new global::System.Drawing.Font(StringProtection.StringDecoder.Get(139788), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.thirdEditorLink.LinkBehavior = global::System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.thirdEditorLink.LinkColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(95)))), ((int)(((byte)(139)))));
			this.thirdEditorLink.Location = new global::System.Drawing.Point(163, 10);
			this.thirdEditorLink.Name = StringProtection.StringDecoder.Get(139796);
			this.thirdEditorLink.Size = new global::System.Drawing.Size(65, 12);
			this.thirdEditorLink.TabIndex = 4;
			this.thirdEditorLink.TabStop = true;
			this.thirdEditorLink.Text = StringProtection.StringDecoder.Get(139834);
			this.thirdEditorLink.Visible = false;
			this.thirdEditorLink.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ThirdEditorLink_LinkClicked);
			this.thirdEditorLink.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// secondSeparatorLabel
			// 
			this.secondSeparatorLabel.AutoSize = true;
			this.secondSeparatorLabel.FixedSize = false;
			this.secondSeparatorLabel.IsPaintingByControl = false;
			this.secondSeparatorLabel.LineDistance = 5;
			this.secondSeparatorLabel.Location = new global::System.Drawing.Point(148, 10);
			this.secondSeparatorLabel.Name = StringProtection.StringDecoder.Get(139848);
			this.secondSeparatorLabel.Size = new global::System.Drawing.Size(11, 12);
			this.secondSeparatorLabel.TabIndex = 3;
			this.secondSeparatorLabel.Text = StringProtection.StringDecoder.Get(139866);
			this.secondSeparatorLabel.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// secondEditorLink
			// 
			this.secondEditorLink.AutoSize = true;
			this.secondEditorLink.BorderColor = global::System.Drawing.Color.Black;
			this.secondEditorLink.BorderWidth = 0;
			this.secondEditorLink.Font = new global::System.Drawing.Font(StringProtection.StringDecoder.Get(139872), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.secondEditorLink.LinkBehavior = global::System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.secondEditorLink.LinkColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(95)))), ((int)(((byte)(139)))));
			this.secondEditorLink.Location = new global::System.Drawing.Point(91, 10);
			this.secondEditorLink.Name = StringProtection.StringDecoder.Get(139880);
			this.secondEditorLink.Size = new global::System.Drawing.Size(53, 12);
			this.secondEditorLink.TabIndex = 2;
			this.secondEditorLink.TabStop = true;
			this.secondEditorLink.Text = StringProtection.StringDecoder.Get(139920);
			this.secondEditorLink.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SecondEditorLink_LinkClicked);
			this.secondEditorLink.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// firstSeparatorLabel
			// 
			this.firstSeparatorLabel.AutoSize = true;
			this.firstSeparatorLabel.FixedSize = false;
			this.firstSeparatorLabel.IsPaintingByControl = false;
			this.firstSeparatorLabel.LineDistance = 5;
			this.firstSeparatorLabel.Location = new global::System.Drawing.Point(76, 10);
			this.firstSeparatorLabel.Name = StringProtection.StringDecoder.Get(139932);
			this.firstSeparatorLabel.Size = new global::System.Drawing.Size(11, 12);
			this.firstSeparatorLabel.TabIndex = 1;
			this.firstSeparatorLabel.Text = StringProtection.StringDecoder.Get(139950);
			this.firstSeparatorLabel.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// firstEditorLink
			// 
			this.firstEditorLink.AutoSize = true;
			this.firstEditorLink.BorderColor = global::System.Drawing.Color.Black;
			this.firstEditorLink.BorderWidth = 0;
			this.firstEditorLink.Font = new global::System.Drawing.Font(StringProtection.StringDecoder.Get(139956), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.firstEditorLink.LinkBehavior = global::System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.firstEditorLink.LinkColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(95)))), ((int)(((byte)(139)))));
			this.firstEditorLink.Location = new global::System.Drawing.Point(7, 10);
			this.firstEditorLink.Name = StringProtection.StringDecoder.Get(139964);
			this.firstEditorLink.Size = new global::System.Drawing.Size(65, 12);
			this.firstEditorLink.TabIndex = 0;
			this.firstEditorLink.TabStop = true;
			this.firstEditorLink.Text = StringProtection.StringDecoder.Get(139994);
			this.firstEditorLink.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FirstEditorLink_LinkClicked);
			this.firstEditorLink.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// subjectTextBox
			// 
			this.subjectTextBox.DisabledImage = null;
			this.subjectTextBox.DisabledPlaceHolder = "";
			this.subjectTextBox.DisabledPlaceHolderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.subjectTextBox.HoverImage = null;
			this.subjectTextBox.Image = null;
			this.subjectTextBox.Location = new global::System.Drawing.Point(70, 42);
			this.subjectTextBox.MouseDownImage = null;
			this.subjectTextBox.Name = StringProtection.StringDecoder.Get(140008);
			this.subjectTextBox.PlaceHolder = StringProtection.StringDecoder.Get(140032);
			this.subjectTextBox.Size = new global::System.Drawing.Size(503, 26);
			this.subjectTextBox.TabIndex = 287;
			this.subjectTextBox.TabStop = false;
			this.subjectTextBox.Click += new global::System.EventHandler(this.Control_Click);
			// 
			// subjectLabel
			// 
			this.subjectLabel.AutoSize = true;
			this.subjectLabel.FixedSize = false;
			this.subjectLabel.Font = new global::System.Drawing.Font(StringProtection.StringDecoder.Get(140050), 9f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.subjectLabel.IsPaintingByControl = false;
			this.subjectLabel.LineDistance = 5;
			this.subjectLabel.Location = new global::System.Drawing.Point(18, 48);
			this.subjectLabel.Name = StringProtection.StringDecoder.Get(140058);
			this.subjectLabel.Size = new global::System.Drawing.Size(44, 12);
			this.subjectLabel.TabIndex = 286;
			this.subjectLabel.Text = StringProtection.StringDecoder.Get(140076);
			// 
			// templateLabel
			// 
			this.templateLabel.AutoSize = true;
			this.templateLabel.FixedSize = false;
			this.templateLabel.Font = new global::System.Drawing.Font(StringProtection.StringDecoder.Get(140086), 9f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.templateLabel.IsPaintingByControl = false;
			this.templateLabel.LineDistance = 5;
			this.templateLabel.Location = new global::System.Drawing.Point(18, 14);
			this.templateLabel.Name = StringProtection.StringDecoder.Get(140094);
			this.templateLabel.Size = new global::System.Drawing.Size(57, 12);
			this.templateLabel.TabIndex = 1;
			this.templateLabel.Text = StringProtection.StringDecoder.Get(140112);
			// 
			// bottomCheckBox
			// 
			this.bottomCheckBox.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
			this.bottomCheckBox.AutoSize = true;
			this.bottomCheckBox.BackColor = global::System.Drawing.Color.Transparent;
			this.bottomCheckBox.Checked = true;
			this.bottomCheckBox.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this.bottomCheckBox.DefaultBorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(195)))), ((int)(((byte)(218)))));
			this.bottomCheckBox.Location = new global::System.Drawing.Point(21, 15);
			this.bottomCheckBox.MouseEnterBorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(205)))), ((int)(((byte)(254)))));
			this.bottomCheckBox.Name = StringProtection.StringDecoder.Get(140124);
			this.bottomCheckBox.Size = new global::System.Drawing.Size(144, 16);
			this.bottomCheckBox.TabIndex = 44;
			this.bottomCheckBox.TabStop = false;
			this.bottomCheckBox.Text = StringProtection.StringDecoder.Get(140154);
			this.bottomCheckBox.UseVisualStyleBackColor = false;
			// 
			// bottomPanel
			// 
			this.bottomPanel.BackColor = global::System.Drawing.Color.Transparent;
			this.bottomPanel.BackgroundColor1 = global::System.Drawing.Color.Empty;
			this.bottomPanel.BackgroundColor2 = global::System.Drawing.Color.Empty;
			this.bottomPanel.BackgroundColor3 = global::System.Drawing.Color.Empty;
			this.bottomPanel.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(193)))), ((int)(((byte)(211)))));
			this.bottomPanel.BorderStyle = global::DravoNex.renveTra.Controls.ControlBorderStyle.None;
			this.bottomPanel.Controls.Add(this.bottomCheckBox);
			this.bottomPanel.Controls.Add(this.confirmButton);
			this.bottomPanel.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			this.bottomPanel.FixedWidth = 0;
			this.bottomPanel.InnerBorderColor = global::System.Drawing.Color.Empty;
			this.bottomPanel.IsHasFixedWidth = false;
			this.bottomPanel.IsPaintByControl = false;
			this.bottomPanel.IsVertical = true;
			this.bottomPanel.Location = new global::System.Drawing.Point(2, 602);
			this.bottomPanel.Name = StringProtection.StringDecoder.Get(140178);
			this.bottomPanel.Radius = 0;
			this.bottomPanel.RoundStyle = global::DravoNex.renveTra.Controls.ControlRoundStyle.None;
			this.bottomPanel.Size = new global::System.Drawing.Size(978, 44);
			this.bottomPanel.TabIndex = 292;
			// 
			// InterviewNoticeForm
			// 
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = global::System.Drawing.Color.White;
			this.ClientSize = new global::System.Drawing.Size(982, 648);
			this.ColorTable.Back = global::System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
			this.ColorTable.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(126)))), ((int)(((byte)(168)))));
			this.ColorTable.CaptionActive = global::System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
			this.ColorTable.CaptionDeactive = global::System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
			this.ColorTable.CaptionTextColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.ColorTable.ControlActive = global::System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
			this.ColorTable.ControlCloseHover = global::System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(66)))), ((int)(((byte)(22)))));
			this.ColorTable.ControlClosePressed = global::System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(53)))), ((int)(((byte)(17)))));
			this.ColorTable.ControlDeactive = global::System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(172)))), ((int)(((byte)(218)))));
			this.ColorTable.ControlHover = global::System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(114)))), ((int)(((byte)(151)))));
			this.ColorTable.ControlInnerBorder = global::System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.ColorTable.ControlPressed = global::System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(84)))), ((int)(((byte)(111)))));
			this.ColorTable.InnerBorder = global::System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.Controls.Add(this.bottomPanel);
			this.MinimizeBox = false;
			this.Name = StringProtection.StringDecoder.Get(140200);
			this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
			this.StateBarHeight = 40;
			this.StateBarType = global::DravoNex.renveTra.Controls.FormExt.StateBarType.Full;
			this.Text = StringProtection.StringDecoder.Get(140242);
			this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.InterviewNoticeForm_FormClosing);
			this.Resize += new global::System.EventHandler(this.InterviewNoticeForm_Resize);
			this.Controls.SetChildIndex(this.ContentPanel, 0);
			this.Controls.SetChildIndex(this.bottomPanel, 0);
			this.ContentPanel.ResumeLayout(false);
			this.leftPanel.ResumeLayout(false);
			this.detailsPanel.ResumeLayout(false);
			this.detailsPanel.PerformLayout();
			this.thirdChoicePanel.ResumeLayout(false);
			this.secondChoicePanel.ResumeLayout(false);
			this.firstChoicePanel.ResumeLayout(false);
			this.recipientsPanel.ResumeLayout(false);
			this.recipientsPanel.PerformLayout();
			this.rightPanel.ResumeLayout(false);
			this.editorContainerPanel.ResumeLayout(false);
			this.editorBorderPanel.ResumeLayout(false);
			this.optionalRowPanel.ResumeLayout(false);
			this.optionalRowBoxPanel.ResumeLayout(false);
			this.headerPanel.ResumeLayout(false);
			this.headerPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.templateArrowPictureBox)).EndInit();
			this.editorLinksPanel.ResumeLayout(false);
			this.editorLinksPanel.PerformLayout();
			this.bottomPanel.ResumeLayout(false);
			this.bottomPanel.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
