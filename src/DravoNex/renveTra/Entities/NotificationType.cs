namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 提醒的类型
    /// </summary>
    public enum NotificationType
    {
        /// <summary>
        /// 面试提醒
        /// </summary>
        Interview,
        /// <summary>
        /// 入职提醒
        /// </summary>
        Employ,
        /// <summary>
        /// 备忘
        /// </summary>
        Memo,
        /// <summary>
        /// 备忘提醒
        /// </summary>
        MemoReminder,
        /// <summary>
        /// 信息提醒
        /// </summary>
        InfoReminder
    }
}
