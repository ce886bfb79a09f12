/*
 * Shows a strip of link labels under a horizontal top border. Each link's click handler sends the
 * current user's name and password, a login key and a login URL to HttpUtil.PostAndRedirectDes.
 * The handlers differ only in the appSettings key whose value they pass along. The appstore and
 * cms links start hidden, so only fbtnUpgrade shows unless other code makes them visible. Any
 * exception from a click is caught, and the click then does nothing.
 */
using Newtonsoft.Json;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Utilities;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.HR.API;

namespace DravoNex.renveTra.CustomControl
{
    public class IndexLinkControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public IndexLinkControl()
        {
            InitializeComponent();
            // Painting happens in one buffered pass, and ResizeRedraw repaints the whole surface
            // on every resize; UpdateStyles applies the new flags to the live control.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            DoubleBuffered = true;
        }

        private void fbtnUpgrade_Click(object sender, EventArgs e)
        {
            try
            {
                // The setting is read on every click, so a config change reaches the next click; a
                // null CurrentUser ends up in the empty catch.
                HttpUtil.PostAndRedirectDes(ResV2.LoginPostUrl, ConfigurationManager.AppSettings["retail_api_post"], ResV2.LoginKey, UserManager.CurrentUser.UserName, UserManager.CurrentUser.no_md5_password);
            }
            catch (Exception)
            {
            }
        }

        private void appstore_Click(object sender, EventArgs e)
        {
            try
            {
                // Same call as fbtnUpgrade_Click, with the retail_api_appstore setting.
                HttpUtil.PostAndRedirectDes(ResV2.LoginPostUrl, ConfigurationManager.AppSettings["retail_api_appstore"], ResV2.LoginKey, UserManager.CurrentUser.UserName, UserManager.CurrentUser.no_md5_password);
            }
            catch
            {
            }
        }

        private void cms_Click(object sender, EventArgs e)
        {
            try
            {
                // Same call again, with the retail_api_cms setting.
                HttpUtil.PostAndRedirectDes(ResV2.LoginPostUrl, ConfigurationManager.AppSettings["retail_api_cms"], ResV2.LoginKey, UserManager.CurrentUser.UserName, UserManager.CurrentUser.no_md5_password);
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here never creates components, so it stays null and only the
            // base disposal runs.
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
            this.fbtnUpgrade = new System.Windows.Forms.LinkLabel();
            this.appstore = new System.Windows.Forms.LinkLabel();
            this.cms = new System.Windows.Forms.LinkLabel();
            this.tTopLine = new DravoNex.renveTra.Controls.Border();
            this.SuspendLayout();
            // 
            // fbtnUpgrade
            // 
            this.fbtnUpgrade.AutoSize = true;
            this.fbtnUpgrade.BackColor = System.Drawing.Color.Transparent;
            this.fbtnUpgrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fbtnUpgrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.fbtnUpgrade.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(110)))), ((int)(((byte)(161)))));
            this.fbtnUpgrade.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.fbtnUpgrade.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(110)))), ((int)(((byte)(161)))));
            this.fbtnUpgrade.Location = new System.Drawing.Point(17, 8);
            this.fbtnUpgrade.Name = "fbtnUpgrade";
            this.fbtnUpgrade.Size = new System.Drawing.Size(197, 12);
            this.fbtnUpgrade.TabIndex = 1;
            this.fbtnUpgrade.TabStop = true;
            this.fbtnUpgrade.Text = "联系客服[开通/续费会员、购买其他软件]";
            this.fbtnUpgrade.Click += new System.EventHandler(this.fbtnUpgrade_Click);
            // 
            // appstore
            // 
            this.appstore.AutoSize = true;
            this.appstore.BackColor = System.Drawing.Color.Transparent;
            this.appstore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.appstore.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.appstore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(110)))), ((int)(((byte)(161)))));
            this.appstore.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.appstore.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(110)))), ((int)(((byte)(161)))));
            this.appstore.Location = new System.Drawing.Point(447, 8);
            this.appstore.Name = "appstore";
            this.appstore.Size = new System.Drawing.Size(227, 12);
            this.appstore.TabIndex = 4;
            this.appstore.TabStop = true;
            this.appstore.Text = "超市 [智能软件 中小团队管控利器]";
            this.appstore.Visible = false;
            this.appstore.Click += new System.EventHandler(this.appstore_Click);
            // 
            // cms
            // 
            this.cms.AutoSize = true;
            this.cms.BackColor = System.Drawing.Color.Transparent;
            this.cms.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cms.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.cms.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(110)))), ((int)(((byte)(161)))));
            this.cms.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.cms.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(110)))), ((int)(((byte)(161)))));
            this.cms.Location = new System.Drawing.Point(235, 8);
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(191, 12);
            this.cms.TabIndex = 3;
            this.cms.TabStop = true;
            this.cms.Text = "Recruit-CMS管理系统 - 创建网站";
            this.cms.Visible = false;
            this.cms.Click += new System.EventHandler(this.cms_Click);
            // 
            // tTopLine
            // 
            this.tTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.tTopLine.Location = new System.Drawing.Point(0, 0);
            this.tTopLine.Name = "tTopLine";
            this.tTopLine.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.tTopLine.Size = new System.Drawing.Size(759, 2);
            this.tTopLine.TabIndex = 4;
            this.tTopLine.Text = "border2";
            // 
            // IndexLinkControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tTopLine);
            this.Controls.Add(this.cms);
            this.Controls.Add(this.appstore);
            this.Controls.Add(this.fbtnUpgrade);
            this.Name = "IndexLinkControl";
            this.Size = new System.Drawing.Size(759, 28);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Created in InitializeComponent; they share font, colour and hover-underline style, and
        /// only their positions, text and click handlers differ.
        /// </summary>
        private System.Windows.Forms.LinkLabel fbtnUpgrade;
        private System.Windows.Forms.LinkLabel appstore;
        private System.Windows.Forms.LinkLabel cms;
        private Border tTopLine;
    }
}
