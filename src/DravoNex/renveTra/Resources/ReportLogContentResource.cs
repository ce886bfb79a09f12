// Stand-in for the ReportLogContentResource texts: no .resx shipped, so the texts are written here
// from their use (the caption of an error report box).
namespace DravoNex.renveTra.Resources
{
    /// <summary>
    /// 错误报告内容
    /// </summary>
    public static class ReportLogContentResource
    {
        public static string ResumeOnline_Content
        {
            get { return "职位发布错误提示"; }
        }
    }
}
