namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 列表的显示方式
    /// </summary>
    public enum GridViewDisplayStyle
    {
        /// <summary>
        /// 简洁
        /// </summary>
        Simple,
        /// <summary>
        /// 详细
        /// </summary>
        Detail,
        /// <summary>
        /// 只有简洁
        /// </summary>
        GridViewOnlySimple,
        /// <summary>
        /// 只有展开
        /// </summary>
        GridViewOnlyExpand,
        /// <summary>
        /// 展示
        /// </summary>
        展示,
        /// <summary>
        /// 详细
        /// </summary>
        详细
    }
}
