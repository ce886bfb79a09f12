// Stand-in for the top-level Resources.ResourceResume texts: no .resx shipped.
namespace Resources
{
    /// <summary>
    /// 简历提示文字
    /// </summary>
    public static class ResourceResume
    {
        public static string Resume_ModifyFail
        {
            get { return "修改简历失败"; }
        }

        public static string Resume_ModifySuccess
        {
            get { return "修改简历成功"; }
        }

        public static string Resume_PleaseChooseResume
        {
            get { return "请选择简历"; }
        }

        public static string Resume_SelectRowWithExceptionError
        {
            get { return "选择简历时出现错误"; }
        }
    }
}
