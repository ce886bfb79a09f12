// Stand-in for the ResXResources resources: no .resx shipped, so the texts are written here from their use.
namespace DravoNex.renveTra.Resources
{
    /// <summary>
    /// 提示文字
    /// </summary>
    public static class ResXResources
    {
        public static string ErrorsInformation
        {
            get { return "错误信息"; }
        }

        public static string FileDoesnotExistsPleaseCheck
        {
            get { return "文件不存在，请检查"; }
        }
    }
}
