using System;
using System.Threading;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.CustomSite;
using DravoNex.renveTra.Entities.Interactive;
using DravoNex.renveTra.HR.API;
using DravoNex.renveTra.HR.API.OnLineModule;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.SiteManagement;
using DravoNex.renveTra.Sites.AddIns;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra
{
    /// <summary>
    /// 招聘网站进程：进程的主窗体、共用的窗体和模块间的事件
    /// </summary>
    public class AppManager
    {
        private static readonly AppManager appInstance = new AppManager();

        /// <summary>
        /// 进程唯一的实例
        /// </summary>
        public static AppManager AppInstance
        {
            get { return appInstance; }
        }

        /// <summary>
        /// 消息窗体(FormConnect)
        /// </summary>
        public Form Main { get; set; }

        /// <summary>
        /// 等待框和界面线程调用所用的窗体：消息窗体
        /// </summary>
        public Form MainResumeForm
        {
            get { return Main; }
        }

        /// <summary>
        /// 自定义网站浏览窗体(各网站共用一个)
        /// </summary>
        public CustomSiteViewForm CustomSiteForm { get; set; }

        /// <summary>
        /// 后台更新自定义网站完成后为 true
        /// </summary>
        public static bool IsUpdateSite { get; private set; }

        /// <summary>
        /// 简历窗体间的事件(收藏数、人才数的变化)
        /// </summary>
        public static event EventHandler<CommanEventArgs> ResumeFormComman;

        /// <summary>
        /// 网站设置改变后激发
        /// </summary>
        public static event EventHandler<CommanEventArgs> SettingChange;

        public static void SendResumeFormComman(object sender, CommanEventArgs e)
        {
            EventHandler<CommanEventArgs> handler = ResumeFormComman;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public static void SendSettingChange(object sender, CommanEventArgs e)
        {
            EventHandler<CommanEventArgs> handler = SettingChange;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// 在后台从服务器取自定义网站目录并存到本地；完成后 IsUpdateSite 为 true
        /// </summary>
        public static void InitCustomSites()
        {
            Thread thread = new Thread(() =>
            {
                try
                {
                    CustomSiteResult result = new CustomSiteManager().GetSites();
                    if (result != null && result.result == 0)
                    {
                        Container.Default.Resolve<ICustomSitesRepository>().Update(result);
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.HanlderException(ex);
                }
                IsUpdateSite = true;
            });
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// 记下网站最近一次登录(搜索)的时间
        /// </summary>
        public void UpdateSiteLoginTime(string siteTitle)
        {
            SiteLoginTimes[siteTitle] = DateTime.Now;
        }

        /// <summary>
        /// 各网站最近一次登录的时间
        /// </summary>
        public readonly System.Collections.Generic.Dictionary<string, DateTime> SiteLoginTimes = new System.Collections.Generic.Dictionary<string, DateTime>();

        /// <summary>
        /// 不属于插件项的进程消息
        /// </summary>
        public void ShowForm(MessageInfo info)
        {
            if (info == null)
            {
                return;
            }
            switch (info.type)
            {
                case ProcessMessageType.OnlineOpenSiteForm:
                    // "站点#A##B#": 打开网站设置，定位到第一个网站
                    string code = info.code ?? string.Empty;
                    int index = code.IndexOf('#');
                    string siteName = index > 0 ? code.Substring(0, index) : string.Empty;
                    using (SettingForm form = new SettingForm(siteName))
                    {
                        form.StartPosition = FormStartPosition.CenterScreen;
                        form.ShowDialog(Main);
                    }
                    break;
                case ProcessMessageType.CandidatesGuide:
                    // 应聘简历(候选人)：没有主程序的父窗体，界面显示在自己的窗口里
                    OnlineDeliveryAddin.Instance.ShowControl(OnlineModuleHelper.Create(new System.Collections.Generic.Dictionary<string, string>()));
                    break;
                case ProcessMessageType.Search_AddOtherSite:
                case ProcessMessageType.GoCoxFormRequest:
                    OnlineCommand command = OnlineModuleHelper.GetOnlineCommand(info.Message);
                    // 主程序首页的自定义网站(没有名为 "mySites"/"myOnlines" 的顶部按钮时发来)：
                    // 打开在线搜索并打开该网站，或打开自定义网站管理
                    if (command == OnlineCommand.SearchOtherSite)
                    {
                        OnlineResumeAddin.Instance.ShowControl(info.Message);
                        break;
                    }
                    if (command == OnlineCommand.AddOtherSite && info.type == ProcessMessageType.GoCoxFormRequest)
                    {
                        OnlineResumeAddin.Instance.ShowControl(OnlineModuleHelper.CreateCommandString(OnlineCommand.GoResumeManagement, OnlineModuleHelper.GetOtherSiteName(info.Message)));
                        break;
                    }
                    if ((command == OnlineCommand.AddOtherSite || command == OnlineCommand.DeleteOtherSite)
                        && OnlineResumeAddin._resumeSearchUserControl != null)
                    {
                        OnlineResumeAddin._resumeSearchUserControl.LoadOtherSites();
                    }
                    break;
            }
        }

        /// <summary>
        /// 模块间事件的内容
        /// </summary>
        public enum CommanArgs
        {
            None,
            /// <summary>
            /// 收藏夹简历数量
            /// </summary>
            ChangeFavoriteCount,
            /// <summary>
            /// 人才库简历数量
            /// </summary>
            ChangeTalentCount,
            /// <summary>
            /// 网站设置
            /// </summary>
            ChangeSiteSetting
        }

        /// <summary>
        /// 模块间事件参数
        /// </summary>
        public class CommanEventArgs : EventArgs
        {
            public CommanEventArgs(CommanArgs commanArgs, EventArgs e = null, object obj = null)
            {
                this.CommanArgs = commanArgs;
                this.e = e;
                this.obj = obj;
            }

            public CommanArgs CommanArgs { get; set; }
            public EventArgs e { get; set; }
            public object obj { get; set; }
        }
    }
}
