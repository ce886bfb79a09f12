namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 面试的状态 (存为数值)
    /// </summary>
    public enum InterViewStatus
    {
        /// <summary>
        /// 新的
        /// </summary>
        New,
        /// <summary>
        /// 已评价
        /// </summary>
        Evaluated,
        /// <summary>
        /// 已审核
        /// </summary>
        Audited,
        /// <summary>
        /// 已面试
        /// </summary>
        Interviewed
    }
}
