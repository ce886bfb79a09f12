namespace DravoNex.renveTra.Entities.Interactive
{
    /// <summary>
    /// 导入方式
    /// </summary>
    public enum ImportType
    {
        /// <summary>
        /// 本地文件
        /// </summary>
        LocalFile,
        /// <summary>
        /// 邮件
        /// </summary>
        Email
    }
}
