// Stand-in for the resume-management text resources (no .resx shipped): the texts written from their use.
namespace DravoNex.renveTra.ResumeManagement.Utility
{
    /// <summary>
    /// 出错提示文字
    /// </summary>
    public static class ExceptionMessageText
    {
        public const string ImportNewTalent = "导入人才库时出错";
        public const string TalentFavourite = "收藏简历时出错";
        public const string TempResumeFavourite = "收藏简历时出错";
    }
}
