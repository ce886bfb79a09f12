/*
 * Runs a topmost, taskbar-less toolbar that docks to one edge of the primary screen, paints its
 * background from one source image, and can slide almost off-screen when auto-hide is on. A 200 ms
 * timer, created once the form is shown, drives FormAutoHidden. On each tick it refreshes item
 * selection, re-snaps the bar after a press at a new location (flagged through IsNeedMove) with
 * GetNewFormLocation, then retries hiding through OnAutoHidden. Docking moves are animated by
 * SetFormLocation, and its isMove flag keeps the hide and show checks idle meanwhile. Hovering the
 * first item shows a menu form that follows the bar, other items open modules or the settings form
 * and write click logs, and every edge calculation allows for the track window's side and
 * thickness from TrackInfo.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess.AppAssistantAddin;
using DravoNex.renveTra.Assistant.Setting;
using DravoNex.renveTra.Controls;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AdoDataAccess.Factory;

namespace DravoNex.renveTra.Assistant
{
    /// <summary>
    /// The base form supplies ToolBarItemCollection, SourceBackImage, the width fields and the
    /// paint and layout hooks overridden here; this class adds docking per screen edge, auto-hide,
    /// the menu form and module launching.
    /// </summary>
    public class MainForm : AssistantBaseForm
    {
        /// <summary>
        /// 查找空白窗口获取窗口句柄
        /// </summary>
        /// <param name="lp1"></param>
        /// <param name="lp2"></param>
        /// <returns></returns>
        [DllImport("user32.dll", EntryPoint = "FindWindowA")]
        public static extern IntPtr FindWindowA(string lp1, string lp2);

        /// <summary>
        /// 获取或设置一个值，该值指示对话框是否为隐藏
        /// </summary>
        public bool IsHidden
        {
            get
            {
                return isHidden;
            }
            // Only a real change acts. Hiding calls MinProcessMemory, which trims only when
            // cleanMemoryCount has run down to zero or below, and stops the timer; showing
            // restarts the timer.
            set
            {
                if (isHidden != value)
                {
                    isHidden = value;
                    if (isHidden)
                    {
                        MinProcessMemory();
                        timer?.Stop();
                    }
                    else
                    {
                        timer?.Start();
                    }
                }
            }
        }

        /// <summary>
        /// 获取或设置一个值，该值指示窗体是否自动隐藏
        /// </summary>
        public bool IsAutoHidden
        {
            get
            {
                return isAutoHidden;
            }
            // Only a real change acts. Turning auto-hide off reveals a hidden bar right away, but
            // only when it rests exactly at its hidden coordinate and no animation is running;
            // turning it on tries to hide at once through OnAutoHidden, which also checks the
            // pointer and the menu form.
            set
            {
                if (isAutoHidden != value)
                {
                    isAutoHidden = value;
                    if (!isAutoHidden)
                    {
                        // GetNewFormLocation does the revealing slide: with AssistantShortWidth 60
                        // and no track window, a top-docked hidden bar sits at Y -50, which is
                        // above 0, so it is moved back to Y 0 before IsHidden restarts the timer.
                        if (IsHidden && !isMove && IsCanHiddenChanged())
                        {
                            GetNewFormLocation();
                            IsHidden = false;
                        }
                    }
                    else
                    {
                        OnAutoHidden();
                    }
                }
            }
        }

        /// <summary>
        /// 获取或设置系统显示的位置
        /// </summary>
        public override DockStyle Dock
        {
            get
            {
                return base.Dock;
            }

            // Setting the same side does nothing. A new side is pushed to the settings form, which
            // is created first if needed; InitSettingForm only wires its events and does not show
            // it.
            set
            {
                if (Dock != value)
                {
                    base.Dock = value;
                    if (setting == null)
                    {
                        InitSettingForm();
                    }
                    setting.SetDockInfo(Dock);
                }
            }
        }

        /// <summary>
        /// 配置窗体
        /// </summary>
        private SysSettingForm setting;

        /// <summary>
        /// 菜单窗体
        /// </summary>
        private UserAssistantForm newfrm = null;

        /// <summary>
        /// 计时器
        /// </summary>
        protected Timer timer;

        /// <summary>
        /// 是否隐藏
        /// </summary>
        private bool isHidden = false;

        /// <summary>
        /// 是否自动隐藏
        /// </summary>
        private bool isAutoHidden = false;

        /// <summary>
        /// 工具条项图标大小
        /// </summary>
        protected Size toolBarItemSize;

        /// <summary>
        /// 工具条菜单图表离上方的空隙(工具提示框按照这个空隙自动间距)
        /// </summary>
        protected int toolBarItemTop = 5;

        /// <summary>
        /// 日志对象
        /// </summary>
        private readonly IOperatorTimeLogRepository log = DravoNex.renveTra.AdoDataAccess.Factory.LogFactory.GetApplicationOperatorTimeLog();

        /// <summary>
        /// 清理内存时间
        /// </summary>
        private int cleanMemoryCount = 10;

        /// <summary>
        /// 自动隐藏高度
        /// </summary>
        private int autoHideHeight = 10;

        /// <summary>
        /// 鼠标按下位置
        /// </summary>
        protected Point downPoint;

        /// <summary>
        /// 是否需要重新定位
        /// </summary>
        protected bool IsNeedMove = false;

        /// <summary>
        /// 工具条小图标上下空隙
        /// </summary>
        private int toolBarSpace = 5;

        /// <summary>
        /// 是否移动中
        /// </summary>
        private bool isMove = false;


        /// <summary>
        /// 构造方法
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MainForm()
        {
            TopMost = true;
            ShowInTaskbar = false;
            // The bar's thickness (AssistantShortWidth) and every item's height come from the
            // toolbar background image height, so a different image resizes the whole bar; these
            // shared values are read under the base's lock object.
            lock (key)
            {
                SourceBackImage = ResV2.toolBarBack;
                AssistantShortWidth = SourceBackImage.Height;
                toolBarItemSize = new Size(60, SourceBackImage.Height);
            }

            // AssistantLongWidth is the bar's length along its edge, and the left and right widths
            // are the slices of the source image the paint overrides use as end caps.
            AssistantLongWidth = 720;
            LeftImageSourceWidth = 120;
            RightImageSourceWidth = 20;
            LeftMargin = 15;
            Text = "招聘助手";

            ///添加工具条项
            AddToolBarItem("", AssistantTooBarEnum.None);
            // Item 0 is the avatar item: its Setting tag makes OnPaintToolBarItemContent draw its
            // arrow, and it is the item whose hover opens the menu form. Each item's position
            // comes from the collection count when it is added, so this order fixes the layout,
            // and the exit item ends up at index 8, which GetToolBarItemLocation shifts in
            // horizontal docks.
            this.ToolBarItemCollection[0].Tag = "Setting";
            AddToolBarItem("系统配置", AssistantTooBarEnum.Setting);
            AddToolBarItem("注册用户", AssistantTooBarEnum.SignUp);
            AddToolBarItem("渠道分析", AssistantTooBarEnum.ChannelView);
            AddToolBarItem("转化分析", AssistantTooBarEnum.ConversionView);
            AddToolBarItem("审核任务", AssistantTooBarEnum.Audit);
            AddToolBarItem("招聘数据", AssistantTooBarEnum.HRData);
            AddToolBarItem("监控任务", AssistantTooBarEnum.ControlWarning);
            AddToolBarItem("退出系统", AssistantTooBarEnum.ExitSystem);

            // The bar is centred along its edge while the other coordinate keeps its current
            // value: on a 1920-wide screen in a horizontal dock, X = (1920 - 720) / 2 = 600.
            StartPosition = FormStartPosition.Manual;
            if (Dock == DockStyle.Right || Dock == DockStyle.Left)
            {
                ClientSize = new Size(AssistantShortWidth, AssistantLongWidth);
                Location = new Point(Location.X, (Screen.PrimaryScreen.Bounds.Height - AssistantLongWidth) / 2);
            }
            else
            {
                ClientSize = new Size(AssistantLongWidth, AssistantShortWidth);
                Location = new Point((Screen.PrimaryScreen.Bounds.Width - AssistantLongWidth) / 2, Location.Y);
            }

            // Composes the background for the current size and counts down cleanMemoryCount once.
            SetBackgroundImage();

            // Binds the menu form to the avatar item and places it against the bar.
            InitUserAssistantForm(this.ToolBarItemCollection[0]);

            // The timer is created only once the form is shown; IsHidden, which OnLoad can already
            // reach through InitUserStyle, skips it until then.
            this.Shown += delegate
            {
                timer = new Timer();//创建定时器  
                timer.Interval = 200;//设置时间间隔为200毫秒
                // Both handlers share this tick; MinMemory removes itself after the first tick on
                // which the form is visible.
                timer.Tick += FormAutoHidden;
                timer.Tick += MinMemory;
                timer.Start();//开始计时
            };
        }

        /// <summary>
        /// 重绘菜单栏左位图
        /// </summary>
        /// <param name="graphics">Graphics对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnPaintLeftBackgroundImage(Graphics graphics)
        {
            // Builds an alternative left cap used for Left and Bottom docks: the first
            // RightImageSourceWidth columns of the source are drawn at its start and the one-pixel
            // column at x = LeftImageSourceWidth is tiled across the remaining 100 pixels.
            var rec = new Rectangle(0, 0, RightImageSourceWidth, SourceBackImage.Height);
            var rightBmp = ClipImageHelper.ClipImage(SourceBackImage, rec);

            var newBg = new Bitmap(LeftImageSourceWidth, SourceBackImage.Height);

            using (Graphics newG = Graphics.FromImage(newBg))
            {
                //newBg的蓝色背景
                using (TextureBrush tBrush = new TextureBrush(rightBmp))
                {
                    newG.FillRectangle(tBrush, rec);
                }

                //左图
                Bitmap lineMarginBmp = ClipImageHelper.ClipImage(SourceBackImage, new Rectangle(LeftImageSourceWidth, 0, 1, SourceBackImage.Height));
                var recMargin = new Rectangle(RightImageSourceWidth, 0, LeftImageSourceWidth - RightImageSourceWidth, SourceBackImage.Height);
                using (TextureBrush tBrush = new TextureBrush(lineMarginBmp))
                {
                    newG.FillRectangle(tBrush, recMargin);
                }
            }
            rightBmp.Dispose();

            rec = new Rectangle(0, 0, LeftImageSourceWidth, SourceBackImage.Height);
            // Top and Right take the source's own first LeftImageSourceWidth columns as the cap;
            // Left, Bottom, Fill and None use newBg.
            using (TextureBrush tBrush = Dock == DockStyle.Top || Dock == DockStyle.Right ? new TextureBrush(ClipImageHelper.ClipImage(SourceBackImage, rec)) : new TextureBrush(newBg))
            {
                newBg.Dispose();

                // The brush is rotated so the horizontal art follows the bar's orientation and
                // then translated so the tiles line up with the target rectangle; for Bottom the
                // cap sits at the right end, for Left at the bottom and for Right at the top.
                switch (Dock)
                {
                    case DockStyle.Fill:
                    case DockStyle.Top:
                    case DockStyle.None:
                        rec = new Rectangle(0, 0, LeftImageSourceWidth, ClientSize.Height);
                        break;
                    case DockStyle.Bottom:
                        tBrush.RotateTransform(180);
                        rec = new Rectangle(ClientSize.Width - LeftImageSourceWidth, 0, LeftImageSourceWidth, ClientSize.Height);
                        // With ClientSize.Width 720 the cap starts at X 600, so the rotated brush
                        // is shifted by 1 - 600 = -599 pixels.
                        tBrush.TranslateTransform(1 - rec.X, 1 - rec.Y);
                        break;
                    case DockStyle.Left:
                        tBrush.RotateTransform(270);
                        rec = new Rectangle(0, ClientSize.Height - LeftImageSourceWidth, ClientSize.Width, LeftImageSourceWidth);
                        // With Height 720 the remainder (720 - 120) % 120 is 0, so the shift is 1
                        // pixel.
                        tBrush.TranslateTransform(1 - (Height - LeftImageSourceWidth) % LeftImageSourceWidth, 0);
                        break;
                    case DockStyle.Right:
                        tBrush.RotateTransform(90);
                        rec = new Rectangle(0, 0, ClientSize.Width, LeftImageSourceWidth);
                        tBrush.TranslateTransform(0, 1);
                        break;
                }

                graphics.FillRectangle(tBrush, rec);
            }
        }

        /// <summary>
        /// 重绘菜单栏中位图
        /// </summary>
        /// <param name="graphics">Graphics对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnPaintCenterBackgroundImage(Graphics graphics)
        {
            // The one-pixel column at x = LeftImageSourceWidth is tiled across the whole middle
            // span, so the bar can take any length without stretching the image.
            Rectangle centerRectangle = new Rectangle(LeftImageSourceWidth, 0, 1, SourceBackImage.Height);
            using (TextureBrush tBrush = new TextureBrush(ClipImageHelper.ClipImage(SourceBackImage, centerRectangle)))
            {
                switch (Dock)
                {
                    case DockStyle.Fill:
                    case DockStyle.Top:
                    case DockStyle.None:
                        centerRectangle = new Rectangle(LeftImageSourceWidth, 0, ClientSize.Width - LeftImageSourceWidth - RightImageSourceWidth, ClientSize.Height);
                        tBrush.TranslateTransform(centerRectangle.X, centerRectangle.Y);
                        break;
                    case DockStyle.Bottom:
                        tBrush.RotateTransform(180);
                        // Bottom and Left subtract LeftImageSourceWidth twice because both their
                        // caps are that wide: 720 - 120 - 120 leaves 480 pixels, against 720 - 120
                        // - 20 = 580 for Top.
                        centerRectangle = new Rectangle(LeftImageSourceWidth, 0, ClientSize.Width - LeftImageSourceWidth - LeftImageSourceWidth, ClientSize.Height);
                        tBrush.TranslateTransform(centerRectangle.X + 1, centerRectangle.Y + 1);
                        break;
                    case DockStyle.Left:
                        tBrush.RotateTransform(270);
                        centerRectangle = new Rectangle(0, LeftImageSourceWidth, ClientSize.Width, ClientSize.Height - LeftImageSourceWidth - LeftImageSourceWidth);
                        break;
                    case DockStyle.Right:
                        tBrush.RotateTransform(90);
                        centerRectangle = new Rectangle(0, LeftImageSourceWidth, ClientSize.Width, ClientSize.Height - LeftImageSourceWidth - RightImageSourceWidth);
                        tBrush.TranslateTransform(0, 1);
                        break;
                }
                graphics.FillRectangle(tBrush, centerRectangle);
            }
        }

        /// <summary>
        /// 重绘菜单栏右位图
        /// </summary>
        /// <param name="graphics">Graphics对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnPaintRightBackgroundImage(Graphics graphics)
        {
            // Top and Right use the last RightImageSourceWidth columns of the source as the right
            // cap; Left and Bottom use the last LeftImageSourceWidth columns, which matches the
            // wider gap left by OnPaintCenterBackgroundImage.
            var drawRectangle = new Rectangle(SourceBackImage.Width - RightImageSourceWidth, 0, RightImageSourceWidth, SourceBackImage.Height);
            if (Dock == DockStyle.Left || Dock == DockStyle.Bottom)
            {
                drawRectangle = new Rectangle(SourceBackImage.Width - LeftImageSourceWidth, 0, LeftImageSourceWidth, SourceBackImage.Height);
            }

            using (TextureBrush tBrush = new TextureBrush(ClipImageHelper.ClipImage(SourceBackImage, drawRectangle)))
            {
                switch (Dock)
                {
                    case DockStyle.Fill:
                    case DockStyle.Top:
                    case DockStyle.None:
                        drawRectangle = new Rectangle(ClientSize.Width - RightImageSourceWidth, 0, RightImageSourceWidth, ClientSize.Height);
                        tBrush.TranslateTransform(drawRectangle.X, drawRectangle.Y);
                        break;
                    case DockStyle.Bottom:
                        tBrush.RotateTransform(180);
                        // Rotated by 180 degrees, the source's right end is drawn at the bar's
                        // left end; for Left it goes to the top and for Right to the bottom.
                        drawRectangle = new Rectangle(0, 0, LeftImageSourceWidth, ClientSize.Height);
                        tBrush.TranslateTransform(drawRectangle.X + 1, drawRectangle.Y + 1);
                        break;
                    case DockStyle.Left:
                        tBrush.RotateTransform(270);
                        drawRectangle = new Rectangle(0, 0, ClientSize.Width, LeftImageSourceWidth);
                        tBrush.TranslateTransform(1, 0);
                        break;
                    case DockStyle.Right:
                        tBrush.RotateTransform(90);
                        drawRectangle = new Rectangle(0, ClientSize.Height - RightImageSourceWidth, ClientSize.Width, RightImageSourceWidth);
                        // With Height 720 the shift is (720 - 20) % 20 = 0 horizontally and 1
                        // vertically.
                        tBrush.TranslateTransform((Height - RightImageSourceWidth) % RightImageSourceWidth, 1);
                        break;
                }
                graphics.FillRectangle(tBrush, drawRectangle);
            }
        }



        /// <summary>
        /// 根据主界面的边距大小,重绘背景图
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void SetBackgroundImage()
        {
            // Each rebuild counts the counter down from 10, so MinProcessMemory trims on every
            // tenth rebuild and then resets the counter.
            base.SetBackgroundImage();
            cleanMemoryCount--;
            MinProcessMemory();
        }

        /// <summary>
        /// 由程序占用的内存减到最小
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MinProcessMemory()
        {
            // The body resets the counter to 10, so this loop runs at most once per call and only
            // when the counter is zero or below.
            while (cleanMemoryCount <= 0)
            {
                try
                {
                    IntPtr thisprocess = ProcessUtil.GetCurrentProcess();
                    ProcessUtil.SetProcessWorkingSetSize(thisprocess, -1, -1);
                }
                catch (EntryPointNotFoundException)
                {
                    // kernel32 is not there under Mono: the working set is left to the runtime.
                }
                cleanMemoryCount = 10;
            }
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        /// <param name="toolBarItem">工具条项</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitUserAssistantForm(AssistantTooBarItemBase toolBarItem)
        {
            // One menu form is created per bar; its MouseLeave and its StopToHiddened event both
            // lead to OnAutoHidden, so hiding is re-checked when the pointer leaves the menu or
            // the menu raises that event.
            newfrm = new UserAssistantForm(this);
            newfrm.MouseLeave += this.UserAssistantForm_MouseLeave;
            newfrm.StopToHiddened += this.newfrm_StopToHiddened;

            // LocationChanged fires on each animation step of SetFormLocation, so the menu follows
            // the bar while it slides.
            this.LocationChanged += this.MainForm_LocationChanged;
            // Only the item passed in, the avatar item, gets hover handlers.
            toolBarItem.MouseEnter += this.ToolBarItem_MouseEnter;
            toolBarItem.MouseLeave += this.ToolBarItem_MouseLeave;
            SetNewFormLocation();
        }

        /// <summary>
        /// 主窗体位置改变时设置子窗体位置
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetNewFormLocation()
        {
            // A diff of -5 makes the menu overlap the bar by 5 pixels on its inner side:
            // top-docked at Y 0 with Height 60, the menu goes to Y 55; Top, Fill and None share
            // the default branch.
            int diff = -5;
            if (this.newfrm != null)
            {
                switch (this.Dock)
                {
                    case DockStyle.Bottom:
                        this.newfrm.Location = new Point(this.Location.X, this.Location.Y - newfrm.Height - diff);
                        break;
                    case DockStyle.Left:
                        this.newfrm.Location = new Point(this.Location.X + this.Width + diff, this.Location.Y);
                        break;
                    case DockStyle.Right:
                        this.newfrm.Location = new Point(this.Location.X - newfrm.Width - diff, this.Location.Y);
                        break;
                    default:
                        this.newfrm.Location = new Point(this.Location.X, this.Location.Y + this.Height + diff);
                        break;
                }
            }
        }

        /// <summary>
        /// 判断当前窗体位置是否允许切换隐藏状态
        /// </summary>
        /// <returns>是否允许</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual bool IsCanHiddenChanged()
        {
            // The hidden state may only change while the bar rests exactly at the docked or hidden
            // coordinate for its side, after the track window on that side, and never while the
            // settings form is visible. Example for Right with a 1920-wide screen, no track window
            // and thickness 60: shown X must be 1860 and hidden X 1910, which is 1860 + 60 - 10
            // from OnAutoHidden. Any position mid-drag or mid-slide returns false.
            if (setting != null && setting.Visible)
            {
                return false;
            }
            Rectangle rec = Screen.PrimaryScreen.Bounds;
            switch (Dock)
            {
                case DockStyle.Bottom:
                    if (IsHidden)
                    {
                        return Location.Y == rec.Height - GetTrackDockHeight(DockStyle.Bottom) - autoHideHeight;
                    }
                    return Location.Y == rec.Height - GetTrackDockHeight(DockStyle.Bottom) - AssistantShortWidth;
                case DockStyle.Left:
                    if (IsHidden)
                    {
                        return Location.X == GetTrackDockHeight(DockStyle.Left) - (AssistantShortWidth - autoHideHeight);
                    }
                    return Location.X == GetTrackDockHeight(DockStyle.Left);
                case DockStyle.Right:
                    if (IsHidden)
                    {
                        return Location.X == rec.Width - GetTrackDockHeight(DockStyle.Right) - autoHideHeight;
                    }
                    return Location.X == rec.Width - GetTrackDockHeight(DockStyle.Right) - AssistantShortWidth;
                default:
                    if (IsHidden)
                    {
                        return Location.Y == GetTrackDockHeight(DockStyle.Top) - (AssistantShortWidth - autoHideHeight);
                    }
                    return Location.Y == GetTrackDockHeight(DockStyle.Top);
            }
        }

        /// <summary>
        /// 鼠标进入事件
        /// </summary>
        /// <param name="e">参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // Reveals only a bar that is auto-hidden, hidden, not sliding and not waiting for a
            // re-snap after a press.
            if (IsAutoHidden && IsHidden && !isMove && !IsNeedMove && IsCanHiddenChanged())
            {
                GetNewFormLocation();
                IsHidden = false;
            }
        }

        /// <summary>
        /// 鼠标离开事件
        /// </summary>
        /// <param name="e">参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // OnAutoHidden checks the pointer and the menu form itself, so leaving the bar while
            // the menu is open does not hide it.
            OnAutoHidden();
        }

        /// <summary>
        /// 满足条件时自动隐藏窗体
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnAutoHidden()
        {
            // Needs auto-hide on, the bar shown, no slide running and the bar resting at its
            // docked coordinate. On top of that the menu form must be absent or invisible and the
            // pointer outside the bar.
            if (IsAutoHidden && !IsHidden && !isMove && IsCanHiddenChanged())
            {
                if ((newfrm == null || !newfrm.Visible) && !ClientRectangle.Contains(PointToClient(MousePosition)))
                {
                    // The hidden spot leaves autoHideHeight (10) pixels on screen: top-docked
                    // below a track window of height T with Height 60, Y becomes T - 50, the same
                    // value IsCanHiddenChanged tests for a hidden top bar.
                    Point hiddenLocation;
                    switch (Dock)
                    {
                        case DockStyle.Bottom:
                            hiddenLocation = new Point(Location.X, Location.Y + Height - autoHideHeight);
                            break;
                        case DockStyle.Left:
                            hiddenLocation = new Point(Location.X - Width + autoHideHeight, Location.Y);
                            break;
                        case DockStyle.Right:
                            hiddenLocation = new Point(Location.X + Width - autoHideHeight, Location.Y);
                            break;
                        default:
                            hiddenLocation = new Point(Location.X, Location.Y - Height + autoHideHeight);
                            break;
                    }

                    //与轨迹窗停靠同侧时，先将轨迹窗置前
                    if (Dock == TrackInfo.Instance.TrackDock)
                    {
                        // The track window is found by its window class name.
                        IntPtr trackHandle = FindWindowA("TrackForm", string.Empty);
                        WindowsAPI.SetForegroundWindowAPI(trackHandle);
                    }
                    // SetFormLocation blocks until the slide ends, and only then is IsHidden set,
                    // so the timer stops and later checks test the final hidden coordinate.
                    SetFormLocation(hiddenLocation);
                    IsHidden = true;
                }
            }
        }

        /// <summary>
        /// 鼠标左键按下消息处理
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnWndProcLButtonDownMessage()
        {
            // IsNeedMove is set only when the location differs from the one recorded at the
            // previous press, so repeated presses at an unchanged position ask for no re-snap;
            // while it is set, OnMouseEnter does not reveal the bar.
            if (Location != downPoint)
            {
                downPoint = Location;
                IsNeedMove = true;
            }
        }

        /// <summary>
        /// 绘制工具条项内容，为用户头像项绘制提示箭头
        /// </summary>
        /// <param name="graphics">Graphics对象</param>
        /// <param name="item">工具条项</param>
        /// <param name="iconLocation">图标位置</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnPaintToolBarItemContent(Graphics graphics, AssistantTooBarItemBase item, Point iconLocation)
        {
            // The null-coalescing guards items without a tag; only the avatar item carries
            // Setting.
            if ((item.Tag ?? "").ToString() == "Setting")
            {
                using (GraphicsPath arrowPath = new GraphicsPath())
                {
                    graphics.SmoothingMode = SmoothingMode.HighQuality;
                    // offset centres a triangle whose base is toolBarSpace * 2 (10) on the icon: a
                    // 40-wide icon gives (40 - 10) / 2 = 15.
                    int offset = (item.TooBarItemImage.Width - toolBarSpace * 2) / 2;
                    int margin = 5;
                    switch (Dock)
                    {
                        case DockStyle.Fill:
                        case DockStyle.Top:
                        case DockStyle.None:
                            {
                                // For horizontal top docking the triangle sits 5 pixels below the
                                // icon and points down.
                                int arrowTop = iconLocation.Y + item.TooBarItemImage.Height + margin;
                                arrowPath.AddLine(new Point(iconLocation.X + offset, arrowTop), new Point(iconLocation.X + offset + toolBarSpace * 2, arrowTop));
                                arrowPath.AddLine(new Point(iconLocation.X + offset + toolBarSpace * 2, arrowTop), new Point(iconLocation.X + offset + toolBarSpace, arrowTop + toolBarSpace));
                                arrowPath.CloseFigure();
                                break;
                            }
                        case DockStyle.Bottom:
                            {
                                arrowPath.AddLine(new Point(iconLocation.X + offset + toolBarSpace, iconLocation.Y), new Point(iconLocation.X + offset + toolBarSpace * 2, iconLocation.Y + toolBarSpace));
                                arrowPath.AddLine(new Point(iconLocation.X + offset + toolBarSpace * 2, iconLocation.Y + toolBarSpace), new Point(iconLocation.X + offset, iconLocation.Y + toolBarSpace));
                                arrowPath.CloseFigure();
                                // The upward arrow is drawn at the icon's original top, then the
                                // icon moves down by 10 so the two don't overlap; the base call
                                // draws at the shifted spot.
                                iconLocation.Y += margin + toolBarSpace;
                                break;
                            }
                        case DockStyle.Left:
                            {
                                // The icon moves 5 pixels left and the right-pointing arrow sits 5
                                // pixels past its right edge.
                                iconLocation.X -= margin;
                                int arrowLeft = iconLocation.X + item.TooBarItemImage.Width + margin;
                                arrowPath.AddLine(new Point(arrowLeft, iconLocation.Y + offset), new Point(arrowLeft, iconLocation.Y + offset + toolBarSpace * 2));
                                arrowPath.AddLine(new Point(arrowLeft, iconLocation.Y + offset + toolBarSpace * 2), new Point(arrowLeft + toolBarSpace, iconLocation.Y + offset + toolBarSpace));
                                arrowPath.CloseFigure();
                                break;
                            }
                        case DockStyle.Right:
                            {
                                // With margin 2 the icon moves 7 pixels right and arrowRight works
                                // out to the icon's original X, so the arrow's base stays there
                                // and its tip points 5 pixels further left.
                                margin = 2;
                                iconLocation.X += margin + toolBarSpace;
                                int arrowRight = iconLocation.X - toolBarSpace - margin;
                                arrowPath.AddLine(new Point(arrowRight, iconLocation.Y + offset), new Point(arrowRight, iconLocation.Y + offset + toolBarSpace * 2));
                                arrowPath.AddLine(new Point(arrowRight, iconLocation.Y + offset + toolBarSpace * 2), new Point(arrowRight - toolBarSpace, iconLocation.Y + offset + toolBarSpace));
                                arrowPath.CloseFigure();
                                break;
                            }
                    }
                    graphics.FillPath(Brushes.White, arrowPath);
                }
            }
            // Point is a struct, so the shifts above change only where this call draws the item,
            // not its stored rectangle.
            base.OnPaintToolBarItemContent(graphics, item, iconLocation);
        }

        /// <summary>
        /// 获取工具条项位置，并对部分项做偏移修正
        /// </summary>
        /// <param name="index">索引</param>
        /// <param name="width">宽度</param>
        /// <param name="iconWidth">图标宽度</param>
        /// <param name="allCount">总数</param>
        /// <returns>工具条项位置</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Point GetToolBarItemLocation(int index, int width, int iconWidth, int allCount = -1)
        {
            // In horizontal docks the item at index 8, the last one the constructor adds, moves 5
            // pixels right; in vertical docks every item except the avatar moves 5 pixels up.
            Point location = base.GetToolBarItemLocation(index, width, iconWidth, allCount);
            if (index == 8 && (Dock == DockStyle.Top || Dock == DockStyle.Bottom))
            {
                location.X += 5;
            }
            if (index != 0 && (Dock == DockStyle.Left || Dock == DockStyle.Right))
            {
                location.Y -= 5;
            }
            return location;
        }

        /// <summary>
        /// 工具条初始化
        /// </summary>
        /// <param name="text">内容</param>
        /// <param name="module">功能模块</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddToolBarItem(string text, AssistantTooBarEnum module)
        {
            AssistantTooBarItem tempTB;
            tempTB = new AssistantTooBarItem(this);
            tempTB.TooBarItemName = text;
            tempTB.Size = toolBarItemSize;
            tempTB.TooBarItem = module;
            tempTB.TooBarItemImage = Helper.GetAssistantItemIcon(tempTB.TooBarItem);
            // The count before Add is the new item's index; the bool argument selects the private
            // overload, so the position follows the Dock in force at this moment.
            tempTB.ClientRectangle = new Rectangle(this.GetToolBarItemLocation(this.ToolBarItemCollection.Count, tempTB.TooBarItemImage.Width, false), tempTB.TooBarItemImage.Size);
            this.ToolBarItemCollection.Add(tempTB);
            tempTB.Invalidating += this.ToolBarItem_Invalidating;
            // The lambda captures module, so each item opens its own module, and every click is
            // logged through OpenProcessFrm.
            tempTB.Click += (s, e) => { this.OpenProcessFrm(module); };
        }

        /// <summary>
        /// 更新用户信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateUserInfo()
        {
            // Item 0 shows the signed-in user's avatar. Without a user it falls back to the None
            // icon; otherwise the shopUserProfile app setting is formatted with the user's uid
            // into a URL, and the bundled placeholder is used when the download yields null.
            var tooItem = this.ToolBarItemCollection[0];
            User user = UserManager.CurrentUser;
            if (user == null)
            {
                tooItem.TooBarItemImage = Helper.GetAssistantItemIcon(AssistantTooBarEnum.None);
            }
            else
            {
                //头像
                string path = string.Format(ConfigurationManager.AppSettings["shopUserProfile"], user.uid);
                // The image is fetched synchronously on the calling thread;
                // UserCurrent_PropertyChanged moves to the UI thread before calling this method.
                Image avatarImg = HttpRequestUtility.GetImage(new Uri(path));
                tooItem.TooBarItemImage = avatarImg ?? ResV2.noavatar_small;
            }
            // The menu form must already exist here, which the constructor ensures before OnLoad
            // runs.
            tooItem.Invalidate();

            //用户信息
            this.newfrm.UpdateUserInfo();
        }

        /// <summary>
        /// 打开功能窗体
        /// </summary>
        /// <param name="module">功能模块</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OpenProcessFrm(AssistantTooBarEnum module)
        {
            // Settings open only for a signed-in user, otherwise AssistantUtil.Run3M(false) runs.
            // A missing or disposed settings form is rebuilt and shown owned by the bar, a visible
            // one is activated, and a hidden one is centred on the primary screen before showing:
            // a 600x400 form on 1920x1080 lands at (660, 340). Other modules go to
            // AssistantUtil.OpenProcessFrm.
            switch (module)
            {
                case AssistantTooBarEnum.Setting:
                case AssistantTooBarEnum.AssistantSetting:
                    if (UserManager.CurrentUser != null)
                    {
                        if (setting == null || setting.IsDisposed)
                        {
                            InitSettingForm();
                            setting.SetDockInfo(this.Dock);
                            setting.Show(this);
                        }
                        else
                        {
                            if (setting.Visible)
                            {
                                setting.Activate();
                            }
                            else
                            {
                                //系统设置设置位置
                                Rectangle frmRec = Screen.PrimaryScreen.Bounds;
                                setting.Location = new Point((frmRec.Width - setting.Width) / 2, (frmRec.Height - setting.Height) / 2);
                                setting.SetDockInfo(this.Dock);
                                setting.Show();
                            }
                        }
                    }
                    else
                    {
                        AssistantUtil.Run3M(false);
                    }
                    break;
                default:
                    AssistantUtil.OpenProcessFrm(module);
                    break;
            }
            // Logging runs after either branch, even when no user was signed in.
            AddClickLogData(module);
        }

        /// <summary>
        /// 添加入库日志
        /// </summary>
        /// <param name="module">模块</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddClickLogData(AssistantTooBarEnum module)
        {
            // Two logs are written independently. The operator-time log gets an entry for every
            // module mapped to a SystemTypeEnum, and the click log only for modules with a data
            // point. SystemTypeEnum.Max means unmapped, so clicking the None item writes nothing,
            // while ExitSystem, Help and BusinessPromotion write only the operator-time entry.
            DataPointTypeEnum? dataPointType = null;
            var newSource = SystemTypeEnum.Max;
            switch (module)
            {
                case AssistantTooBarEnum.BusinessPromotion:
                    newSource = SystemTypeEnum.BusinessPromotion;
                    break;
                case AssistantTooBarEnum.Setting:
                    dataPointType = DataPointTypeEnum.DP1101;
                    newSource = SystemTypeEnum.Setting;
                    break;
                case AssistantTooBarEnum.ExitSystem:
                    newSource = SystemTypeEnum.ExitSystem;
                    break;
                case AssistantTooBarEnum.Help:
                    newSource = SystemTypeEnum.Help;
                    break;
                case AssistantTooBarEnum.HRData:
                    dataPointType = DataPointTypeEnum.DP1106;
                    newSource = SystemTypeEnum.HRData;
                    break;
                case AssistantTooBarEnum.ConversionView:
                    dataPointType = DataPointTypeEnum.DP1104;
                    newSource = SystemTypeEnum.ConversionView;
                    break;
                case AssistantTooBarEnum.SignUp:
                    dataPointType = DataPointTypeEnum.DP1102;
                    newSource = SystemTypeEnum.SignUp;
                    break;
                case AssistantTooBarEnum.ControlWarning:
                    dataPointType = DataPointTypeEnum.DP1107;
                    newSource = SystemTypeEnum.ControlWarning;
                    break;
                case AssistantTooBarEnum.ChannelView:
                    dataPointType = DataPointTypeEnum.DP1103;
                    newSource = SystemTypeEnum.ChannelView;
                    break;
                case AssistantTooBarEnum.Audit:
                    dataPointType = DataPointTypeEnum.DP1105;
                    newSource = SystemTypeEnum.Audit;
                    break;
            }

            if (newSource != SystemTypeEnum.Max)
            {
                // An empty user name is logged when nobody is signed in.
                string userName = (UserManager.CurrentUser == null) ? string.Empty : UserManager.CurrentUser.UserName;
                // The module's SystemTypeEnum member is stored as its integer value in text form.
                this.log.WriteOperatorTime(DateTime.Now, SystemTypeEnum.Max, userName, Convert.ToInt32(newSource).ToString());
            }
            //点击日志（用于用户习惯统计）
            if (dataPointType != null)
                LogFactory.WriteClickLog(dataPointType.Value, UserManager.CurrentUserID);
        }

        /// <summary>
        /// 初始化配置窗体
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitSettingForm()
        {
            // Each call makes a new form and wires its three events; the callers here only replace
            // setting when it is null or disposed, so a live form never gets its handlers twice.
            setting = new SysSettingForm();
            setting.HiddenAssistantChanged += Setting_HiddenAssistantChanged;
            setting.UpdateAssistantChanged += Setting_UpdateAssistantChanged;
            setting.LocationAssistantChanged += Setting_LocationAssistantChanged;
        }

        /// <summary>
        /// 初始化用户样式
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitUserStyle()
        {
            // A stored side is applied through SetDock, which uses the Dock setter and so updates
            // the settings form too; a null value keeps the current side. The auto-hide flag is
            // applied last, so hiding is tried at the final position. Runs on load and when the
            // settings form reports a style update.
            var dock = DravoNex.renveTra.HR.API.SettingUtil.GetDockStyle();
            if (dock != null)
            {
                SetDock(dock.Value, false);
            }
            IsAutoHidden = DravoNex.renveTra.HR.API.SettingUtil.IsHide();
        }

        /// <summary>
        /// 获取工具条项图表相对于系统窗体的位置
        /// </summary>
        /// <param name="index">标记</param>
        /// <param name="width">宽度</param>
        /// <param name="isNew">是否为新项</param>
        /// <returns>系统窗体位置</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Point GetToolBarItemLocation(int index, int width, bool isNew = false)
        {
            // Items sit one toolBarItemSize.Width apart, each icon centred in its slot: index 2
            // with slot 60 and a 40-wide icon gives X = 120 + 10 = 130 at Y = toolBarItemTop (5).
            // Left and Right stack them vertically with the same spacing, centred in the client
            // width; Bottom uses Y 12, and isNew adds 50 to Y.
            switch (Dock)
            {
                case DockStyle.Top:
                case DockStyle.Fill:
                case DockStyle.None:
                    return new Point(index * toolBarItemSize.Width + (toolBarItemSize.Width - width) / 2, isNew ? toolBarItemTop + 50 : toolBarItemTop);
                case DockStyle.Bottom:
                    return new Point(index * toolBarItemSize.Width + (toolBarItemSize.Width - width) / 2, isNew ? 62 : 12);
                case DockStyle.Left:
                case DockStyle.Right:
                    return new Point((ClientSize.Width - width) / 2, index * toolBarItemSize.Width + (isNew ? toolBarItemTop + 50 : toolBarItemTop));
                default:
                    return new Point(index * toolBarItemSize.Width + (toolBarItemSize.Width - width) / 2, isNew ? toolBarItemTop + 50 : toolBarItemTop);
            }
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="e">事件参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //设置系统当前用户信息
            UserManager.InitCurrentUserInfo();
            // UserManager.InitCurrentUserInfo runs first so this call reads the current user.
            UpdateUserInfo();
            //监听文件写入，实现接收文件
            System.ComponentModel.PropertyChangedEventHandler eventHandler = new System.ComponentModel.PropertyChangedEventHandler(UserCurrent_PropertyChanged);
            // Notifications may come from another thread; the handler reacts to the property names
            // Off and Login and marshals with Invoke.
            AssistantUtil.FileWathcher(eventHandler);

            //初始化用户样式
            InitUserStyle();

            //登录成功后，刷新小助手验证是否自动退出
            SystemInfo.AddRefreshConnectStatusForm(this);
        }

        /// <summary>
        /// 窗体显示后清理一次内存
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MinMemory(object sender, EventArgs e)
        {
            // Ticks until the form is visible, then unsubscribes; setting the counter to -1 makes
            // MinProcessMemory trim at once and reset it to 10.
            if (this.Visible)
            {
                timer.Tick -= MinMemory;
                this.cleanMemoryCount = -1;
                MinProcessMemory();
            }
        }

        /// <summary>
        /// 获取指定停靠位置上轨迹窗的高度
        /// </summary>
        /// <param name="_trackDock">停靠位置</param>
        /// <returns>轨迹窗高度，不在该位置时为0</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetTrackDockHeight(DockStyle _trackDock)
        {
            // Edge calculations subtract this value for every side without checking where the
            // track window is: it is its height on its own side and 0 elsewhere.
            if (TrackInfo.Instance.TrackDock == _trackDock)
            {
                return TrackInfo.Instance.TrackHeight;
            }
            else
            {
                return 0;
            }
        }

        ///<summary>
        /// 计算窗体当前大概位置
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Point GetNewFormLocation()
        {
            // Works out where the bar should rest, changes Dock to match and slides there. The
            // first branch handles a bar reaching past the left or right usable edge (inside any
            // side track window); the second handles one within those bounds, snapping by vertical
            // overflow or by which half of the screen holds its centre.
            Point newLocation = Point.Empty;//默认位置为空，如果没有必要更改位置，则不修改
            Rectangle rec = Screen.PrimaryScreen.Bounds;//获取屏幕尺寸
            bool dockChanged = false;//指示停靠位置是否更改
            // Past a side edge, a horizontal bar near the top or bottom stays horizontal and moves
            // to the near corner; otherwise the bar turns vertical on the side it overhangs.
            if (Location.X < GetTrackDockHeight(DockStyle.Left) || Location.X + Width > rec.Width - GetTrackDockHeight(DockStyle.Right))
            {
                bool isLeft = Location.X < GetTrackDockHeight(DockStyle.Left);//是否过左
                int newLocation_x = isLeft ? GetTrackDockHeight(DockStyle.Left) : rec.Width - AssistantLongWidth - GetTrackDockHeight(DockStyle.Right);//新位置x坐标
                // With thickness 60 and no track windows, a horizontal bar with Y under 60 goes to
                // the top, and on a 1080-high screen one with Y over 1080 - 120 = 960 goes to the
                // bottom.
                if (Location.Y < AssistantShortWidth + GetTrackDockHeight(DockStyle.Top) && (Dock == DockStyle.Top || Dock == DockStyle.Bottom))
                {
                    //调整位置至顶部
                    newLocation = new Point(newLocation_x, GetTrackDockHeight(DockStyle.Top));
                    Dock = DockStyle.Top;
                    // Only this case sets dockChanged, which makes the slide run even when the
                    // target equals the current position.
                    dockChanged = true;
                }
                else if (Location.Y > rec.Height - AssistantShortWidth * 2 - GetTrackDockHeight(DockStyle.Bottom) && (Dock == DockStyle.Top || Dock == DockStyle.Bottom))
                {
                    //调整位置至底部
                    newLocation = new Point(newLocation_x, rec.Height - AssistantShortWidth - GetTrackDockHeight(DockStyle.Bottom));
                    Dock = DockStyle.Bottom;
                }
                else
                {
                    //调整位置至左右停靠
                    newLocation_x = isLeft ? GetTrackDockHeight(DockStyle.Left) : rec.Width - AssistantShortWidth - GetTrackDockHeight(DockStyle.Right);//调整后左侧/右侧停靠的x坐标
                    // Y is clamped so the 720-long vertical bar fits between the top and bottom
                    // track windows: on a 1080-high screen without track windows, any Y over 360
                    // becomes 360.
                    int newLocation_y = Location.Y;//新位置y坐标
                    if (newLocation_y < GetTrackDockHeight(DockStyle.Top))
                    {
                        newLocation_y = GetTrackDockHeight(DockStyle.Top);
                    }
                    else if (newLocation_y + AssistantLongWidth + GetTrackDockHeight(DockStyle.Bottom) > rec.Height)
                    {
                        newLocation_y = rec.Height - AssistantLongWidth - GetTrackDockHeight(DockStyle.Bottom);
                    }
                    newLocation = new Point(newLocation_x, newLocation_y);     //当调整至左右停靠时,只有x点是预设的,y值保持原来不变
                    if (isLeft)
                    {
                        Dock = DockStyle.Left;
                    }
                    else
                    {
                        Dock = DockStyle.Right;
                    }
                }
            }
            else
            {
                // In the top and bottom cases X is kept unless the bar would run past the right
                // edge; it is then set to rec.Width - AssistantLongWidth, 1200 on a 1920-wide
                // screen.
                if (Location.Y < GetTrackDockHeight(DockStyle.Top))
                {
                    // Above the top edge it docks below any track window at the top.
                    newLocation = new Point((rec.Width - AssistantLongWidth) > Location.X ? Location.X : rec.Width - AssistantLongWidth, GetTrackDockHeight(DockStyle.Top));
                    Dock = DockStyle.Top;
                }
                else if (Location.Y == GetTrackDockHeight(DockStyle.Top) && Dock != DockStyle.Top)
                {
                    //如果菜单在顶部，且Dock不同，需要修正位置
                    newLocation = new Point((rec.Width - AssistantLongWidth) / 2, GetTrackDockHeight(DockStyle.Top));
                    Dock = DockStyle.Top;
                }
                else if (Location.Y + Height > rec.Height - GetTrackDockHeight(DockStyle.Bottom))
                {
                    newLocation = new Point((rec.Width - AssistantLongWidth) > Location.X ? Location.X : rec.Width - AssistantLongWidth, rec.Height - AssistantShortWidth - GetTrackDockHeight(DockStyle.Bottom));
                    Dock = DockStyle.Bottom;
                }
                else
                {
                    // A vertical bar docks left when its centre lies in the band from x 0 to
                    // (screen width - Width) / 2, otherwise right: a 1920-wide screen and Width 60
                    // give 930, so a centre at x 900 goes left. A horizontal bar uses the band
                    // from y 0 to (screen height - Height) / 2 to choose top or bottom.
                    Point center = new Point(Location.X + Width / 2, Location.Y + Height / 2);//获取当前窗体中心点位置
                    if (Dock == DockStyle.Left || Dock == DockStyle.Right)
                    {
                        Rectangle recLeft = new Rectangle(0, 0, (rec.Width - Width) / 2, rec.Height);
                        if (recLeft.Contains(center))
                        {
                            newLocation = new Point(GetTrackDockHeight(DockStyle.Left), Location.Y);//新位置左侧
                            Dock = DockStyle.Left;
                        }
                        else
                        {
                            newLocation = new Point(rec.Width - AssistantShortWidth - GetTrackDockHeight(DockStyle.Right), Location.Y);//新位置右侧
                            Dock = DockStyle.Right;
                        }
                    }
                    else
                    {
                        Rectangle recTop = new Rectangle(0, 0, rec.Width, (rec.Height - Height) / 2);
                        if (recTop.Contains(center))
                        {
                            newLocation = new Point(Location.X, GetTrackDockHeight(DockStyle.Top));//新位置顶部
                            Dock = DockStyle.Top;
                        }
                        else
                        {
                            newLocation = new Point(Location.X, rec.Height - AssistantShortWidth - GetTrackDockHeight(DockStyle.Bottom));//新位置底部
                            Dock = DockStyle.Bottom;
                        }
                    }
                }
            }
            // Slides only when the target differs from the current position, or when the top case
            // in the first branch changed the dock.
            if (newLocation != Location || dockChanged)
            {
                SetFormLocation(newLocation);
            }
            return newLocation;
        }

        /// <summary>
        /// 修改窗体停靠位置
        /// </summary>
        /// <param name="_dock">停靠位置</param>
        /// <param name="isInvokeBySettingForm">是否由配置窗体调用</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetDock(DockStyle _dock, bool isInvokeBySettingForm)
        {
            // A repeat of the current side and the None and Fill styles are ignored. Each side
            // gets a fixed position centred along its edge and clear of the track window there:
            // Left on a 1080-high screen without track windows lands at (0, 180).
            if (Dock == _dock || _dock == DockStyle.None || _dock == DockStyle.Fill)
            {
                return;
            }
            Point newLocation = Point.Empty;//默认位置为空，如果没有必要更改位置，则不修改
            Rectangle rec = Screen.PrimaryScreen.Bounds;//获取屏幕尺寸
            DockStyle? _newDockStyle = null;
            switch (_dock)
            {
                case DockStyle.Bottom:
                    newLocation = new Point((rec.Width - AssistantLongWidth) / 2, rec.Height - AssistantShortWidth - GetTrackDockHeight(DockStyle.Bottom));//新位置底部
                    _newDockStyle = DockStyle.Bottom;
                    break;
                case DockStyle.Left:
                    newLocation = new Point(GetTrackDockHeight(DockStyle.Left), (rec.Height - AssistantLongWidth - GetTrackDockHeight(DockStyle.Bottom)) / 2);//新位置左侧
                    _newDockStyle = DockStyle.Left;
                    break;
                case DockStyle.Right:
                    newLocation = new Point(rec.Width - AssistantShortWidth - GetTrackDockHeight(DockStyle.Right), (rec.Height - AssistantLongWidth) / 2);//新位置右侧
                    _newDockStyle = DockStyle.Right;
                    break;
                default:
                    newLocation = new Point((rec.Width - AssistantLongWidth) / 2, GetTrackDockHeight(DockStyle.Top));//新位置顶部
                    _newDockStyle = DockStyle.Top;
                    break;
            }
            if (isInvokeBySettingForm && _newDockStyle != null)
            {
                // A call from the settings form sets base.Dock directly, skipping the Dock
                // setter's SetDockInfo call back into the form that made the change.
                base.Dock = _newDockStyle.Value;
            }
            else if (_newDockStyle != null)
            {
                Dock = _newDockStyle.Value;
            }
            // After the slide IsHidden is cleared, so choosing a side always ends with the bar
            // shown and the timer running.
            if (newLocation != Point.Empty)
            {
                SetFormLocation(newLocation);
            }
            //显示小助手
            IsHidden = false;
        }

        /// <summary>
        /// 设置窗体位置
        /// </summary>
        /// <param name="newLocation">新的位置</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetFormLocation(Point newLocation)
        {
            //设置窗体位置
            isMove = true;
            // The bar slides in ten equal integer steps with a message pump between sleeps so it
            // repaints, then jumps to the exact target to take up the remainder of the division:
            // moving X from 0 to 1855 steps 185 ten times to 1850, then snaps 5 more. It blocks
            // for about 200 ms, and isMove keeps the hide and show handlers reached through
            // DoEvents idle.
            int stepCount = 10;//步数,建议为5的公倍数
            int stepSpeed = 20;//每步间隔时间
            //每步移动距离
            int stepLen_x = (newLocation.X - Location.X) / stepCount;
            int stepLen_y = (newLocation.Y - Location.Y) / stepCount;
            //动作开始
            while (stepCount > 0)
            {
                Location = new Point(Location.X + stepLen_x, Location.Y + stepLen_y);//修改当前位置
                System.Threading.Thread.Sleep(stepSpeed);
                Application.DoEvents();
                stepCount--;
            }
            //调整至预设的精确点
            Location = newLocation;
            isMove = false;
        }

        /// <summary>
        /// 启动窗体自动隐藏事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FormAutoHidden(object sender, EventArgs e)
        {
            // A stopped timer cannot tick again during the DoEvents calls inside SetFormLocation,
            // so the handler is not re-entered; the timer restarts at the end.
            timer.Stop();
            AssistantUtil.GetProcessFrmHandle();
            // GetProcessFrmHandle runs before AutoHiddenDoEvent reads AssistantUtil.HandleList.
            this.Invoke(new Action(AutoHiddenDoEvent));
            //当状态为需要重新定位时,检查是否依旧处于需要定位的情况,如果是,则重新计算当前窗体位置
            while (IsNeedMove)
            {
                GetNewFormLocation();
                IsHidden = false;
                IsNeedMove = false;
                OnAutoHidden();
            }
            timer.Start();
        }

        /// <summary>
        /// 鼠标按下事件
        /// </summary>
        /// <param name="e">参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only left presses reach the base handler, so base mouse-down handling and MouseDown
            // subscribers see left presses only.
            if (e.Button == MouseButtons.Left)
            {
                base.OnMouseDown(e);
            }
        }

        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="e">参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // An open settings form is closed and disposed, then the current side is saved through
            // SettingUtil, which InitUserStyle reads on the next load.
            if (setting != null && !setting.IsDisposed)
            {
                setting.Close();
                setting.Dispose();
            }
            DravoNex.renveTra.HR.API.SettingUtil.SetDockStyle(Dock);
            base.OnClosing(e);
        }

        /// <summary>
        /// 菜单窗体鼠标离开事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UserAssistantForm_MouseLeave(object sender, EventArgs e)
        {
            OnAutoHidden();
        }

        /// <summary>
        /// 菜单窗体停止隐藏事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void newfrm_StopToHiddened(object sender, EventArgs e)
        {
            OnAutoHidden();
        }

        /// <summary>
        /// 小助手位置变化事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MainForm_LocationChanged(object sender, EventArgs e)
        {
            SetNewFormLocation();
        }

        /// <summary>
        /// 工具条鼠标进入事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ToolBarItem_MouseEnter(object sender, EventArgs e)
        {
            // StopToHidden runs before Show, and the menu is realigned because Dock may have
            // changed since it was last placed.
            newfrm.StopToHidden();
            newfrm.Show();
            SetNewFormLocation();
        }

        /// <summary>
        /// 工具条鼠标离开事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ToolBarItem_MouseLeave(object sender, EventArgs e)
        {
            if (this.newfrm != null)
            {
                // Leaving the avatar item hands hiding to the menu form; its StopToHiddened event
                // leads back to OnAutoHidden.
                this.newfrm.StartToHidden();
            }
        }

        /// <summary>
        /// 工具条内容改变事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ToolBarItem_Invalidating(object sender, EventArgs e)
        {
            // Any item repaint rebuilds the whole background, which also counts down the
            // memory-clean counter.
            SetBackgroundImage();
        }

        /// <summary>
        /// 设置窗体隐藏小助手事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Setting_HiddenAssistantChanged(object sender, EventArgs e)
        {
            // The IsAutoHidden setter acts right away, revealing or hiding the bar.
            this.IsAutoHidden = setting.IsAutoHide;
        }

        /// <summary>
        /// 设置窗体更换风格事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Setting_UpdateAssistantChanged(object sender, EventArgs e)
        {
            this.InitUserStyle();
        }

        /// <summary>
        /// 设置窗体切换位置事件
        /// </summary>
        /// <param name="e">停靠位置</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Setting_LocationAssistantChanged(DockStyle e)
        {
            // Passing true makes SetDock bypass the Dock setter, so the settings form is not told
            // about a change it made itself.
            this.SetDock(e, true);
        }


        /// <summary>
        /// 监听文件写入接收文件事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UserCurrent_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Off closes the bar and Login refreshes the avatar and the menu; both move to the UI
            // thread with Invoke when raised from another thread, and other property names are
            // ignored.
            if (e.PropertyName == "Off")
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action(this.Close));
                }
                else
                {
                    this.Close();
                }
            }
            else if (e.PropertyName == "Login")
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action(UpdateUserInfo));
                }
                else
                {
                    UpdateUserInfo();
                }
            }
        }
        /// <summary>
        /// 更改所有工具条图标背景
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AutoHiddenDoEvent()
        {
            // Only items in the Normal mouse state change. Those whose module has an entry in
            // AssistantUtil.HandleList are selected while a user is signed in, and keep their
            // state otherwise; those without an entry are deselected.
            foreach (AssistantTooBarItem item in this.ToolBarItemCollection)
            {
                if (item.ToolBarItemMouseState == ControlState.Normal)
                {
                    if (AssistantUtil.HandleList.ContainsKey(item.TooBarItem))
                    {
                        if (UserManager.CurrentUser != null)
                        {
                            item.Selected = true;
                        }
                    }
                    else
                    {
                        item.Selected = false;
                    }
                }
            }
        }
    }
}
