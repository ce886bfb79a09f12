namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    partial class AddInterviewLocationForm
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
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
            this.lbl_name = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.lbl_description = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.btn_OK = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.btn_cancel = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.lbl_required = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.txt_name = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.txt_description = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.pnl_buttons = new DravoNex.renveTra.Controls.ExtPanel();
            this.ContentPanel.SuspendLayout();
            this.pnl_buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.BackColor = System.Drawing.Color.Transparent;
            this.ContentPanel.Controls.Add(this.pnl_buttons);
            this.ContentPanel.Controls.Add(this.txt_description);
            this.ContentPanel.Controls.Add(this.txt_name);
            this.ContentPanel.Controls.Add(this.lbl_required);
            this.ContentPanel.Controls.Add(this.lbl_description);
            this.ContentPanel.Controls.Add(this.lbl_name);
            this.ContentPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ContentPanel.Size = new System.Drawing.Size(415, 216);
            // 
            // lbl_name
            // 
            this.lbl_name.FixedSize = false;
            this.lbl_name.Font = new System.Drawing.Font("", 9F);
            this.lbl_name.IsPaintingByControl = false;
            this.lbl_name.LineDistance = 5;
            this.lbl_name.Location = new System.Drawing.Point(24, 28);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(95, 15);
            this.lbl_name.TabIndex = 0;
            this.lbl_name.Text = "";
            // 
            // lbl_description
            // 
            this.lbl_description.FixedSize = false;
            this.lbl_description.Font = new System.Drawing.Font("", 9F);
            this.lbl_description.IsPaintingByControl = false;
            this.lbl_description.LineDistance = 5;
            this.lbl_description.Location = new System.Drawing.Point(48, 66);
            this.lbl_description.Name = "lbl_description";
            this.lbl_description.Size = new System.Drawing.Size(75, 15);
            this.lbl_description.TabIndex = 1;
            this.lbl_description.Text = "";
            // 
            // btn_OK
            // 
            this.btn_OK.CustomButtomImageContainer = null;
            this.btn_OK.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btn_OK.HoverBackgroundImage = null;
            this.btn_OK.ImageHeight = 0;
            this.btn_OK.ImageOffSet = 10;
            this.btn_OK.IsListBoxItemAutoSize = true;
            this.btn_OK.Location = new System.Drawing.Point(122, 11);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.NormalBackgroundImage = null;
            this.btn_OK.NotAvailableBackgroundImage = null;
            this.btn_OK.PressBackgroundImage = null;
            this.btn_OK.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Skin;
            this.btn_OK.SelectItem = null;
            this.btn_OK.Size = new System.Drawing.Size(87, 26);
            this.btn_OK.TabIndex = 4;
            this.btn_OK.Text = "";
            this.btn_OK.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.CustomButtomImageContainer = null;
            this.btn_cancel.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btn_cancel.HoverBackgroundImage = null;
            this.btn_cancel.ImageHeight = 0;
            this.btn_cancel.ImageOffSet = 10;
            this.btn_cancel.IsListBoxItemAutoSize = true;
            this.btn_cancel.Location = new System.Drawing.Point(222, 11);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormalBackgroundImage = null;
            this.btn_cancel.NotAvailableBackgroundImage = null;
            this.btn_cancel.PressBackgroundImage = null;
            this.btn_cancel.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Skin;
            this.btn_cancel.SelectItem = null;
            this.btn_cancel.Size = new System.Drawing.Size(86, 26);
            this.btn_cancel.TabIndex = 5;
            this.btn_cancel.Text = "";
            this.btn_cancel.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // lbl_required
            // 
            this.lbl_required.FixedSize = false;
            this.lbl_required.ForeColor = System.Drawing.Color.Red;
            this.lbl_required.IsPaintingByControl = false;
            this.lbl_required.LineDistance = 5;
            this.lbl_required.Location = new System.Drawing.Point(9, 28);
            this.lbl_required.Name = "lbl_required";
            this.lbl_required.Size = new System.Drawing.Size(11, 13);
            this.lbl_required.TabIndex = 33;
            this.lbl_required.Text = "";
            // 
            // txt_name
            // 
            this.txt_name.AutoSize = false;
            this.txt_name.DisabledImage = null;
            this.txt_name.DisabledPlaceHolderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txt_name.HoverImage = null;
            this.txt_name.Image = null;
            this.txt_name.Location = new System.Drawing.Point(119, 23);
            this.txt_name.MouseDownImage = null;
            this.txt_name.Name = "txt_name";
            this.txt_name.PlaceHolder = "";
            this.txt_name.Size = new System.Drawing.Size(279, 26);
            this.txt_name.TabIndex = 34;
            // 
            // txt_description
            // 
            this.txt_description.AutoSize = false;
            this.txt_description.DisabledImage = null;
            this.txt_description.DisabledPlaceHolderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txt_description.HoverImage = null;
            this.txt_description.Image = null;
            this.txt_description.Location = new System.Drawing.Point(119, 64);
            this.txt_description.MouseDownImage = null;
            this.txt_description.Multiline = true;
            this.txt_description.Name = "txt_description";
            this.txt_description.PlaceHolder = "";
            this.txt_description.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_description.Size = new System.Drawing.Size(279, 102);
            this.txt_description.TabIndex = 35;
            // 
            // pnl_buttons
            // 
            this.pnl_buttons.BackColor = System.Drawing.Color.Transparent;
            this.pnl_buttons.BackgroundColor1 = System.Drawing.Color.Empty;
            this.pnl_buttons.BackgroundColor2 = System.Drawing.Color.Empty;
            this.pnl_buttons.BackgroundColor3 = System.Drawing.Color.Empty;
            this.pnl_buttons.BorderColor = System.Drawing.Color.Empty;
            this.pnl_buttons.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.pnl_buttons.Controls.Add(this.btn_cancel);
            this.pnl_buttons.Controls.Add(this.btn_OK);
            this.pnl_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_buttons.FixedWidth = 0;
            this.pnl_buttons.InnerBorderColor = System.Drawing.Color.Empty;
            this.pnl_buttons.IsHasFixedWidth = false;
            this.pnl_buttons.IsPaintByControl = false;
            this.pnl_buttons.IsVertical = true;
            this.pnl_buttons.Location = new System.Drawing.Point(0, 172);
            this.pnl_buttons.Name = "pnl_buttons";
            this.pnl_buttons.Radius = 0;
            this.pnl_buttons.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.pnl_buttons.Size = new System.Drawing.Size(415, 44);
            this.pnl_buttons.TabIndex = 292;
            // 
            // AddInterviewLocationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 248);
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
            this.IsChangeToolBarTypeBoxVisible = false;
            this.Name = "AddInterviewLocationForm";
            this.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.All;
            this.StateBarHeight = 40;
            this.StateBarType = DravoNex.renveTra.Controls.FormExt.StateBarType.Bottom;
            this.Text = "";
            this.ContentPanel.ResumeLayout(false);
            this.pnl_buttons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DravoNex.renveTra.Controls.ExtLabel lbl_name;
        private DravoNex.renveTra.Controls.ExtLabel lbl_description;
        private DravoNex.renveTra.Controls.ExtButtonEx btn_cancel;
        private DravoNex.renveTra.Controls.ExtButtonEx btn_OK;
        private DravoNex.renveTra.Controls.ExtLabel lbl_required;
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox txt_description;
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox txt_name;
        private DravoNex.renveTra.Controls.ExtPanel pnl_buttons;
    }
}
