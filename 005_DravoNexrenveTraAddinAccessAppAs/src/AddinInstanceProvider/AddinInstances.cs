using System;

namespace DravoNex.renveTra.AddinInstanceProvider
{
    /// <summary>
    /// 插件清单：AddinManager 创建的插件类型都列在这里
    /// </summary>
    public static class AddinInstances
    {
        /// <summary>
        /// 所有插件的类型(都有无参构造函数)，按主程序显示的先后排列
        /// </summary>
        public static readonly Type[] AddinTypes = new Type[]
        {
            // 009 顶部按钮
            typeof(DravoNex.renveTra.HR.Addins.TalentMenu),
            typeof(DravoNex.renveTra.HR.Addins.ResumeImportMenu),
            typeof(DravoNex.renveTra.HR.Addins.ReportMenu),
            typeof(DravoNex.renveTra.HR.Addins.RecruitGuideMenu),
            typeof(DravoNex.renveTra.HR.Addins.TalentGuideMenu),
            typeof(DravoNex.renveTra.HR.Addins.ResumeImportGuideMenu),
            typeof(DravoNex.renveTra.HR.Addins.ReportGuideMenu),
            // 014 招聘网站顶部按钮
            typeof(DravoNex.renveTra.Sites.AddIns.OnlineResumeAddin),
            typeof(DravoNex.renveTra.Sites.AddIns.OnlineFavoriteAddin),
            typeof(DravoNex.renveTra.Sites.AddIns.OnlineDeliveryAddin),
            typeof(DravoNex.renveTra.Sites.AddIns.JobPublicationAddin),
            // 左侧主导航面板
            typeof(DravoNex.renveTra.HR.Addins.RecruitGuide),
            typeof(DravoNex.renveTra.HR.Addins.ResumeImportGuide),
            typeof(DravoNex.renveTra.HR.Addins.TalentGuide),
            typeof(DravoNex.renveTra.AddIns.OnlineResumeGuide),
            // 首页信息统计
            typeof(DravoNex.renveTra.HR.Addins.TalentHrInfo),
            typeof(DravoNex.renveTra.HR.Addins.EmailUnDoHrInfo),
            typeof(DravoNex.renveTra.HR.Addins.InviteHrInfo),
            typeof(DravoNex.renveTra.HR.Addins.InterviewHrInfo),
            typeof(DravoNex.renveTra.HR.Addins.EmployHrInfo),
            typeof(DravoNex.renveTra.HR.Addins.AllSendEmailRecordInfo),
            typeof(DravoNex.renveTra.HR.Addins.WorkArrangeHrInfo),
            typeof(DravoNex.renveTra.AddIns.PositionCandidatesGuide),
            // 首页本地人才库、招聘网站
            typeof(DravoNex.renveTra.HR.Addins.TalentSortGuide),
            typeof(DravoNex.renveTra.AddIns.OnlineSitesGuide),
            // 通知区
            typeof(DravoNex.renveTra.HR.Addins.MemoReminder),
        };
    }
}
