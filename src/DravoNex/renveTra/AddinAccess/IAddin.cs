namespace DravoNex.renveTra.AddinAccess
{
    /// <summary>
    /// 插件标记接口：AddinManager 创建的每个插件都实现它
    /// </summary>
    public interface IAddin
    {
    }
}
