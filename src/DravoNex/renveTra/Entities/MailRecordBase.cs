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
        /// <summary>
        /// 发送账号 (记录窗口的列)
        /// </summary>
        public string SendAccount { get { return RecordFrom; } }
        /// <summary>
        /// 发送时间 (记录窗口的列)
        /// </summary>
        public string SendTimeString { get { return RecordTime.HasValue ? RecordTime.Value.ToString("yyyy-MM-dd HH:mm") : string.Empty; } }
        /// <summary>
        /// 失败原因 (记录窗口的列): 备注
        /// </summary>
        public string Fail_Reason { get { return Remark; } }
    }
}
