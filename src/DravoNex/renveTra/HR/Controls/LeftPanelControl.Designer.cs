namespace DravoNex.renveTra.HR.Controls
{
    partial class LeftPanelControl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textLabel = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.deleteBox = new DravoNex.renveTra.Controls.ExtPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.deleteBox)).BeginInit();
            this.SuspendLayout();
            // 
            // textLabel
            // 
            this.textLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textLabel.FixedSize = false;
            this.textLabel.IsPaintingByControl = false;
            this.textLabel.LineDistance = 5;
            this.textLabel.Location = new System.Drawing.Point(8, 7);
            this.textLabel.Name = "textLabel";
            this.textLabel.Size = new System.Drawing.Size(123, 13);
            this.textLabel.TabIndex = 0;
            this.textLabel.Text = "";
            this.textLabel.Click += new System.EventHandler(this.DockPanelControl_Click);
            // 
            // deleteBox
            // 
            this.deleteBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.deleteBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deleteBox.HoveImage = null;
            this.deleteBox.Location = new System.Drawing.Point(135, 5);
            this.deleteBox.Name = "deleteBox";
            this.deleteBox.NormolImage = null;
            this.deleteBox.PressedImage = null;
            this.deleteBox.Size = new System.Drawing.Size(16, 16);
            this.deleteBox.TabIndex = 1;
            this.deleteBox.TabStop = false;
            this.deleteBox.Click += new System.EventHandler(this.deleteBox_Click);
            // 
            // LeftPanelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.deleteBox);
            this.Controls.Add(this.textLabel);
            this.Name = "LeftPanelControl";
            this.Size = new System.Drawing.Size(156, 26);
            this.Click += new System.EventHandler(this.DockPanelControl_Click);
            ((System.ComponentModel.ISupportInitialize)(this.deleteBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DravoNex.renveTra.Controls.ExtLabel textLabel;
        private DravoNex.renveTra.Controls.ExtPictureBox deleteBox;
    }
}
