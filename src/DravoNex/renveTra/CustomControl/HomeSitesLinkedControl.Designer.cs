using System;
using System.ComponentModel;
using System.Windows.Forms;
using DravoNex.renveTra.Resources;

namespace DravoNex.renveTra.CustomControl
{
    public class HomeSitesLinkedControl : UserControl
    {
        private System.ComponentModel.IContainer components;      
        //自定义控件
        private DravoNex.renveTra.Controls.ExtPictureBox extNormalIconImage;
        private DravoNex.renveTra.Controls.ExtLabel ExtNormalTextLabel;

        #region 构造
        public HomeSitesLinkedControl()
        {
            this.InitializeComponent();
            this.extNormalIconImage.Image = ResV3.添加网站图标;
            this.ExtNormalTextLabel.Click += this.ExtNormalTextLabel_Click;
            this.extNormalIconImage.Click += this.ExtNormalTextLabel_Click;
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.DoubleBuffered = true;
        }
        #endregion
        //添加网址点击
        void ExtNormalTextLabel_Click(object sender, EventArgs e)
        {
            // The click may wait for the sites process; the pointer capture of this click is let go first.
            ((Control)sender).Capture = false;
            this.OnClick(e);
            DravoNex.renveTra.AdoDataAccess.Factory.LogFactory.WriteClickLog(DravoNex.renveTra.Entities.DataPointTypeEnum.ADDNEWWEB, DravoNex.renveTra.AddinAccess.UserManager.CurrentUser.UserId);
        }
        #region Component Designer generated code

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
            this.components = new System.ComponentModel.Container();
            this.ExtNormalTextLabel = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.extNormalIconImage =  new DravoNex.renveTra.Controls.ExtPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.extNormalIconImage)).BeginInit();
            this.SuspendLayout();
            // 
            // ExtNormalTextLabel
            // 
            this.ExtNormalTextLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ExtNormalTextLabel.FixedSize = false;
            this.ExtNormalTextLabel.ForeColor = System.Drawing.Color.FromArgb(50, 50, 50);            
            this.ExtNormalTextLabel.IsPaintingByControl = false;            
            this.ExtNormalTextLabel.LineDistance = 5;
            this.ExtNormalTextLabel.Location = new System.Drawing.Point(18, 2);
            this.ExtNormalTextLabel.Name = "ExtNormalTextLabel";
            this.ExtNormalTextLabel.Size = new System.Drawing.Size(80, 15);
            this.ExtNormalTextLabel.TabIndex = 3;
            this.ExtNormalTextLabel.Text = "添加网站";
            // 
            // extNormalIconImage
            // 
            this.extNormalIconImage.HoveImage = null;
            this.extNormalIconImage.Location = new System.Drawing.Point(0, 0);
            this.extNormalIconImage.Name = "extNormalIconImage";
            this.extNormalIconImage.NormolImage = null;
            this.extNormalIconImage.PressedImage = null;
            this.extNormalIconImage.Size = new System.Drawing.Size(16, 16);
            this.extNormalIconImage.TabIndex = 2;
            this.extNormalIconImage.TabStop = false;
            // 
            // HomeSitesLinkedControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ExtNormalTextLabel);
            this.Controls.Add(this.extNormalIconImage);
            this.Margin = new System.Windows.Forms.Padding(5, 7, 5, 5);
            this.Name = "HomeSitesLinkedControl";
            this.Size = new System.Drawing.Size(100, 16);
            ((System.ComponentModel.ISupportInitialize)(this.extNormalIconImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
