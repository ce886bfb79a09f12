using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// Per-user settings for receiving mail. SaveSetting either inserts or updates.
    /// </summary>
    public interface IReceiveMailSettingRepository
    {
        /// <summary>
        /// 载入接收邮件的设置
        /// </summary>
        /// <param name="user">指定用户</param>
        ReceiveMailSetting LoadSetting(User user);
        /// <summary>
        /// 保存或更新接收邮件的设置
        /// </summary>
        /// <param name="user">指定用户</param>
        /// <param name="setting">接收邮件设置信息</param>
        void SaveSetting(User user, ReceiveMailSetting setting);
    }
}
