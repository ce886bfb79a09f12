namespace DravoNex.renveTra.HR.TalentMgn.Interview
{
    /// <summary>
    /// 面试管理的提示信息
    /// </summary>
    public static class Messages
    {
        /// <summary>{0} 简历编号，{1} 姓名</summary>
        public const string ResumeEmailIsNull = "简历{0}（{1}）没有邮箱地址，无法发送面试通知。";

        /// <summary>{0} 简历编号，{1} 姓名</summary>
        public const string ResumeEmailIsError = "简历{0}（{1}）的邮箱地址格式不正确，无法发送面试通知。";

        public const string SorryCandidateOptioning = "对不起，选中的候选人正在编辑中，请先关闭其编辑页面。";

        /// <summary>{0} 操作名称</summary>
        public const string ResumePositionIsNotSame = "选中的候选人应聘的职位不同，不能一起{0}。";
    }
}
