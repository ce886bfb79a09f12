using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// Per-user grid display style. Save and Load are keyed by the pair of user and category, so
    /// each category keeps its own style.
    /// </summary>
    public interface IGridViewSettingRepository
    {
        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="user">用户</param>
        /// <param name="category">分类</param>
        /// <param name="displayStyle">显示样式</param>
        void Save(User user, GridViewCategory category, GridViewDisplayStyle displayStyle);
        #endregion

        #region 加载
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="user">用户</param>
        /// <param name="category">分类</param>
        GridViewDisplayStyle Load(User user, GridViewCategory category);
        #endregion
    }
}
