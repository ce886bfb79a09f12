// Stand-in for the language table: no language file shipped.
namespace DravoNex.renveTra.Resources
{
    /// <summary>
    /// 语言: texts looked up by key.
    /// </summary>
    public static class Lang
    {
        /// <summary>
        /// The text of the key; with no language table shipped, the key itself.
        /// </summary>
        public static string t(string key)
        {
            return key;
        }
    }
}
