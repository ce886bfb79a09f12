namespace DravoNex.renveTra.ResumeManagement
{
    /// <summary>
    /// 网站简历搜索的方式
    /// </summary>
    public enum SearchType
    {
        None,
        /// <summary>
        /// 关键字搜索
        /// </summary>
        SearchByKeyWord,
        /// <summary>
        /// 搜索器搜索
        /// </summary>
        SearchBySearcher,
        /// <summary>
        /// 高级搜索(网站自己的搜索页面)
        /// </summary>
        SearchByAdvance
    }
}
