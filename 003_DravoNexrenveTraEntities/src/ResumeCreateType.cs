namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 简历的创建方式
    /// </summary>
    public enum ResumeCreateType
    {
        /// <summary>
        /// 添加
        /// </summary>
        ADD,
        /// <summary>
        /// 邮件导入
        /// </summary>
        Email,
        /// <summary>
        /// 网站下载
        /// </summary>
        Entity,
        /// <summary>
        /// 文件导入
        /// </summary>
        Import,
        /// <summary>
        /// 无脚本页面
        /// </summary>
        NOJavaScript,
        /// <summary>
        /// 手工录入
        /// </summary>
        手工录入,
        /// <summary>
        /// 手工批量录入
        /// </summary>
        手工录入批量
    }
}
