namespace DravoNex.renveTra.ResumeManagement
{
    partial class TipControl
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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tipValueLab = new System.Windows.Forms.Label();
            this.actionLink = new System.Windows.Forms.LinkLabel();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(255, 255, 235);
            this.flowLayoutPanel1.Controls.Add(this.tipValueLab);
            this.flowLayoutPanel1.Controls.Add(this.actionLink);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 1);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(360, 30);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // tipValueLab
            // 
            this.tipValueLab.AutoSize = true;
            this.tipValueLab.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.tipValueLab.Location = new System.Drawing.Point(3, 0);
            this.tipValueLab.Name = "tipValueLab";
            this.tipValueLab.Padding = new System.Windows.Forms.Padding(8, 8, 0, 8);
            this.tipValueLab.Size = new System.Drawing.Size(8, 28);
            this.tipValueLab.TabIndex = 0;
            // 
            // actionLink
            // 
            this.actionLink.ActiveLinkColor = System.Drawing.Color.FromArgb(255, 72, 0);
            this.actionLink.AutoSize = true;
            this.actionLink.LinkColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.actionLink.Location = new System.Drawing.Point(17, 0);
            this.actionLink.Name = "actionLink";
            this.actionLink.Padding = new System.Windows.Forms.Padding(8);
            this.actionLink.Size = new System.Drawing.Size(16, 28);
            this.actionLink.TabIndex = 1;
            this.actionLink.VisitedLinkColor = System.Drawing.Color.FromArgb(29, 111, 168);
            // 
            // TipControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(174, 132, 67);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "TipControl";
            this.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.Size = new System.Drawing.Size(360, 32);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label tipValueLab;
        private System.Windows.Forms.LinkLabel actionLink;
    }
}
