// Stand-in for the DravoNex.Properties resources: no .resx shipped, so the text is written here
// from its use.
namespace DravoNex.Properties
{
    /// <summary>
    /// 简历解析文字
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// What a résumé's years of experience read when it only carries a "工作年限" label.
        /// </summary>
        internal static string Resume_ExaminationPeriod
        {
            get { return "工作年限"; }
        }
    }
}
