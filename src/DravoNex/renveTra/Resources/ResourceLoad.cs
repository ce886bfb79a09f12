// Stand-in for the resource text loader: no resource file shipped, so the texts callers ask for
// are written here from their use.
using System.Collections.Generic;

namespace DravoNex.renveTra.Resources
{
    /// <summary>
    /// 资源文字加载: texts by key ("InterviewCommentContent.InterviewNumber").
    /// </summary>
    public static class ResourceLoad
    {
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>()
        {
            { "InterviewCommentContent.InterviewNumber", "第{0}轮面试" },
            { "InterviewCommentContent.InterviewerName", "面试官：{0}" },
            { "InterviewCommentContent.InterviewPositionName", "面试职位：{0}" },
            { "InterviewCommentContent.InterviewTime", "面试时间：{0}" },
            { "InterviewCommentContent.Format", "yyyy-MM-dd HH:mm" },
        };

        /// <summary>
        /// The text of the key; a key not in the table gives the key itself.
        /// </summary>
        public static string GetString(string key)
        {
            string text;
            return Texts.TryGetValue(key, out text) ? text : key;
        }
    }
}
