namespace DravoNex.renveTra.HR
{
    /// <summary>
    /// HR 模块的公用方法
    /// </summary>
    public static class HRHelper
    {
        /// <summary>
        /// 取客户可定制的界面文字：没有定制时就是给出的文字
        /// </summary>
        public static string CustomerLoadText(string text)
        {
            return text ?? string.Empty;
        }
    }
}
