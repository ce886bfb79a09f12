using System.Collections.Generic;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// 【皮肤管理】库操作接口
    /// </summary>
    /// <date>2010-07-7</date>
    public interface ISkinRepository
    {
        /// <summary>
        /// 加载指定用户风格皮肤
        /// </summary>
        /// <param name="user">user</param>
        /// <returns>key:风格值;value:启用IsDefaultSkin</returns>
        /// <date>2010-07-7</date>
        KeyValuePair<string, bool> Load(User user);

        /// <summary>
        /// 保存指定用户的风格皮肤
        /// </summary>
        /// <param name="user">user</param>
        /// <param name="skin">skin</param>
        /// <date>2010-07-7</date>
        void Save(User user, string skin);
    }
}
