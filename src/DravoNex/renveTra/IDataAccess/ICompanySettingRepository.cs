/*
 * Data-access contract that pairs a User with a CompanySetting: Get reads the setting for that
 * user and Save writes it.
 */
using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    public interface ICompanySettingRepository
    {
        /// <summary>
        /// 为指定用户设置最近一次读取录用信公司信息
        /// </summary>
        /// <param name="user">用户</param> 
        /// <param name="company">公司信息</param> 
        CompanySetting Get(User user);
        void Save(User user, CompanySetting company);
    }
}
