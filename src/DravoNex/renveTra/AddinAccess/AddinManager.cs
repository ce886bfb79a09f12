using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess.AddinItem;
using DravoNex.renveTra.AddinAccess.IAddinSetting;
using DravoNex.renveTra.AddinInstanceProvider;

namespace DravoNex.renveTra.AddinAccess
{
    /// <summary>
    /// 插件管理：创建 HR 模块(DravoNex.renveTra.HR.Addins)和招聘网站(DravoNex.renveTra.Sites.AddIns)的插件，把它们的插件项交给主程序
    /// </summary>
    public static class AddinManager
    {

        private static List<IAddin> _addinList;

        /// <summary>
        /// 统计项名称 → 注册的刷新回调
        /// </summary>
        private static readonly Dictionary<string, List<Refresh>> _infoStatisticsEvents = new Dictionary<string, List<Refresh>>();

        /// <summary>
        /// 所有插件；第一次读取时创建
        /// </summary>
        public static List<IAddin> addinList
        {
            get
            {
                if (_addinList == null)
                {
                    _addinList = CreateAddins();
                }
                return _addinList;
            }
        }

        /// <summary>
        /// 首页招聘网站变化后激发，参数为新的网站名称
        /// </summary>
        public static event Action<string[]> HomeSitesUpdated;

        private static List<IAddin> CreateAddins()
        {
            List<IAddin> addins = new List<IAddin>();
            foreach (Type type in AddinInstances.AddinTypes)
            {
                // One addin that cannot be created does not keep the others out of the host.
                try
                {
                    addins.Add((IAddin)Activator.CreateInstance(type));
                }
                catch (Exception ex)
                {
                    Trace.WriteLine("Addin " + type.FullName + " not loaded: " + (ex.InnerException ?? ex).Message);
                }
            }
            return addins;
        }

        #region 插件项

        /// <summary>
        /// 顶部工具栏按钮
        /// </summary>
        public static topButtonItem[] TopButtonItems
        {
            get { return GetItems<ItopButtionSetting, topButtonItem>(a => a.topButtonItemItems); }
        }

        /// <summary>
        /// 左侧主导航面板项
        /// </summary>
        public static mainLeftPanelItem[] MainLeftPanelItems
        {
            get { return GetItems<ImainLeftPanelSetting, mainLeftPanelItem>(a => a.mainLeftPanelItems); }
        }

        /// <summary>
        /// 首页信息统计项
        /// </summary>
        public static InfoStatisticsItem[] InfoStatisticsItems
        {
            get { return GetItems<IInfoStatisticsSetting, InfoStatisticsItem>(a => a.InfoStatisticsItems); }
        }

        /// <summary>
        /// 首页本地人才库入口
        /// </summary>
        public static MainLocalTalentItem[] LocalTalentItems
        {
            get { return GetItems<IMainLocalTalentSetting, MainLocalTalentItem>(a => new[] { a.LocalTalent }); }
        }

        /// <summary>
        /// 首页招聘网站项
        /// </summary>
        public static MainSiteRecruitItem[] SiteRecruitItems
        {
            get { return GetItems<IMainSiteRecruitSetting, MainSiteRecruitItem>(a => new[] { a.SiteItem }); }
        }

        /// <summary>
        /// 通知区插件
        /// </summary>
        public static INotificationSetting[] NotificationSettings
        {
            get { return addinList.OfType<INotificationSetting>().ToArray(); }
        }

        /// <summary>
        /// 收集实现 TSetting 的插件的插件项；一个插件读取插件项出错时跳过它，不影响其它插件
        /// </summary>
        private static TItem[] GetItems<TSetting, TItem>(Func<TSetting, TItem[]> getItems) where TItem : class
        {
            List<TItem> result = new List<TItem>();
            foreach (TSetting addin in addinList.OfType<TSetting>())
            {
                try
                {
                    TItem[] items = getItems(addin);
                    if (items != null)
                    {
                        result.AddRange(items.Where(i => i != null));
                    }
                }
                catch (Exception ex)
                {
                    Trace.WriteLine("Addin " + addin.GetType().FullName + " items not read: " + ex.Message);
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// 按名称找插件项(进程消息的协议码)；找不到返回 null
        /// </summary>
        internal static AddinItemBase FindItem(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            // Buttons and panels first: the statistic tiles query the database when first read.
            return (AddinItemBase)TopButtonItems.FirstOrDefault(i => i.Name == name)
                ?? (AddinItemBase)MainLeftPanelItems.FirstOrDefault(i => i.Name == name)
                ?? (AddinItemBase)SiteRecruitItems.FirstOrDefault(i => i.Name == name)
                ?? (AddinItemBase)LocalTalentItems.FirstOrDefault(i => i.Name == name)
                ?? InfoStatisticsItems.FirstOrDefault(i => i.Name == name);
        }

        #endregion

        #region 信息统计

        /// <summary>
        /// 设置统计项的数量：addNew 为 false 时 count 是总数，为 true 时 count 是新增的数量
        /// (加到总数和新增数上)。显示该项的控件和按这个名称注册的回调随后刷新。
        /// </summary>
        public static void SetInfoStatistics(string name, int count, bool addNew)
        {
            InfoStatisticsItem item = InfoStatisticsItems.FirstOrDefault(i => i.Name == name);
            if (item != null)
            {
                if (addNew)
                {
                    item.Count += count;
                    item.AddCount += count;
                }
                else
                {
                    item.Count = count;
                }
                item.RaiseRefresh();
            }
            RaiseInfoStatisticsEvent(name, item);
        }

        /// <summary>
        /// 按名称注册刷新回调；owner 是控件时，控件释放后回调随之注销
        /// </summary>
        public static void RegiserInfoStatisticsEvent(string name, Refresh refresh, object owner)
        {
            if (name == null || refresh == null)
            {
                return;
            }
            List<Refresh> list;
            if (!_infoStatisticsEvents.TryGetValue(name, out list))
            {
                list = new List<Refresh>();
                _infoStatisticsEvents.Add(name, list);
            }
            list.Add(refresh);

            Control control = owner as Control;
            if (control != null)
            {
                control.Disposed += (s, e) => list.Remove(refresh);
            }
        }

        /// <summary>
        /// 读取统计项的数量和新增数量；没有这一项时两者为 0
        /// </summary>
        public static void GetInfoStatisticsAddCount(string name, ref int count, ref int addCount)
        {
            InfoStatisticsItem item = InfoStatisticsItems.FirstOrDefault(i => i.Name == name);
            count = item == null ? 0 : item.Count;
            addCount = item == null ? 0 : item.AddCount;
        }

        private static void RaiseInfoStatisticsEvent(string name, object item)
        {
            List<Refresh> list;
            if (name != null && _infoStatisticsEvents.TryGetValue(name, out list))
            {
                foreach (Refresh refresh in list.ToArray())
                {
                    refresh(item);
                }
            }
        }

        #endregion

        /// <summary>
        /// 更新首页招聘网站
        /// </summary>
        public static void UpdateHomeSites(string[] sites)
        {
            foreach (MainSiteRecruitItem item in SiteRecruitItems)
            {
                item.Sites = sites;
            }
            Action<string[]> handler = HomeSitesUpdated;
            if (handler != null)
            {
                handler(sites);
            }
        }
    }
}
