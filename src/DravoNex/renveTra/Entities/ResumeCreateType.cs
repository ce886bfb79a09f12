namespace DravoNex.renveTra.Entities
{
    /// <summary>
    /// 简历的创建方式; the numbers are those the channel report reads (0 手工录入, 1 网站下载, 2 邮件解析导入, 3 文件导入, 4 内部推荐)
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
        Email = 2,
        /// <summary>
        /// 网站下载
        /// </summary>
        Entity = 1,
        /// <summary>
        /// 文件导入
        /// </summary>
        Import = 3,
        /// <summary>
        /// 无脚本页面
        /// </summary>
        NOJavaScript = 3,
        /// <summary>
        /// 手工录入
        /// </summary>
        手工录入 = 5,
        /// <summary>
        /// 手工批量录入
        /// </summary>
        手工录入批量
    }
}
