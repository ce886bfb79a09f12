namespace DravoNex.renveTra.CustomControl
{
    partial class CustomSiteUserControl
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
            this.pbImg = new System.Windows.Forms.PictureBox();
            this.lblSiteName = new DravoNex.renveTra.Controls.ExtLabel();
            this.picDelete = new System.Windows.Forms.PictureBox();
            this.panel1 = new DravoNex.renveTra.Controls.ExtPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            ((System.ComponentModel.ISupportInitialize)(this.pbImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbImg
            // 
            this.pbImg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImg.Location = new System.Drawing.Point(1, 1);
            this.pbImg.Name = "pbImg";
            this.pbImg.Size = new System.Drawing.Size(46, 46);
            this.pbImg.TabIndex = 0;
            this.pbImg.TabStop = false;
            this.pbImg.Click += new System.EventHandler(this.pbImg_Click);
            // 
            // lblSiteName
            // 
            this.lblSiteName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSiteName.FixedSize = false;
            this.lblSiteName.IsPaintingByControl = false;
            this.lblSiteName.LineDistance = 5;
            this.lblSiteName.Location = new System.Drawing.Point(8, 74);
            this.lblSiteName.Name = "lblSiteName";
            this.lblSiteName.Size = new System.Drawing.Size(97, 16);
            this.lblSiteName.TabIndex = 1;
            this.lblSiteName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // picDelete
            // 
            this.picDelete.Location = new System.Drawing.Point(95, 0);
            this.picDelete.Name = "picDelete";
            this.picDelete.Size = new System.Drawing.Size(15, 15);
            this.picDelete.TabIndex = 2;
            this.picDelete.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundColor1 = System.Drawing.Color.Empty;
            this.panel1.BackgroundColor2 = System.Drawing.Color.Empty;
            this.panel1.BackgroundColor3 = System.Drawing.Color.Empty;
            this.panel1.BorderColor = System.Drawing.Color.Empty;
            this.panel1.BorderStyle = DravoNex.renveTra.Controls.ControlBorderStyle.None;
            this.panel1.Controls.Add(this.pbImg);
            this.panel1.FixedWidth = 0;
            this.panel1.InnerBorderColor = System.Drawing.Color.Empty;
            this.panel1.IsHasFixedWidth = false;
            this.panel1.IsPaintByControl = false;
            this.panel1.IsVertical = true;
            this.panel1.Location = new System.Drawing.Point(31, 13);
            this.panel1.Name = "panel1";
            this.panel1.Radius = 0;
            this.panel1.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.panel1.Size = new System.Drawing.Size(48, 48);
            this.panel1.TabIndex = 3;
            // 
            // CustomSiteUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picDelete);
            this.Controls.Add(this.lblSiteName);
            this.Controls.Add(this.panel1);
            this.Name = "CustomSiteUserControl";
            this.Size = new System.Drawing.Size(110, 110);
            ((System.ComponentModel.ISupportInitialize)(this.pbImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pbImg;
        private DravoNex.renveTra.Controls.ExtLabel lblSiteName;
        private System.Windows.Forms.PictureBox picDelete;
        private DravoNex.renveTra.Controls.ExtPanel panel1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
