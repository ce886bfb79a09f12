// Stand-in for the Resources class of HR.TalentMgn.PublicInterface: no .resx shipped, so the texts are
// written here from their use.
namespace DravoNex.renveTra.HR.TalentMgn.PublicInterface
{
    /// <summary>
    /// 人才库公共文字
    /// </summary>
    internal static class Resources
    {
        /// <summary>Start of the "file exists, overwrite?" question; the caller appends the quoted file name.</summary>
        internal static string Existofresume
        {
            get { return "已存在文件"; }
        }

        /// <summary>Caption of a question box.</summary>
        internal static string Questio
        {
            get { return "询问"; }
        }
    }
}
