namespace DravoNex.renveTra.Utilities.Constant
{
    /// <summary>
    /// 常量实例
    /// </summary>
    public static class Instances
    {
        /// <summary>
        /// 伯乐常量
        /// </summary>
        public static readonly BoleConst BoleConstInstance = new BoleConst();
    }
}
