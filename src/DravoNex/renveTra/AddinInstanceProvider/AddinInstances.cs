using System;
using System.Linq;

namespace DravoNex.renveTra.AddinInstanceProvider
{
    /// <summary>
    /// 插件清单：AddinManager 创建的插件类型都列在这里
    /// </summary>
    public static class AddinInstances
    {
        /// <summary>
        /// 所有插件的类型(都有无参构造函数)，按主程序显示的先后排列；类型按名称在本程序集中查找
        /// </summary>
        public static Type[] AddinTypes
        {
            get { return AddinTypeNames.Select(n => typeof(AddinInstances).Assembly.GetType(n)).Where(t => t != null).ToArray(); }
        }

        private static readonly string[] AddinTypeNames = new string[]
        {
            // HR 模块顶部按钮
            "DravoNex.renveTra.HR.Addins.TalentMenu",
            "DravoNex.renveTra.HR.Addins.ResumeImportMenu",
            "DravoNex.renveTra.HR.Addins.ReportMenu",
            "DravoNex.renveTra.HR.Addins.RecruitGuideMenu",
            "DravoNex.renveTra.HR.Addins.TalentGuideMenu",
            "DravoNex.renveTra.HR.Addins.ResumeImportGuideMenu",
            "DravoNex.renveTra.HR.Addins.ReportGuideMenu",
            // 招聘网站顶部按钮
            "DravoNex.renveTra.Sites.AddIns.OnlineResumeAddin",
            "DravoNex.renveTra.Sites.AddIns.OnlineFavoriteAddin",
            "DravoNex.renveTra.Sites.AddIns.OnlineDeliveryAddin",
            "DravoNex.renveTra.Sites.AddIns.JobPublicationAddin",
            // 左侧主导航面板
            "DravoNex.renveTra.HR.Addins.RecruitGuide",
            "DravoNex.renveTra.HR.Addins.ResumeImportGuide",
            "DravoNex.renveTra.HR.Addins.TalentGuide",
            "DravoNex.renveTra.AddIns.OnlineResumeGuide",
            // 首页信息统计
            "DravoNex.renveTra.HR.Addins.TalentHrInfo",
            "DravoNex.renveTra.HR.Addins.EmailUnDoHrInfo",
            "DravoNex.renveTra.HR.Addins.InviteHrInfo",
            "DravoNex.renveTra.HR.Addins.InterviewHrInfo",
            "DravoNex.renveTra.HR.Addins.EmployHrInfo",
            "DravoNex.renveTra.HR.Addins.AllSendEmailRecordInfo",
            "DravoNex.renveTra.HR.Addins.WorkArrangeHrInfo",
            "DravoNex.renveTra.AddIns.PositionCandidatesGuide",
            // 首页本地人才库、招聘网站
            "DravoNex.renveTra.HR.Addins.TalentSortGuide",
            "DravoNex.renveTra.AddIns.OnlineSitesGuide",
            // 通知区
            "DravoNex.renveTra.HR.Addins.MemoReminder",
        };
    }
}
