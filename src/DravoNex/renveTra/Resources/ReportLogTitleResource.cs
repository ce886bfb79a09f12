// Stand-in for the ReportLogTitleResource texts: no .resx shipped, so the texts are written here
// from their use (the category an error report is logged under).
namespace DravoNex.renveTra.Resources
{
    /// <summary>
    /// 错误报告标题
    /// </summary>
    public static class ReportLogTitleResource
    {
        public static string ResumeOnine_Title
        {
            get { return "职位发布出错"; }
        }
    }
}
