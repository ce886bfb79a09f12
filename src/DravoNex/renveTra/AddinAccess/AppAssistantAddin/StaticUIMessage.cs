namespace DravoNex.renveTra.AddinAccess.AppAssistantAddin
{
    /// <summary>
    /// 助手工具栏的界面提示信息
    /// </summary>
    public static class StaticUIMessage
    {
        /// <summary>
        /// 创建工具栏项时没有给出所属窗体
        /// </summary>
        public const string VST_TOOBAR_NOT_EXIST_NO_WINDOWS = "owner";
    }
}
