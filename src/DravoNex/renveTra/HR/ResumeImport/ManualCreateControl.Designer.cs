using DravoNex.renveTra.Controls;
namespace DravoNex.renveTra.HR.ResumeImport
{
    partial class ManualCreateControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.topPanel = new  DravoNex.renveTra.Controls.ExtPanel();
            this.tipPanel = new  DravoNex.renveTra.Controls.ExtPanel();
            this.requiredMarkLabel = new System.Windows.Forms.Label();
            this.tipLabel = new System.Windows.Forms.Label();
            this.markLabel = new System.Windows.Forms.Label();
            this.createButton = new  DravoNex.renveTra.Controls.ExtButtonEx();
            this.topLinePanel = new  DravoNex.renveTra.Controls.ExtPanel();
            this.separatorBorder = new  DravoNex.renveTra.Controls.Border();
            this.editResumeControl = new  DravoNex.renveTra.HR.Controls.EditResumeControl();
            this.topPanel.SuspendLayout();
            this.tipPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.BackColor = System.Drawing.Color.Transparent;
            this.topPanel.BackgroundColor1 = System.Drawing.Color.White;
            this.topPanel.BackgroundColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.topPanel.BackgroundColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.topPanel.BorderColor = System.Drawing.Color.Empty;
            this.topPanel.BorderStyle =  DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.topPanel.Controls.Add(this.tipPanel);
            this.topPanel.Controls.Add(this.createButton);
            this.topPanel.Controls.Add(this.topLinePanel);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.FixedWidth = 0;
            this.topPanel.InnerBorderColor = System.Drawing.Color.Empty;
            this.topPanel.IsHasFixedWidth = false;
            this.topPanel.IsPaintByControl = false;
            this.topPanel.IsVertical = true;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.topPanel.Name = "a1NddGhlk8";
            this.topPanel.Radius = 0;
            this.topPanel.RoundStyle =  DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.topPanel.Size = new System.Drawing.Size(522, 40);
            this.topPanel.TabIndex = 8;
            // 
            // tipPanel
            // 
            this.tipPanel.BackColor = System.Drawing.Color.Transparent;
            this.tipPanel.BackgroundColor1 = System.Drawing.Color.Empty;
            this.tipPanel.BackgroundColor2 = System.Drawing.Color.Empty;
            this.tipPanel.BackgroundColor3 = System.Drawing.Color.Empty;
            this.tipPanel.BorderColor = System.Drawing.Color.Empty;
            this.tipPanel.BorderStyle =  DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.tipPanel.Controls.Add(this.requiredMarkLabel);
            this.tipPanel.Controls.Add(this.tipLabel);
            this.tipPanel.Controls.Add(this.markLabel);
            this.tipPanel.FixedWidth = 0;
            this.tipPanel.InnerBorderColor = System.Drawing.Color.Empty;
            this.tipPanel.IsHasFixedWidth = false;
            this.tipPanel.IsPaintByControl = false;
            this.tipPanel.IsVertical = true;
            this.tipPanel.Location = new System.Drawing.Point(6, 5);
            this.tipPanel.Name = "a7bd5Xw4av";
            this.tipPanel.Radius = 0;
            this.tipPanel.RoundStyle =  DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.tipPanel.Size = new System.Drawing.Size(256, 34);
            this.tipPanel.TabIndex = 15;
            // 
            // requiredMarkLabel
            // 
            this.requiredMarkLabel.AutoSize = true;
            this.requiredMarkLabel.ForeColor = System.Drawing.Color.Red;
            this.requiredMarkLabel.Location = new System.Drawing.Point(25, 10);
            this.requiredMarkLabel.Name = "a0bc62E4dF";
            this.requiredMarkLabel.Size = new System.Drawing.Size(11, 12);
            this.requiredMarkLabel.TabIndex = 13;
            this.requiredMarkLabel.Text = "*";
            // 
            // tipLabel
            // 
            this.tipLabel.AutoSize = true;
            this.tipLabel.Location = new System.Drawing.Point(34, 10);
            this.tipLabel.Name = "a1Bbr2OhQj";
            this.tipLabel.Size = new System.Drawing.Size(185, 12);
            this.tipLabel.TabIndex = 14;
            this.tipLabel.Text = "请添加保存当前简历的物理路径：";
            // 
            // markLabel
            // 
            this.markLabel.AutoSize = true;
            this.markLabel.Location = new System.Drawing.Point(2, 9);
            this.markLabel.Name = "a9xZHgSNkT";
            this.markLabel.Size = new System.Drawing.Size(29, 12);
            this.markLabel.TabIndex = 12;
            this.markLabel.Text = "*";
            // 
            // createButton
            // 
            this.createButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.createButton.BackColor = System.Drawing.Color.Transparent;
            this.createButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.createButton.CustomButtomImageContainer = null;
            this.createButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.createButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.createButton.HoverBackgroundImage = null;
            this.createButton.ImageHeight = 0;
            this.createButton.ImageOffSet = 10;
            this.createButton.IsListBoxItemAutoSize = true;
            this.createButton.IsPaintTextWhenAway = false;
            this.createButton.Location = new System.Drawing.Point(439, 7);
            this.createButton.Name = "a9LaiaZPsA";
            this.createButton.NormalBackgroundImage = null;
            this.createButton.NotAvailableBackgroundImage = null;
            this.createButton.PressBackgroundImage = null;
            this.createButton.RenderStyle =  DravoNex.renveTra.Controls.Render.ControlRenderStyle.OnlyText;
            this.createButton.RoundStyle =  DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.createButton.SelectItem = null;
            this.createButton.Size = new System.Drawing.Size(80, 26);
            this.createButton.TabIndex = 11;
            this.createButton.Text = "创建";
            this.createButton.UnEnabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
            this.createButton.UseVisualStyleBackColor = false;
            this.createButton.Click += new System.EventHandler(this.CreateButton_Click);
            // 
            // topLinePanel
            // 
            this.topLinePanel.BackColor = System.Drawing.Color.Transparent;
            this.topLinePanel.BackgroundColor1 = System.Drawing.Color.Empty;
            this.topLinePanel.BackgroundColor2 = System.Drawing.Color.Empty;
            this.topLinePanel.BackgroundColor3 = System.Drawing.Color.Empty;
            this.topLinePanel.BorderColor = System.Drawing.Color.Empty;
            this.topLinePanel.BorderStyle =  DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.topLinePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topLinePanel.FixedWidth = 0;
            this.topLinePanel.InnerBorderColor = System.Drawing.Color.Empty;
            this.topLinePanel.IsHasFixedWidth = false;
            this.topLinePanel.IsPaintByControl = false;
            this.topLinePanel.IsVertical = true;
            this.topLinePanel.Location = new System.Drawing.Point(0, 0);
            this.topLinePanel.Margin = new System.Windows.Forms.Padding(0);
            this.topLinePanel.Name = "a8Dba6MRUj";
            this.topLinePanel.Radius = 0;
            this.topLinePanel.RoundStyle =  DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.topLinePanel.Size = new System.Drawing.Size(522, 1);
            this.topLinePanel.TabIndex = 10;
            // 
            // separatorBorder
            // 
            this.separatorBorder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.separatorBorder.Dock = System.Windows.Forms.DockStyle.None;
            this.separatorBorder.Location = new System.Drawing.Point(0, 40);
            this.separatorBorder.Name = "bhb0ZCV8";
            this.separatorBorder.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.separatorBorder.Size = new System.Drawing.Size(520, 2);
            this.separatorBorder.TabIndex = 283;
            this.separatorBorder.Text = "border1";
            // 
            // editResumeControl
            // 
            this.editResumeControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editResumeControl.IsManuallyCreate = false;
            this.editResumeControl.Location = new System.Drawing.Point(1, 46);
            this.editResumeControl.Name = "e02CZAbMeFklOzEbV5";
            this.editResumeControl.Size = new System.Drawing.Size(521, 408);
            this.editResumeControl.TabIndex = 284;
            // 
            // ManualCreateControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.editResumeControl);
            this.Controls.Add(this.separatorBorder);
            this.Controls.Add(this.topPanel);
            this.Name = "ManualCreateControl";
            this.Size = new System.Drawing.Size(522, 454);
            this.topPanel.ResumeLayout(false);
            this.tipPanel.ResumeLayout(false);
            this.tipPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DravoNex.renveTra.Controls.ExtPanel topPanel;
        private DravoNex.renveTra.Controls.ExtPanel topLinePanel;
        private DravoNex.renveTra.Controls.ExtButtonEx createButton;
        private DravoNex.renveTra.Controls.Border separatorBorder;
        private DravoNex.renveTra.HR.Controls.EditResumeControl editResumeControl;
        private System.Windows.Forms.Label tipLabel;
        private System.Windows.Forms.Label requiredMarkLabel;
        private System.Windows.Forms.Label markLabel;
        private DravoNex.renveTra.Controls.ExtPanel tipPanel;
    }
}
