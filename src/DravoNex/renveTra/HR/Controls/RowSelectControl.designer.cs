namespace DravoNex.renveTra.HR.Controls
{
    partial class RowSelectControl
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RowSelectControl));
            this.myPictureBox1 = new DravoNex.renveTra.Controls.ExtPictureBox();
            this.myPanel1 = new DravoNex.renveTra.Controls.ExtPanel();
            this.myLabel1 = new DravoNex.renveTra.Controls.ExtLabel();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // myPictureBox1
            // 
            this.myPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPictureBox1.Location = new System.Drawing.Point(7, 6);
            this.myPictureBox1.Name = "myPictureBox1";
            this.myPictureBox1.Size = new System.Drawing.Size(16, 16);
            this.myPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.myPictureBox1.TabIndex = 2;
            this.myPictureBox1.TabStop = false;
            this.myPictureBox1.Click += new System.EventHandler(this.Panel_Click);
            this.myPictureBox1.DoubleClick += new System.EventHandler(this.Panel_DoubleClick);
            // 
            // myPanel1
            // 
            this.myPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel1.BackgroundImage")));
            this.myPanel1.Location = new System.Drawing.Point(3, 28);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(194, 1);
            this.myPanel1.TabIndex = 3;
            // 
            // myLabel1
            // 
            this.myLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLabel1.Location = new System.Drawing.Point(40, 4);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(150, 21);
            this.myLabel1.TabIndex = 4;
            this.myLabel1.Text = "面试职位";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLabel1.Click += new System.EventHandler(this.Panel_Click);
            this.myLabel1.DoubleClick += new System.EventHandler(this.Panel_DoubleClick);
            // 
            // RowSelectControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myPictureBox1);
            this.Name = "RowSelectControl";
            this.Size = new System.Drawing.Size(200, 31);
            this.Click += new System.EventHandler(this.Panel_Click);
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DravoNex.renveTra.Controls.ExtPanel myPanel1;
        private DravoNex.renveTra.Controls.ExtLabel myLabel1;
        private DravoNex.renveTra.Controls.ExtPictureBox myPictureBox1;
    }
}
