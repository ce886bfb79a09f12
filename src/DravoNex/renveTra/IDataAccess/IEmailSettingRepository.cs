using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;
namespace DravoNex.renveTra.IDataAccess
{
    /// <summary>
    /// Mail accounts per company user. Each account has a default-receive flag and a default-send
    /// flag. Save and both default setters need the user id, so the defaults are scoped to one
    /// user.
    /// </summary>
    public interface IEmailSettingRepository
    {
        /// <summary>
        /// 获取当前企业、用户的所有邮件账号设置
        /// </summary>
        /// <param name="userid">当前待查用户</param>
        /// <returns>账号设置列表</returns>
        IList<EmailSetting> GetEmailSettings(Guid userid);
        /// <summary>
        /// 根据发件、收件类型获取当前企业、用户的邮件账号设置
        /// </summary>
        /// <param name="condition">发件、收件类型</param>
        /// <param name="userid">当前待查用户</param>
        /// <returns>账号设置列表</returns>
        IList<EmailSetting> GetEmailSettings(EmailSetting condition, Guid userid);
        /// <summary>
        /// 保存当前企业、用户的邮箱账号设置
        /// </summary>
        /// <param name="emailSettingInfo">当前企业、用户下的某个账号</param>
        void Save(EmailSetting emailSettingInfo, Guid userid);
        /// <summary>
        /// 更新指定账号设置信息
        /// </summary>
        void Update(EmailSetting emailSettingInfo);
        /// <summary>
        /// 邮件账户的删除
        /// </summary>
        /// <param name="emailSettingInfo">删除的账号</param>
        void Delete(EmailSetting emailSettingInfo);
        /// <summary>
        /// 默认收件账号的设置
        /// </summary>
        /// <param name="emailSettingInfo">要设置的收件账号</param>
        void SetDefaultReceiveEmail(EmailSetting emailSettingInfo, Guid userid);
        /// <summary>
        /// 默认发件账号的设置
        /// </summary>
        /// <param name="emailSettingInfo">要设置的发件账号</param>
        void SetDefaultSendEmail(EmailSetting emailSettingInfo, Guid userid);
        /// <summary>
        /// 更新发件箱的邮件总数
        /// </summary>
        void UpdateSendEmailTotalCount(Guid EmailId, int Number);
        /// <summary>
        /// 更新邮箱接收的邮件总数
        /// </summary>
        void UpdateReveiveEmailTotalCount(Guid EmailId,int Number);
    }
}
