namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 学历 (网站简历上的)
    /// </summary>
    public enum Education
    {
        /// <summary>
        /// 不限
        /// </summary>
        Unlimited,
        /// <summary>
        /// 中专
        /// </summary>
        Secondary,
        /// <summary>
        /// 大专
        /// </summary>
        Junior,
        /// <summary>
        /// 专科
        /// </summary>
        Professional,
        /// <summary>
        /// 本科
        /// </summary>
        Bachelor,
        /// <summary>
        /// 硕士
        /// </summary>
        Master,
        /// <summary>
        /// MBA
        /// </summary>
        MBA,
        /// <summary>
        /// 研究生
        /// </summary>
        Postgraduate,
        /// <summary>
        /// 博士
        /// </summary>
        Doctor,
        /// <summary>
        /// 博士后
        /// </summary>
        PostDoctor,
        /// <summary>
        /// 其他
        /// </summary>
        Other
    }
}
