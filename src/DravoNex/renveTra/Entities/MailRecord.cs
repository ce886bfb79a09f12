namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 沟通记录
    /// </summary>
    public class MailRecord : MailRecordBase
    {
        /// <summary>
        /// 简历
        /// </summary>
        public Resume Resume { get; set; }
    }
}
