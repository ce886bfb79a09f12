// Stand-in for the Strings resources: no .resx shipped, so the texts are written here from their use.
namespace DravoNex.renveTra.Resources
{
    /// <summary>
    /// 界面文字
    /// </summary>
    public static class Strings
    {
        public static string CatchExceptionHandling_Warning
        {
            get { return "操作出现异常"; }
        }

        public static string Confirm_Button_Text
        {
            get { return "确定"; }
        }

        public static string DataMaintenace_Text_Select
        {
            get { return "true"; }
        }

        public static string InterviewerSelectMatchingResume
        {
            get { return "请选择要评价的应聘者"; }
        }

        public static string NotInterviewerInfo
        {
            get { return "没有面试信息"; }
        }

        public static string ResumeFavoriteUserControl_Button_Delete_DeleteFavorite
        {
            get { return "删除收藏"; }
        }

        public static string ResumeFavoriteUserControl_Toolbar_Delete_AreYouDeleteItems
        {
            get { return "确定要删除选中的{0}份简历吗？"; }
        }

        public static string ResumeFavoriteUserControl_Toolbar_Delete_DeleteFaile
        {
            get { return "删除失败"; }
        }

        public static string ResumeFavoriteUserControl_Toolbar_Delete_DeleteSuccess
        {
            get { return "删除成功"; }
        }

        public static string ResumeFavoriteUserControl_Toolbar_Delete_NoAResume
        {
            get { return "没有可删除的简历"; }
        }

        public static string ResumeFavoriteUserControl_Toolbar_Delete_SelectAtLeastOne
        {
            get { return "请至少选择一份简历"; }
        }

        public static string ResumeFavoriteUserControl_Toolbar_ExportResume_SelectOneToExport
        {
            get { return "请选择要导出的简历"; }
        }

        public static string ResumeFavoriteUserControl_Toolbar_SendResume_ClicktoSet
        {
            get { return "点击设置"; }
        }

        public static string ResumeFavoriteUserControl_Toolbar_SendResume_NotSelected
        {
            get { return "没有选中简历"; }
        }

        public static string ResumeFavoriteUserControl_Toolbar_SendResume_SelectAResume
        {
            get { return "请选择要发送的简历"; }
        }

        public static string ResumeListUI_Doselect_SitesWithClosedSite
        {
            get { return "已关闭，不能选择"; }
        }

        public static string ResumeListUI_No_Site_Selected
        {
            get { return "请选择网站"; }
        }

        public static string ResumeListUI_Presented_First
        {
            get { return "已经是第一份简历"; }
        }

        public static string ResumeListUI_Presented_Last
        {
            get { return "已经是最后一份简历"; }
        }

        public static string ResumeListUI_RemovedStyle
        {
            get { return "{0}个网站已关闭，是否继续？"; }
        }

        public static string ResumeListUI_Tips
        {
            get { return "提示"; }
        }

        public static string TitleCandidateOptioning
        {
            get { return "提示"; }
        }

        /// <summary>
        /// A hidden string by number. Stand-in: nothing is decoded, the text is a placeholder made
        /// from the number.
        /// </summary>
        public static string Get(int id)
        {
            return "s" + id;
        }
    }
}
