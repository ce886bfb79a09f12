/*
 * Shows an online position search in one browser tab per enabled site, with a checkbox per site
 * that hides or restores that site's tab. Start rebuilds everything: InitializeSites clears the
 * old state and asks SiteManager for the site mappings. For each enabled one, AddTabPage and
 * InitTabPage build a toolbar, a pooled WebBrowser, a loading overlay and a NavigationQueue, and
 * AddCheckBox adds the matching checkbox. Start then runs every queue through NavigationRuntime.
 * Tabs and checkboxes are matched through the site title used as their Name. Closing a tab clears
 * its checkbox, closing the last tab raises Close, and DisposeNavigationQueues releases the queues
 * and browsers.
 */
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.ResumeManagement;
using DravoNex.renveTra.SiteManagement;
using DravoNex.renveTra.Site.Core;
using DravoNex.renveTra.Site.Core.Helpers;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.TabControls;
using DravoNex.renveTra.Utilities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace DravoNex.renveTra.PositionManagement
{
    /// <summary>
    /// 职位搜索
    /// </summary>
    public class PositionOnlineControl : UserControl
    {      
        /// <summary>
        /// 关闭职位搜索面板时候发生，用在主界面中相应关闭Tab中职位搜索选项卡
        /// </summary>
        public EventHandler Close;
        #region 字段
        /// <summary>
        /// NavigationQueue集合
        /// 注：NavigationQueue代表网站的操作
        /// </summary>
        private IList<NavigationQueue> _NavigationQueueSites = new List<NavigationQueue>();
        /// <summary>
        /// WebBrowser对象的集合
        /// </summary>
        private Dictionary<string, WebBrowser> webBrowserCollection = new Dictionary<string, WebBrowser> { };
        /// <summary>
        /// ExtTabControl的TabPage集合
        /// </summary>
        private List<TabPage> _TabPageCollection = new List<TabPage>();

        #region 导航控件
        /// <summary>
        /// 网址导航控件
        /// </summary>
        private ExtTabControlNavGarvilia navGarvilia;
        /// <summary>
        /// ExtTabControl控件，显示网址的选项卡对象                                             
        /// </summary>
        private ExtTabControl extTabControl;
        #endregion

        #region 控件
        /// <summary>
        /// Designer container that owns imageList; Dispose disposes it when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds one icon per site, keyed by site title; each tab page selects its icon through
        /// ImageKey.
        /// </summary>
        private ImageList imageList;
        /// <summary>
        /// 用于给网址项打上复选框的面板
        /// </summary>
        private FlowLayoutPanel flowLayoutPanelSites;
        /// <summary>
        /// 未启用在线简历提示信息
        /// </summary>
        private ExtLabel labelNoSite;
        /// <summary>
        /// 设置未启用项
        /// </summary>
        private TipControl tipControl;
        #endregion
        #endregion
        #region 初始化
        /// <summary>
        /// 构造函数
        /// </summary>
        public PositionOnlineControl()
        {
            // The lists start empty here; InitializeSites clears and refills them on every Start.
            _NavigationQueueSites = new List<NavigationQueue>();
            webBrowserCollection = new Dictionary<string, WebBrowser> { };
            _TabPageCollection = new List<TabPage>();

            #region 初始化组件
            // InitializeComponent must run first because it creates extTabControl, which the style
            // setup and the navigation control below rely on.
            InitializeComponent();
            InitializeStyle();
            #endregion

            #region 初始化导航控件
            // Attaches the navigation control to extTabControl, so it can only be built after
            // InitializeComponent has created that control.
            navGarvilia = new ExtTabControlNavGarvilia(extTabControl, 140, 80);
            navGarvilia.Add();
            #endregion
        }
        /// <summary>
        /// 用于初始化样式
        /// </summary>
        private void InitializeStyle()
        {
            // UserPaint, AllPaintingInWmPaint and OptimizedDoubleBuffer together give
            // double-buffered painting; UpdateStyles applies the new styles at once.
            SetStyle(
                ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            DoubleBuffered = true;
        }
        /// <summary>
        /// 初始化网站信息
        /// </summary>
        private void InitializeSites()
        {
            // Queues and pooled browsers from an earlier Start are released before the lists are
            // cleared; clearing first would lose the references needed to free them.
            DisposeNavigationQueues();
            _NavigationQueueSites.Clear();
            _TabPageCollection.Clear();
            webBrowserCollection.Clear();//清空原有数据，用于刷新

            // Checkboxes, tab pages and close-box entries are all removed so that a repeated Start
            // rebuilds them without duplicates.
            flowLayoutPanelSites.Controls.Clear();//清空原有数据，用于刷新
            extTabControl.TabPages.Clear();
            extTabControl.VisibleCloseBoxTabPages.Clear();

            // Closing keeps each checkbox in step with its tab; Closed raises Close once no tab is
            // left.
            extTabControl.TabPageClosing += extTabControl_TabPageClosing;
            extTabControl.TabPageClosed += extTabControl_TabPageClosed;

            // Only mappings whose SiteItem reports Enabled get a tab and a checkbox; the tab is
            // built first, and that step also creates the site's navigation queue.
            var siteMappings = SiteManager.GetAvailableSiteMappings();//获取网址映射属性集合
            foreach (var siteMapping in siteMappings)
            {
                var setting = siteMapping.Settings;
                var siteItem = new SiteItem(siteMapping);//转换为SiteItem
                if (siteItem.Enabled)
                {
                    AddTabPage(siteMapping);//初始化选项卡面板

                    AddCheckBox(siteMapping);//初始化复选面板
                }
            }
            // Lays out the newly added tab pages and checkboxes in one pass.
            PerformLayout();//激活工具栏和复选面板布局信息
        }
        /// <summary>
        /// 用于显示所有TabPage都关闭了
        /// </summary>
        void extTabControl_TabPageClosed(object sender, ClosedTabPageEventArgs e)
        {
            // Close is raised only when the last tab is gone, and it forwards the tab control's
            // sender and arguments unchanged.
            if (extTabControl.TabPages.Count == 0)
            {
                if (Close != null)
                {
                    Close(sender, e);
                }
            }
        }
        /// <summary>
        /// 用于将TabePage关闭时将对应的checkBox的checked置为fasle
        /// </summary>
        void extTabControl_TabPageClosing(object sender, ClosingTabPageEventArgs e)
        {
            // A tab's Text and a checkbox's Name both hold the site title, so the closing tab
            // finds its checkbox; the Cast is valid because AddCheckBox is the only code that adds
            // to this panel.
            string text = e.ClosingTabPage.Text;
            var checkBox = flowLayoutPanelSites.Controls.Cast<CheckBox>().FirstOrDefault(o => o.Name == text);
            if (checkBox != null)
            {
                // The handler is detached while Checked is cleared, so cb_CheckedChanged does not
                // also try to remove the tab the control is already closing; reattaching it keeps
                // later user clicks working.
                checkBox.CheckedChanged -= cb_CheckedChanged;
                checkBox.Checked = false;
                checkBox.CheckedChanged += cb_CheckedChanged;
            }
        }
        #endregion
        #region 信息初始化
        /// <summary>
        /// 初始化本控件
        /// </summary>
        public void Start()
        {
            // Order matters: InitializeSites creates the queues, InitializeTipControl reads the
            // checkbox count it produced, and only then are the queues started.
            InitializeSites();//初始化网站

            InitializeTipControl();//初始化启用/未启用控件

            #region 初始化导航
            // Each queue built by InitTabPage during this Start is started once.
            foreach (NavigationQueue item in _NavigationQueueSites)
            {
                NavigationRuntime.Start(item);
            }
            #endregion
        }
        /// <summary>
        /// 初始化在线简历启用、未启用控件信息
        /// </summary>
        private void InitializeTipControl()
        {
            // Any checkbox means at least one site is enabled. With none, the tip bar is shown on
            // a plain white background, and the label and checkbox panel are hidden.
            if (flowLayoutPanelSites.Controls.Count > 0)
            {//启用时
                tipControl.Visible = false;
            }
            else
            {//未启用时
                tipControl.Visible = true;
                labelNoSite.Visible = false;
                this.BackColor = Color.White;
                this.BackgroundImage = null;
                flowLayoutPanelSites.Visible = false;
            }
        }
        /// <summary>
        /// 添加面板
        /// </summary>
        private void AddTabPage(SiteMapping site)
        {
            // If a tab with this title already exists, nothing is added, so among mappings that
            // share a title the first one wins.
            var tabPage = extTabControl.TabPages.Cast<TabPage>().FirstOrDefault(o => o.Name == site.Title);

            if (tabPage == null)
            {
                tabPage = new TabPage();
                tabPage.Padding = new Padding(0);
                tabPage.Name = site.Title; //TabPage的名字
                tabPage.Text = site.Title; //TabPage的显示名
                tabPage.Tag = site; //存储该TabPage的网址信息
                tabPage.BackColor = Color.Transparent;

                // The tab is filled before it joins the tab control; InitTabPage sizes the toolbar
                // and browser from the page's current Width and Height, and the anchors stretch
                // them afterwards.
                InitTabPage(tabPage, site.Title);

                // The ImageList is not cleared between Starts, so the key check stops a second Add
                // of the same title.
                if (!imageList.Images.ContainsKey(site.Title))
                {
                    imageList.Images.Add(site.Title, site.Icon);
                }
                tabPage.ImageKey = site.Title;
                SkinManager.SetBackColor(tabPage, DesignMode, true);

                // Registers a close box for this title, shows the page, and keeps it in
                // _TabPageCollection so cb_CheckedChanged can re-add it after it is removed.
                extTabControl.VisibleCloseBoxTabPages.Add(new VisibleCloseBoxTabPage(site.Title));
                extTabControl.TabPages.Add(tabPage);  //初始化选项卡时，将TabPage显示出来

                _TabPageCollection.Add(tabPage);//将TabPage添加到TabpageCollection集合中
            }
        }
        /// <summary>
        /// 添加复选按钮
        /// </summary>
        private void AddCheckBox(SiteMapping site) { 
            // Checked is set before the handler is attached, so building the box raises no
            // CheckedChanged. The box stays disabled until the site's navigation Completed event
            // enables it.
            CheckBox checkBox = flowLayoutPanelSites.Controls.Cast<CheckBox>().FirstOrDefault(o => o.Name == site.Title);
            if (checkBox == null)
            {
                // ExtCheckBox is stored in a CheckBox variable, so it derives from CheckBox and
                // fits the Cast lookups used elsewhere.
                checkBox = new Controls.ExtCheckBox.ExtCheckBox();
                checkBox.Padding = new Padding(0, 8, 0, 0);
                checkBox.Text = site.Title;
                checkBox.Name = site.Title;
                checkBox.AutoSize = true;
                checkBox.Tag = site;
                checkBox.Checked = true;
                checkBox.CheckedChanged += cb_CheckedChanged;
                checkBox.Enabled = false;
                flowLayoutPanelSites.Controls.Add(checkBox);
            }        
        }
        /// <summary>
        /// 用于初始化TabPage
        /// </summary>
        private void InitTabPage(TabPage panel, string siteName)
        {
            // Any exception while building the page is logged and shown by HandleError with the
            // site name; the caller still adds the page, even if it is only partly built.
            try
            {
                #region 定义工具栏

                //刷新图标
                var picRefresh = new ExtPictureBox();
                picRefresh.BackColor = Color.Transparent;
                picRefresh.Size = new Size(28, 28);
                // The toolbar icons sit at x = 15, 55 and 95, each 28 pixels wide, which leaves
                // 12-pixel gaps; this refresh icon joins the toolbar after the other two.
                picRefresh.Location = new Point(95, 6);
                picRefresh.Cursor = Cursors.Hand;

                #endregion

                #region 定义WebBrowser
                // The browser comes from WebBrowserManager and goes back through Deallocate in
                // DisposeNavigationQueues. It stays hidden until navigation ends.
                var webBrowser = WebBrowserManager.Allocate();
                webBrowser.Anchor =
                    AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                webBrowser.IsWebBrowserContextMenuEnabled = false;
                webBrowser.Visible = false;
                panel.BackColor = Color.White;
                #endregion

                #region 定义工具栏Panel
                var panelToolbar = new ExtPanel();//创建工具栏面板
                // A 40-pixel toolbar across the page width, shaded from white to light gray.
                panelToolbar.Size = new Size(panel.Width, 40);
                panelToolbar.Location = new Point(0, 0);
                panelToolbar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                panelToolbar.BackgroundColor1 = Color.FromArgb(255, 255, 255);
                panelToolbar.BackgroundColor2 = Color.FromArgb(240, 240, 240);
                panel.Controls.Add(panelToolbar);
                #endregion

                #region 添加工具栏控件

                //后退图标
                var picGoBack = new ExtPictureBox();
                picGoBack.BackColor = Color.Transparent;
                picGoBack.Size = new Size(28, 28);
                picGoBack.Location = new Point(15, 6);
                picGoBack.Cursor = Cursors.Hand;

                panelToolbar.Controls.Add(picGoBack);

                //前进图标
                var picNext = new ExtPictureBox();
                picNext.BackColor = Color.Transparent;
                picNext.Size = new Size(28, 28);
                picNext.Location = new Point(55, 6);
                picNext.Cursor = Cursors.Hand;

                panelToolbar.Controls.Add(picNext);

                panelToolbar.Controls.Add(picRefresh);

                //保存该网站信息
                var btn_goBack = new ExtButtonEx();
                btn_goBack.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                btn_goBack.Text = SiteResource.GetText(SiteResource.ReturnToOldVersion_Message);
                btn_goBack.Width = 120;
                panelToolbar.Controls.Add(btn_goBack);

                // Right-aligns the return button: for a 600-pixel page, x = 600 − 120 − 15 = 465.
                btn_goBack.Location =
                    new Point(panel.Width - btn_goBack.Width - 15,
                              10);
                #endregion

                #region 添加WebBrowser
                // The browser starts under the 40-pixel toolbar. Its height is the page height
                // minus 20 minus the button height, for example 400 − 20 − 30 = 350.
                webBrowser.Location = new Point(0, panelToolbar.Height);

                webBrowser.Size = new Size(panel.Width, panel.Height - 20 - btn_goBack.Height);
                panel.Controls.Add(webBrowser);
                // Keyed by site name so DisposeNavigationQueues can return each browser; a
                // repeated name would make Add throw, and the outer catch would handle it.
                webBrowserCollection.Add(siteName, webBrowser);
                #endregion

                #region 初始化工具栏各控件的样式
                //后退禁用
                picGoBack.Enabled = false;
                // All three icons start disabled with their disabled images; the block below
                // assigns the image for each state.
                picGoBack.Image = ResV3.在线简历_左箭头_禁用28x28;

                //前进禁用
                picNext.Enabled = false;
                picNext.Image = ResV3.在线简历_右箭头_禁用28x28;

                //刷新禁用
                picRefresh.Enabled = false;
                picRefresh.Image = ResV3.在线简历_刷新_禁用28x28;

                //后退开启
                picGoBack.NormolImage = ResV3.在线简历_左箭头28x28;
                picGoBack.HoveImage = ResV3.在线简历_左箭头_经过28x28;
                picGoBack.PressedImage = ResV3.在线简历_左箭头_点击28x28;
                picGoBack.NotEnabledImage = ResV3.在线简历_左箭头_禁用28x28;
                //前进开启
                picNext.NormolImage = ResV3.在线简历_右箭头28x28;
                picNext.HoveImage = ResV3.在线简历_右箭头_经过28x28;
                picNext.PressedImage = ResV3.在线简历_右箭头_点击28x28;
                picNext.NotEnabledImage = ResV3.在线简历_右箭头_禁用28x28;
                //刷新开启
                picRefresh.NormolImage = ResV3.在线简历_刷新28x28;
                picRefresh.NotEnabledImage = ResV3.在线简历_刷新_禁用28x28;
                picRefresh.PressedImage = ResV3.在线简历_刷新_点击28x28;
                picRefresh.HoveImage = ResV3.在线简历_刷新_经过28x28;
                #endregion

                #region 绑定工具栏事件
                // The back and forward icons track the browser's CanGoBack and CanGoForward state.
                webBrowser.CanGoBackChanged += (sender, e) => picGoBack.Enabled = webBrowser.CanGoBack;
                webBrowser.CanGoForwardChanged += (sender, e) => picNext.Enabled = webBrowser.CanGoForward;
                picGoBack.Click += (sender, e) =>
                {
                    // Checks again at click time and shows an information message when there is no
                    // history in that direction.
                    if (webBrowser.CanGoBack)
                    {
                        webBrowser.GoBack();
                    }
                    else
                    {
                        MessBoxHelper.MessBoxInfoInvoke(this, SiteResource.BackSend, SiteResource.BackSend);
                    }
                };
                picNext.Click += (sender, e) =>
                {
                    if (webBrowser.CanGoForward)
                    {
                        webBrowser.GoForward();
                    }
                    else
                    {
                        MessBoxHelper.MessBoxInfoInvoke(this, SiteResource.ForwardSend, SiteResource.ForwardSend);
                    }
                };
                picRefresh.Click += (sender, e) => webBrowser.Refresh();
                #endregion

                #region 定义反射标签
                // A full-size overlay with a loading message that covers the browser until
                // navigation completes or fails.
                var reflectionLabel = InitReflectionLabel(siteName);                              //网络请求时返回的显示界面
                #endregion

                #region 添加反射标签
                panel.Controls.Add(reflectionLabel);
                #endregion

                #region 初始化 导航任务

                // Builds a PositionOnlineSearch context with an empty parameter list and attaches
                // the browser before the context is enlisted.
                var parameterMappings = new List<PositionSyncMapping> { };
                var siteMapping = SiteManager.GetSiteMappping(siteName);
                var context = new NavigationContext(siteMapping, SiteOperationName.PositionOnlineSearch,
                                                    PageMapping.CodeTypeSearchKeyWorkCode, parameterMappings);//创建职位在线搜索的navigation任务
                context.WebBrowser = webBrowser;

                var queue = new NavigationQueue();//NavigationQueue代表网站的操作

                // Enlisting only queues the work. The queue is kept so Start can run it and
                // DisposeNavigationQueues can free it.
                INavigationHandler navigationHandler = queue.Enlist(context);
                _NavigationQueueSites.Add(queue);

                NavigationHelper.Initialize(navigationHandler, ParentForm);

                #region 绑定导航事件
                // On failure, the browser is shown and the overlay hidden so the page is not stuck
                // behind the loading panel, then the error is logged and reported. The checkbox
                // stays disabled.
                navigationHandler.Error += (sender, e) =>
                {
                    webBrowser.Visible = true; //修改或者刷新行为
                    reflectionLabel.Visible = false;//修改或者刷新行为                               
                    HandleError(e.GetException(), siteName);//e.GetException()获取请求网页时产生的错误
                };//如果在线简历请求产生错误，则调用错误处理方法来处理错误                          

                // On success, the page is revealed and the site's checkbox is enabled, so the user
                // can toggle the tab only after it has loaded.
                navigationHandler.Completed += (sender, e) =>
                {
                    webBrowser.Visible = true; //获取网站数据
                    reflectionLabel.Visible = false;//获取网站数据 

                    var checkBox = flowLayoutPanelSites.Controls.Cast<CheckBox>().FirstOrDefault(o => o.Name == siteName);
                    if (checkBox != null)
                    {
                        checkBox.Enabled = true;
                    }
                };//当网站请求成功则移除反射标签，显示请求的网页
                #endregion
                #region 返回老版本
                // Disposes the queue, enlists the same context with the same browser again, and
                // restarts it, which runs the search from the beginning.
                btn_goBack.Click += (sender, e) =>
                {
                    NavigationRuntime.Dispose(queue);

                    navigationHandler = queue.Enlist(context);
                    NavigationRuntime.Start(queue);

                    // On the first click while the guide flag is set, the flag is cleared and
                    // every guide image in every tab, found by its Tag string, is hidden.
                    if (SettingGuides.IsShowGoBackPositionPageGuideItem)
                    {
                        SettingGuides.IsShowGoBackPositionPageGuideItem = false;
                        foreach (TabPage tabPage in this.extTabControl.TabPages)
                        {
                            foreach (Control panelControl in tabPage.Controls)
                            {
                                if (panelControl.Tag != null && panelControl.Tag.ToString() == "ExtLabelGuide")
                                {
                                    panelControl.Visible = false;
                                }
                            }

                        }
                    }
                };
                #endregion

                // DocumentCompleted can fire once for each frame; the ReadyState check acts only
                // when the whole document has finished.
                webBrowser.DocumentCompleted += (sender, e) =>
                {
                    if (webBrowser.ReadyState == WebBrowserReadyState.Complete)
                    {

                        try
                        {
                            // Reads the URL of the first page mapped to the search operation. If
                            // the browser's URL does not contain it (case-insensitive) and the
                            // guide flag is set, the user has left the search page, so a guide
                            // image is placed next to the return button; otherwise all guide
                            // images are hidden.
                            PageMapping pageMapping = siteMapping.ServiceMappings[SiteServiceName.VendorSettingHelper].OperationMappings[SiteOperationName.PositionOnlineSearch].PageMappings[0];
                            string url = pageMapping.Url.ToLower();
                            if (SettingGuides.IsShowGoBackPositionPageGuideItem && webBrowser.Url.ToString().ToLower().IndexOf(url) < 0)
                            {
                                var labelGuide = new PictureBox();
                                labelGuide.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                                labelGuide.Image = Guide.在线搜索_高级搜索_点击这里返回146x21;
                                labelGuide.Size = labelGuide.Image.Size;
                                labelGuide.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                                // Puts the guide left of the return button: on a 600-pixel page
                                // with a 146-pixel image, x = 600 − 120 − 146 − 25 = 309.
                                labelGuide.Location =
                                new Point(panel.Width - btn_goBack.Width - labelGuide.Width - 25,
                                    12);
                                labelGuide.Tag = "ExtLabelGuide";
                                labelGuide.BackColor = System.Drawing.Color.Transparent;
                                panel.Controls.Add(labelGuide);
                                // Brought to front so the image is drawn above the toolbar that
                                // was added to the page earlier.
                                labelGuide.BringToFront();
                            }
                            else
                            {
                                foreach (TabPage tabPage in this.extTabControl.TabPages)
                                {
                                    foreach (Control panelControl in tabPage.Controls)
                                    {
                                        if (panelControl.Tag != null && panelControl.Tag.ToString() == "ExtLabelGuide")
                                        {
                                            panelControl.Visible = false;
                                        }
                                    }

                                }
                            }
                        }
                        catch { }
                    }
                };
                #endregion
            }
            catch (Exception ex)
            {
                HandleError(ex, siteName);
            }
        }
        /// <summary>
        /// 初始化反射标签
        /// </summary>
        /// <returns></returns>
        private Panel InitReflectionLabel(string name)
        {
            //用于显示反射标签的容器，为了将标签置于webbrowser中间必须先将其置于另外一个容器中
            var reflectionLabel = new Panel();                                                                
            //反射标签，用于提示登录语言
            reflectionLabel.Dock = DockStyle.Fill;
            reflectionLabel.BackColor = Color.White;

            var refPanel = new Panel();

            // This starting position holds only until the first SizeChanged, which centers the
            // panel.
            refPanel.Location = new Point(28, 250);//设置截面内容框的位置
            refPanel.Name = "refPanel";//设置截面内容框的名称
            refPanel.Size = new Size(570, 150);//设置截面内容框的尺寸

            reflectionLabel.Controls.Add(refPanel);

            reflectionLabel.SizeChanged += (sender, e) =>
            {
                // Centers the 570×150 box: on an 800×500 overlay it goes to ((800 − 570) / 2, (500
                // − 150) / 2) = (115, 175).
                refPanel.Location =
                    new Point((reflectionLabel.Width - refPanel.Width) / 2,
                              (reflectionLabel.Height - refPanel.Height) / 2);//关键代码，label居中显示
            };

            var reflectionLabel1 = new Label { AutoSize = true };

            // Uses this control's font family at 15-point bold red for the loading message, which
            // includes the site name.
            reflectionLabel1.Font = new Font(Font.OriginalFontName, 15F, FontStyle.Bold);
            reflectionLabel1.ForeColor = Color.Red;
            reflectionLabel1.Text = SiteResource.Redirect2 + name + SiteResource.RedirectSearchEngine;//内容
            reflectionLabel1.Location = new Point(2, 35);//设置截面内容框内容信息的定位
            refPanel.Controls.Add(reflectionLabel1);

            //用于显示等待图片
            var pbLoading1 = new PictureBox();
            // At x = 268 with width 32, the spinner's center (284) sits near the middle of the
            // 570-pixel box (285).
            pbLoading1.Location = new Point(268, 1);//定位
            pbLoading1.Size = new Size(32, 32);//大小
            pbLoading1.Image = ResV2.loading_gif;//显示的图片
            refPanel.Controls.Add(pbLoading1);

            return reflectionLabel;
        }
        /// <summary>
        /// 用于复选框的选中状态改变时处理，主要用于显示启用或者是未启用的面板
        /// </summary>
        void cb_CheckedChanged(object sender, EventArgs e)
        {
            // The tab is found by the checkbox Name, which is the site title.
            var checkBox = sender as CheckBox;//复选框控件  
            var tabpage = extTabControl.TabPages.Cast<TabPage>().FirstOrDefault(o => o.Name == checkBox.Name);//获取对应的网站标签页
            
            if (tabpage == null)
            {
                // A checked box whose tab is missing gets its stored page back. A match always
                // exists because AddTabPage puts a page into _TabPageCollection for every title
                // that AddCheckBox uses.
                if (checkBox.Checked)
                {
                    tabpage = _TabPageCollection.First(o => o.Name == checkBox.Name);
                    extTabControl.TabPages.Add(tabpage);
                }
                return;
            }
            else
            {
                // Unchecking only removes the page from the tab control; it stays in
                // _TabPageCollection with its browser, so checking the box again restores it
                // without rebuilding it.
                if (!checkBox.Checked)
                {
                    extTabControl.TabPages.Remove(tabpage);
                }
            }
        }
        #endregion

        #region 错误处理
        /// <summary>
        /// 处理错误
        /// </summary>
        private void HandleError(Exception exception, string siteName)
        {
            // Logs the exception as an Error for the position online module, with the site name in
            // the message, then shows a dialog whose text puts the site name before the exception
            // message.
            var logMessage = string.Format(SiteResource.LogWriteOnline, siteName);
            LogHelper.WriteExceptionLog(exception, ModuleTypeEnum.PositionOnlineModule, logMessage,
                                        ExceptionLevelEnum.Error);
            MessBoxHelper.MessBoxCatchException(
                SiteResource.GetText(SiteResource.TheProductMaybeHaveSomeErrors),
                siteName + exception.Message,
                exception,
                ReportLogTitleResource.ResumeOnine_Title,
                ReportLogContentResource.ResumeOnline_Content,
                MessageBoxButtons.OK, icon: MessBoxIcons.SystemError, closeResult: DialogResult.None);
        }
        #endregion
        #region 释放资源
        /// <summary>
        /// 处理资源释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Queues and browsers are released whether disposing is true or false, before the
            // designer container is disposed.
            DisposeNavigationQueues();

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 释放Queue
        /// </summary>
        public void DisposeNavigationQueues()
        {
            // The queues and browser map are left filled here; InitializeSites clears them after
            // calling this.
            if (_NavigationQueueSites != null)
                foreach (var queue in _NavigationQueueSites)
                {
                    NavigationRuntime.Dispose(queue);
                }
            foreach (var webBrowser in webBrowserCollection.Values)
            {
                WebBrowserManager.Deallocate(webBrowser);
            }
        }
        #endregion
        #region 临时响应

        /// <summary>
        /// 修改设置
        /// </summary>
        private void ExtLinkLabelPositionOnline_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opened from the tip bar's action link. After the modal settings dialog closes, Start
            // rebuilds the tabs, so any change to which sites are enabled takes effect.
            var dialog = new SettingForm
            {
                StartPosition = FormStartPosition.CenterScreen
            };
            dialog.ShowDialog(this);
            
            this.Start();
        }
        /// <summary>
        /// 用于手动设置在线简历面板的启用和禁用选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExtToolStripMenuItemSetting_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region 组件初始化
/// <summary>
/// 自动生成文件不建议修改任何文字信息（不建议修改.resx文件）
/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.extTabControl = new DravoNex.renveTra.TabControls.ExtTabControl();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.flowLayoutPanelSites = new System.Windows.Forms.FlowLayoutPanel();
            this.labelNoSite = new DravoNex.renveTra.Controls.ExtLabel(this.components);
            this.tipControl = new DravoNex.renveTra.ResumeManagement.TipControl();
            this.SuspendLayout();
            // 
            // extTabControl
            // 
            this.extTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.extTabControl.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.extTabControl.BackColor = System.Drawing.Color.Transparent;
            this.extTabControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(204)))), ((int)(((byte)(220)))));
            this.extTabControl.CloseBoxSize = new System.Drawing.Size(17, 17);
            this.extTabControl.CurrentMouseTabPage = null;
            this.extTabControl.CurrentMouseTabPageState = DravoNex.renveTra.Controls.ControlState.Normal;
            this.extTabControl.FirstTabPageLeft = 10;
            this.extTabControl.FuncGetCloseBoxRect = null;
            this.extTabControl.HeaderBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(168)))));
            this.extTabControl.ImageList = this.imageList;
            this.extTabControl.IsHeaderBorderVisible = false;
            this.extTabControl.IsPagesImageBackground = false;
            this.extTabControl.IsSpaceByBaseControl = false;
            this.extTabControl.ItemSize = new System.Drawing.Size(72, 30);
            this.extTabControl.Location = new System.Drawing.Point(0, 5);
            this.extTabControl.Name = "_ExtTabControlPositionOnline";
            this.extTabControl.Padding = new System.Drawing.Point(20, 3);
            this.extTabControl.RenderStyle = DravoNex.renveTra.Controls.Render.ControlRenderStyle.System;
            this.extTabControl.RightColseBoxOffset = new System.Drawing.Size(2, 4);
            this.extTabControl.SelectedExtTab = null;
            this.extTabControl.SelectedIndex = 0;
            this.extTabControl.Size = new System.Drawing.Size(452, 324);
            this.extTabControl.TabIndex = 0;
            this.extTabControl.TabPageSpace = 4;
            this.extTabControl.TabPageTextColor = System.Drawing.Color.Black;
            this.extTabControl.TabPageTextSelectedColor = System.Drawing.Color.Black;
            this.extTabControl.UpDownButtonBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // flowLayoutPanelSites
            // 
            this.flowLayoutPanelSites.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanelSites.AutoSize = true;
            this.flowLayoutPanelSites.Location = new System.Drawing.Point(178, 0);
            this.flowLayoutPanelSites.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanelSites.MinimumSize = new System.Drawing.Size(275, 35);
            this.flowLayoutPanelSites.Name = "flpWebSite";
            this.flowLayoutPanelSites.Size = new System.Drawing.Size(275, 35);
            this.flowLayoutPanelSites.TabIndex = 2;
            this.flowLayoutPanelSites.Visible = false;
            // 
            // labelNoSite
            // 
            this.labelNoSite.BackColor = System.Drawing.Color.Transparent;
            this.labelNoSite.FixedSize = false;
            this.labelNoSite.IsPaintingByControl = false;
            this.labelNoSite.LineDistance = 5;
            this.labelNoSite.Location = new System.Drawing.Point(12, 13);
            this.labelNoSite.Name = "ExtLabelNoSite";
            this.labelNoSite.Size = new System.Drawing.Size(165, 15);
            this.labelNoSite.TabIndex = 0;
            this.labelNoSite.Text = "在线简历网站未启用";
            this.labelNoSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelNoSite.Visible = false;
            // 
            // tipControl
            // 
            this.tipControl.ActionText = "设置";
            this.tipControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tipControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(132)))), ((int)(((byte)(67)))));
            this.tipControl.Location = new System.Drawing.Point(0, 0);
            this.tipControl.Name = "_TipControl";
            this.tipControl.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.tipControl.Size = new System.Drawing.Size(452, 32);
            this.tipControl.TabIndex = 2;
            this.tipControl.Tip = "职易汇版本在线简历的使用";
            this.tipControl.Visible = false;
            this.tipControl.ActionClick += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ExtLinkLabelPositionOnline_LinkClicked);
            // 
            // PositionOnlineControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.labelNoSite);
            this.Controls.Add(this.flowLayoutPanelSites);
            this.Controls.Add(this.tipControl);
            this.Controls.Add(this.extTabControl);
            this.Name = "PositionOnlineControl";
            this.Size = new System.Drawing.Size(452, 329);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
