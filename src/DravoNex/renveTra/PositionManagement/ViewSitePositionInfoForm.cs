/*
 * Shows one tab per job site where a Position is posted, each tab holding a web browser that
 * displays that site's copy of the posting. On Load, the selected site mappings are narrowed to
 * the titles that appear as a Site in Position.Mappings, and CreateTabPage builds a tab for each
 * remaining title. Each tab takes a browser from WebBrowserManager and starts a SiteHandler with a
 * "ViewPosition" operation. The handler is stored in the tab's Tag, which is where both the
 * TabPageClosed handler and Dispose(bool) find it to return the browser and dispose the handler.
 */
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.Sites;
using DravoNex.renveTra.TabControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DravoNex.renveTra.PositionManagement
{
    /// <summary>
    /// 查看网站上面的职位信息的FORM。
    /// </summary>
    public class ViewSitePositionInfoForm : ExtForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each tab page's Tag holds its SiteHandler until that tab is closed or the form is
        /// disposed.
        /// </summary>
        private DravoNex.renveTra.TabControls.ExtTabControl extTabControl1;

        /// <summary>
        /// Set only in the constructor; a site gets a tab only if one of these Mappings has a Site
        /// equal to that site's Title.
        /// </summary>
        public Position Position { get; private set; }

        /// <summary>
        /// Tabs are built on Load, not here, so the checks and any message boxes run once the form
        /// is shown.
        /// </summary>
        public ViewSitePositionInfoForm(Position position)
        {


            InitializeComponent();
            Position = position;
            // InitializeComponent sets this to true, so this assignment has to come after it or it
            // would be overwritten.
            this.IsChangeToolBarTypeBoxVisible = false;

            this.Load += (a, c) =>
            {
                // Materialized because it is read twice: once for the titles and again when
                // choosing which mappings get tabs.
                List<BindingModel.SiteMapping> allSiteInfoList = DravoNex.renveTra.Site.Core.SiteManager.GetSelectedSiteMappings().ToList();
                // Titles are the only key linking a site mapping to a PositionSyncMapping through
                // its Site.
                var allSiteList = allSiteInfoList.Select(s => s.Title).ToList();
                // With the site manager off or no site selected, the login settings open and the
                // form stays with no tabs.
                if (HR.API.SiteHelper.IsSiteMgrEnable() == false || allSiteList.Count == 0)
                {
                    HR.API.MessBoxHelper.MessBoxInfo("请登录网站后查看职位详情", "提示");
                    ExtButtonExHelper.SettingSitesLoginInfos(this, null);
                    return;
                }
                // This is a deferred query, so Mappings is enumerated again on each Contains call
                // in the loop below.
                var selectedSites = Position.Mappings.Select(x => x.Site);
                // Removing by index shifts the next item into slot i, so i is stepped back to
                // avoid skipping it. Example: ["A","B","C"] with only "C" posted removes A at 0,
                // then B at 0, and keeps C.
                for (int i = 0; i < allSiteList.Count; i++)
                {
                    if (selectedSites.Contains(allSiteList[i]) == false)
                    {
                        allSiteList.Remove(allSiteList[i]);
                        i--;
                    }
                }
                // Every selected site lacks this posting, so there is nothing to show.
                if (allSiteList.Count == 0)
                {
                    HR.API.MessBoxHelper.MessBoxInfo("没有可显示的网站职位详情", "提示");
                    return;
                }

                // Layout is suspended so adding several tabs triggers a single relayout at
                // ResumeLayout(true).
                this.extTabControl1.SuspendLayout();
                // Tabs follow the order of the selected site mappings, not the order of
                // Position.Mappings.
                foreach (var siteMapping in allSiteInfoList.Where(x => allSiteList.Contains(x.Title)))
                {
                    // First() cannot fail here, because a title stays in allSiteList only if some
                    // mapping of the posting has that Site.
                    var positionSyncMapping = Position.Mappings.Where(item => item.Site == siteMapping.Title).First();
                    CreateTabPage(siteMapping, positionSyncMapping);
                }
                this.extTabControl1.ResumeLayout(true);
            };
            // Closing the last remaining tab closes the whole form.
            extTabControl1.TabPageClosed += (a, c) =>
            {
                // Tag is cleared after release, so a page whose handler was already returned is
                // skipped rather than deallocated twice.
                var siteHandler = c.ClosedTabPage.Tag as DravoNex.renveTra.Site.Core.Handlers.SiteHandler;
                if (siteHandler != null)
                {
                    DravoNex.renveTra.Site.Core.WebBrowserManager.Deallocate(siteHandler.WebBrowser);
                    siteHandler.Dispose();
                    c.ClosedTabPage.Tag = null;
                }
                if (this.extTabControl1.TabPages.Count == 0)
                    this.Close();
            };
        }

        /// <summary>
        /// Builds one tab for a site, attaches a pooled browser, starts the view operation with
        /// this site's posting mapping as its data, and registers a close box before adding the
        /// page.
        /// </summary>
        private void CreateTabPage(BindingModel.SiteMapping SiteMapping, PositionSyncMapping positionSyncMapping)
        {
            System.Windows.Forms.TabPage tabPage = new System.Windows.Forms.TabPage();

            // The image list is created on first use. Icons are keyed by site title and added once
            // per title.
            if (this.extTabControl1.ImageList == null)
                this.extTabControl1.ImageList = new ImageList();
            if (!this.extTabControl1.ImageList.Images.ContainsKey(SiteMapping.Title))
            {
                this.extTabControl1.ImageList.Images.Add(SiteMapping.Title, SiteMapping.Icon);
            }
            tabPage.ImageKey = SiteMapping.Title;
            tabPage.Visible = true;
            tabPage.Name = SiteMapping.Title;
            tabPage.Text = SiteMapping.Title;
            // The browser belongs to the WebBrowserManager pool and has to be handed back with
            // Deallocate, which the close handler and Dispose(bool) do.
            WebBrowser webBrowser = DravoNex.renveTra.Site.Core.WebBrowserManager.Allocate();

            webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPage.Controls.Add(webBrowser);

            DravoNex.renveTra.Site.Core.OperationInfo operationInfo = new DravoNex.renveTra.Site.Core.OperationInfo();
            operationInfo.OperateName = "ViewPosition";
            operationInfo.SeviceName = "";
            // The mapping for this site is passed as the operation's data so the handler knows
            // which posting to open.
            operationInfo.Data = positionSyncMapping;


            DravoNex.renveTra.Site.Core.Handlers.SiteHandler siteHandler = new DravoNex.renveTra.Site.Core.Handlers.SiteHandler(SiteMapping, webBrowser, operationInfo);
            // The handler is kept in Tag so Dispose can find it and return its browser.
            tabPage.Tag = siteHandler;
            // The call is not awaited, so tabs are added and shown while their pages are still
            // loading.
            siteHandler.ExcuteOperationAsync();


            // The close box is registered by title, so the tab title also serves as its key.
            this.extTabControl1.VisibleCloseBoxTabPages.Add(new TabControls.VisibleCloseBoxTabPage(SiteMapping.Title));
            this.extTabControl1.TabPages.Add(tabPage);
        }

        /// <summary>
        /// Browsers taken from WebBrowserManager.Allocate are handed back when the form is disposed, one per tab.
        /// </summary>
        public void Dispose()
        {
            // base.Dispose() goes through Dispose(bool) below, which releases the browser of each
            // tab that is still open.
            base.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only tabs still open are visited here, because tabs closed earlier were released
                // in the TabPageClosed handler.
                foreach (TabPage item in this.extTabControl1.TabPages)
                {
                    var siteHandler = item.Tag as DravoNex.renveTra.Site.Core.Handlers.SiteHandler;
                    if (siteHandler != null)
                    {
                        DravoNex.renveTra.Site.Core.WebBrowserManager.Deallocate(siteHandler.WebBrowser);
                        siteHandler.Dispose();
                        item.Tag = null;
                    }
                }
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call comes last so the tab pages and their Tags are still reachable while
            // handlers are released.
            base.Dispose(disposing);
        }


        /// <summary>
        /// Designer layout: puts the tab control inside ContentPanel, anchored on all sides, and
        /// sets the form's colors; tabs are added later, on Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.extTabControl1 = new DravoNex.renveTra.TabControls.ExtTabControl();
            this.ContentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.extTabControl1);
            this.ContentPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ContentPanel.Size = new System.Drawing.Size(852, 623);
            // 
            // extTabControl1
            // 
            this.extTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.extTabControl1.ArrowColor = System.Drawing.Color.FromArgb(0, 79, 125);
            this.extTabControl1.BackColor = System.Drawing.Color.Transparent;
            this.extTabControl1.BorderColor = System.Drawing.Color.FromArgb(181, 204, 220);
            this.extTabControl1.CloseBoxSize = new System.Drawing.Size(17, 17);
            this.extTabControl1.CurrentMouseTabPage = null;
            this.extTabControl1.CurrentMouseTabPageState = DravoNex.renveTra.Controls.ControlState.Normal;
            this.extTabControl1.FirstTabPageLeft = 10;
            this.extTabControl1.HeaderBorderColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.extTabControl1.IsHeaderBorderVisible = false;
            this.extTabControl1.IsPagesImageBackground = false;
            this.extTabControl1.ItemSize = new System.Drawing.Size(72, 30);
            this.extTabControl1.Location = new System.Drawing.Point(3, 3);
            this.extTabControl1.Name = "extTabControl1";
            this.extTabControl1.Padding = new System.Drawing.Point(20, 3);
            this.extTabControl1.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Blue;
            this.extTabControl1.RightColseBoxOffset = new System.Drawing.Size(2, 4);
            this.extTabControl1.SelectedExtTab = null;
            this.extTabControl1.SelectedIndex = 1;
            this.extTabControl1.Size = new System.Drawing.Size(848, 617);
            this.extTabControl1.TabIndex = 2;
            this.extTabControl1.TabPageSpace = 4;
            this.extTabControl1.TabPageTextColor = System.Drawing.Color.Black;
            this.extTabControl1.TabPageTextSelectedColor = System.Drawing.Color.Black;
            this.extTabControl1.UpDownButtonBackColor = System.Drawing.Color.FromArgb(166, 222, 255);
            // 
            // SendPositionToSitesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 675);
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
            this.MinimizeBox = false;
            this.Name = "SendPositionToSitesForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StateBarHeight = 22;
            this.Text = "查看职位信息";
            this.ContentPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
