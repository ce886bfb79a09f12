namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// 临时简历沟通记录的查询语句（调用方在 where 后接条件）
    /// </summary>
    public static class MailRecordRepository
    {
        public const string sql_Search = @"select RecordId,ResumeId,InterviewerId,RecordType,RecordContent,RecordFrom,RecordTo,Remark,RecordTime from TBL_TempMailRecord where ";
    }
}
