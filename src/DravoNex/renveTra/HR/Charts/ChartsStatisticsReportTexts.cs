/*
 * Gathers twenty-three string values, Text01 through Text23, as public static read-only fields of
 * one internal class, so code in the same assembly reads them by name without creating an
 * instance.
 */
namespace DravoNex.renveTra.HR.Charts
{
    /// <summary>
    /// Being static, the class has no instances; its fields are set once when the type is first
    /// initialized and cannot be reassigned afterward, so every reader sees the same value for the
    /// life of the process.
    /// </summary>
    internal static class ChartsStatisticsReportTexts
    {
        public static readonly string Text01 = string.Empty;
        public static readonly string Text02 = string.Empty;
        public static readonly string Text03 = string.Empty;
        public static readonly string Text04 = string.Empty;
        public static readonly string Text05 = string.Empty;
        public static readonly string Text06 = string.Empty;
        public static readonly string Text07 = string.Empty;
        public static readonly string Text08 = string.Empty;
        public static readonly string Text09 = string.Empty;
        public static readonly string Text10 = string.Empty;
        public static readonly string Text11 = string.Empty;
        public static readonly string Text12 = string.Empty;
        public static readonly string Text13 = string.Empty;
        public static readonly string Text14 = string.Empty;
        public static readonly string Text15 = string.Empty;
        public static readonly string Text16 = string.Empty;
        public static readonly string Text17 = string.Empty;
        public static readonly string Text18 = string.Empty;
        public static readonly string Text19 = string.Empty;
        public static readonly string Text20 = string.Empty;
        public static readonly string Text21 = string.Empty;
        public static readonly string Text22 = string.Empty;
        public static readonly string Text23 = string.Empty;
    }
}
