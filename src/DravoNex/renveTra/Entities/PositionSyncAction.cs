namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 职位同步动作 (存为 short)
    /// </summary>
    public enum PositionSyncAction
    {
        /// <summary>
        /// 无
        /// </summary>
        None,
        /// <summary>
        /// 发布
        /// </summary>
        Publish,
        /// <summary>
        /// 刷新
        /// </summary>
        Refresh,
        /// <summary>
        /// 删除
        /// </summary>
        Delete
    }
}
