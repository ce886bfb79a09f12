namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// 临时简历标签的查询语句（调用方在 where 后接条件）
    /// </summary>
    public static class TempResumeTagFlgsRepository
    {
        public const string sql_SearchExperience = @"select flag.ResumeId,tf.TagFalgId,tf.TagFalgName,tf.TagFalgColor from TBL_TempResumeTagFalgs flag inner join Tbl_TagFalgs tf on flag.TagFalgId=tf.TagFalgId where ";
    }
}
