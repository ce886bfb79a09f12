namespace DravoNex.renveTra.HR.Controls.EmailTemplates
{
    /// <summary>
    /// 邀请函变量：按钮文字是插入的变量名（与 EmailTemplateUtility.KEYWORD_* 相同），Tag 是占位图片的 alt 标记（SendInvitationForm.CandidateRegex 按 "[#变量名" 找到并替换）
    /// </summary>
    public static class InterviewRecordManageConst
    {
        public const string UserNameConchoose = "候选人姓名";
        public const string UserJobConchoose = "职位名称";
        public const string UserPostDesConchoose = "职位描述";

        public const string InviteConchToose = "[#候选人姓名]";
        public const string JobConchToose = "[#职位名称]";
        public const string PostDesConchToose = "[#职位描述]";
    }
}
