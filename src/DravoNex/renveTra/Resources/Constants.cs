// Stand-in for the Constants resources: no .resx shipped, so the texts are written here from their use.
namespace DravoNex.renveTra.Resources
{
    /// <summary>
    /// 常量
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Separates the parts of a status text (time, position, ...).
        /// </summary>
        public const string STATUS_SEPARATOR = " ";
    }
}
