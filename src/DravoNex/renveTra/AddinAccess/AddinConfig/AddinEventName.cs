namespace DravoNex.renveTra.AddinAccess.AddinConfig
{
    /// <summary>
    /// 助手发给主程序的事件名：每个事件名是主程序里一个插件项的名称，主程序收到后激发该插件项的点击
    /// </summary>
    public static class AddinEventName
    {
        /// <summary>人才库(DravoNex.renveTra.HR.Addins.TalentMenu)</summary>
        public const string App_App_考生信息进入系统 = "TalentMgn";

        /// <summary>报表统计(DravoNex.renveTra.HR.Addins.ReportMenu)</summary>
        public const string App_App_统计报表进入系统 = "ReportMgn";

        /// <summary>职位管理(DravoNex.renveTra.Sites.AddIns.JobPublicationAddin)</summary>
        public const string App_App_考生职位管理进入系统 = "职位管理";

        /// <summary>在线搜索(DravoNex.renveTra.Sites.AddIns.OnlineResumeAddin)</summary>
        public const string App_App_互联网搜索进入系统 = "在线搜索";

        /// <summary>简历导入(DravoNex.renveTra.HR.Addins.ResumeImportMenu)</summary>
        public const string App_App_我的简历进入系统 = "ResumeImport";

        /// <summary>首页</summary>
        public const string App_App_首页进入系统 = "HomePage";

        /// <summary>应用宝库</summary>
        public const string App_App_应用宝库进入系统 = "AppBox";

        /// <summary>收藏夹(DravoNex.renveTra.Sites.AddIns.OnlineFavoriteAddin)</summary>
        public const string App_App_收藏夹进入系统 = "收藏夹";

        /// <summary>招聘管理(DravoNex.renveTra.HR.Addins.RecruitGuide)</summary>
        public const string App_应聘者_简历库_进入搜索 = "RecruitFuncGuide";

        /// <summary>应聘简历(DravoNex.renveTra.Sites.AddIns.OnlineDeliveryAddin)</summary>
        public const string App_应聘者_应聘者_简历浏览 = "应聘简历";
    }
}
