using System.Drawing;

namespace DravoNex.renveTra.HR.Controls.Candidate
{
    partial class TitleLinkPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TitleLinkPanel));
            this.titleLinkPanel = new DravoNex.renveTra.Controls.ExtPanel();
            this.extLinkLabel = new DravoNex.renveTra.Controls.ExtLinkLabel();
            this.extTitleLabel = new DravoNex.renveTra.Controls.ExtLabel();
            this.extPanel1 = new DravoNex.renveTra.Controls.ExtPanel();
            this.titleLinkPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleLinkPanel
            // 
            this.titleLinkPanel.BackColor = System.Drawing.Color.Transparent;
            this.titleLinkPanel.BackgroundColor1 = System.Drawing.Color.Transparent;
            this.titleLinkPanel.BackgroundColor2 = System.Drawing.Color.Transparent;
            this.titleLinkPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("titleLinkPanel.BackgroundImage")));
            this.titleLinkPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.titleLinkPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(192)))), ((int)(((byte)(211)))));
            this.titleLinkPanel.Controls.Add(this.extLinkLabel);
            this.titleLinkPanel.Controls.Add(this.extTitleLabel);
            this.titleLinkPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleLinkPanel.Location = new System.Drawing.Point(0, 0);
            this.titleLinkPanel.Name = "titleLinkPanel";
            this.titleLinkPanel.Radius = 0;
            this.titleLinkPanel.Size = new System.Drawing.Size(634, 28);
            this.titleLinkPanel.TabIndex = 0;
            // 
            // extLinkLabel
            // 
            this.extLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.extLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            this.extLinkLabel.Location = new System.Drawing.Point(560, 6);
            this.extLinkLabel.Name = "extLinkLabel";
            this.extLinkLabel.Size = new System.Drawing.Size(60, 16);
            this.extLinkLabel.TabIndex = 1;
            this.extLinkLabel.TabStop = true;
            this.extLinkLabel.Text = "添加简历";
            this.extLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.extLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.extlnkPost_LinkClicked);
            // 
            // extTitleLabel
            // 
            this.extTitleLabel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.extTitleLabel.Location = new System.Drawing.Point(20, 6);
            this.extTitleLabel.Name = "extTitleLabel";
            this.extTitleLabel.Size = new System.Drawing.Size(185, 16);
            this.extTitleLabel.TabIndex = 0;
            this.extTitleLabel.Text = "推荐内容";
            this.extTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // extPanel1
            // 
            this.extPanel1.BackColor = System.Drawing.Color.Transparent;
            this.extPanel1.BackgroundColor1 = System.Drawing.Color.Transparent;
            this.extPanel1.BackgroundColor2 = System.Drawing.Color.Transparent;
            this.extPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(192)))), ((int)(((byte)(211)))));
            this.extPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extPanel1.Location = new System.Drawing.Point(0, 28);
            this.extPanel1.Name = "extPanel1";
            this.extPanel1.Radius = 0;
            this.extPanel1.Size = new System.Drawing.Size(634, 164);
            this.extPanel1.TabIndex = 1;
            // 
            // TitleLinkPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.extPanel1);
            this.Controls.Add(this.titleLinkPanel);
            this.Name = "TitleLinkPanel";
            this.Size = new System.Drawing.Size(634, 192);
            this.titleLinkPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DravoNex.renveTra.Controls.ExtPanel titleLinkPanel;
        private DravoNex.renveTra.Controls.ExtLabel extTitleLabel;
        private DravoNex.renveTra.Controls.ExtLinkLabel extLinkLabel;
        private DravoNex.renveTra.Controls.ExtPanel extPanel1;
    }
}
