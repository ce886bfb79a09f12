using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AddinAccess.AddinConfig;
using DravoNex.renveTra.AddinAccess.AddinItem;
using DravoNex.renveTra.AddinAccess.Controls;
using DravoNex.renveTra.Applibrary;
using DravoNex.renveTra.Common;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Controls.FormExt;
using DravoNex.renveTra.CustomControl;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.SkinLoader;
using DravoNex.renveTra.SystemSetting;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra
{
    /// <summary>
    /// 主窗体：插件的宿主。顶部工具栏是插件的顶部按钮，首页显示用户信息、左侧导航、信息统计和招聘网站，
    /// 菜单类插件把界面放进内容区中各自的 ContainerUc。
    /// </summary>
    public class Main : ExtForm
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 与其它进程(线下模块)通信的通道
        /// </summary>
        public static MessageChannel Channel { get; private set; }

        private SystemTray systemTray;

        /// <summary>
        /// 定时让通知区插件(提醒)检查并弹出提醒
        /// </summary>
        private Timer notificationTimer;

        /// <summary>
        /// 由托盘菜单"退出"关闭：不再按设置最小化到托盘
        /// </summary>
        private bool isExiting;
        private ControlBoxItem homeBoxItem;
        private Panel homePage;
        private FlowLayoutPanel leftPanel;
        private FlowLayoutPanel homeContent;
        private FlowLayoutPanel statisticsPanel;

        /// <summary>
        /// 菜单类顶部按钮 → 它的内容区
        /// </summary>
        private readonly Dictionary<topButtonItem, ContainerUc> containers = new Dictionary<topButtonItem, ContainerUc>();

        /// <summary>
        /// 最近显示的内容区：首页统计项点击时交给插件
        /// </summary>
        private ContainerUc lastContainer;

        public Main()
        {
            this.components = new System.ComponentModel.Container();
            InitializeComponent();
            Channel = new MessageChannel(this);
            InitToolBar();
            InitHomePage();
            InitSystemTray();
            ShowPage(this.homePage);
            this.notificationTimer = new Timer(this.components);
            this.notificationTimer.Interval = 60000;
            this.notificationTimer.Tick += (sender, e) => HandleNotifications();
        }

        #region 公共方法

        /// <summary>
        /// 最小化到托盘
        /// </summary>
        public void Minimize()
        {
            this.systemTray.Minimize();
        }

        /// <summary>
        /// 按名称执行插件项：顶部按钮或首页项，command 作为消息交给插件；
        /// 本窗体没有这一项时发给线下模块进程
        /// </summary>
        public void GoCoxItemClick(string itemName, string command)
        {
            topButtonItem button = AddinManager.TopButtonItems.FirstOrDefault(i => i.Name == itemName);
            if (button != null)
            {
                ControlBoxItem boxItem = this.ControlBoxItems.FirstOrDefault(i => i.Tag == button);
                if (boxItem != null)
                {
                    boxItem.IsSelect = true;
                }
                TopButtonClick(button, new MessageEventArgs(command, MessageEventArgs.AddParentCommandString));
                return;
            }
            AddinHelper.SendMessageToProcess(AppDomainEnumType.Client, ProcessMessageType.GoCoxFormRequest, itemName, false, command, Channel, true, true);
        }

        #endregion

        #region 顶部工具栏

        private void InitToolBar()
        {
            this.homeBoxItem = new ControlBoxItem();
            this.homeBoxItem.Name = "Home";
            this.homeBoxItem.Text = "首页";
            this.homeBoxItem.Click += (sender, e) => ShowPage(this.homePage);
            this.ControlBoxItems.Add(this.homeBoxItem);
            this.homeBoxItem.IsSelect = true;

            foreach (topButtonItem item in AddinManager.TopButtonItems)
            {
                topButtonItem button = item;
                ControlBoxItem boxItem = new ControlBoxItem();
                boxItem.Name = button.Name;
                boxItem.Text = button.Text;
                boxItem.Image = button.ButtonImage;
                boxItem.Tag = button;
                // Buttons that only open a window of their own do not take the selection from the
                // page that is shown.
                boxItem.IsAutoClickChangeSelected = IsMenuButton(button);
                boxItem.Click += (sender, e) => TopButtonClick(button, null);
                this.ControlBoxItems.Add(boxItem);
            }

            ControlBoxItem skinBoxItem = new ControlBoxItem();
            skinBoxItem.Name = "Skin";
            skinBoxItem.Text = "换肤";
            skinBoxItem.IsLeftToParent = false;
            skinBoxItem.IsAutoClickChangeSelected = false;
            skinBoxItem.Click += (sender, e) => ShowSkinMenu();
            this.ControlBoxItems.Add(skinBoxItem);
        }

        /// <summary>
        /// 换肤：选中的皮肤立即生效，并为当前用户保存(下次启动时加载)
        /// </summary>
        private void ShowSkinMenu()
        {
            if (skinMenu == null)
            {
                skinMenu = new ContextMenuStrip(this.components);
                foreach (SkinMapping skin in SkinManager.Instance.Skins)
                {
                    ToolStripMenuItem menuItem = new ToolStripMenuItem(skin.Title) { Tag = skin };
                    menuItem.Click += (sender, e) =>
                    {
                        SkinManager.Instance.LoadSkin(((SkinMapping)((ToolStripItem)sender).Tag).Name, UserManager.CurrentUser);
                        InvalidateAll(this);
                        this.Update();
                    };
                    skinMenu.Items.Add(menuItem);
                }
            }
            foreach (ToolStripMenuItem menuItem in skinMenu.Items)
            {
                menuItem.Checked = menuItem.Tag == SkinManager.Instance.CurrentSKinMapping;
            }
            skinMenu.Show(Cursor.Position);
        }

        private ContextMenuStrip skinMenu;

        /// <summary>
        /// 控件及其所有子控件重绘(Mono 的 Invalidate(true) 只及于直接子控件)
        /// </summary>
        private static void InvalidateAll(Control control)
        {
            control.Invalidate();
            foreach (Control child in control.Controls)
            {
                InvalidateAll(child);
            }
        }

        /// <summary>
        /// 菜单类按钮的界面放在主窗体的内容区
        /// </summary>
        private static bool IsMenuButton(topButtonItem item)
        {
            return item.ButtonType == AddInButtonEnumType.ProductMenu
                || item.ButtonType == AddInButtonEnumType.MainButtionMenu
                || item.ButtonType == AddInButtonEnumType.CommandButtion
                || item.ButtonType == AddInButtonEnumType.NavigationPage;
        }

        private void TopButtonClick(topButtonItem item, MessageEventArgs args)
        {
            if (item.Click == null)
            {
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (IsMenuButton(item))
                {
                    ContainerUc container = GetContainer(item);
                    ShowPage(container);
                    item.Click(container, args ?? new MessageEventArgs(item.Name, MessageEventArgs.AddParentCommandString));
                }
                else
                {
                    if (args != null)
                    {
                        item.Tag = args.Message;
                    }
                    item.Click(item, (EventArgs)args ?? EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.Application, "TopButtonClick " + item.Name, ExceptionLevelEnum.Simple);
                MessageBox.Show(this, ex.Message, item.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private ContainerUc GetContainer(topButtonItem item)
        {
            ContainerUc container;
            if (!this.containers.TryGetValue(item, out container))
            {
                container = new ContainerUc();
                container.Name = item.Name;
                container.Dock = DockStyle.Fill;
                container.Visible = false;
                this.ContentPanel.Controls.Add(container);
                this.containers.Add(item, container);
            }
            return container;
        }

        /// <summary>
        /// 在内容区只显示一页(首页或一个 ContainerUc)
        /// </summary>
        private void ShowPage(Control page)
        {
            foreach (Control control in this.ContentPanel.Controls)
            {
                if (control != page)
                {
                    control.Visible = false;
                }
            }
            page.Visible = true;
            page.BringToFront();
            if (page is ContainerUc)
            {
                this.lastContainer = page as ContainerUc;
                ControlBoxItem boxItem = this.ControlBoxItems.FirstOrDefault(i => i.Tag is topButtonItem && this.containers.ContainsKey((topButtonItem)i.Tag) && this.containers[(topButtonItem)i.Tag] == page);
                if (boxItem != null && !boxItem.IsSelect)
                {
                    boxItem.IsSelect = true;
                }
            }
            else if (!this.homeBoxItem.IsSelect)
            {
                this.homeBoxItem.IsSelect = true;
            }
        }

        #endregion

        #region 首页

        private void InitHomePage()
        {
            this.homePage = new Panel();
            this.homePage.Name = "homePage";
            this.homePage.Dock = DockStyle.Fill;
            this.homePage.BackColor = Color.White;

            // 左侧：用户信息和插件的主导航面板
            this.leftPanel = new FlowLayoutPanel();
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Dock = DockStyle.Left;
            this.leftPanel.Width = 262;
            this.leftPanel.FlowDirection = FlowDirection.TopDown;
            this.leftPanel.WrapContents = false;
            this.leftPanel.AutoScroll = true;
            this.leftPanel.BackColor = Color.FromArgb(240, 247, 252);
            AddHomeControl(this.leftPanel, () => new UserInformationControl());
            foreach (mainLeftPanelItem item in AddinManager.MainLeftPanelItems)
            {
                this.leftPanel.Controls.Add(CreateLeftPanelEntry(item));
            }

            // 右侧：信息统计、本地人才库、招聘网站、链接
            this.homeContent = new FlowLayoutPanel();
            this.homeContent.Name = "homeContent";
            this.homeContent.Dock = DockStyle.Fill;
            this.homeContent.FlowDirection = FlowDirection.TopDown;
            this.homeContent.WrapContents = false;
            this.homeContent.AutoScroll = true;
            this.homeContent.Padding = new Padding(10);

            this.statisticsPanel = new FlowLayoutPanel();
            this.statisticsPanel.Name = "statisticsPanel";
            this.statisticsPanel.Size = new Size(780, 100);
            this.statisticsPanel.AutoSize = true;
            this.statisticsPanel.MaximumSize = new Size(780, 0);
            foreach (InfoStatisticsItem item in AddinManager.InfoStatisticsItems)
            {
                this.statisticsPanel.Controls.Add(CreateStatisticsTile(item));
            }
            this.homeContent.Controls.Add(this.statisticsPanel);

            foreach (MainSiteRecruitItem item in AddinManager.SiteRecruitItems)
            {
                MainSiteRecruitItem siteItem = item;
                AddHomeControl(this.homeContent, () =>
                {
                    HomeSitesControl sitesControl = new HomeSitesControl(siteItem);
                    sitesControl.SendMessageToSites += (sender, e) =>
                    {
                        if (siteItem.Click != null)
                        {
                            siteItem.Click(sender as string, siteItem.Sites);
                        }
                    };
                    Action<string[]> refresh = sites => sitesControl.RefreshSites(sites);
                    AddinManager.HomeSitesUpdated += refresh;
                    sitesControl.Disposed += (sender, e) => AddinManager.HomeSitesUpdated -= refresh;
                    sitesControl.HandleCreated += (sender, e) => sitesControl.Init();
                    return sitesControl;
                });
            }
            AddHomeControl(this.homeContent, () => new IndexLinkControl());

            this.homePage.Controls.Add(this.homeContent);
            this.homePage.Controls.Add(this.leftPanel);
            this.ContentPanel.Controls.Add(this.homePage);
        }

        /// <summary>
        /// 加入一个首页控件；它不能创建时(例如其数据源不可用)首页的其它部分照常显示
        /// </summary>
        private static void AddHomeControl(Control parent, Func<Control> create)
        {
            try
            {
                parent.Controls.Add(create());
            }
            catch (Exception ex)
            {
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.Application, "Main home page", ExceptionLevelEnum.Simple);
            }
        }

        private Control CreateLeftPanelEntry(mainLeftPanelItem item)
        {
            Panel entry = new Panel();
            entry.Name = item.Name;
            entry.Size = new Size(240, 96);
            entry.Margin = new Padding(8, 6, 8, 6);
            entry.Cursor = Cursors.Hand;

            PictureBox picture = new PictureBox();
            picture.Image = item.PanImg;
            picture.SizeMode = PictureBoxSizeMode.Zoom;
            picture.Location = new Point(0, 8);
            picture.Size = new Size(80, 80);

            Label title = new Label();
            title.Text = item.PanTitle;
            title.Font = new Font("微软雅黑", 14, FontStyle.Bold, GraphicsUnit.Pixel);
            title.ForeColor = Color.FromArgb(40, 110, 161);
            title.Location = new Point(88, 8);
            title.Size = new Size(150, 24);

            Label info = new Label();
            info.Text = item.PanInfoList == null ? string.Empty : string.Join(Environment.NewLine, item.PanInfoList.ToArray());
            info.ForeColor = Color.FromArgb(102, 102, 102);
            info.Location = new Point(88, 34);
            info.Size = new Size(150, 58);

            entry.Controls.Add(picture);
            entry.Controls.Add(title);
            entry.Controls.Add(info);
            EventHandler click = (sender, e) =>
            {
                // An item may wait for another program; the pointer capture of this click is let go first.
                ((Control)sender).Capture = false;
                if (item.Click != null)
                {
                    item.Click(item, EventArgs.Empty);
                }
            };
            entry.Click += click;
            foreach (Control control in entry.Controls)
            {
                control.Click += click;
            }
            return entry;
        }

        private Control CreateStatisticsTile(InfoStatisticsItem item)
        {
            Panel tile = new Panel();
            tile.Name = item.Name;
            tile.Size = new Size(250, 30);
            tile.Margin = new Padding(4);

            PictureBox icon = new PictureBox();
            icon.Image = item.Icon;
            icon.SizeMode = PictureBoxSizeMode.Zoom;
            icon.Location = new Point(0, 3);
            icon.Size = new Size(24, 24);

            // The control raises the item's click itself; the handler added after it runs the
            // host's part: the page the add-in chose, or a search through the content pages.
            item.NeedOperatorMainControl = this.lastContainer;
            ExtHomeInfoStatisicControl label = new ExtHomeInfoStatisicControl(item);
            label.AutoSize = false;
            label.Location = new Point(28, 3);
            label.Size = new Size(222, 24);
            // A long caption widens the tile, so the count drawn after it is not cut off.
            tile.Width = Math.Max(tile.Width, label.Left + TextRenderer.MeasureText(item.info + "(0000)", label.Font).Width);
            label.Width = tile.Width - label.Left;
            label.MouseDown += (sender, e) => item.NeedOperatorMainControl = this.lastContainer;
            label.Click += (sender, e) => StatisticsTileClicked(item, sender, e);

            tile.Controls.Add(icon);
            tile.Controls.Add(label);
            return tile;
        }

        /// <summary>
        /// 统计项被点击之后：插件处理了(IsRaiseClickEvent 为 false)就显示它用的内容页；
        /// 否则依次把各菜单页交给插件，直到有一页能处理
        /// </summary>
        private void StatisticsTileClicked(InfoStatisticsItem item, object sender, EventArgs e)
        {
            if (!item.IsRaiseClickEvent)
            {
                if (item.NeedOperatorMainControl != null)
                {
                    ShowPage(item.NeedOperatorMainControl);
                }
                return;
            }
            foreach (topButtonItem button in AddinManager.TopButtonItems.Where(IsMenuButton))
            {
                bool isNew = !this.containers.ContainsKey(button);
                ContainerUc container = GetContainer(button);
                if (container == item.NeedOperatorMainControl)
                {
                    continue;
                }
                if (isNew && button.Click != null)
                {
                    // The page is built inside its container (still hidden) so the add-in can find it.
                    container.Size = this.ContentPanel.ClientSize;
                    button.Click(container, new MessageEventArgs(button.Name, MessageEventArgs.AddParentCommandString));
                }
                item.NeedOperatorMainControl = container;
                item.OnClick(sender, e);
                if (!item.IsRaiseClickEvent)
                {
                    ShowPage(container);
                    return;
                }
            }
        }

        #endregion

        #region 托盘

        private void InitSystemTray()
        {
            this.systemTray = new SystemTray(this, this.components);
            this.systemTray.TipText = AddinConstant.FormTitle.mailWindowTitle;
            this.systemTray.AddContextMenuStripItem("打开主界面", "Show");
            this.systemTray.AddContextMenuStripItem("App库", "AppLibrary");
            this.systemTray.AddContextMenuStripItem("开机启动", "RunWhenStart");
            this.systemTray.AddContextMenuStripSeparator();
            this.systemTray.AddContextMenuStripItem("重新启动", "Reboot");
            this.systemTray.AddContextMenuStripItem("退出", "Exit");
            this.systemTray.ContextMenuItemClick += new ToolStripItemClickedEventHandler(systemTray_ContextMenuItemClick);
            this.systemTray.MenuStrip.Opening += (sender, e) =>
            {
                ToolStripMenuItem runWhenStart = this.systemTray.GetContextMenuStripItem("RunWhenStart");
                if (runWhenStart != null)
                {
                    runWhenStart.Checked = SystemUtil.IsRunWhenStart();
                }
            };
        }

        private void systemTray_ContextMenuItemClick(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "Show":
                    this.systemTray.Reduction();
                    break;
                case "AppLibrary":
                    new MainAppLibraryForm().Show();
                    break;
                case "RunWhenStart":
                    MainUtil.RunWhenStart(!SystemUtil.IsRunWhenStart(), SystemUtil.RunWhenStartName, Application.ExecutablePath);
                    break;
                case "Reboot":
                    this.systemTray.Reduction();
                    using (RebootFrm form = new RebootFrm("重新启动程序？"))
                    {
                        form.ShowDialog(this);
                    }
                    // Under Mono the restart's quit message ends only the dialog's loop and the main loop
                    // runs on with no window: the restarted copy is already up, so this one ends here.
                    if (this.IsDisposed)
                    {
                        Environment.Exit(0);
                    }
                    break;
                case "Exit":
                    this.isExiting = true;
                    this.Close();
                    break;
            }
        }

        #endregion

        protected override void WndProc(ref Message m)
        {
            // Messages from the assistant and the sites process (WM_COPYDATA) go to the add-ins.
            if (AddinHelper.WndProcFilter(ref m, null))
            {
                return;
            }
            // Other copy-data messages are the acknowledgements of the sites process for Channel.
            if (m.Msg == WindowsAPI.WM_COPYDATA)
            {
                Channel.ReceiveMessage((COPYDATASTRUCT)m.GetLParam(typeof(COPYDATASTRUCT)));
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// 通知区插件检查提醒；弹出位置为主窗体右下角(屏幕坐标)
        /// </summary>
        private void HandleNotifications()
        {
            Point point = this.PointToScreen(new Point(this.ClientSize.Width, this.ClientSize.Height));
            foreach (IAddinSetting.INotificationSetting notification in AddinManager.NotificationSettings)
            {
                try
                {
                    notification.Handle(point);
                }
                catch (Exception ex)
                {
                    LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.Application, "Notification", ExceptionLevelEnum.Simple);
                }
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            HandleNotifications();
            this.notificationTimer.Start();
            // The usage figures are collected once a day in the background.
            try
            {
                new UserStatusData().GetStatusDataEveryDay();
            }
            catch (Exception ex)
            {
                LogHelper.WriteExceptionLog(ex, ModuleTypeEnum.Application, "UserStatusData", ExceptionLevelEnum.Simple);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing the window minimizes it to the tray when the user's setting says so.
            if (e.CloseReason == CloseReason.UserClosing && !this.isExiting && !SystemUtil.GetIsCloseExit())
            {
                e.Cancel = true;
                Minimize();
                return;
            }
            base.OnFormClosing(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The close handlers of Program still read the current user, so it is cleared after them.
            base.OnFormClosed(e);
            UserManager.CurrentUser = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                // Mono's NotifyIcon does not join the container it is given: the tray frees its icon itself.
                this.systemTray.Dispose();
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1100, 720);
            this.MinimumSize = new Size(1000, 660);
            this.IsToolBarVisible = true;
            this.IsStateBarVisible = true;
            this.CanResize = true;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "Main";
            this.Text = AddinConstant.FormTitle.mailWindowTitle;
            this.ResumeLayout(false);
        }
    }
}
