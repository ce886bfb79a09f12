namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 不是从网站搜索得到的简历来源 (与 ResumeSource 比较)
    /// </summary>
    public static class ResumeSourceEnum
    {
        /// <summary>
        /// 前程无忧海投
        /// </summary>
        public const ResumeSource HAITOU_51JOB = ResumeSource.HAITOU_51JOB;

        /// <summary>
        /// 智联招聘海投
        /// </summary>
        public const ResumeSource HAITOU_ZHILIAN = ResumeSource.HAITOU_ZHILIAN;

        /// <summary>
        /// 个人智能
        /// </summary>
        public const ResumeSource I3HR_PERSONALINTELLIGENCE = ResumeSource.I3HR_PERSONALINTELLIGENCE;
    }
}
