using DravoNex.renveTra.AddinAccess.AddinItem;

namespace DravoNex.renveTra.AddinAccess.IAddinSetting
{
    /// <summary>
    /// 首页本地人才库插件：提供人才库分类入口
    /// </summary>
    public interface IMainLocalTalentSetting : IAddin
    {
        MainLocalTalentItem LocalTalent { get; }

        /// <summary>
        /// 刷新人才库分类
        /// </summary>
        void Refresh();
    }
}
