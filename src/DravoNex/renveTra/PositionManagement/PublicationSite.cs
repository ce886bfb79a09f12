/*
 * Shows a dialog that publishes one position's name and description to several recruitment sites,
 * with one tab per site. On Load it builds a tab for each SiteMapping and puts two things in it: a
 * browser taken from WebBrowserManager and a waiting overlay. Each browser's navigation context is
 * enlisted in the shared NavigationQueue, and NavigationRuntime starts that queue only after every
 * tab exists. Per-site Error and Completed handlers reveal the browser and remove the overlay.
 * Closing the last tab closes the form, which disposes the queue, hands every collected browser
 * back and sets DialogResult to OK if a site completed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.Render;
using DravoNex.renveTra.TabControls;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.Site.Core;
using DravoNex.renveTra.Site.Core.Helpers;
using System.Xml.Serialization;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
namespace DravoNex.renveTra.PositionManagement
{
 /// <summary>
    /// 职位发布到招聘网站的界面
 /// </summary>
    public class PublicationSite : ExtForm
 {
        /// <summary>
        /// 职位发布到的招聘网站集合
        /// </summary>
        private List<SiteMapping> _selectedsites;
        /// <summary>
        /// 当前职位名称
        /// </summary>
        private string _publishPositionName;
        /// <summary>
        /// 当前职位描述
        /// </summary>
        private string _publishPositionDesc;
        /// <summary>
        /// Set by any site's Completed handler and never reset, so one success yields DialogResult
        /// OK even if other sites raised Error.
        /// </summary>
        private bool _navigationComplated = false;
        /// <summary>
        /// 导航队列，控制所有站点的导航流程
        /// </summary>
        private NavigationQueue _queue;
        /// <summary>
        /// Keyed by site title; a duplicate title makes Add throw, and CreateBrowser's catch
        /// reports that through ExceptionWrite.
        /// </summary>
        Dictionary<string, WebBrowser> webBrowser_collection;
        private IContainer components = null;
        private ExtTabControl ExtSiteTab;
        private Panel panelTop;
        private ImageList SitesImageList;
        /// <summary>
        /// 按选择招聘网站初始化类型实例
        /// </summary>
        /// <param name="sites"></param>
        public PublicationSite(List<SiteMapping> sites, string positionName, string positionDesc)
            : this()
 {
            // A null or empty list is rejected so the form never opens with no tabs to show.
            if (sites == null || sites.Count <= 0) throw new ArgumentException("每次发布能会至少选择一个招聘站点", "sites");
            _selectedsites = sites;
            _publishPositionDesc = positionDesc;
            _publishPositionName = positionName;
        }
        /// <summary>
        /// The public constructor chains here, so the queue and dictionary exist before
        /// InitializeComponent runs and before the site fields are assigned.
        /// </summary>
        private PublicationSite()
 {
            _queue = new NavigationQueue();
            webBrowser_collection = new Dictionary<string, WebBrowser>();
            InitializeComponent();
 this.IsChangeToolBarTypeBoxVisible = false;
            this.ExtSiteTab.TabPageClosed += new TabPageClosedEventHandler(ExtSiteTab_TabPageClosed);
        }
        void ExtSiteTab_TabPageClosed(object sender, ClosedTabPageEventArgs e)
 {
            // Closing the last remaining tab closes the whole form, which triggers the FormClosed
            // cleanup.
            if (this.ExtSiteTab.TabPages.Count == 0)
            {
                this.Close();
            }
        }
        /// <summary>
        /// 加载发布职位界面招聘网站导航以前的内容
 /// </summary>
        /// <param name="sites">职位发布的招聘网站集合</param>
        private void LoadPublicationSite(List<SiteMapping> sites)
        {
            // Layout is suspended while pages and controls are added in bulk; ResumeLayout(false)
            // then resumes without forcing an immediate layout pass.
            this.ExtSiteTab.SuspendLayout();
            this.SuspendLayout(); this.LoadAllSites(sites);
            this.ExtSiteTab.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        
 /// <summary>
        /// 加载用户选择的招聘站点
 /// </summary>
        /// <param name="selectedSite">用户选择的招聘站点</param>
        private void LoadAllSites(IList<SiteMapping> selectedSite)
        {
            TabPage page;
            foreach (SiteMapping mapping in selectedSite)
            {
                page = new TabPage();
                // Icons are keyed by title, so only the first icon for a given title is stored and
                // pages with that title share it.
                if (!SitesImageList.Images.ContainsKey(mapping.Title)) SitesImageList.Images.Add(mapping.Title, mapping.Icon);

                page.Padding = new Padding(0);
                page.ImageKey = mapping.Title;

                page.Tag = mapping;
                page.Name = mapping.Title;
                page.Text = mapping.Title;
                page.BackColor = Color.Transparent;
                this.ExtSiteTab.VisibleCloseBoxTabPages.Add(new VisibleCloseBoxTabPage(mapping.Title));
                
                // The page is added to the tab control before CreateBrowser fills it with the
                // browser and overlay.
                this.ExtSiteTab.TabPages.Add(page);
                CreateBrowser(page, mapping.Title);
            }
            // Runs once, after every site has been enlisted and its Error and Completed handlers
            // attached in the loop above.
            NavigationRuntime.Start(_queue);
        }
        /// <summary>
        /// 建立浏览器并导航页面
        /// </summary>
        /// <param name="containerCtrl">包含WEBBROWSER的容器</param>
        /// <param name="siteName">网站名称</param>
        private void CreateBrowser(Control containerCtrl, string siteName)
 {
            try
            {

                var webBrowser = WebBrowserManager.Allocate();
                webBrowser.Dock = DockStyle.Fill;
                webBrowser.IsWebBrowserContextMenuEnabled = false;
                webBrowser.CausesValidation = false;
                // Hidden until Error or Completed fires; the overlay added below covers the page
                // until then.
                webBrowser.Visible = false;
                containerCtrl.Controls.Add(webBrowser);
                this.webBrowser_collection.Add(siteName, webBrowser);
 var reflectionLabel = GetReflectionLabel(siteName);
                containerCtrl.Controls.Add(reflectionLabel);
                // Each site gets its own PositionSyncMapping carrying only the position's name and
                // description.
                PositionSyncMapping position = new PositionSyncMapping();
                position.Position = new Position();
                position.Position.Name = _publishPositionName;
                position.Position.Description = _publishPositionDesc;
                var mapping = SiteManager.GetSiteMappping(siteName);
                var context = new NavigationContext(mapping, "PublishJob", "Publish", position);
 context.WebBrowser = webBrowser;
                
                // Handlers are attached right after enlisting and before LoadAllSites starts the
                // queue.
                var handler = _queue.Enlist(context);
                NavigationHelper.Initialize(handler, this);

                // On error the browser is still shown so the site page is visible, the overlay is
                // removed, and the failure is logged and reported.
                handler.Error += (sender, e) =>
                {
                    webBrowser.Visible = true;
                    containerCtrl.Controls.Remove(reflectionLabel);
 this.ExceptionWrite(e.GetException(), siteName);
                };

                handler.Completed += (sender, e) =>
                {
                    webBrowser.Visible = true;
                    containerCtrl.Controls.Remove(reflectionLabel);

                    this._navigationComplated = true;
                };
            }
            catch (Exception e)
            {
                ExceptionWrite(e, siteName);
            }
        }

        /// <summary>
        /// Builds a fill-docked overlay with a 570x150 panel that SizeChanged keeps centred; for a
        /// 746x417 container the panel moves to ((746-570)/2, (417-150)/2) = (88, 133).
        /// </summary>
        private Panel GetReflectionLabel(string siteName)
        {
            Panel reflectionLabel = new System.Windows.Forms.Panel();
            reflectionLabel.Dock = DockStyle.Fill;
 Panel refPanel = new System.Windows.Forms.Panel();
            refPanel.Location = new System.Drawing.Point(28, 250);
            refPanel.Name = "PanelResponseWait";
            refPanel.Size = new System.Drawing.Size(570, 150);
            reflectionLabel.Controls.Add(refPanel);
            EventHandler lcl = delegate(object o, EventArgs ev)
            {
                refPanel.Location = new System.Drawing.Point((reflectionLabel.Width - refPanel.Width) / 2, (reflectionLabel.Height - refPanel.Height) / 2);
            };
            reflectionLabel.SizeChanged += lcl;
 Label lable = new Label();
            lable.AutoSize = true;
            lable.Font = new Font(this.Font.OriginalFontName, 15F, FontStyle.Bold);
            lable.ForeColor = Color.Red;
            lable.Text = "您的请求已经发送至" + siteName + "网站,并正在等待其响应,请稍候……";
            lable.Location = new Point(2, 35);
            refPanel.Controls.Add(lable);
 PictureBox pic = new PictureBox();
            // At x 268 the 32-pixel image spans 268 to 300, centring it in the 570-wide panel.
            pic.Location = new System.Drawing.Point(268, 1);
            pic.Size = new System.Drawing.Size(32, 32);
            pic.Image = ResV2.loading_gif;
            refPanel.Controls.Add(pic);
            return reflectionLabel;
        }
        /// <summary>
        /// Writes the exception to the log first, then shows it to the user with the site name
        /// prefixed to the message.
        /// </summary>
        private void ExceptionWrite(Exception e, string siteName)
        {
            string message = string.Format("与“{0}”求职网站建立链接出错!错误信息:", siteName);
            LogHelper.WriteExceptionLog(e, ModuleTypeEnum.PositionManagement, message, ExceptionLevelEnum.Error);
            MessBoxHelper.MessBoxCatchException("发生系统错误！", siteName + e.Message, e, "0000", "SiteNavigation.SiteNavigation_Load");
        }
       
        private void ExtPublicationSite_FormClosed(object sender, FormClosedEventArgs e)
 {
            // The queue is disposed before the browsers are handed back to WebBrowserManager.
            NavigationRuntime.Dispose(_queue);
            foreach (var item in this.webBrowser_collection.Values)
 {
                WebBrowserManager.Deallocate(item);
 }
            // DialogResult is set to OK only when at least one site completed.
            if (this._navigationComplated) 
 {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void ExtPublicationSite_Load(object sender, EventArgs e)
        {
            // Runs on Load, after the public constructor has stored the selected sites.
            this.LoadPublicationSite(_selectedsites);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ExtSiteTab fills ContentPanel below the 9-pixel panelTop strip; SitesImageList supplies
        /// the 16x16 tab icons that LoadAllSites adds at runtime.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ExtSiteTab = new DravoNex.renveTra.TabControls.ExtTabControl();
            this.SitesImageList = new System.Windows.Forms.ImageList(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.ContentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.ExtSiteTab);
            this.ContentPanel.Controls.Add(this.panelTop);
            this.ContentPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ContentPanel.RoundStyle = DravoNex.renveTra.Controls.ControlRoundStyle.None;
            this.ContentPanel.Size = new System.Drawing.Size(746, 456);
            // 
            // ExtSiteTab
            // 
            this.ExtSiteTab.ArrowColor = System.Drawing.Color.FromArgb(0, 79, 125);
            this.ExtSiteTab.BackColor = System.Drawing.Color.Transparent;
            this.ExtSiteTab.BorderColor = System.Drawing.Color.FromArgb(181, 204, 220);
            this.ExtSiteTab.CloseBoxSize = new System.Drawing.Size(17, 17);
            this.ExtSiteTab.CurrentMouseTabPage = null;
            this.ExtSiteTab.CurrentMouseTabPageState = DravoNex.renveTra.Controls.ControlState.Normal;
            this.ExtSiteTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExtSiteTab.FirstTabPageLeft = 10;
            this.ExtSiteTab.HeaderBorderColor = System.Drawing.Color.FromArgb(29, 111, 168);
            this.ExtSiteTab.ImageList = this.SitesImageList;
            this.ExtSiteTab.IsHeaderBorderVisible = false;
            this.ExtSiteTab.IsPagesImageBackground = false;
            this.ExtSiteTab.ItemSize = new System.Drawing.Size(70, 30);
            this.ExtSiteTab.Location = new System.Drawing.Point(0, 9);
            this.ExtSiteTab.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            this.ExtSiteTab.Name = "ExtSiteTab";
            this.ExtSiteTab.Padding = new System.Drawing.Point(20, 3);
            this.ExtSiteTab.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.Professional;
            this.ExtSiteTab.RightColseBoxOffset = new System.Drawing.Size(2, 4);
            this.ExtSiteTab.SelectedExtTab = null;
            this.ExtSiteTab.SelectedIndex = 0;
            this.ExtSiteTab.Size = new System.Drawing.Size(746, 447);
            this.ExtSiteTab.TabIndex = 1;
            this.ExtSiteTab.TabPageSpace = 4;
            this.ExtSiteTab.TabPageTextColor = System.Drawing.Color.Black;
            this.ExtSiteTab.TabPageTextSelectedColor = System.Drawing.Color.Black;
            this.ExtSiteTab.UpDownButtonBackColor = System.Drawing.Color.FromArgb(166, 222, 255);
            // 
            // SitesImageList
            // 
            this.SitesImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.SitesImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.SitesImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.Transparent;
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(746, 9);
            this.panelTop.TabIndex = 2;
            // 
            // PublicationSite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 508);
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
            this.MinimizeBox = false;
            this.Name = "ExtPublicationSite";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StateBarHeight = 22;
            this.Text = "职位发布";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ExtPublicationSite_FormClosed);
            this.Load += new System.EventHandler(this.ExtPublicationSite_Load);
            this.ContentPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
