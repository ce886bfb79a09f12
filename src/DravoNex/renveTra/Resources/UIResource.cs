// Stand-in for the UIResource resources: no .resx shipped, so the texts are written here from their use.
namespace DravoNex.renveTra.Resources
{
    /// <summary>
    /// 面试界面文字
    /// </summary>
    public static class UIResource
    {
        public static string InterviewViewCandidateSearch_Msg27
        {
            get { return "查找应聘者"; }
        }

        public static string InterviewViewCandidateSearch_Msg28
        {
            get { return "查找应聘者时出错"; }
        }

        public static string InterviewViewList_Msg10
        {
            get { return "面试列表"; }
        }

        public static string InterviewViewList_Msg11
        {
            get { return "加载面试列表时出错"; }
        }

        public static string InterviewViewList_Msg7
        {
            get { return "参数不能为空"; }
        }

        public static string InterviewView_Msg1
        {
            get { return "面试"; }
        }

        public static string InterviewView_Msg2
        {
            get { return "加载面试信息时出错"; }
        }
    }
}
