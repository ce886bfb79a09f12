using System;

namespace DravoNex.renveTra.Help
{
    /// <summary>
    /// 今日资讯(资讯站点返回的 JSON 的一项)
    /// </summary>
    [Serializable]
    public class News
    {
        public int id { get; set; }

        public string title { get; set; }

        public string url { get; set; }
    }
}
