// Stand-in for the top-level Resources.Resource text table: no .resx shipped.
using System.Collections.Generic;

namespace Resources
{
    /// <summary>
    /// 资源文字: texts looked up by id.
    /// </summary>
    public static class Resource
    {
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>()
        {
            { "Talent_Message_Catption", "人才库" },
        };

        /// <summary>
        /// The text of the id; an id not in the table gives the id itself.
        /// </summary>
        public static string Id(string id)
        {
            string text;
            return Texts.TryGetValue(id, out text) ? text : id;
        }
    }
}
