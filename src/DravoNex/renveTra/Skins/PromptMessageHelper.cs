// Stand-in for the prompt message texts: no .resx shipped.
namespace DravoNex.renveTra.Skins
{
    /// <summary>
    /// 提示信息文字
    /// </summary>
    public static class PromptMessageHelper
    {
        public static string PromptMessageFlow_Message_ShowModifyFailed
        {
            get { return "修改失败"; }
        }
    }
}
