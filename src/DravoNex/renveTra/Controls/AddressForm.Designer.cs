namespace DravoNex.renveTra.Controls
{
    partial class AddressForm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_Confirm = new ExtButtonEx();
            this.btn_Cancel = new ExtButtonEx();
            this.btn_Remove = new ExtButtonEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.ContentPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.AutoScroll = true;
            this.ContentPanel.Controls.Add(this.treeView1);
            this.ContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContentPanel.Size = new System.Drawing.Size(388, 296);
            // 
            // btn_Confirm
            // 
            this.btn_Confirm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Confirm.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btn_Confirm.CustomButtomImageContainer = null;
            this.btn_Confirm.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Confirm.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btn_Confirm.HoverBackgroundImage = null;
            this.btn_Confirm.ImageHeight = 0;
            this.btn_Confirm.ImageOffSet = 10;
            this.btn_Confirm.IsListBoxItemAutoSize = true;
            this.btn_Confirm.Location = new System.Drawing.Point(97, 9);
            this.btn_Confirm.Name = "btn_Confirm";
            this.btn_Confirm.NormalBackgroundImage = null;
            this.btn_Confirm.NotAvailableBackgroundImage = null;
            this.btn_Confirm.PressBackgroundImage = null;
            this.btn_Confirm.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.NullExtRenderer;
            this.btn_Confirm.SelectItem = null;
            this.btn_Confirm.Size = new System.Drawing.Size(66, 26);
            this.btn_Confirm.TabIndex = 1;
            this.btn_Confirm.Text = "确认";
            this.btn_Confirm.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_Cancel.CustomButtomImageContainer = null;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btn_Cancel.HoverBackgroundImage = null;
            this.btn_Cancel.ImageHeight = 0;
            this.btn_Cancel.ImageOffSet = 10;
            this.btn_Cancel.IsListBoxItemAutoSize = true;
            this.btn_Cancel.Location = new System.Drawing.Point(243, 9);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.NormalBackgroundImage = null;
            this.btn_Cancel.NotAvailableBackgroundImage = null;
            this.btn_Cancel.PressBackgroundImage = null;
            this.btn_Cancel.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.NullExtRenderer;
            this.btn_Cancel.SelectItem = null;
            this.btn_Cancel.Size = new System.Drawing.Size(66, 26);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            // 
            // btn_Remove
            // 
            this.btn_Remove.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Remove.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_Remove.CustomButtomImageContainer = null;
            this.btn_Remove.ForeColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.btn_Remove.HoverBackgroundImage = null;
            this.btn_Remove.ImageHeight = 0;
            this.btn_Remove.ImageOffSet = 10;
            this.btn_Remove.IsListBoxItemAutoSize = true;
            this.btn_Remove.Location = new System.Drawing.Point(171, 9);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.NormalBackgroundImage = null;
            this.btn_Remove.NotAvailableBackgroundImage = null;
            this.btn_Remove.PressBackgroundImage = null;
            this.btn_Remove.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.NullExtRenderer;
            this.btn_Remove.SelectItem = null;
            this.btn_Remove.Size = new System.Drawing.Size(66, 26);
            this.btn_Remove.TabIndex = 2;
            this.btn_Remove.Text = "清空";
            this.btn_Remove.UnEnabledForeColor = System.Drawing.Color.FromArgb(194, 194, 194);
            this.btn_Remove.Click += new System.EventHandler(this.btn_Remove_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btn_Cancel);
            this.panel1.Controls.Add(this.btn_Remove);
            this.panel1.Controls.Add(this.btn_Confirm);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(2, 326);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(388, 38);
            this.panel1.TabIndex = 4;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(388, 296);
            this.treeView1.TabIndex = 0;
            // 
            // AddressForm
            // 
            this.AcceptButton = this.btn_Confirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(392, 366);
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
            this.Controls.Add(this.panel1);
            this.IsChangeToolBarTypeBoxVisible = true;
            this.MinimizeBox = false;
            this.Name = "AddressForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StateBarHeight = 40;
            this.StateBarType = DravoNex.renveTra.Controls.FormExt.StateBarType.AddSourceStateBar;
            this.Text = "省市";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.ContentPanel, 0);
            this.ContentPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ExtButtonEx btn_Confirm;
        private ExtButtonEx btn_Cancel;
        private ExtButtonEx btn_Remove;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TreeView treeView1;
    }
}
