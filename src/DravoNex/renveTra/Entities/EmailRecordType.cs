namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 沟通记录类型
    /// </summary>
    public enum EmailRecordType
    {
        /// <summary>
        /// 发出
        /// </summary>
        Send,
        /// <summary>
        /// 收到
        /// </summary>
        Receive
    }
}
