// Stand-in for the resume-management text resources (no .resx shipped): the texts written from their use.
namespace DravoNex.renveTra.ResumeManagement.Utility
{
    /// <summary>
    /// 提示框的标题文字
    /// </summary>
    public static class ParentFormText
    {
        public const string CommonSuccess = "操作成功";
        public const string CommonNoSuccess = "操作未成功";
        public const string CommonSuccessAddMessage = "添加成功";
        public const string CommonTipInfomation = "温馨提示";
    }
}
