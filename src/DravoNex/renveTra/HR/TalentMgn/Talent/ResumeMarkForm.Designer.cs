namespace DravoNex.renveTra.HR.TalentMgn.Talent
{
    partial class ResumeMarkForm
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
            this.button2 = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.button1 = new DravoNex.renveTra.Controls.ExtButtonEx();
            this.textBox2 = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.label1 = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.extPanel1 = new DravoNex.renveTra.Controls.ExtPanel();
            this.ContentPanel.SuspendLayout();
            this.extPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.BackColor = System.Drawing.Color.Transparent;
            this.ContentPanel.Controls.Add(this.textBox2);
            this.ContentPanel.Controls.Add(this.label1);
            this.ContentPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ContentPanel.Size = new System.Drawing.Size(396, 150);
            // 
            // button2
            // 
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.CustomButtomImageContainer = null;
            this.button2.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.button2.HoverBackgroundImage = null;
            this.button2.ImageHeight = 0;
            this.button2.ImageOffSet = 10;
            this.button2.IsListBoxItemAutoSize = true;
            this.button2.Location = new System.Drawing.Point(111, 11);
            this.button2.Name = "button2";
            this.button2.NormalBackgroundImage = null;
            this.button2.NotAvailableBackgroundImage = null;
            this.button2.PressBackgroundImage = null;
            this.button2.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Skin;
            this.button2.SelectItem = null;
            this.button2.Size = new System.Drawing.Size(82, 26);
            this.button2.TabIndex = 41;
            this.button2.Text = "";
            this.button2.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.CustomButtomImageContainer = null;
            this.button1.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.button1.HoverBackgroundImage = null;
            this.button1.ImageHeight = 0;
            this.button1.ImageOffSet = 10;
            this.button1.IsListBoxItemAutoSize = true;
            this.button1.Location = new System.Drawing.Point(206, 11);
            this.button1.Name = "button1";
            this.button1.NormalBackgroundImage = null;
            this.button1.NotAvailableBackgroundImage = null;
            this.button1.PressBackgroundImage = null;
            this.button1.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Skin;
            this.button1.SelectItem = null;
            this.button1.Size = new System.Drawing.Size(82, 26);
            this.button1.TabIndex = 42;
            this.button1.Text = "";
            this.button1.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox2
            // 
            this.textBox2.DisabledImage = null;
            this.textBox2.DisabledPlaceHolderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.textBox2.HoverImage = null;
            this.textBox2.Image = null;
            this.textBox2.Location = new System.Drawing.Point(16, 34);
            this.textBox2.MouseDownImage = null;
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.PlaceHolder = "";
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox2.Size = new System.Drawing.Size(367, 105);
            this.textBox2.TabIndex = 277;
            // 
            // label1
            // 
            this.label1.FixedSize = false;
            this.label1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.label1.IsPaintingByControl = false;
            this.label1.LineDistance = 5;
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(355, 15);
            this.label1.TabIndex = 275;
            this.label1.Text = "";
            // 
            // extPanel1
            // 
            this.extPanel1.BackColor = System.Drawing.Color.Transparent;
            this.extPanel1.BackgroundColor1 = System.Drawing.Color.Empty;
            this.extPanel1.BackgroundColor2 = System.Drawing.Color.Empty;
            this.extPanel1.BackgroundColor3 = System.Drawing.Color.Empty;
            this.extPanel1.BorderColor = System.Drawing.Color.Empty;
            this.extPanel1.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.extPanel1.Controls.Add(this.button1);
            this.extPanel1.Controls.Add(this.button2);
            this.extPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.extPanel1.FixedWidth = 0;
            this.extPanel1.InnerBorderColor = System.Drawing.Color.Empty;
            this.extPanel1.IsHasFixedWidth = false;
            this.extPanel1.IsPaintByControl = false;
            this.extPanel1.IsVertical = true;
            this.extPanel1.Location = new System.Drawing.Point(2, 175);
            this.extPanel1.Name = "extPanel1";
            this.extPanel1.Radius = 0;
            this.extPanel1.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.extPanel1.Size = new System.Drawing.Size(396, 43);
            this.extPanel1.TabIndex = 292;
            // 
            // ResumeMarkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 220);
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
            this.Controls.Add(this.extPanel1);
            this.IsChangeToolBarTypeBoxVisible = false;
            this.IsStateBarVisible = true;
            this.Name = "ResumeMarkForm";
            this.StateBarHeight = 40;
            this.StateBarType = DravoNex.renveTra.Controls.FormExt.StateBarType.Custom;
            this.Text = "";
            this.Load += new System.EventHandler(this.ResumeMarkForm_Load);
            this.Controls.SetChildIndex(this.ContentPanel, 0);
            this.Controls.SetChildIndex(this.extPanel1, 0);
            this.ContentPanel.ResumeLayout(false);
            this.extPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DravoNex.renveTra.Controls.ExtButtonEx button1;
        private DravoNex.renveTra.Controls.ExtButtonEx button2;
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox textBox2;
        private DravoNex.renveTra.Controls.ExtLabel label1;
        private DravoNex.renveTra.Controls.ExtPanel extPanel1;
    }
}
