using System;

namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// MailRecord 与 TempMailRecord 共有的字段
    /// </summary>
    public class MailRecordBase
    {
        /// <summary>
        /// 编号
        /// </summary>
        public Guid RecordId { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        public string RecordContent { get; set; }
        /// <summary>
        /// 发件人
        /// </summary>
        public string RecordFrom { get; set; }
        /// <summary>
        /// 收件人
        /// </summary>
        public string RecordTo { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime? RecordTime { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public EmailRecordType? RecordType { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 面试官
        /// </summary>
        public Interviewer Interviewer { get; set; }
    }
}
