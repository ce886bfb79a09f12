namespace DravoNex.renveTra.SystemSetting
{
    /// <summary>
    /// 用户设置的分组名和键名(ISettingRepository)
    /// </summary>
    public static class GlobalVariables
    {
        /// <summary>用户状态数据分组</summary>
        public const string UserDataPoint = "UserDataPoint";
        /// <summary>用户所在公司</summary>
        public const string UserCampaney = "UserCampaney";
        /// <summary>账号是否启用</summary>
        public const string AccountIsEnable = "AccountIsEnable";
        /// <summary>收起的通知公告分组</summary>
        public const string LogFlagsHiden = "LogFlagsHiden";
        /// <summary>收起的通知公告</summary>
        public const string LogFlags = "LogFlags";
        /// <summary>简历查重方式分组</summary>
        public const string CheckSameType = "CheckSameType";
        /// <summary>自动查重</summary>
        public const string AutoCheckResume = "AutoCheckResume";
        /// <summary>简历查重设置分组</summary>
        public const string CheckResumeModity = "CheckResumeModity";
        /// <summary>简历重复时提示</summary>
        public const string CheckResumeEndtransfer = "CheckResumeEndtransfer";
        /// <summary>只检测确认到候选人的简历</summary>
        public const string JustCheckTheCollectionResume = "JustCheckTheCollectionResume";
        /// <summary>最后采集状态数据的记录分组</summary>
        public const string UserDataPointLatest = "UserDataPointLatest";
        /// <summary>最后采集日期</summary>
        public const string UserDataPointLatestDate = "UserDataPointLatestDate";
        /// <summary>最后采集时间</summary>
        public const string UserDataPointLatestDateTime = "UserDataPointLatestDateTime";
        /// <summary>系统设置分组</summary>
        public const string SystemSettings = "SystemSettings";
        /// <summary>关闭主窗体时退出程序(否则最小化到托盘)</summary>
        public const string IsCloseExit = "IsCloseExit";
    }
}
