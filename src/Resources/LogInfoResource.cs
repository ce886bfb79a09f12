// Stand-in for the top-level Resources.LogInfoResource texts: no .resx shipped.
namespace Resources
{
    /// <summary>
    /// 日志文字
    /// </summary>
    public class LogInfoResource
    {
        private static readonly LogInfoResource _Instance = new LogInfoResource();

        public static LogInfoResource Instance
        {
            get { return _Instance; }
        }

        public string TalentModified_ClickEditPageSaveError
        {
            get { return "人才库编辑页面保存出错"; }
        }
    }
}
