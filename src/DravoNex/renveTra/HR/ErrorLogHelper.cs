namespace DravoNex.renveTra.HR
{
    /// <summary>
    /// 异常提示的标题和文字
    /// </summary>
    public static class ErrorLogHelper
    {
        public static string ExceptionTitle { get { return "错误"; } }
        public static string ExceptionMsg { get { return "操作出现异常。"; } }
    }
}
