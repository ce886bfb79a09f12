/*
 * Online resume search add-in that overrides the base screen handling so it works on one static
 * ResumeSearchUserControl shared by all instances. ShowControl hosts that control in a holder
 * placed inside the window named by the incoming message and replies over the message channel. It
 * then acts on what the message asks for: the associated-site setting, a keyword search, a custom
 * site search or the custom sites form. The deferred actions reach the control through the same
 * static field that CreateUserControl fills.
 */
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AddinAccess.AddinItem;
using DravoNex.renveTra.CustomSite;
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.Utilities;
using DravoNex.renveTra.IDataAccess;
using System;
using System.Drawing;
using DravoNex.renveTra.Resources;
using DravoNex.renveTra.ResumeManagement;
using DravoNex.renveTra.Site.Core;
using DravoNex.renveTra.HR.API.OnLineModule;
using DravoNex.renveTra.BindingModel;
using DravoNex.renveTra.HR.API;

namespace DravoNex.renveTra.Sites.AddIns
{
    /// <summary>
    /// 在线简历搜索插件
    /// </summary>
    public partial class OnlineResumeAddin : SiteAddinBase
    {
        public const string ButtonItemText = "在线搜索";

        private static OnlineResumeAddin _instance = null;
        internal readonly static string strButtonTag = "Csu_Native_OnlineResumeSearch_And_CustomSite_Search0";
        /// <summary>
        /// Written by ShowControl and CreateUserControl; OpenGuanlianSite and GoResumeManagement
        /// read it.
        /// </summary>
        public static ResumeSearchUserControl _resumeSearchUserControl = null;
        /// <summary>
        /// Resolved from Container.Default on the first OtherSiteSearch command and kept
        /// afterwards.
        /// </summary>
        private ICustomSitesRepository _customSitesRepository;

        public OnlineResumeAddin()
            : base(new topButtonItem(ButtonItemText)
            {
                Text = ButtonItemText,
                ButtonImage = ResourcesReader.ToolBarIcon_在线搜索,
                ButtonType = AddInButtonEnumType.App
            })
        {
            _instance = this;
        }

        /// <summary>
        /// Turns true once any instance has been constructed; nothing here sets _instance back to
        /// null.
        /// </summary>
        public static bool IsOnlineResumeOpen
        {
            get { return _instance != null; }
        }

        /// <summary>
        /// The constructor stores itself in _instance, so the first read creates the add-in.
        /// </summary>
        public static OnlineResumeAddin Instance
        {
            get
            {
                if (_instance == null)
                    new OnlineResumeAddin();
                return _instance;
            }
        }

        public override void ShowControl(String stringMessage)
        {
            // Without a control yet, a new UserControl becomes the holder; afterwards the holder
            // is whatever the control was added to.
            Control parent = _resumeSearchUserControl == null ? new UserControl() : _resumeSearchUserControl.Parent;
            parent.Text = FormText;
            // Messages without the StringGuid marker are ignored entirely.
            if (stringMessage.Contains(OnlineModuleHelper.StringGuid))
            {
                IntPtr parentWinID = OnlineModuleHelper.GetParentID(stringMessage);
                Size parentSize = OnlineModuleHelper.GetParentSize(stringMessage);
                Size formSize = OnlineModuleHelper.GetParentFormSize(stringMessage);
                // The value handed to SetFormBackImage is the inverse of what
                // IsParentFormHiddenToolBar reports.
                bool hiddenToolBar = !OnlineModuleHelper.IsParentFormHiddenToolBar(stringMessage);
                String skinName = OnlineModuleHelper.GetSkinName(stringMessage);
                if (_resumeSearchUserControl == null)
                {
                    _resumeSearchUserControl = (ResumeSearchUserControl)CreateUserControl();
                    // Dock is turned off so the explicit size and offset set below stay in force.
                    _resumeSearchUserControl.Dock = DockStyle.None;
                    parent.Controls.Add(_resumeSearchUserControl);
                    // An empty size keeps the current sizes. Otherwise, for 800x600 the holder
                    // gets 800x600 and the control gets 806x604 at (-3,0), so 3 pixels are cut off
                    // on each side and 4 at the bottom.
                    if (parentSize != Size.Empty)
                    {
                        parent.Size = parentSize;
                        parentSize.Width += 6;
                        parentSize.Height += 4;
                        _resumeSearchUserControl.Size = parentSize;
                    }
                    _resumeSearchUserControl.BackColor = Color.Transparent;
                    // The returned cache info is stored and passed back in on the next call.
                    OldBackCacheInfo = ContainerBackImageCache.Instance.SetFormBackImage(parent, OldBackCacheInfo, formSize, hiddenToolBar, skinName);
                    parent.Location = new Point(0, 0);
                    _resumeSearchUserControl.Location = new Point(-3, 0);
                    SetParent(parent.Handle, parentWinID);
                    // Only the first show calls Show; later messages reuse the holder, which is
                    // already shown.
                    parent.Show();
                }
                else
                {
                    if (parentSize != Size.Empty)
                    {
                        parent.Size = parentSize;
                        parentSize.Width += 6;
                        parentSize.Height += 4;
                        _resumeSearchUserControl.Size = parentSize;
                    }
                    _resumeSearchUserControl.BackColor = Color.Transparent;
                    OldBackCacheInfo = ContainerBackImageCache.Instance.SetFormBackImage(parent, OldBackCacheInfo, formSize, hiddenToolBar, skinName);
                    parent.Location = new Point(0, 0);
                    _resumeSearchUserControl.Location = new Point(-3, 0);
                    SetParent(parent.Handle, parentWinID);
                }

                parent.BringToFront();

                // The reply carries the filter key from the message and goes to the handle the
                // message names, so the sender can match it to its request.
                Guid guid = MessageChannel.GetMessageFilterKey(stringMessage);
                IntPtr receiveWinHandle = MessageChannel.GetReceiveHandle(stringMessage);
                MessageChannelComplateArgs info = new MessageChannelComplateArgs(FormText, MessageChannelComplateState.Success, guid, parent.Text);
                MessageChannel.SendReceiveAnsync(info, receiveWinHandle);

                // The associated-site mode takes precedence over a keyword search. The keyword
                // search runs at once, while BeginInvoke defers the other actions until the
                // holder's thread processes its message queue.
                if (OnlineModuleHelper.IsOnlineGuanlianSite(stringMessage))
                {
                    Action a = OpenGuanlianSite;
                    parent.BeginInvoke(a);
                }
                else if (!string.IsNullOrEmpty(OnlineModuleHelper.GetOnlineSearchKeyword(stringMessage)))
                {
                    string keyword = OnlineModuleHelper.GetOnlineSearchKeyword(stringMessage);
                    string[] sites = OnlineModuleHelper.GetOnlineSearchSiteArr(stringMessage);
                    _resumeSearchUserControl.SearchKeyWord(keyword, sites);
                }
                // The command is checked whichever of the branches above ran.
                OnlineCommand cmd = OnlineModuleHelper.GetOnlineCommand(stringMessage);
                if (cmd == OnlineCommand.OtherSiteSearch)
                {
                    if (_customSitesRepository == null)
                        _customSitesRepository = Container.Default.Resolve<ICustomSitesRepository>();

                    var sites = _customSitesRepository.GetCustomSiteUser(UserManager.CurrentUser.UserId);//正常显示自定义站点
                    string sitename = OnlineModuleHelper.GetOtherSiteName(stringMessage);
                    if (!string.IsNullOrEmpty(sitename))
                    {
                        // Picks the first custom site whose name matches exactly; with no name or
                        // no match the command does nothing.
                        var vitem = sites.FirstOrDefault(x => x.Sites.SiteName == sitename);
                        if (vitem != null)
                        {
                            Action a = () => CustomSiteUserControl.OpenOtherSiteSearch(vitem);
                            parent.BeginInvoke(a);
                            return;
                        }
                    }
                }
                else if (cmd == OnlineCommand.GoResumeManagement)
                {
                    Action a = GoResumeManagement;
                    parent.BeginInvoke(a);
                }
            }
        }

        /// <summary>
        /// 打开在线关联模式
        /// </summary>
        private static void OpenGuanlianSite()
        {
            _resumeSearchUserControl.SetSitesSetting(true);
        }

        /// <summary>
        /// 打开自定义站点模式
        /// </summary>
        private static void GoResumeManagement()
        {
            _resumeSearchUserControl.ShowCustomSitesForm(true);
        }

        public override string FormText
        {
            get { return "在线搜索"; }
        }

        /// <summary>
        /// ShowControl calls this only while the field is null, so the control is built at most
        /// once through either path.
        /// </summary>
        public override UserControl CreateUserControl()
        {
            if (_resumeSearchUserControl == null)
            {
                _resumeSearchUserControl = new ResumeSearchUserControl();
            }
            return _resumeSearchUserControl;
        }
    }
}
