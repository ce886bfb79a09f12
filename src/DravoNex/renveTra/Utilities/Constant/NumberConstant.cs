namespace DravoNex.renveTra.Utilities.Constant
{
    /// <summary>
    /// 数字常量
    /// </summary>
    public static class NumberConstant
    {
        /// <summary>
        /// 256
        /// </summary>
        public const int Integer256 = 256;
    }
}
