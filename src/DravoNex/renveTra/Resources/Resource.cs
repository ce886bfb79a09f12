// Stand-in for the Resource resources: no .resx shipped, so the texts are written here from their use.
namespace DravoNex.renveTra.Resources
{
    /// <summary>
    /// 系统提示文字
    /// </summary>
    public static class Resource
    {
        public static string Message_Param_Null
        {
            get { return "参数不能为空"; }
        }

        public static string Sys_AddResumeToFavorite
        {
            get { return "添加简历到收藏夹"; }
        }

        public static string Sys_Bool_IsTrue
        {
            get { return "TRUE"; }
        }

        public static string Sys_Choose_OneResume
        {
            get { return "请选择一份简历"; }
        }

        public static string Sys_Choose_OneResume4Save
        {
            get { return "请选择一份要保存的简历"; }
        }

        public static string Sys_Error_UpdateResume
        {
            get { return "更新简历失败"; }
        }

        public static string Sys_Operator_Cancel
        {
            get { return "取消"; }
        }

        public static string Sys_Operator_Failure
        {
            get { return "操作失败"; }
        }

        public static string Sys_Operator_InputTo
        {
            get { return "导入到"; }
        }

        public static string Sys_Operator_OK
        {
            get { return "确定"; }
        }

        public static string Sys_Operator_Print
        {
            get { return "打印简历"; }
        }

        public static string Sys_Select_ResumeAdd
        {
            get { return "请选择要添加的简历"; }
        }

        public static string Sys_SendResumeToCandidate
        {
            get { return "发送简历给应聘者"; }
        }

        public static string Sys_Titel_CreateResumeFail
        {
            get { return "创建简历失败"; }
        }

        public static string Sys_Title_ChangeResumeFail
        {
            get { return "修改简历失败"; }
        }

        public static string Sys_Title_ChoseResumeInfo
        {
            get { return "选择简历"; }
        }

        public static string Sys_Title_IOResume
        {
            get { return "导出简历"; }
        }

        public static string Sys_Title_Operation
        {
            get { return "操作提示"; }
        }

        public static string Sys_Title_ResumeInfo
        {
            get { return "简历信息"; }
        }
    }
}
