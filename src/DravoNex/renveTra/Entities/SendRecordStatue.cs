namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 发送邮件记录的状态 (SendEmailRecord.Statue 存它的数值)
    /// </summary>
    public enum SendRecordStatue
    {
        /// <summary>
        /// 已发送
        /// </summary>
        OutBox = 1,
        /// <summary>
        /// 草稿
        /// </summary>
        Draft,
        /// <summary>
        /// 发送失败
        /// </summary>
        Failed
    }
}
