using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// 【站点调度设定管理】库操作接口
    /// </summary>
    /// <date>2010-07-7</date>
    public interface ISiteSelectSettingRepository
    {
        #region 【站点调度参数设定】

        /// <summary>
        /// 保存站点规则【调度参数】
        /// </summary>
        /// <param name="user">user</param>
        /// <param name="isUsually">IsUsually</param>
        /// <date>2010-07-7</date>
        void Save(User user, bool isUsually);

        /// <summary>
        /// 加载站点规则【调度参数】
        /// </summary>
        /// <param name="user">user</param>
        /// <returns>bool boolean</returns>
        /// <date>2010-07-7</date>
        bool Load(User user);
        #endregion
    }
}
