/*
 * Maps a user's outgoing mail setup to and from the settings group "SendMailSetting". LoadSetting
 * returns null when nothing is stored; otherwise it reads eight keys through SettingUtil.
 * SaveSetting writes the same keys through a SettingUtil wrapped around a fresh dictionary and
 * then stores that dictionary. This class has no encryption step, so the password is read and
 * written as given. Failures in either method are rethrown as an ArgumentException carrying the
 * original message.
 */
using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.AdoDataAccess
{
    public class SendMailSettingRepository : ISendMailSettingRepository
    {
        private ISettingRepository m_SettingRepository = new SettingRepository();

        public SendMailSetting LoadSetting(User user)
        {
            try
            {
                IDictionary<string, string> dic = m_SettingRepository.Load(user, "SendMailSetting");

                // An empty group yields null, so callers must handle the case where no setup
                // exists.
                if (dic.Count == 0)
                {
                    return null;
                }

                SettingUtil util = new SettingUtil(dic);
                return new SendMailSetting()
                {
                    EmailUserName = util.Get<string>("EmailUserName"),
                    SendEmailName = util.Get<string>("SendEmailName"),
                    SendEmailAddress = util.Get<string>("SendEmailAddress"),
                    SendEmailPassword = util.Get<string>("SendEmailPassword"),
                    SmtpUrl = util.Get<string>("SmtpUrl"),
                    Port = util.Get<int>("Port"),
                    Ssl = util.Get<bool>("Ssl"),
                    IsFirstEnable = util.Get<bool>("IsFirstEnable")
                };
            }
            catch (Exception ex)
            {
                throw new ArgumentException("发送邮件设置加载错误:" + ex.Message);
            }
        }

        public void SaveSetting(User user, SendMailSetting setting)
        {
            try
            {
                IDictionary<string, string> dic = new Dictionary<string, string>();

                // SettingUtil wraps dic, so the Set calls fill the dictionary that Save receives.
                // They must therefore run before the Save call.
                SettingUtil util = new SettingUtil(dic);
                util.Set("EmailUserName", setting.EmailUserName);
                util.Set("SendEmailName", setting.SendEmailName);
                util.Set("SendEmailAddress", setting.SendEmailAddress);
                util.Set("SendEmailPassword", setting.SendEmailPassword);

                util.Set("SmtpUrl", setting.SmtpUrl);
                // Port, Ssl and IsFirstEnable are passed in as int and bool, and SettingUtil.Set
                // turns them into the stored text.
                util.Set("Port", setting.Port);
                util.Set("Ssl", setting.Ssl);
                util.Set("IsFirstEnable", setting.IsFirstEnable);

                m_SettingRepository.Save(user, "SendMailSetting", dic);
            }
            catch (Exception ex)
            {
                throw new ArgumentException("邮件系统设置保存错误:" + ex.Message);
            }
        }
    }
}
