/*
 * Base for top-toolbar add-ins that show a screen for a recruitment site module. Each instance
 * wraps one toolbar button and handles its click by sending a command to a process through
 * AddinHelper. When that send reports failure and the click came from the button, the add-in shows
 * the screen itself using the button's Tag. ShowControl builds the subclass's control once, places
 * it in a holder, moves the holder into the host window named by the message and replies over the
 * message channel. The static constructor initializes SiteManager once, before any add-in is used.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AddinAccess.AddinItem;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.API.OnLineModule;
using DravoNex.renveTra.Site.Core;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.Sites.AddIns
{
    /// <summary>
    /// 招聘网站加载控件的基类
    /// </summary>
    public abstract class SiteAddinBase : IAddinSetting.ItopButtionSetting, IAddin
    {
        private static readonly String strPackagePath;


        /// <summary>
        /// False until the first click has been handled; its inverse is passed to
        /// SendMessageToProcess, so only the first send gets true.
        /// </summary>
        protected bool IsLoaded;

        public abstract String FormText { get; }
        public abstract UserControl CreateUserControl();

        [DllImport("user32", EntryPoint = "SetParent")]
        private static extern IntPtr NativeSetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        /// <summary>
        /// Puts the holder window into the host window. A host window of this process takes the
        /// holder as its child control; where user32 can't be called (Mono, see README "Where a job
        /// stops under Mono") the holder is shown in a window of its own.
        /// </summary>
        public static IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent)
        {
            Control child = Control.FromHandle(hWndChild);
            // A zero handle means no host, which skips the in-process path.
            Control host = hWndNewParent == IntPtr.Zero ? null : Control.FromHandle(hWndNewParent);
            // When both handles belong to controls of this process, the holder is added as an
            // ordinary child control and the host handle is returned.
            if (child != null && host != null)
            {
                host.Controls.Add(child);
                return hWndNewParent;
            }
            try
            {
                // Returns the native result when user32 is available; only a missing DLL or entry
                // point falls through.
                return NativeSetParent(hWndChild, hWndNewParent);
            }
            catch (EntryPointNotFoundException)
            {
            }
            catch (DllNotFoundException)
            {
            }
            // The own-window fallback is used only after the native call could not be made, and
            // Zero is returned.
            if (child != null)
            {
                ShowInOwnWindow(child);
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// Number of screens shown in their own window; the process ends when the last one closes.
        /// </summary>
        private static int ownWindowCount;

        /// <summary>
        /// A holder already inside a Form is just shown again; otherwise a new window is built and
        /// counted.
        /// </summary>
        private static void ShowInOwnWindow(Control holder)
        {
            Form window = holder.Parent as Form;
            if (window == null)
            {
                window = new Form();
                window.Text = holder.Text;
                window.StartPosition = FormStartPosition.CenterScreen;
                // A holder under 400x300 in either dimension gets 1000x650, so 300x800 becomes
                // 1000x650; larger holders keep their size.
                window.ClientSize = holder.Width < 400 || holder.Height < 300 ? new Size(1000, 650) : holder.Size;
                foreach (Control screen in holder.Controls)
                {
                    screen.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                }
                Size screenSize = window.ClientSize;
                holder.Size = screenSize;
                foreach (Control screen in holder.Controls)
                {
                    // Each screen keeps the 6 by 4 pixel overhang that ShowControl gives it, and
                    // is now anchored so it follows resizing.
                    screen.Size = new Size(screenSize.Width + 6, screenSize.Height + 4);
                }
                holder.Dock = DockStyle.Fill;
                window.Controls.Add(holder);
                ownWindowCount++;
                window.FormClosed += (s, e) =>
                {
                    // The holder is removed before the closed window is disposed, so disposing the
                    // window does not dispose the holder.
                    window.Controls.Remove(holder);
                    if (--ownWindowCount == 0)
                    {
                        Application.Exit();
                    }
                };
            }
            window.Show();
            window.Activate();
        }

        private UserControl myControl = null;

        #region 构造函数

        /// <summary>
        /// Runs once, before the first instance or static member is used, so
        /// UserManager.CurrentUser is read at that moment.
        /// </summary>
        static SiteAddinBase()
        {
            strPackagePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SitesPackage");
            SiteManager.Initialize(UserManager.CurrentUser, strPackagePath);
        }

        protected SiteAddinBase(topButtonItem buttonItem)
        {
            if (buttonItem == null)
            {
                throw new ArgumentNullException("ButtonItem can not null!");
            }
            this.ButtonItem = buttonItem;

            // Each instance subscribes once to its own button.
            ButtonItem.Click += OnButtonItemClick;
        }

        #endregion

        #region 属性

        protected topButtonItem ButtonItem { get; private set; }

        public topButtonItem[] topButtonItemItems
        {
            // Returns a new one-element array on each read.
            get { return new[] { ButtonItem }; }
        }

        public virtual void OnButtonItemClick(object sender, EventArgs args)
        {
            // sender is a MessageChannel when the click comes over the channel; only
            // MessageEventArgs carry a message.
            MessageChannel messageChannel = sender as MessageChannel;
            string message = args is MessageEventArgs ? (args as MessageEventArgs).Message : null;
            if (message == null)
            {
                // The main client's top button or left-panel item gives no command: an empty one opens the screen.
                message = OnlineModuleHelper.Create(new System.Collections.Generic.Dictionary<string, string>());
            }

            // The send waits for the started process inside the button's mouse-up; the pointer
            // capture of that click is let go first, or Mono keeps the pointer grabbed by this window.
            foreach (Form form in Application.OpenForms)
                form.Capture = false;
            // When SendMessageToProcess returns false and the sender is the button itself, the
            // screen is shown here with the Tag text, or with an empty string for a null Tag.
            if (!AddinHelper.SendMessageToProcess(ButtonItem, AppDomainEnumType.Current, message, messageChannel, !IsLoaded))
            {
                if (sender is topButtonItem)
                {
                    object tag = (sender as topButtonItem).Tag;
                    String strTag = tag == null ? "" : tag.ToString();
                    ShowControl(strTag);
                }
            }
            // Set whatever the outcome of the send.
            IsLoaded = true;

        } 

        #endregion
        #region 公共方法

        /// <summary>
        /// 主程序界面上设置的背景图缓存
        /// </summary>
        public BackImageCacheInfo OldBackCacheInfo { get; set; }

        public virtual void ShowControl(String stringMessage)
        {
            // The holder is a new UserControl until myControl exists, and after that the control's
            // current parent.
            Control parent = myControl == null ? new UserControl() : myControl.Parent;
            parent.Text = FormText;
            if (stringMessage.Contains(OnlineModuleHelper.StringGuid))
            {
                IntPtr parentWinID = OnlineModuleHelper.GetParentID(stringMessage);
                Size parentSize = OnlineModuleHelper.GetParentSize(stringMessage);
                Size formSize = OnlineModuleHelper.GetParentFormSize(stringMessage);
                bool hiddenToolBar = !OnlineModuleHelper.IsParentFormHiddenToolBar(stringMessage);
                String skinName = OnlineModuleHelper.GetSkinName(stringMessage);

                if (myControl == null)
                {
                    // Built once per instance through the subclass's CreateUserControl; later
                    // messages only resize, re-skin and re-parent it.
                    myControl = CreateUserControl();
                    myControl.Dock = DockStyle.None;
                    parent.Controls.Add(myControl);
                    if (parentSize != Size.Empty)
                    {
                        parent.Size = parentSize;
                        parentSize.Width += 6;
                        parentSize.Height += 4;
                        myControl.Size = parentSize;   
                    }
                    myControl.BackColor = Color.Transparent;
                    OldBackCacheInfo = ContainerBackImageCache.Instance.SetFormBackImage(parent, OldBackCacheInfo, formSize, hiddenToolBar, skinName);
                    parent.Location = new Point(0, 0);
                    myControl.Location = new Point(-3, 0);
                    // May end in the own-window fallback when the host cannot take the holder.
                    SetParent(parent.Handle, parentWinID);
                    parent.Show();
                }
                else
                {
                    if (parentSize != Size.Empty)
                    {
                        parent.Size = parentSize;
                        parentSize.Width += 6;
                        parentSize.Height += 4;
                        myControl.Size = parentSize;
                    }
                    myControl.BackColor = Color.Transparent;
                    OldBackCacheInfo = ContainerBackImageCache.Instance.SetFormBackImage(parent, OldBackCacheInfo, formSize, hiddenToolBar, skinName);
                    parent.Location = new Point(0, 0);
                    myControl.Location = new Point(-3, 0);
                    SetParent(parent.Handle, parentWinID);
                }

                parent.BringToFront();

                Guid guid = MessageChannel.GetMessageFilterKey(stringMessage);
                IntPtr receiveWinHandle = MessageChannel.GetReceiveHandle(stringMessage);
                MessageChannelComplateArgs info = new MessageChannelComplateArgs(FormText, MessageChannelComplateState.Success, guid, parent.Text);
                // Replies Success with the message's filter key to the handle the message names.
                MessageChannel.SendReceiveAnsync(info, receiveWinHandle);

            }
        } 

        #endregion
    }
}
