/*
 * Puts a Windows Forms window into the notification area. The constructor creates a NotifyIcon
 * that carries the form's icon and a context menu; a left click on the icon restores the form, and
 * Minimize hides the form while keeping the icon shown. Both state changes go through
 * TrayStateChanged, which first updates the form and icon in TrayIconChanged, records the new
 * state, and then raises SystemTrayStateChangedEvent. Clicks on items of a menu strip created here
 * are forwarded to ContextMenuItemClick subscribers, and Dispose hides and releases the icon.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace DravoNex.renveTra.Common
{
    public class SystemTray : IDisposable
    {
        //托盘的主窗体
        private Form _Form;

        //是否隐藏缩小后的系统托盘图标
        private bool _isHideIconOfReduction = false;

        //当前托盘状态
        private SystemTrayState _SystemTrayState;

        //托盘消息菜单
        private ContextMenuStrip _MenuStrip;

        //托盘指针图标(鼠标移动上去时显示提示消息)
        private NotifyIcon _NotifyIcon;

        //集中对比进程名
        private Dictionary<string, IntPtr> _Process;

        /// <summary>
        /// Raised through TrayStateChanged, which Minimize and Reduction call.
        /// </summary>
        public delegate void SystemTrayStateChanged(SystemTrayState trayState, Form form);
        /// <summary>
        /// Backing delegate for the event below, whose accessors combine and remove handlers
        /// explicitly. It stays null until the first handler is added, which TrayStateChanged
        /// checks before invoking.
        /// </summary>
        private SystemTrayStateChanged _SystemTrayStateChanged;
        /// <summary>
        /// 系统托盘状态发生改变事件
        /// </summary>
        public event SystemTrayStateChanged SystemTrayStateChangedEvent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { _SystemTrayStateChanged = (SystemTrayStateChanged)Delegate.Combine(_SystemTrayStateChanged, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { _SystemTrayStateChanged = (SystemTrayStateChanged)Delegate.Remove(_SystemTrayStateChanged, value); }
        }

        /// <summary>
        /// Receives the ItemClicked calls of every menu strip this class creates and wires; the
        /// sender passed on is the strip itself.
        /// </summary>
        private ToolStripItemClickedEventHandler _ContextMenuItemClick;
        /// <summary>
        /// 系统托盘右键菜单项点击事件
        /// </summary>
        public event ToolStripItemClickedEventHandler ContextMenuItemClick
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { _ContextMenuItemClick = (ToolStripItemClickedEventHandler)Delegate.Combine(_ContextMenuItemClick, value); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { _ContextMenuItemClick = (ToolStripItemClickedEventHandler)Delegate.Remove(_ContextMenuItemClick, value); }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SystemTray(Form form, System.ComponentModel.IContainer container) : base()
        {
            // A disposed form is rejected together with null, using the same exception type,
            // because the tray later shows, hides and activates it.
            if (form == null || form.IsDisposed)
            {
                throw new ArgumentNullException("form");
            }
            _MenuStrip = new ContextMenuStrip();
            _MenuStrip.ItemClicked += new ToolStripItemClickedEventHandler(ContextMenuStrip_ItemClick);


            _Form = form;
            _Form.ShowInTaskbar = true;

            // When a container is supplied, the icon is added to it and is disposed along with
            // that container's components.
            _NotifyIcon = container == null ? new NotifyIcon() : new NotifyIcon(container);
            _NotifyIcon.Icon = form.Icon;
            _NotifyIcon.Text = null;
            // The hide flag is always false at this point, so the icon starts visible. Changing
            // IsHideIconOfReduction later has no effect until the next Reduction.
            _NotifyIcon.Visible = !_isHideIconOfReduction;
            _NotifyIcon.ContextMenuStrip = _MenuStrip;
            _NotifyIcon.MouseClick += new MouseEventHandler(_NotifyIcon_MouseClick);

            _Process = new Dictionary<string, IntPtr>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void _NotifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button restores the form; a right click is left to the NotifyIcon,
            // which opens its ContextMenuStrip.
            if (e.Button == MouseButtons.Left)
            {
                Reduction();
            }
        }

        public Form Form
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Form; }
        }

        /// <summary>
        /// 获取当前托盘状态
        /// </summary>
        public SystemTrayState TrayState
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _SystemTrayState; }
        }

        /// <summary>
        /// 获取托盘图标
        /// </summary>
        public NotifyIcon NotifyIcon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _NotifyIcon; }
        }

        /// <summary>
        /// 托盘图标提示文本
        /// </summary>
        public string TipText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _NotifyIcon.Text; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _NotifyIcon.Text = value; }
        }

        /// <summary>
        /// 获取或设置是否隐藏缩小后的系统托盘图标
        /// </summary>
        public bool IsHideIconOfReduction
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _isHideIconOfReduction; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _isHideIconOfReduction = value; }
        }

        /// <summary>
        /// 获取或设置图标菜单
        /// </summary>
        public ContextMenuStrip MenuStrip
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _MenuStrip; }
            // The setter only stores the strip. It is attached to the icon on the next Minimize or
            // Reduction, and its ItemClicked is not connected to ContextMenuItemClick here.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _MenuStrip = value; }
        }

        /// <summary>
        /// 最小化(最小化到托盘)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Minimize()
        {
            if (_Form == null || _Form.IsDisposed) return;

            // Reattaching here picks up any strip assigned through MenuStrip since the last state
            // change.
            NotifyIcon.ContextMenuStrip = MenuStrip;
            TrayStateChanged(SystemTrayState.Minimize);
        }

        /// <summary>
        /// 还原
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Reduction()
        {
            if (_Form == null || _Form.IsDisposed) return;

            // When the icon is about to be hidden on restore, the menu is not reattached.
            if (!_isHideIconOfReduction)
            {
                NotifyIcon.ContextMenuStrip = MenuStrip;
            }

            TrayStateChanged(SystemTrayState.Normal);
        }

        /// <summary>
        /// 增加监视进程
        /// </summary>
        /// <param name="processName"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddSyncProcess(string processName)
        {
            // Duplicate names are ignored, and each new name starts with a zero handle.
            if (_Process.ContainsKey(processName)) return;

            _Process.Add(processName, new IntPtr(0));
        }

        /// <summary>
        /// 往右键菜单里添加分隔带
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddContextMenuStripSeparator()
        {
            // The strip is null only after MenuStrip was set to null. It is then recreated and
            // wired the same way as in the constructor.
            if (_MenuStrip == null)
            {
                _MenuStrip = new ContextMenuStrip();
                _MenuStrip.ItemClicked += new ToolStripItemClickedEventHandler(ContextMenuStrip_ItemClick);
                NotifyIcon.ContextMenuStrip = _MenuStrip;
            }

            // The ToolStrip item collection turns the text "-" into a ToolStripSeparator rather
            // than a menu item.
            _MenuStrip.Items.Add("-");
        }

        /// <summary>
        /// 往右键菜单里添加内容
        /// </summary>
        /// <param name="text"></param>
        /// <param name="name"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddContextMenuStripItem(string text, string name)
        {
            AddContextMenuStripItem(text, name, null);
        }

        /// <summary>
        /// 往右键菜单里添加内容
        /// </summary>
        /// <param name="text"></param>
        /// <param name="name"></param>
        /// <param name="image"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddContextMenuStripItem(string text, string name, Image image)
        {
            // Whitespace-only text or name is rejected too. Names are not checked for uniqueness,
            // so with several items of the same name GetContextMenuStripItem returns the first.
            if (string.IsNullOrWhiteSpace(text))
            {
                throw new ArgumentNullException("text");
            }

            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            if (_MenuStrip == null)
            {
                _MenuStrip = new ContextMenuStrip();
                _MenuStrip.ItemClicked += new ToolStripItemClickedEventHandler(ContextMenuStrip_ItemClick);
                NotifyIcon.ContextMenuStrip = _MenuStrip;
            }

            ToolStripMenuItem item = new ToolStripMenuItem(text, image);
            item.Name = name;
            _MenuStrip.Items.Add(item);
        }

        /// <summary>
        /// 获取右键菜单内容内容项
        /// </summary>
        /// <param name="name">菜单名称</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ToolStripMenuItem GetContextMenuStripItem(string name)
        {
            if (_MenuStrip == null || _MenuStrip.Items.Count == 0)
                return null;

            // Separators and other non-menu items fail the cast and are skipped. The name
            // comparison is ordinal and case-sensitive.
            foreach (ToolStripItem stripItem in _MenuStrip.Items)
            {
                ToolStripMenuItem menuItem = stripItem as ToolStripMenuItem;
                if (menuItem != null && menuItem.Name == name)
                    return menuItem;
            }

            return null;
        }

        /// <summary>
        /// 清空右键菜单项
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearContextMenuStripItem()
        {
            if (_MenuStrip == null)
                return;

            _MenuStrip.Items.Clear();
        }

        /// <summary>
        /// 改变托盘图标状态
        /// </summary>
        /// <param name="trayState"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TrayStateChanged(SystemTrayState trayState)
        {
            // The form, the icon and the state field are all updated before handlers run, so a
            // handler that reads TrayState sees the new state.
            TrayIconChanged(trayState);

            if (_SystemTrayStateChanged != null)
            {
                _SystemTrayStateChanged(trayState, _Form);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TrayIconChanged(SystemTrayState trayState)
        {
            switch (trayState)
            {
                case SystemTrayState.Normal:
                    {
                        // The form is made visible and put back in the taskbar before WindowState
                        // is reset, which restores a form that was hidden or minimized; TopLevel
                        // and Activate then bring it to the front.
                        _Form.Visible = true;
                        _Form.ShowInTaskbar = true;
                        _Form.WindowState = FormWindowState.Normal;
                        if (_isHideIconOfReduction)
                        {
                            _NotifyIcon.Visible = false;
                        }
                        _Form.TopLevel = true;
                        _Form.Activate();
                    }
                    break;
                case SystemTrayState.Minimize:
                    {
                        _Form.Hide();  //直接隐藏窗体即可  任务栏显示还是隐藏需要通过窗体属性控制
                        // The icon is made visible on every minimize, even if a previous restore
                        // hid it, so the hidden form can still be reached from the tray.
                        _NotifyIcon.Visible = true;
                    }
                    break;

                default:
                    break;
            }

            // The state is recorded for every value, including values the switch ignores.
            _SystemTrayState = trayState;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ContextMenuStrip_ItemClick(object sender, ToolStripItemClickedEventArgs e)
        {
            if (_ContextMenuItemClick != null)
            {
                _ContextMenuItemClick(sender, e);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Process GetProcess(string name)
        {
            // Returns the first running process whose name matches case-insensitively, or null
            // when none does.
            Process[] processes = Process.GetProcesses();
            if (processes == null || processes.Length == 0)
            {
                return null;
            }

            foreach (Process item in processes)
            {
                if (string.Compare(item.ProcessName, name, true) == 0)
                {
                    return item;
                }
            }

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            // Hiding the icon before disposing it removes it from the notification area at once.
            // The menu strip and the form are not disposed here.
            _NotifyIcon.Visible = false;
            _NotifyIcon.Dispose();
        }
    }
}
