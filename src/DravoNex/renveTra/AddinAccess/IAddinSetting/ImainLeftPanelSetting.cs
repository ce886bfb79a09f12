using DravoNex.renveTra.AddinAccess.AddinItem;

namespace DravoNex.renveTra.AddinAccess.IAddinSetting
{
    /// <summary>
    /// 左侧主导航面板插件：提供面板项
    /// </summary>
    public interface ImainLeftPanelSetting : IAddin
    {
        mainLeftPanelItem[] mainLeftPanelItems { get; }
    }
}
