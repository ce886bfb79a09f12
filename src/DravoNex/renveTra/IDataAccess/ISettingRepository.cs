using System.Collections.Generic;
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// 【特殊项目设定】库操作接口
    /// </summary>
    /// <date>2010-07-7</date>
    public interface ISettingRepository
    {
        /// <summary>
        /// 加载设定值
        /// </summary>
        /// <param name="user">user</param>
        /// <param name="name">参数名称</param>
        /// <returns>设定值</returns>
        /// <date>2010-07-7</date>
        IDictionary<string, string> Load(User user, string name);

        /// <summary>
        /// 保存设定值
        /// </summary>
        /// <param name="user">user</param>
        /// <param name="name">参数名称</param>
        /// <param name="items">要保存的参数字典集合</param>
        /// <date>2010-07-7</date>
        void Save(User user, string name, IDictionary<string, string> items);

        /// <summary>
        /// 保存设定值
        /// </summary>
        /// <param name="user">user</param>
        /// <param name="name">name</param>
        /// <param name="encrypted">是否加密</param>
        /// <param name="items">要保存的参数字典集合</param>
        /// <date>2010-07-7</date>
        void Save(User user, string name, bool encrypted, IDictionary<string, string> items);
    }
}
