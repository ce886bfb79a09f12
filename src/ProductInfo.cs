/// <summary>
/// Product constants; Value is the release version string, and all members are compile-time
/// constants copied into callers at build time.
/// </summary>
public class ProductInfo
{
    /// <summary>
    /// 当前发布版本
    /// </summary>
    public const string Value = "3.14.0.14379";

    /// <summary>
    /// 产品名称
    /// </summary>
    public const string ProductName = "云帆招聘管理软件";

    /// <summary>
    /// 发行公司
    /// </summary>
    public const string Company = "蓝石软件有限公司";

    /// <summary>
    /// 产品简介
    /// </summary>
    public const string Des = "云帆招聘管理软件是由具有多年招聘管理实战经验的HR团队研制开发的一套招聘过程管理和企业人才库管理系统，借助计算机技术整合了招聘过程中的所有流程步骤，针对人力资源招聘过程中繁琐、事务性工作进行了自动化处理，让招聘人员从 单调繁杂的“招聘网站交互、人才资料整理、信息重复录入”等细节工作中解放出来，把精力集中放在人才面试、沟通、团队提升等有效工作上，更好的提高企业的人才招聘及管理效率。";
}
