// Stand-in for the language message table: no message file shipped.
namespace DravoNex.renveTra.Resources
{
    /// <summary>
    /// 语言消息: texts looked up by key ("EliminateControl.change").
    /// </summary>
    public static class LanguageMessage
    {
        /// <summary>
        /// The text of the key; with no message table shipped, the last part of the key.
        /// </summary>
        public static string GetMessage(string key)
        {
            int index = key.LastIndexOf('.');
            return index < 0 ? key : key.Substring(index + 1);
        }
    }
}
