/*
 * Keeps per-user on/off flags for first-use guide prompts and mail-sending choices, each stored as
 * a "True"/"False" string in dictionaries that an ISettingRepository loads and saves by user and
 * group key. Save and Show track dismissed guides by key presence in one shared group. Each
 * boolean property reads its flag once into a static nullable field and, on change, writes it back
 * by load-modify-save so other entries in the group survive. Page-guide properties use their own
 * key as group and entry name; the mail and version-form flags share the guide group with Save and
 * Show.
 */
namespace DravoNex.renveTra.HR.API
{
    using DravoNex.renveTra.AddinAccess;
    using DravoNex.renveTra.IDataAccess;
    using DravoNex.renveTra.Utilities;
    using System.Collections.Generic;

    public class SettingGuides
    {
        /// <summary>
        /// Set once in the static constructor before any member runs; every load and save in the
        /// class goes through this single instance.
        /// </summary>
        private static ISettingRepository repository;

        /// <summary>
        /// 该功能配置的key值
        /// </summary>
        private const string settingGuideKey = @"IsShowGuideSettingItem";

        #region 各页面使用的key值，请将key值定义写在下面

        /// <summary>
        /// Each page-guide key below serves as both the repository group name and the dictionary
        /// entry name of its property, so each such flag sits in a group of its own.
        /// </summary>
        private const string ChangedToolBarTypeGuideItemkey = @"IsShowChangedToolBarTypeGuideItem";//首页样式选择器的key值

        private const string GoBackPositionPageGuideItemKey = @"IsShowGoBackPositionPageGuideItem";//返回职位页简讯 引导页key值

        private const string GoBackAdvanceSearchPageGuideItemKey = @"IsShowGoBackAdvanceSearchPageGuideItemString";//返回高级搜索页简讯 引导页key值

        private const string GoBackInSitePositionManagePageGuideItemKey = @"IsShowGoBackInSitePositionManagePageGuideItemString";//返回站内职位管理简讯 引导页key值

        private const string ReportTotalInterviewResultPageGuideItemKey = @"IsShowReportTotalInterviewResultPageGuideItemString";//报表统计面试结果 引导页key值

        private const string SourceSiteTotalPageGuideItemKey = @"IsShowSourceSiteTotalPageGuideItemString";//来源统计页key值

        #endregion 各页面使用的key值，请将key值定义写在下面

        #region 各发信类型使用的Key值，请将key值定义写在下面

        /// <summary>
        /// These mail-sending keys are entries inside the settingGuideKey group rather than groups
        /// of their own, so they share one dictionary with Save, Show and the version-form flag.
        /// </summary>
        private const string settingSendNoticeToCandidateItemKey = @"SendNoticeToCandidateString";//发送给候选人
        private const string settingSendNoticeToInterviewerItemKey = @"SendNoticeToInterviewerString";//发送给面试官
        private const string settingUserDefaultEmailSettingItemKey = @"UserDefaultEmailSettingString";//用户的发信方式

        #endregion 各发信类型使用的Key值，请将key值定义写在下面

        /// <summary>
        /// 关于版本信息
        /// </summary>
        private const string UpdateVersionFormItem = @"IsShowUpdateVersionForm";

        /// <summary>
        /// 104857600 bytes is 100 × 1024 × 1024, exposed read-only through ImportFileMax.
        /// </summary>
        private const long ImportFileMaxKey = 104857600;//100MB

        /// <summary>
        /// Runs once, on first use of the class, so the container must already be able to resolve
        /// ISettingRepository by then; if resolving throws, the type initializer fails and the
        /// class stays unusable.
        /// </summary>
        static SettingGuides()
        {
            repository = Container.Default.Resolve<ISettingRepository>();
        }

        /// <summary>
        /// 保存更改过的值（假如不保存的话，首次用户点击了关闭提示语按钮，但再次登录的时候又会显示提示语）
        /// </summary>
        /// <param name="key"></param>
        public static void Save(string key)
        {
            // When the repository has no group yet and returns null, an empty dictionary takes its
            // place so the first dismissal still gets saved.
            var settings = repository.Load(UserManager.CurrentUser, settingGuideKey);
            if (settings == null)
            {
                settings = new Dictionary<string, string>();
            }
            // Show only checks that the key exists, but "True" is stored as the value; writing
            // into the loaded dictionary and saving it whole keeps every other entry of the group,
            // including the mail-sending flags.
            settings[key] = true.ToString();
            repository.Save(UserManager.CurrentUser, settingGuideKey, settings);
        }

        /// <summary>
        /// 是否显示使用引导
        /// 使用该方法的类需引用PXTec.renveTra.HR.API.dll
        /// </summary>
        /// <param name="key">该页面对应的key值</param>
        /// <returns></returns>
        public static bool Show(string key)
        {
            // Reads the repository on every call with no caching, so a Save made just before is
            // seen at once.
            IDictionary<string, string> ss = repository.Load(UserManager.CurrentUser, settingGuideKey);
            // Any stored entry hides the guide, whatever its value is. Example: with no group, or
            // a group lacking the key, the result is true; after Save("X"), Show("X") returns
            // false.
            if (ss != null && ss.ContainsKey(key))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Null means not yet read; after the first get or set it holds the cached answer, shared
        /// by all callers of this static class and not reloaded afterwards.
        /// </summary>
        private static bool? isShowChangedToolBarTypeGuideItem;
        /// <summary>
        /// 侧标签/经典样式，切换提示提醒
        /// </summary>
        public static bool IsShowChangedToolBarTypeGuideItem
        {
            get
            {
                // Only the first read touches the repository; later reads return the cached value
                // even if the stored setting is changed elsewhere.
                if (isShowChangedToolBarTypeGuideItem == null)
                {
                    var settings = repository.Load(UserManager.CurrentUser, ChangedToolBarTypeGuideItemkey);
                    if (settings != null)
                    {
                        bool b;
                        // bool.TryParse accepts "True" or "False" in any letter case; an
                        // unparsable value, a missing entry or a missing group all fall back to
                        // true, so the prompt shows until false is recorded.
                        if (settings.ContainsKey(ChangedToolBarTypeGuideItemkey) && bool.TryParse(settings[ChangedToolBarTypeGuideItemkey], out b))
                        {
                            isShowChangedToolBarTypeGuideItem = b;
                        }
                        else
                        {
                            isShowChangedToolBarTypeGuideItem = true;
                        }
                    }
                    else
                    {
                        isShowChangedToolBarTypeGuideItem = true;
                    }
                }
                // The cast cannot fail because every branch above assigned a value.
                return (bool)isShowChangedToolBarTypeGuideItem;
            }
            set
            {
                // Comparing the nullable field with a bool is true while the field is still null,
                // so the first set always writes even if the stored value already matches; setting
                // the same value again does no repository work.
                if (isShowChangedToolBarTypeGuideItem != value)
                {
                    isShowChangedToolBarTypeGuideItem = value;
                    // The dictionary is reloaded rather than built fresh so entries already in
                    // this group are kept when it is saved back.
                    var settings = repository.Load(UserManager.CurrentUser, ChangedToolBarTypeGuideItemkey);
                    if (settings == null)
                    {
                        settings = new Dictionary<string, string>();
                    }
                    // bool.ToString yields "True" or "False", the same forms the getter's TryParse
                    // reads back.
                    settings[ChangedToolBarTypeGuideItemkey] = ((bool)isShowChangedToolBarTypeGuideItem).ToString();//保存的都是字符串
                    repository.Save(UserManager.CurrentUser, ChangedToolBarTypeGuideItemkey, settings);
                }
            }
        }

        /// <summary>
        /// Same lazy read, default-true and write-on-change pattern as
        /// IsShowChangedToolBarTypeGuideItem, with GoBackPositionPageGuideItemKey as both group and
        /// entry.
        /// </summary>
        private static bool? isShowGoBackPositionPageGuideItem;
        /// <summary>
        /// 返回职位页 简讯
        /// </summary>
        public static bool IsShowGoBackPositionPageGuideItem
        {
            get
            {
                if (isShowGoBackPositionPageGuideItem == null)
                {
                    var settings = repository.Load(UserManager.CurrentUser, GoBackPositionPageGuideItemKey);
                    if (settings != null)
                    {
                        bool b;
                        if (settings.ContainsKey(GoBackPositionPageGuideItemKey) && bool.TryParse(settings[GoBackPositionPageGuideItemKey], out b))
                        {
                            isShowGoBackPositionPageGuideItem = b;
                        }
                        else
                        {
                            isShowGoBackPositionPageGuideItem = true;
                        }
                    }
                    else
                    {
                        isShowGoBackPositionPageGuideItem = true;
                    }
                }
                return (bool)isShowGoBackPositionPageGuideItem;
            }
            set
            {
                if (isShowGoBackPositionPageGuideItem != value)
                {
                    isShowGoBackPositionPageGuideItem = value;
                    var settings = repository.Load(UserManager.CurrentUser, GoBackPositionPageGuideItemKey);
                    if (settings == null)
                    {
                        settings = new Dictionary<string, string>();
                    }
                    settings[GoBackPositionPageGuideItemKey] = ((bool)isShowGoBackPositionPageGuideItem).ToString();//保存的都是字符串
                    repository.Save(UserManager.CurrentUser, GoBackPositionPageGuideItemKey, settings);
                }
            }
        }

        /// <summary>
        /// Same pattern again, with GoBackAdvanceSearchPageGuideItemKey as both group and entry
        /// name.
        /// </summary>
        private static bool? isShowGoBackAdvanceSearchPageGuideItem;
        /// <summary>
        /// 返回高级搜索页 简讯
        /// </summary>
        public static bool IsShowGoBackAdvanceSearchPageGuideItem
        {
            get
            {
                if (isShowGoBackAdvanceSearchPageGuideItem == null)
                {
                    var settings = repository.Load(UserManager.CurrentUser, GoBackAdvanceSearchPageGuideItemKey);
                    if (settings != null)
                    {
                        bool b;
                        if (settings.ContainsKey(GoBackAdvanceSearchPageGuideItemKey) && bool.TryParse(settings[GoBackAdvanceSearchPageGuideItemKey], out b))
                        {
                            isShowGoBackAdvanceSearchPageGuideItem = b;
                        }
                        else
                        {
                            isShowGoBackAdvanceSearchPageGuideItem = true;
                        }
                    }
                    else
                    {
                        isShowGoBackAdvanceSearchPageGuideItem = true;
                    }
                }
                return (bool)isShowGoBackAdvanceSearchPageGuideItem;
            }
            set
            {
                if (isShowGoBackAdvanceSearchPageGuideItem != value)
                {
                    isShowGoBackAdvanceSearchPageGuideItem = value;
                    var settings = repository.Load(UserManager.CurrentUser, GoBackAdvanceSearchPageGuideItemKey);
                    if (settings == null)
                    {
                        settings = new Dictionary<string, string>();
                    }
                    settings[GoBackAdvanceSearchPageGuideItemKey] = ((bool)isShowGoBackAdvanceSearchPageGuideItem).ToString();//保存的都是字符串
                    repository.Save(UserManager.CurrentUser, GoBackAdvanceSearchPageGuideItemKey, settings);
                }
            }
        }

        /// <summary>
        /// Same pattern again, with GoBackInSitePositionManagePageGuideItemKey as both group and
        /// entry name.
        /// </summary>
        private static bool? isShowGoBackInSitePositionManagePageGuideItem;
        /// <summary>
        /// 返回站内职位管理 简讯
        /// </summary>
        public static bool IsShowGoBackInSitePositionManagePageGuideItem
        {
            get
            {
                if (isShowGoBackInSitePositionManagePageGuideItem == null)
                {
                    var settings = repository.Load(UserManager.CurrentUser, GoBackInSitePositionManagePageGuideItemKey);
                    if (settings != null)
                    {
                        bool b;
                        if (settings.ContainsKey(GoBackInSitePositionManagePageGuideItemKey) && bool.TryParse(settings[GoBackInSitePositionManagePageGuideItemKey], out b))
                        {
                            isShowGoBackInSitePositionManagePageGuideItem = b;
                        }
                        else
                        {
                            isShowGoBackInSitePositionManagePageGuideItem = true;
                        }
                    }
                    else
                    {
                        isShowGoBackInSitePositionManagePageGuideItem = true;
                    }
                }
                return (bool)isShowGoBackInSitePositionManagePageGuideItem;
            }
            set
            {
                if (isShowGoBackInSitePositionManagePageGuideItem != value)
                {
                    isShowGoBackInSitePositionManagePageGuideItem = value;
                    var settings = repository.Load(UserManager.CurrentUser, GoBackInSitePositionManagePageGuideItemKey);
                    if (settings == null)
                    {
                        settings = new Dictionary<string, string>();
                    }
                    settings[GoBackInSitePositionManagePageGuideItemKey] = ((bool)isShowGoBackInSitePositionManagePageGuideItem).ToString();//保存的都是字符串
                    repository.Save(UserManager.CurrentUser, GoBackInSitePositionManagePageGuideItemKey, settings);
                }
            }
        }

        /// <summary>
        /// Same pattern again, with ReportTotalInterviewResultPageGuideItemKey as both group and
        /// entry name.
        /// </summary>
        private static bool? isShowReportTotalInterviewResultPageGuideItem;
        /// <summary>
        /// 报表统计 简讯
        /// </summary>
        public static bool IsShowReportTotalInterviewResultPageGuideItem
        {
            get
            {
                if (isShowReportTotalInterviewResultPageGuideItem == null)
                {
                    var settings = repository.Load(UserManager.CurrentUser, ReportTotalInterviewResultPageGuideItemKey);
                    if (settings != null)
                    {
                        bool b;
                        if (settings.ContainsKey(ReportTotalInterviewResultPageGuideItemKey) && bool.TryParse(settings[ReportTotalInterviewResultPageGuideItemKey], out b))
                        {
                            isShowReportTotalInterviewResultPageGuideItem = b;
                        }
                        else
                        {
                            isShowReportTotalInterviewResultPageGuideItem = true;
                        }
                    }
                    else
                    {
                        isShowReportTotalInterviewResultPageGuideItem = true;
                    }
                }
                return (bool)isShowReportTotalInterviewResultPageGuideItem;
            }
            set
            {
                if (isShowReportTotalInterviewResultPageGuideItem != value)
                {
                    isShowReportTotalInterviewResultPageGuideItem = value;
                    var settings = repository.Load(UserManager.CurrentUser, ReportTotalInterviewResultPageGuideItemKey);
                    if (settings == null)
                    {
                        settings = new Dictionary<string, string>();
                    }
                    settings[ReportTotalInterviewResultPageGuideItemKey] = ((bool)isShowReportTotalInterviewResultPageGuideItem).ToString();//保存的都是字符串
                    repository.Save(UserManager.CurrentUser, ReportTotalInterviewResultPageGuideItemKey, settings);
                }
            }
        }

        /// <summary>
        /// Same pattern again, with SourceSiteTotalPageGuideItemKey as both group and entry name.
        /// </summary>
        private static bool? isShowSourceSiteTotalPageGuideItem;
        /// <summary>
        /// 来源统计 简讯
        /// </summary>
        public static bool IsShowSourceSiteTotalPageGuideItem
        {
            get
            {
                if (isShowSourceSiteTotalPageGuideItem == null)
                {
                    var settings = repository.Load(UserManager.CurrentUser, SourceSiteTotalPageGuideItemKey);
                    if (settings != null)
                    {
                        bool b;
                        if (settings.ContainsKey(SourceSiteTotalPageGuideItemKey) && bool.TryParse(settings[SourceSiteTotalPageGuideItemKey], out b))
                        {
                            isShowSourceSiteTotalPageGuideItem = b;
                        }
                        else
                        {
                            isShowSourceSiteTotalPageGuideItem = true;
                        }
                    }
                    else
                    {
                        isShowSourceSiteTotalPageGuideItem = true;
                    }
                }
                return (bool)isShowSourceSiteTotalPageGuideItem;
            }
            set
            {
                if (isShowSourceSiteTotalPageGuideItem != value)
                {
                    isShowSourceSiteTotalPageGuideItem = value;
                    var settings = repository.Load(UserManager.CurrentUser, SourceSiteTotalPageGuideItemKey);
                    if (settings == null)
                    {
                        settings = new Dictionary<string, string>();
                    }
                    settings[SourceSiteTotalPageGuideItemKey] = ((bool)isShowSourceSiteTotalPageGuideItem).ToString();//保存的都是字符串
                    repository.Save(UserManager.CurrentUser, SourceSiteTotalPageGuideItemKey, settings);
                }
            }
        }

        #region
        /// <summary>
        /// Unlike the page-guide flags, this one lives in the shared settingGuideKey group under
        /// settingSendNoticeToCandidateItemKey; it defaults to true when the group, the entry or a
        /// parsable value is missing.
        /// </summary>
        private static bool? sendNoticeToCandidateItem;

        /// <summary>
        /// 发送给候选人
        /// </summary>
        public static bool SendNoticeToCandidateItem
        {
            get
            {
                if (sendNoticeToCandidateItem == null)
                {
                    // Loading by settingGuideKey fetches the same dictionary that Save and Show
                    // use.
                    var settings = repository.Load(UserManager.CurrentUser, settingGuideKey);
                    if (settings != null)
                    {
                        bool b;
                        if (settings.ContainsKey(settingSendNoticeToCandidateItemKey) && bool.TryParse(settings[settingSendNoticeToCandidateItemKey], out b))
                        {
                            sendNoticeToCandidateItem = b;
                        }
                        else
                        {
                            sendNoticeToCandidateItem = true;
                        }
                    }
                    else
                    {
                        sendNoticeToCandidateItem = true;
                    }
                }
                return (bool)sendNoticeToCandidateItem;
            }
            set
            {
                if (sendNoticeToCandidateItem != value)
                {
                    sendNoticeToCandidateItem = value;
                    var settings = repository.Load(UserManager.CurrentUser, settingGuideKey);
                    if (settings == null)
                    {
                        settings = new Dictionary<string, string>();
                    }
                    settings[settingSendNoticeToCandidateItemKey] = ((bool)sendNoticeToCandidateItem).ToString();//保存的都是字符串
                    // Saving the whole reloaded group keeps the dismissed-guide entries and the
                    // other mail flags stored beside this one.
                    repository.Save(UserManager.CurrentUser, settingGuideKey, settings);
                }
            }
        }
        #endregion

        #region
        /// <summary>
        /// Same pattern as SendNoticeToCandidateItem, stored in the settingGuideKey group under
        /// settingSendNoticeToInterviewerItemKey.
        /// </summary>
        private static bool? sendNoticeToInterviewerItem;

        /// <summary>
        /// 发送给面试官
        /// </summary>
        public static bool SendNoticeToInterviewerItem
        {
            get
            {
                if (sendNoticeToInterviewerItem == null)
                {
                    var settings = repository.Load(UserManager.CurrentUser, settingGuideKey);
                    if (settings != null)
                    {
                        bool b;
                        if (settings.ContainsKey(settingSendNoticeToInterviewerItemKey) && bool.TryParse(settings[settingSendNoticeToInterviewerItemKey], out b))
                        {
                            sendNoticeToInterviewerItem = b;
                        }
                        else
                        {
                            sendNoticeToInterviewerItem = true;
                        }
                    }
                    else
                    {
                        sendNoticeToInterviewerItem = true;
                    }
                }
                return (bool)sendNoticeToInterviewerItem;
            }
            set
            {
                if (sendNoticeToInterviewerItem != value)
                {
                    sendNoticeToInterviewerItem = value;
                    var settings = repository.Load(UserManager.CurrentUser, settingGuideKey);
                    if (settings == null)
                    {
                        settings = new Dictionary<string, string>();
                    }
                    settings[settingSendNoticeToInterviewerItemKey] = ((bool)sendNoticeToInterviewerItem).ToString();//保存的都是字符串
                    repository.Save(UserManager.CurrentUser, settingGuideKey, settings);
                }
            }
        }
        #endregion

        #region
        /// <summary>
        /// Same pattern, stored in the settingGuideKey group under
        /// settingUserDefaultEmailSettingItemKey; true unless a parsable "False" is found.
        /// </summary>
        private static bool? userDefaultEmailSettingItem;

        /// <summary>
        /// 用户的发信方式.最大节点OU--》OU节点--》用户最终结果
        /// </summary>
        public static bool UserDefaultEmailSettingItem
        {
            get
            {
                if (userDefaultEmailSettingItem == null)
                {
                    var settings = repository.Load(UserManager.CurrentUser, settingGuideKey);
                    if (settings != null)
                    {
                        bool b;
                        if (settings.ContainsKey(settingUserDefaultEmailSettingItemKey) && bool.TryParse(settings[settingUserDefaultEmailSettingItemKey], out b))
                        {
                            userDefaultEmailSettingItem = b;
                        }
                        else
                        {
                            userDefaultEmailSettingItem = true;
                        }
                    }
                    else
                    {
                        userDefaultEmailSettingItem = true;
                    }
                }
                return (bool)userDefaultEmailSettingItem;
            }
            set
            {
                if (userDefaultEmailSettingItem != value)
                {
                    userDefaultEmailSettingItem = value;
                    var settings = repository.Load(UserManager.CurrentUser, settingGuideKey);
                    if (settings == null)
                    {
                        settings = new Dictionary<string, string>();
                    }
                    settings[settingUserDefaultEmailSettingItemKey] = ((bool)userDefaultEmailSettingItem).ToString();//保存的都是字符串
                    repository.Save(UserManager.CurrentUser, settingGuideKey, settings);
                }
            }
        }
        #endregion

        #region
        /// <summary>
        /// Stored in the settingGuideKey group under UpdateVersionFormItem, but its getter's
        /// default depends on what that group already holds, unlike the other flags.
        /// </summary>
        private static bool? isShowUpdateVersionFormItem;

        /// <summary>
        /// 关于版本信息
        /// </summary>
        public static bool IsShowUpdateVersionFormItem
        {
            get
            {
                if (isShowUpdateVersionFormItem == null)
                {
                    var settings = repository.Load(UserManager.CurrentUser, settingGuideKey);
                    // An existing but empty group returns true without filling the cache, so the
                    // next read queries the repository again.
                    if (settings != null && settings.Count == 0)
                    {
                        return true;
                    }
                    if (settings != null)
                    {
                        bool b;
                        if (settings.ContainsKey(UpdateVersionFormItem) && bool.TryParse(settings[UpdateVersionFormItem], out b))
                        {
                            isShowUpdateVersionFormItem = b;
                        }
                        else
                        {
                            // The group holds other entries but none, or an unparsable one, for
                            // the version form, so false is cached. Example: a group holding only
                            // a key written by Save gives false, while a null group gives true.
                            isShowUpdateVersionFormItem = false;
                        }
                    }
                    else
                    {
                        // No group at all caches true, unlike the uncached empty-group case above.
                        isShowUpdateVersionFormItem = true;
                    }
                }
                return (bool)isShowUpdateVersionFormItem;
            }
            set
            {
                if (isShowUpdateVersionFormItem != value)
                {
                    isShowUpdateVersionFormItem = value;
                    var settings = repository.Load(UserManager.CurrentUser, settingGuideKey);
                    if (settings == null)
                    {
                        settings = new Dictionary<string, string>();
                    }
                    // Once written, the group is no longer empty, so later first reads take the
                    // entry-lookup path instead of the empty-group shortcut.
                    settings[UpdateVersionFormItem] = ((bool)isShowUpdateVersionFormItem).ToString();//保存的都是字符串
                    repository.Save(UserManager.CurrentUser, settingGuideKey, settings);
                }
            }
        }
        #endregion


        /// <summary>
        /// Returns the fixed constant; nothing here reads it from the repository.
        /// </summary>
        public static long ImportFileMax
        {
            get { return SettingGuides.ImportFileMaxKey; }
        }
    }
}
