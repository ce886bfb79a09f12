namespace DravoNex.renveTra.Entities.Interactive
{
    /// <summary>
    /// 邮件操作类型
    /// </summary>
    public enum OperatorType
    {
        /// <summary>
        /// 发送邮件
        /// </summary>
        SendMail,
        /// <summary>
        /// 接收邮件
        /// </summary>
        ReceiveMail
    }
}
