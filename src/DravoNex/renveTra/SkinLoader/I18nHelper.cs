// Stand-in for the text table of the skin library: no language file shipped, so the texts that
// callers look up are written here from their use; any other key is its own text.
using System.Collections.Generic;

namespace DravoNex.renveTra.SkinLoader
{
    /// <summary>
    /// Texts looked up by key ("ALL", "UnKnown", ...).
    /// </summary>
    public static class I18nHelper
    {
        private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            { "ALL", "全部" },
            { "ALLResumeSort:", "分类：" },
            { "Including", "共" },
            { "Result", "份" },
            { "UnKnown", "未知" },
            { "ExceptionSelectItem", "请选择简历" },
            { "ExceptionDataSource", "数据源不能为空" },
        };

        /// <summary>The text of <paramref name="key"/>; the key itself when the table has no text for it.</summary>
        public static string GetText(string key)
        {
            string text;
            return key != null && texts.TryGetValue(key, out text) ? text : key;
        }
    }
}
