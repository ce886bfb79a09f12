// Stand-in for the LangRes resources: no .resx shipped, so the texts are written here from their use.
namespace DravoNex.renveTra.Resources
{
    /// <summary>
    /// 分组名称
    /// </summary>
    public static class LangRes
    {
        public static string AllEmailRecordGroup
        {
            get { return "已发送邮件"; }
        }

        public static string EmailDraftGroup
        {
            get { return "简历邮件"; }
        }

        public static string InterviewGroupName
        {
            get { return "面试中"; }
        }

        public static string InviteResumeGroup
        {
            get { return "发送邀请"; }
        }

        public static string OnBoardStatus
        {
            get { return "已录用"; }
        }

        public static string TalentPool
        {
            get { return "本地人才库"; }
        }
    }
}
