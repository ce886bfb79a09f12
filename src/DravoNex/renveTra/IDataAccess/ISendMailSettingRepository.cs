using DravoNex.renveTra.Entities;

namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// 【操作发送邮件上限】库操作接口
    /// </summary>
    /// <date>2010-07-7</date>
    public interface ISendMailSettingRepository
    {
        /// <summary>
        /// 取得指定用户邮件发送参数
        /// </summary>
        /// <param name="user">用户信息</param>
        /// <returns>邮件发送参数</returns>
        /// <date>2010-07-7</date>
        SendMailSetting LoadSetting(User user);

        /// <summary>
        /// 保存指定用户邮件发送参数
        /// </summary>
        /// <param name="user">用户信息</param>
        /// <param name="setting">邮件发送参数</param>
        /// <date>2010-07-7</date>
        void SaveSetting(User user, SendMailSetting setting);
    }
}
