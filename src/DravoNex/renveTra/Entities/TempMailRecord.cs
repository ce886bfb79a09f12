namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 网站简历的沟通记录 (TBL_TempMailRecord)
    /// </summary>
    public class TempMailRecord : MailRecordBase
    {
        /// <summary>
        /// 简历
        /// </summary>
        public TempResume TempResume { get; set; }
    }
}
