using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess.AddinItem;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.AddinAccess
{
    /// <summary>
    /// 插件消息：把插件项的点击交给界面所在的进程，并在接收方把消息交给插件项
    /// </summary>
    public static class AddinHelper
    {
        #region 发送

        /// <summary>
        /// 统计项的点击：统计项的界面在主程序自己
        /// </summary>
        public static bool SendMessageToProcess(InfoStatisticsItem item)
        {
            return SendMessageToProcess(item, AppDomainEnumType.Self, null, null, false);
        }

        /// <summary>
        /// 顶部按钮的点击交给 appDomainType 所指的进程
        /// </summary>
        /// <param name="message">附加内容(主程序给出的父窗体等信息)</param>
        /// <param name="channel">接收对方应答的消息通道</param>
        /// <param name="showSplash">等待对方启动时显示等待光标</param>
        public static bool SendMessageToProcess(topButtonItem item, AppDomainEnumType appDomainType, string message, MessageChannel channel, bool showSplash)
        {
            return SendMessageToProcess((AddinItemBase)item, appDomainType, message, channel, showSplash);
        }

        internal static bool SendMessageToProcess(AddinItemBase item, AppDomainEnumType appDomainType, string message, MessageChannel channel, bool showSplash)
        {
            // The receiving process finds the item by its name (see HandleMessage).
            return SendMessageToProcess(appDomainType, ProcessMessageType.EventAction, item.Name, showSplash, message, channel, true, true);
        }

        /// <summary>
        /// 向 appDomainType 所指的进程发送消息
        /// </summary>
        public static bool SendMessageToProcess(AppDomainEnumType appDomainType, ProcessMessageType messageType, string messageProtocolCode, bool showSplash = false)
        {
            return SendMessageToProcess(appDomainType, messageType, messageProtocolCode, showSplash, null, null, true, true);
        }

        /// <summary>
        /// 向 appDomainType 所指的进程发送消息。界面就在本进程时不发送，返回 false，由调用者在本进程处理；
        /// 对方进程没有运行时以消息为参数启动它(startProcess 为 false 时不启动，返回 false)。
        /// </summary>
        /// <param name="mess">附加内容</param>
        /// <param name="channel">接收对方应答的消息通道</param>
        /// <param name="startProcess">对方没有运行时是否启动它</param>
        /// <param name="withUserId">是否带上当前用户ID</param>
        public static bool SendMessageToProcess(AppDomainEnumType appDomainType, ProcessMessageType messageType, string messageProtocolCode, bool showSplash, string mess, MessageChannel channel, bool startProcess, bool withUserId)
        {
            string processName = GetProcessName(appDomainType);
            if (processName == null || IsCurrentProcess(processName))
            {
                return false;
            }
            if (!startProcess && ProcessUtil.FindWindowHandID(Path.GetFileNameWithoutExtension(processName)) == IntPtr.Zero)
            {
                return false;
            }

            Cursor cursor = null;
            if (showSplash)
            {
                cursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
            }
            try
            {
                ProcessUtil.SendMessageToProcess(messageType, messageProtocolCode ?? string.Empty, processName,
                    withUserId ? UserManager.CurrentUserID : Guid.Empty, null, IntPtr.Zero, mess, channel);
            }
            finally
            {
                if (showSplash)
                {
                    Cursor.Current = cursor;
                }
            }
            return true;
        }

        /// <summary>
        /// 界面所在的程序；Self 为发起者自己(null)
        /// </summary>
        private static string GetProcessName(AppDomainEnumType appDomainType)
        {
            switch (appDomainType)
            {
                case AppDomainEnumType.app:
                    return Utilities.ProcessConfig.ProcessName.DravoNex_zensaLia;
                case AppDomainEnumType.Current:
                case AppDomainEnumType.Client:
                case AppDomainEnumType.Search:
                case AppDomainEnumType.RecruitAddIn:
                    return Utilities.ProcessConfig.ProcessName.DravoNex_renveTra_Sites;
                default:
                    return null;
            }
        }

        /// <summary>
        /// 本进程是否就是 processName 所指的程序
        /// </summary>
        private static bool IsCurrentProcess(string processName)
        {
            Assembly entry = Assembly.GetEntryAssembly();
            return entry != null
                && string.Equals(entry.GetName().Name, Path.GetFileNameWithoutExtension(processName), StringComparison.OrdinalIgnoreCase);
        }

        #endregion

        #region 接收

        /// <summary>
        /// 处理收到的进程消息：插件项消息(EventAction，协议码为插件项名称)激发该插件项的点击，
        /// 消息内容放在插件项的 Tag 和 MessageEventArgs 里；其它消息交给 handler
        /// </summary>
        public static void HandleMessage(MessageInfo messageInfo, HandleOrtherInfo handler)
        {
            if (messageInfo == null)
            {
                return;
            }
            AddinItemBase item = messageInfo.type == ProcessMessageType.EventAction ? AddinManager.FindItem(messageInfo.code) : null;
            if (item != null)
            {
                item.Tag = messageInfo.Message;
                item.RaiseClick(item, new MessageEventArgs(messageInfo.Message));
            }
            else if (handler != null)
            {
                handler(messageInfo);
            }
        }

        /// <summary>
        /// 窗体消息过滤：WM_COPYDATA 带来的进程消息由 HandleMessage 处理并返回 true；
        /// 其它窗体消息、不是进程消息格式的数据和 CircleInfo 返回 false，由窗体自己处理
        /// </summary>
        public static bool WndProcFilter(ref Message m, HandleOrtherInfo handler)
        {
            if (m.Msg != WindowsAPI.WM_COPYDATA)
            {
                return false;
            }
            MessageInfo info;
            try
            {
                COPYDATASTRUCT cds = (COPYDATASTRUCT)m.GetLParam(typeof(COPYDATASTRUCT));
                info = new MessageInfo(cds.lpData);
            }
            catch (Exception)
            {
                return false;
            }
            if (info.type == ProcessMessageType.CircleInfo)
            {
                return false;
            }
            HandleMessage(info, handler);
            return true;
        }

        #endregion

        /// <summary>
        /// 在通知图标处弹出通知窗体：窗体右下角对准屏幕坐标 point，并保持在屏幕工作区内
        /// </summary>
        public static void NotificationPopup(Form form, Point point)
        {
            if (form == null)
            {
                return;
            }
            Rectangle area = Screen.FromPoint(point).WorkingArea;
            int x = Math.Max(area.Left, Math.Min(point.X - form.Width, area.Right - form.Width));
            int y = Math.Max(area.Top, Math.Min(point.Y - form.Height, area.Bottom - form.Height));
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(x, y);
            form.TopMost = true;
            if (!form.Visible)
            {
                form.Show();
            }
            form.BringToFront();
        }
    }
}
