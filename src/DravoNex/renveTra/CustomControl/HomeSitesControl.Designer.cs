namespace DravoNex.renveTra.CustomControl
{
    partial class HomeSitesControl
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.border_left = new DravoNex.renveTra.Controls.Border();
            this.border_bottom = new DravoNex.renveTra.Controls.Border();
            this.mefPanel_heZuoSites = new DravoNex.renveTra.Controls.ExtFlowLayoutPanel();
            this.mefPanel_otherSites = new DravoNex.renveTra.Controls.ExtFlowLayoutPanel();
            this.pic_Other = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.pic_Hezuo = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.mefPanel_addSites = new DravoNex.renveTra.Controls.ExtPanel();
            this.txt_sitename = new DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox();
            this.pic_find = new System.Windows.Forms.PictureBox();
            this.extTextBox_sitename = new DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox();
            this.border_heZuoSites = new DravoNex.renveTra.Controls.ExtPanel();
            this.bor_otherSites = new DravoNex.renveTra.Controls.Border();
            this.border_right = new DravoNex.renveTra.Controls.Border();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Other)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Hezuo)).BeginInit();
            this.mefPanel_addSites.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_find)).BeginInit();
            this.SuspendLayout();
            // 
            // border_left
            // 
            this.border_left.Dock = System.Windows.Forms.DockStyle.None;
            this.border_left.Location = new System.Drawing.Point(0, 35);
            this.border_left.Name = "border_left";
            this.border_left.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.border_left.Size = new System.Drawing.Size(25, 2);
            this.border_left.TabIndex = 9;
            this.border_left.Text = "border_left";
            // 
            // border_bottom
            // 
            this.border_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.border_bottom.Location = new System.Drawing.Point(0, 172);
            this.border_bottom.Name = "border_bottom";
            this.border_bottom.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.border_bottom.Size = new System.Drawing.Size(588, 2);
            this.border_bottom.TabIndex = 6;
            this.border_bottom.Text = "border_bottom";
            // 
            // mefPanel_heZuoSites
            // 
            this.mefPanel_heZuoSites.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mefPanel_heZuoSites.BackgroundColor1 = System.Drawing.Color.Transparent;
            this.mefPanel_heZuoSites.BackgroundColor2 = System.Drawing.Color.Transparent;
            this.mefPanel_heZuoSites.BorderColor = System.Drawing.Color.Transparent;
            this.mefPanel_heZuoSites.BorderWidth = 0;
            this.mefPanel_heZuoSites.Location = new System.Drawing.Point(34, 45);
            this.mefPanel_heZuoSites.Name = "mefPanel_heZuoSites";
            this.mefPanel_heZuoSites.Radius = 0;
            this.mefPanel_heZuoSites.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.mefPanel_heZuoSites.Size = new System.Drawing.Size(532, 70);
            this.mefPanel_heZuoSites.TabIndex = 2;
            // 
            // mefPanel_otherSites
            // 
            this.mefPanel_otherSites.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mefPanel_otherSites.BackgroundColor1 = System.Drawing.Color.Transparent;
            this.mefPanel_otherSites.BackgroundColor2 = System.Drawing.Color.Transparent;
            this.mefPanel_otherSites.BorderColor = System.Drawing.Color.Transparent;
            this.mefPanel_otherSites.BorderWidth = 0;
            this.mefPanel_otherSites.Location = new System.Drawing.Point(3, 35);
            this.mefPanel_otherSites.Name = "mefPanel_otherSites";
            this.mefPanel_otherSites.Radius = 0;
            this.mefPanel_otherSites.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.mefPanel_otherSites.Size = new System.Drawing.Size(585, 126);
            this.mefPanel_otherSites.TabIndex = 12;
            this.mefPanel_otherSites.Visible = false;
            // 
            // pic_Other
            // 
            this.pic_Other.HoveImage = null;
            this.pic_Other.IsChangedImageByUser = false;
            this.pic_Other.Location = new System.Drawing.Point(129, 7);
            this.pic_Other.Name = "pic_Other";
            this.pic_Other.NormolImage = null;
            this.pic_Other.NotEnabledImage = null;
            this.pic_Other.PressedImage = null;
            this.pic_Other.Size = new System.Drawing.Size(100, 28);
            this.pic_Other.TabIndex = 11;
            this.pic_Other.TabStop = false;
            // 
            // pic_Hezuo
            // 
            this.pic_Hezuo.HoveImage = null;
            this.pic_Hezuo.IsChangedImageByUser = false;
            this.pic_Hezuo.Location = new System.Drawing.Point(23, 8);
            this.pic_Hezuo.Name = "pic_Hezuo";
            this.pic_Hezuo.NormolImage = null;
            this.pic_Hezuo.NotEnabledImage = null;
            this.pic_Hezuo.PressedImage = null;
            this.pic_Hezuo.Size = new System.Drawing.Size(100, 28);
            this.pic_Hezuo.TabIndex = 10;
            this.pic_Hezuo.TabStop = false;
            // 
            // mefPanel_addSites
            // 
            this.mefPanel_addSites.BackColor = System.Drawing.Color.Transparent;
            this.mefPanel_addSites.BackgroundColor1 = System.Drawing.Color.Empty;
            this.mefPanel_addSites.BackgroundColor2 = System.Drawing.Color.Empty;
            this.mefPanel_addSites.BackgroundColor3 = System.Drawing.Color.Empty;
            this.mefPanel_addSites.BackgroundImage = Properties.Resources.首页搜索框458x30;
            this.mefPanel_addSites.BorderColor = System.Drawing.Color.Empty;
            this.mefPanel_addSites.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.mefPanel_addSites.Controls.Add(this.txt_sitename);
            this.mefPanel_addSites.Controls.Add(this.pic_find);
            this.mefPanel_addSites.Controls.Add(this.extTextBox_sitename);
            this.mefPanel_addSites.FixedWidth = 0;
            this.mefPanel_addSites.InnerBorderColor = System.Drawing.Color.Empty;
            this.mefPanel_addSites.IsHasFixedWidth = false;
            this.mefPanel_addSites.IsPaintByControl = false;
            this.mefPanel_addSites.IsVertical = true;
            this.mefPanel_addSites.Location = new System.Drawing.Point(37, 87);
            this.mefPanel_addSites.Name = "mefPanel_addSites";
            this.mefPanel_addSites.Radius = 0;
            this.mefPanel_addSites.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.mefPanel_addSites.Size = new System.Drawing.Size(458, 30);
            this.mefPanel_addSites.TabIndex = 7;
            // 
            // txt_sitename
            // 
            this.txt_sitename.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txt_sitename.DefaultBorderColor = System.Drawing.Color.Transparent;
            this.txt_sitename.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txt_sitename.DropDownButtonColor = System.Drawing.Color.Transparent;
            this.txt_sitename.DropDownHeight = 1;
            this.txt_sitename.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txt_sitename.DropDownWidth = 1;
            this.txt_sitename.IntegralHeight = false;
            this.txt_sitename.ItemHeight = 18;
            this.txt_sitename.Location = new System.Drawing.Point(5, 5);
            this.txt_sitename.MaxDropDownItems = 1;
            this.txt_sitename.MouseDownButtonBackgroundColor1 = System.Drawing.Color.Transparent;
            this.txt_sitename.MouseDownButtonBackgroundColor2 = System.Drawing.Color.Transparent;
            this.txt_sitename.MouseEnterBorderColor = System.Drawing.Color.Transparent;
            this.txt_sitename.MouseEnterButtonBackgroundColor1 = System.Drawing.Color.Transparent;
            this.txt_sitename.MouseEnterButtonBackgroundColor2 = System.Drawing.Color.Transparent;
            this.txt_sitename.Name = "txt_sitename";
            this.txt_sitename.Size = new System.Drawing.Size(418, 20);
            this.txt_sitename.TabIndex = 7;
            // 
            // pic_find
            // 
            this.pic_find.Image = Properties.Resources.搜索按钮18x18;
            this.pic_find.Location = new System.Drawing.Point(430, 6);
            this.pic_find.Name = "pic_find";
            this.pic_find.Size = new System.Drawing.Size(18, 18);
            this.pic_find.TabIndex = 6;
            this.pic_find.TabStop = false;
            this.pic_find.Click += new System.EventHandler(this.pic_find_Click);
            // 
            // extTextBox_sitename
            // 
            this.extTextBox_sitename.ActiveBorderWidth = 0;
            this.extTextBox_sitename.BorderWidth = 0;
            this.extTextBox_sitename.DisabledBorderWidth = 0;
            this.extTextBox_sitename.DisabledImage = null;
            this.extTextBox_sitename.HoverImage = null;
            this.extTextBox_sitename.Image = null;
            this.extTextBox_sitename.Location = new System.Drawing.Point(5, 5);
            this.extTextBox_sitename.MouseDownImage = null;
            this.extTextBox_sitename.Name = "extTextBox_sitename";
            this.extTextBox_sitename.Size = new System.Drawing.Size(418, 20);
            this.extTextBox_sitename.TabIndex = 5;
            this.extTextBox_sitename.Visible = false;
            // 
            // border_heZuoSites
            // 
            this.border_heZuoSites.BackColor = System.Drawing.Color.Transparent;
            this.border_heZuoSites.BackgroundColor1 = System.Drawing.Color.Empty;
            this.border_heZuoSites.BackgroundColor2 = System.Drawing.Color.Empty;
            this.border_heZuoSites.BackgroundColor3 = System.Drawing.Color.Empty;
            this.border_heZuoSites.BackgroundImage = Properties.Resources.搜索灰色458x89;
            this.border_heZuoSites.BorderColor = System.Drawing.Color.Empty;
            this.border_heZuoSites.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.border_heZuoSites.FixedWidth = 0;
            this.border_heZuoSites.InnerBorderColor = System.Drawing.Color.Empty;
            this.border_heZuoSites.IsHasFixedWidth = false;
            this.border_heZuoSites.IsPaintByControl = false;
            this.border_heZuoSites.IsVertical = true;
            this.border_heZuoSites.Location = new System.Drawing.Point(37, 72);
            this.border_heZuoSites.Name = "border_heZuoSites";
            this.border_heZuoSites.Radius = 0;
            this.border_heZuoSites.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.border_heZuoSites.Size = new System.Drawing.Size(458, 90);
            this.border_heZuoSites.TabIndex = 8;
            // 
            // bor_otherSites
            // 
            this.bor_otherSites.Dock = System.Windows.Forms.DockStyle.None;
            this.bor_otherSites.Location = new System.Drawing.Point(123, 35);
            this.bor_otherSites.Name = "bor_otherSites";
            this.bor_otherSites.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.bor_otherSites.Size = new System.Drawing.Size(106, 2);
            this.bor_otherSites.TabIndex = 13;
            this.bor_otherSites.Text = "bor_otherSites";
            // 
            // border_right
            // 
            this.border_right.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.border_right.Dock = System.Windows.Forms.DockStyle.None;
            this.border_right.Location = new System.Drawing.Point(230, 35);
            this.border_right.Name = "border_right";
            this.border_right.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.border_right.Size = new System.Drawing.Size(355, 2);
            this.border_right.TabIndex = 14;
            this.border_right.Text = "border_right";
            // 
            // HomeSitesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.border_right);
            this.Controls.Add(this.bor_otherSites);
            this.Controls.Add(this.pic_Other);
            this.Controls.Add(this.pic_Hezuo);
            this.Controls.Add(this.border_left);
            this.Controls.Add(this.mefPanel_addSites);
            this.Controls.Add(this.border_bottom);
            this.Controls.Add(this.border_heZuoSites);
            this.Controls.Add(this.mefPanel_heZuoSites);
            this.Controls.Add(this.mefPanel_otherSites);
            this.Name = "HomeSitesControl";
            this.Size = new System.Drawing.Size(588, 174);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Other)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Hezuo)).EndInit();
            this.mefPanel_addSites.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_find)).EndInit();
            this.ResumeLayout(false);

        }

        private DravoNex.renveTra.Controls.ExtFlowLayoutPanel mefPanel_heZuoSites;
        private DravoNex.renveTra.Controls.ExtTextBox.ExtTextBox extTextBox_sitename;
        private DravoNex.renveTra.Controls.Border border_bottom;
        private DravoNex.renveTra.Controls.ExtPanel mefPanel_addSites;
        private System.Windows.Forms.PictureBox pic_find;
        private DravoNex.renveTra.Controls.ExtPanel border_heZuoSites;
        private DravoNex.renveTra.Controls.Border border_left;
        private DravoNex.renveTra.Controls.ExtPictureBox pic_Hezuo;
        private DravoNex.renveTra.Controls.ExtPictureBox pic_Other;
        private DravoNex.renveTra.Controls.ExtFlowLayoutPanel mefPanel_otherSites;
        private DravoNex.renveTra.Controls.ExtCombobox.ExtCombobox txt_sitename;
        private DravoNex.renveTra.Controls.Border bor_otherSites;
        private DravoNex.renveTra.Controls.Border border_right;
    }
}
