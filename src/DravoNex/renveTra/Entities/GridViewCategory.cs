namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 列表的类别
    /// </summary>
    public enum GridViewCategory
    {
        /// <summary>
        /// 人才管理
        /// </summary>
        TalentMgn,
        /// <summary>
        /// 旧列表
        /// </summary>
        DataGridViewOld,
        /// <summary>
        /// 搜索结果
        /// </summary>
        搜索结果
    }
}
