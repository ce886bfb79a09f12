// Stand-in for the top-level Resources.OperateResource texts: no .resx shipped.
namespace Resources
{
    /// <summary>
    /// 操作日志文字
    /// </summary>
    public class OperateResource
    {
        private static readonly OperateResource _Instance = new OperateResource();

        public static OperateResource Instance
        {
            get { return _Instance; }
        }

        public string Talent_SendResume_Success
        {
            get { return "发送简历"; }
        }

        public string Talent_SendResume_Success_msg
        {
            get { return "发送简历成功"; }
        }

        public string EditSave_Success
        {
            get { return "编辑保存成功"; }
        }

        public string Talent_FunctionName_Resume
        {
            get { return "简历"; }
        }
    }
}
