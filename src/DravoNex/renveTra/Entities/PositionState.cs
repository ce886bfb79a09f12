namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 职位状态
    /// </summary>
    public enum PositionState
    {
        /// <summary>
        /// 发布中
        /// </summary>
        Publishing,
        /// <summary>
        /// 已结束
        /// </summary>
        Finish
    }
}
