/*
 * Builds a window whose content area is filled by a tool panel, with two items in its control box.
 * The constructor sets the window's layout and colours, starts help, adds the two items, creates
 * the panel and tells it to navigate, then shows the version on the status bar. Clicking the
 * second item sends the current user's login to a configured site, then selects the first item
 * again. The novice box handler moves the window into the screen's working area and opens a modal
 * wizard at the window's position. When the window closes, the time it was open is logged and the
 * panel is disposed.
 */
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AdoDataAccess;
using DravoNex.renveTra.AdoDataAccess.Factory;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.FormExt;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Utilities;
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace DravoNex.renveTra.Applibrary
{
	public class MainAppLibraryForm : ExtForm
    {
        AppToolControl appToolControl;
        /// <summary>
        /// Chooses which URL UrlFactory gives to the wizard in NoviceBoxClick.
        /// </summary>
        ModuleTypeEnum  moduleType=ModuleTypeEnum.HR宝库;
        private System.ComponentModel.IContainer components = null;

        public MainAppLibraryForm()
        {
            // Must run first: it sizes ContentPanel, which InitializeControl fills, and hooks up
            // NoviceBoxClick.
            InitializeComponent();
            ChmHelper.StartHelper(this);
            ExtFormInit();
            InitializeControl();
            this.Text = "App库";
            VersionHelper.DrawVersionOnSatusBar(this, "版本号：" + VersionManager.DisplayVersion);

            // The FormClosed lambda captures this value, so the log uses the time the form was
            // built as the start time.
            var BeginTime = DateTime.Now;
            FormClosed += (sender, e) =>
            {
                // The time is logged and the panel disposed only if the panel was created.
                if (appToolControl != null)
                {
                    LogFactory.GetApplicationOperatorTimeLog().WriteOperatorTime(BeginTime, SystemTypeEnum.renveTra后台, UserManager.CurrentUser.UserName, "");
                    appToolControl.Dispose();
                }
            };

        }

        private void ExtFormInit()
        {
            ControlBoxItem hrtoolbox = new ControlBoxItem();
            hrtoolbox.Text = "常用工具";
            hrtoolbox.Image = ResourcesReader.ToolBarIcon_常用工具;
            this.ControlBoxItems.Add(hrtoolbox);
            // The first item starts selected and has no Click handler, so only the second item
            // reaches ControlBoxItem_Click.
            hrtoolbox.IsSelect = true;
            ControlBoxItem ahhr = new ControlBoxItem();
            ahhr.Text = "HR宝库";
            ahhr.Image = ResourcesReader.ToolBarIcon_hr宝库;
            ahhr.Click += ControlBoxItem_Click;
            this.ControlBoxItems.Add(ahhr);
        }

        private void InitializeControl()
        {
            appToolControl = new AppToolControl();
            appToolControl.Dock = DockStyle.Fill;
            appToolControl.Visible = true;
            this.ContentPanel.Controls.Add(appToolControl);
            this.appToolControl.Navigate();
        }

        void ControlBoxItem_Click(object sender, EventArgs e)
        {
            // The switch matches on the item's display text, so changing an item's Text without
            // changing its case stops the handler from acting on it.
            string senderText = ((ControlBoxItem)sender).Text;
            switch (senderText)
            {
                //点击后重定向页面
                case "HR宝库":
                    // Sends the configured site address, the login key, the current user name and
                    // the no_md5_password value to the login post URL.
                    HttpUtil.PostAndRedirectDes(ResV2.LoginPostUrl, ConfigurationManager.AppSettings["哈希加密对应网站地址"], ResV2.LoginKey, UserManager.CurrentUser.UserName, UserManager.CurrentUser.no_md5_password);
                    //标签栏第一选项重新选中
                    ControlBoxItems[0].IsSelect = true;
                    break;
            }
        }

        void NoviceBoxClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            var location = this.Location;
            // For example, a window at Y = -30 moves to Y = 0, so its top edge is back on screen.
            if (location.Y < 0)
            {
                this.Location = new System.Drawing.Point(this.Location.X, 0);
            }
            location = this.Location;
            // For example, with the working area's Right at 1920, Width 1000 and X 1100, the right
            // edge is 2100, which is past 1920, so X becomes 920.
            if (location.X + this.Width > System.Windows.Forms.Screen.GetWorkingArea(this).Right)
            {
                this.Location = new System.Drawing.Point(System.Windows.Forms.Screen.GetWorkingArea(this).Right - this.Width, this.Location.Y);
            }
            var wf = new WizzardForm();
            wf.StartPosition = FormStartPosition.Manual;
            // Uses the corrected location, so the wizard opens over the window's top-left corner.
            wf.Location = this.Location;
            var url = UrlFactory.GetUrl(moduleType);
            wf.Url = new Uri(url);
            wf.ShowDialog();
        }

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
            this.SuspendLayout();
            this.ContentPanel.BackColor = System.Drawing.Color.White;
            this.ContentPanel.Location = new System.Drawing.Point(2, 120);
            this.ContentPanel.RoundStyle = ControlRoundStyle.None;
            this.ContentPanel.Size = new System.Drawing.Size(996, 540);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.ClientSize = new System.Drawing.Size(1000, 690);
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
            this.IsChangeToolBarTypeBoxVisible = true;
            this.IsToolBarVisible = true;
            this.Name = "MainAppLibraryForm";
            this.NoviceBox = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "App库";
            base.NoviceBoxClick += new System.EventHandler(this.NoviceBoxClick);
            this.ResumeLayout(false);
        }
    }
}
