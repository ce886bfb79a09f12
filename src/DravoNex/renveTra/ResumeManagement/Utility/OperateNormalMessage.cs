// Stand-in for the resume-management text resources (no .resx shipped): the texts written from their use.
namespace DravoNex.renveTra.ResumeManagement.Utility
{
    /// <summary>
    /// 操作出错时记录的文字(后接页面名称)
    /// </summary>
    public static class OperateNormalMessage
    {
        public const string OperateResumeErrorMessages = "简历操作出错：";
    }
}
