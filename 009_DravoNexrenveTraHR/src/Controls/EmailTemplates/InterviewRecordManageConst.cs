namespace DravoNex.renveTra.HR.Controls.EmailTemplates
{
    /// <summary>
    /// 邀请函变量：按钮文字是插入的变量名（与 EmailTemplateUtility.KEYWORD_* 相同），Tag 是变量的标记
    /// </summary>
    public static class InterviewRecordManageConst
    {
        public const string UserNameConchoose = "候选人姓名";
        public const string UserJobConchoose = "职位名称";
        public const string UserPostDesConchoose = "职位描述";

        public const string InviteConchToose = "#Candidate_Name#";
        public const string JobConchToose = "#Position_Name#";
        public const string PostDesConchToose = "#Position_Description#";
    }
}
