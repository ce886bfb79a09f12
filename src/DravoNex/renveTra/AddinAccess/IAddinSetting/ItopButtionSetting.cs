using DravoNex.renveTra.AddinAccess.AddinItem;

namespace DravoNex.renveTra.AddinAccess.IAddinSetting
{
    /// <summary>
    /// 顶部工具栏插件：提供顶部按钮
    /// </summary>
    public interface ItopButtionSetting : IAddin
    {
        topButtonItem[] topButtonItemItems { get; }
    }
}
