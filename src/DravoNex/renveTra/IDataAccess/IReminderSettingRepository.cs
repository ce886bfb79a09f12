using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// Per-user reminder settings. SaveSetting either inserts or updates.
    /// </summary>
    public interface IReminderSettingRepository
    {
        /// <summary>
        /// 载入提醒设置信息
        /// </summary>
        /// <param name="user">指定用户</param>
        ReminderSetting LoadSetting(User user);
        /// <summary>
        /// 保存或更新提醒设置信息
        /// </summary>
        /// <param name="user">指定用户</param>
        /// <param name="setting">提醒设置信息</param>
        void SaveSetting(User user,ReminderSetting setting);
    }
}
