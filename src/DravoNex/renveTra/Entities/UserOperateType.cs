namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 操作日志的操作类型
    /// </summary>
    public static class UserOperateType
    {
        /// <summary>
        /// 把简历发给面试官
        /// </summary>
        public const string SendResumsToInterviewer = "SendResumsToInterviewer";
    }
}
