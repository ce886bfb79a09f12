namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 职位同步结果
    /// </summary>
    public enum SyncState
    {
        /// <summary>
        /// 未同步
        /// </summary>
        None,
        /// <summary>
        /// 成功
        /// </summary>
        Success,
        /// <summary>
        /// 失败
        /// </summary>
        Failure
    }
}
