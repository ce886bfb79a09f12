namespace DravoNex.renveTra.Utilities.Constant
{
    /// <summary>
    /// 屏幕常量
    /// </summary>
    public static class ScreenConstant
    {
        /// <summary>
        /// The device name of the whole screen, for CreateDC.
        /// </summary>
        public const string Screen = "DISPLAY";
    }
}
