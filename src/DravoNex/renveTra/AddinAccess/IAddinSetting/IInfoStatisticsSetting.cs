using DravoNex.renveTra.AddinAccess.AddinItem;

namespace DravoNex.renveTra.AddinAccess.IAddinSetting
{
    /// <summary>
    /// 首页信息统计插件：提供统计磁贴
    /// </summary>
    public interface IInfoStatisticsSetting : IAddin
    {
        InfoStatisticsItem[] InfoStatisticsItems { get; }
    }
}
