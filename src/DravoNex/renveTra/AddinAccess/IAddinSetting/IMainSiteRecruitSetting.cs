using DravoNex.renveTra.AddinAccess.AddinItem;

namespace DravoNex.renveTra.AddinAccess.IAddinSetting
{
    /// <summary>
    /// 首页招聘网站插件：提供网站项
    /// </summary>
    public interface IMainSiteRecruitSetting : IAddin
    {
        MainSiteRecruitItem SiteItem { get; }
    }
}
