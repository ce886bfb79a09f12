// The texts of the favourites screen (ResumeFavoriteUserControl.Actions) read as UIConstant.X. No resource was
// shipped: each text is written from its name and use; {0} is a number of résumés.
namespace DravoNex.renveTra.ResumeManagement
{
    /// <summary>
    /// 收藏夹的提示文字
    /// </summary>
    public static class UIConstant
    {
        public const string TITLE_INFORMATION = "提示";
        public const string TITLE_TIP = "提示";
        public const string TITLE_ERROR = "错误";

        public const string RESUMEFAVORITE_NO_SELECT_RECORD = "请选择简历";
        public const string RESUMEFAVORITE_DELETE_NO_SELECT_RECORD = "请勾选要删除的收藏简历";
        public const string RESUMEFAVORITE_DELETE_RECORD = "请选择要删除的收藏简历";
        public const string RESUMEFAVORITE_DELETE_RESUMEFAVORITE_INFO = "确定要删除选中的 {0} 份收藏简历吗？";
        public const string RESUMEFAVORITE_RESTORE_SUCCESSFULLY_NOTICE = "删除收藏简历成功";
        public const string MessBoxHelper_CannotDeleteSelectResume_CloseResumeTabPageBeforeDeleteResume = "选中的简历已打开，请先关闭简历页再删除";
        public const string BtnDelete_Resume = "删除简历";
        public const string BtnDelete_Resume_delete_failed = "删除简历失败";

        public const string RESUMEFAVORITE_DOWNLOAD_RECORD = "请选择要下载的简历";
        public const string RESUMEFAVORITE_DOWNLOAD_NO_SELECT = "选中的简历不能下载";
        public const string RESUMEFAVORITE_DOWNLOAD_SAVE_FOLDER = "收藏夹";
        public const string RESUMEFAVORITE_DOWNLOAD_SUCCESSFULLY = "简历下载成功";
        public const string RESUMEFAVORITE_IS_VIEW_DOWNLOAD_SUCCESS_RESUME = "是否查看下载成功的简历？";
        public const string RESUMEFAVORITE_DOWNLOAD_FAILED = "简历下载失败";
        public const string RESUMEFAVORITE_DOWNLOAD_RESUME_FAILED = "下载简历失败";
        public const string RESUMEFAVORITE_SHOW_RESUME_FAILED = "查看简历失败";
        public const string DOWNLOAD_RESUMEDETAILED_EXCEPTION_TITLE = "简历详情";
        public const string MULTIDOWN_EXCEPTION = "处理简历时出错";

        public const string RESUMEFAVORITE_SEND_NO_SELECT_RECORD = "请勾选要发送的简历";
        public const string RESUMEFAVORITE_SEND_RECORD = "请选择要发送的简历";
        public const string RESUMEFAVORITE_MARK_MESSAGE_NO_SELECT_INFO = "请选择要查看联系情况的简历";
        public const string RESUMEFAVORITE_SEARCH_CONTACT_INFO_ERROR = "查看简历联系情况失败";

        public const string SITES_WE_NEED_TO_REGISTER_AN_ACCOUNT = "请先设置招聘网站的帐号";
        public const string SITES_LOGIN_BUSINESS_PLATFORM_NOW = "立即设置";
    }
}
