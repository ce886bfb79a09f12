namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// 临时简历工作经历的查询语句（调用方在 where 后接条件）
    /// </summary>
    public static class WorkExperienceRepository
    {
        public const string sql_SearchExperience = @"select ResumeDetailId,ResumeId,DateFrom,DateTo,Position,Company,Saray,Description from TBL_TempResumeWorkExperience where ";
    }
}
