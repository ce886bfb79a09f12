namespace DravoNex.renveTra.Entities.Keys
{
    /// <summary>
    /// 查看简历页面中元素的编号与属性名
    /// </summary>
    public static class ViewResumeControlKeys
    {
        /// <summary>
        /// 取简历附件的链接
        /// </summary>
        public const string LinkGetResumeAttachment = "lnkGetResumeAttachment";

        /// <summary>
        /// 简历标签所在的 div
        /// </summary>
        public const string DivResumeBQ = "divResumeBQ";

        /// <summary>
        /// 附件链接上存放文件路径的属性
        /// </summary>
        public const string ValueofPath = "valueofpath";
    }
}
