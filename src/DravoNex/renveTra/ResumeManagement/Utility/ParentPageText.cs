// Stand-in for the resume-management text resources (no .resx shipped): the texts written from their use.
namespace DravoNex.renveTra.ResumeManagement.Utility
{
    /// <summary>
    /// 提示框所属的页面名称
    /// </summary>
    public static class ParentPageText
    {
        public const string CommonInfomation = "提示信息";
        public const string ResumeView = "简历查看";
        public const string TalentFavourite = "简历收藏";
        public const string TalentResume = "人才库";
    }
}
