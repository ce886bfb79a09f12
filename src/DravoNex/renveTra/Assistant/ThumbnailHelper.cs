using System.IO;
using System.Windows.Forms;
using DravoNex.renveTra.AddinAccess;
using DravoNex.renveTra.AddinAccess.AddinConfig;
using DravoNex.renveTra.AddinAccess.AppAssistantAddin;

namespace DravoNex.renveTra.Assistant
{
    /// <summary>
    /// 应用宝箱的模块项：模块名称和缩略图缓存目录
    /// </summary>
    public static class ThumbnailHelper
    {
        /// <summary>
        /// 模块项所属的窗体(菜单窗体)；没有时 GetThumbnail 返回 null
        /// </summary>
        public static Form Owner { get; set; }

        /// <summary>
        /// 获取模块项；没有所属窗体时为 null
        /// </summary>
        /// <param name="module">模块</param>
        public static AssistantTooBarItem GetThumbnail(AssistantTooBarEnum module)
        {
            if (Owner == null)
            {
                return null;
            }
            AssistantTooBarItem item = new AssistantTooBarItem(Owner);
            item.TooBarItem = module;
            item.TooBarItemName = GetModuleName(module);
            item.ThumbnailDirectory = Path.Combine(IoConfig.DataDirectory, "Thumbnail", module.ToString());
            return item;
        }

        /// <summary>
        /// 模块名称(有窗体标题的模块用窗体标题)
        /// </summary>
        private static string GetModuleName(AssistantTooBarEnum module)
        {
            switch (module)
            {
                case AssistantTooBarEnum.HomePage:
                    return "首页";
                case AssistantTooBarEnum.LocalResume:
                    return AddinConstant.FormTitle.LocalResumeTitle;
                case AssistantTooBarEnum.ImportResume:
                    return AddinConstant.FormTitle.ImportResumeTitle;
                case AssistantTooBarEnum.IntelliSearch:
                    return AddinConstant.FormTitle.IntelliSearchTitle;
                case AssistantTooBarEnum.JobManage:
                    return AddinConstant.FormTitle.JobManageTitle;
                case AssistantTooBarEnum.Report:
                    return AddinConstant.FormTitle.ReportTitle;
                case AssistantTooBarEnum.AppBox:
                    return AddinConstant.FormTitle.AppBoxTitle;
                case AssistantTooBarEnum.Favorite:
                    return "收藏夹";
                case AssistantTooBarEnum.Recruiter:
                    return "招聘管理";
                case AssistantTooBarEnum.InformalApplication:
                    return "应聘简历";
                default:
                    return module.ToString();
            }
        }
    }
}
