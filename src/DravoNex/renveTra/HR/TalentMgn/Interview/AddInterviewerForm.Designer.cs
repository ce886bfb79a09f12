namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    partial class AddInterviewerForm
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
            this.lblName = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lblPhone = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lblEmail = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.btnSave = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btnClose = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.lblNameRequired = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lblEmailRequired = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.txtName = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.txtPhone = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.txtEmail = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.pnlButtons = new DravoNex.renveTra.Controls.ExtPanel();
            this.ContentPanel.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.pnlButtons);
            this.ContentPanel.Controls.Add(this.txtEmail);
            this.ContentPanel.Controls.Add(this.txtPhone);
            this.ContentPanel.Controls.Add(this.txtName);
            this.ContentPanel.Controls.Add(this.lblEmailRequired);
            this.ContentPanel.Controls.Add(this.lblNameRequired);
            this.ContentPanel.Controls.Add(this.lblEmail);
            this.ContentPanel.Controls.Add(this.lblPhone);
            this.ContentPanel.Controls.Add(this.lblName);
            this.ContentPanel.Size = new System.Drawing.Size(356, 169);
            // 
            // lblName
            // 
            this.lblName.FixedSize = false;
            this.lblName.IsPaintingByControl = false;
            this.lblName.LineDistance = 5;
            this.lblName.Location = new System.Drawing.Point(33, 23);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(77, 15);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "";
            // 
            // lblPhone
            // 
            this.lblPhone.FixedSize = false;
            this.lblPhone.IsPaintingByControl = false;
            this.lblPhone.LineDistance = 5;
            this.lblPhone.Location = new System.Drawing.Point(34, 99);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(77, 15);
            this.lblPhone.TabIndex = 4;
            this.lblPhone.Text = "";
            // 
            // lblEmail
            // 
            this.lblEmail.FixedSize = false;
            this.lblEmail.IsPaintingByControl = false;
            this.lblEmail.LineDistance = 5;
            this.lblEmail.Location = new System.Drawing.Point(34, 61);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(77, 15);
            this.lblEmail.TabIndex = 2;
            this.lblEmail.Text = "";
            // 
            // btnSave
            // 
            this.btnSave.CustomButtomImageContainer = null;
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnSave.HoverBackgroundImage = null;
            this.btnSave.ImageHeight = 0;
            this.btnSave.ImageOffSet = 10;
            this.btnSave.IsListBoxItemAutoSize = true;
            this.btnSave.IsPaintTextWhenAway = false;
            this.btnSave.Location = new System.Drawing.Point(104, 11);
            this.btnSave.Name = "btnSave";
            this.btnSave.NormalBackgroundImage = null;
            this.btnSave.NotAvailableBackgroundImage = null;
            this.btnSave.PressBackgroundImage = null;
            this.btnSave.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnSave.SelectItem = null;
            this.btnSave.Size = new System.Drawing.Size(87, 26);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "";
            this.btnSave.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.CustomButtomImageContainer = null;
            this.btnClose.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btnClose.HoverBackgroundImage = null;
            this.btnClose.ImageHeight = 0;
            this.btnClose.ImageOffSet = 10;
            this.btnClose.IsListBoxItemAutoSize = true;
            this.btnClose.IsPaintTextWhenAway = false;
            this.btnClose.Location = new System.Drawing.Point(204, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalBackgroundImage = null;
            this.btnClose.NotAvailableBackgroundImage = null;
            this.btnClose.PressBackgroundImage = null;
            this.btnClose.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Custom;
            this.btnClose.SelectItem = null;
            this.btnClose.Size = new System.Drawing.Size(87, 26);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "";
            this.btnClose.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblNameRequired
            // 
            this.lblNameRequired.FixedSize = false;
            this.lblNameRequired.ForeColor = System.Drawing.Color.Red;
            this.lblNameRequired.IsPaintingByControl = false;
            this.lblNameRequired.LineDistance = 5;
            this.lblNameRequired.Location = new System.Drawing.Point(16, 23);
            this.lblNameRequired.Name = "lblNameRequired";
            this.lblNameRequired.Size = new System.Drawing.Size(11, 13);
            this.lblNameRequired.TabIndex = 34;
            this.lblNameRequired.Text = "";
            // 
            // lblEmailRequired
            // 
            this.lblEmailRequired.FixedSize = false;
            this.lblEmailRequired.ForeColor = System.Drawing.Color.Red;
            this.lblEmailRequired.IsPaintingByControl = false;
            this.lblEmailRequired.LineDistance = 5;
            this.lblEmailRequired.Location = new System.Drawing.Point(16, 61);
            this.lblEmailRequired.Name = "lblEmailRequired";
            this.lblEmailRequired.Size = new System.Drawing.Size(11, 13);
            this.lblEmailRequired.TabIndex = 36;
            this.lblEmailRequired.Text = "";
            // 
            // txtName
            // 
            this.txtName.DisabledImage = null;
            this.txtName.DisabledPlaceHolderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtName.HoverImage = null;
            this.txtName.Image = null;
            this.txtName.Location = new System.Drawing.Point(105, 18);
            this.txtName.MouseDownImage = null;
            this.txtName.Name = "txtName";
            this.txtName.PlaceHolder = "";
            this.txtName.Size = new System.Drawing.Size(229, 26);
            this.txtName.TabIndex = 1;
            // 
            // txtPhone
            // 
            this.txtPhone.DisabledImage = null;
            this.txtPhone.DisabledPlaceHolderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtPhone.HoverImage = null;
            this.txtPhone.Image = null;
            this.txtPhone.Location = new System.Drawing.Point(105, 94);
            this.txtPhone.MouseDownImage = null;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.PlaceHolder = "";
            this.txtPhone.Size = new System.Drawing.Size(229, 26);
            this.txtPhone.TabIndex = 5;
            // 
            // txtEmail
            // 
            this.txtEmail.DisabledImage = null;
            this.txtEmail.DisabledPlaceHolderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtEmail.HoverImage = null;
            this.txtEmail.Image = null;
            this.txtEmail.Location = new System.Drawing.Point(105, 56);
            this.txtEmail.MouseDownImage = null;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.PlaceHolder = "";
            this.txtEmail.Size = new System.Drawing.Size(229, 26);
            this.txtEmail.TabIndex = 3;
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlButtons.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnlButtons.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnlButtons.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnlButtons.BorderColor = System.Drawing.Color.Empty;
            this.pnlButtons.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.FixedWidth = 0;
            this.pnlButtons.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnlButtons.IsHasFixedWidth = false;
            this.pnlButtons.IsPaintByControl = false;
            this.pnlButtons.IsVertical = true;
            this.pnlButtons.Location = new System.Drawing.Point(0, 125);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Radius = 0;
            this.pnlButtons.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnlButtons.Size = new System.Drawing.Size(356, 44);
            this.pnlButtons.TabIndex = 293;
            // 
            // AddInterviewerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 201);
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
            this.Name = "AddInterviewerForm";
            this.StateBarHeight = 40;
            this.StateBarType = DravoNex.renveTra.Controls.FormExt.StateBarType.ButtonBar;
            this.Text = "";
            this.ContentPanel.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DravoNex.renveTra.Controls.ExtLabel lblName;
        private DravoNex.renveTra.Controls.ExtLabel lblPhone;
        private DravoNex.renveTra.Controls.ExtLabel lblEmail;
        private DravoNex.renveTra.Controls.ExtButtonEx btnSave;
        private DravoNex.renveTra.Controls.ExtButtonEx btnClose;
        private DravoNex.renveTra.Controls.ExtLabel lblEmailRequired;
        private DravoNex.renveTra.Controls.ExtLabel lblNameRequired;
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox txtEmail;
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox txtPhone;
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox txtName;
        private DravoNex.renveTra.Controls.ExtPanel pnlButtons;
    }
}
