// Stand-in for the resume-management text resources (no .resx shipped): the texts written from their use.
namespace DravoNex.renveTra.ResumeManagement.Utility
{
    /// <summary>
    /// 简历管理的提示文字；{0}、{1} 为数量
    /// </summary>
    public static class ResumeManagementText
    {
        public const string NoScStuMailDetail = "这份简历没有邮件记录";
        public const string TalentImportSuccess = "成功导入人才库 {0} 份简历";
        public const string TalentImportCancel = "{0} 份简历未导入";
        public const string TalentImportNone = "没有导入简历";
        public const string ToFavouriteDetail = "成功收藏 {0} 份简历，{1} 份简历已收藏过";
        public const string ToFavouriteNull = "没有收藏简历";
    }
}
