namespace DravoNex.renveTra.Entities.Resumes
{
    /// <summary>
    /// 人才库搜索条件 (Dictionary&lt;string, object&gt;) 中的键
    /// </summary>
    public static class ResumeFiledValue
    {
        /// <summary>
        /// 简单筛选
        /// </summary>
        public const string SimpleFilter = "SimpleFilter";

        /// <summary>
        /// 分类 (值为 ResumeSort)
        /// </summary>
        public const string Sort = "Sort";

        /// <summary>
        /// 招聘状态
        /// </summary>
        public const string StatusId = "StatusId";

        /// <summary>
        /// 部分
        /// </summary>
        public const string Part = "Part";

        /// <summary>
        /// 籍贯
        /// </summary>
        public const string Nationality = "Nationality";
    }
}
