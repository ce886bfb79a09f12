// Stand-in for the ResCommon resources: no .resx shipped, so the texts are written here from their use.
namespace DravoNex.renveTra.Resources
{
    /// <summary>
    /// 通用文字
    /// </summary>
    public static class ResCommon
    {
        public static string Cancel
        {
            get { return "取消"; }
        }

        public static string CandidateNameReplyAndReturn
        {
            get { return "{0}"; }
        }

        public static string Message_NotSelected
        {
            get { return "请先选择"; }
        }

        public static string OK
        {
            get { return "确定"; }
        }

        public static string PleaseInput
        {
            get { return "请输入"; }
        }

        public static string T_Common_SaveProfile
        {
            get { return "保存"; }
        }
    }
}
