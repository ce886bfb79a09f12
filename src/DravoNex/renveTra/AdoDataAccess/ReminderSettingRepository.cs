/*
 * Loads and saves a user's reminder options in the settings group "ReminderSetting". When the user
 * has nothing stored, LoadSetting first saves a default setting and then reloads it, so the
 * returned object is built from what was stored. SaveSetting writes all six fields as strings.
 * Both methods rethrow any failure as an ArgumentException with a prefixed message.
 */
using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// 提醒设置数据库实现
    /// </summary>
    public class ReminderSettingRepository : IReminderSettingRepository
    {
        private ISettingRepository m_SettingRepository = new SettingRepository();

        #region IReminderSettingRepository 成员

        /// <summary>
        /// 加载设置
        /// </summary>
        public ReminderSetting LoadSetting(User user)
        {
            try
            {
                //获取数据
                IDictionary<string, string> dic = m_SettingRepository.Load(user, "ReminderSetting");

                //如果没有则添加默认值
                if (dic.Count == 0)
                {
                    // Defaults are interview reminders 1 hour ahead, join reminders 24 hours
                    // ahead, and every switch off.
                    ReminderSetting setting = new ReminderSetting();
                    setting.AheadHourInterview = 1;
                    setting.AheadHourJoin = 24;

                    setting.EnableInterview = false;
                    setting.EnableJoin = false;
                    setting.EnablePlaySound = false;
                    setting.EnableUpgrade = false;

                    // Because this goes through SaveSetting, a save failure surfaces here wrapped
                    // a second time. Its message then carries both the save prefix and the load
                    // prefix.
                    this.SaveSetting(user, setting);

                    // Reloading, instead of returning the object built above, makes the result
                    // follow the same parse path as any stored data.
                    dic = this.m_SettingRepository.Load(user, "ReminderSetting");
                }

                SettingUtil util = new SettingUtil(dic);
                return new ReminderSetting()
                {
                    EnableInterview = util.Get<bool>("EnableInterview"),
                    EnableJoin = util.Get<bool>("EnableJoin"),
                    EnableUpgrade = util.Get<bool>("EnableUpgrade"),
                    EnablePlaySound = util.Get<bool>("EnablePlaySound"),
                    AheadHourInterview = util.Get<int>("AheadHourInterview"),  //当前时间前多少小时
                    AheadHourJoin = util.Get<int>("AheadHourJoin")
                };
            }
            catch (Exception ex)
            {
                throw new ArgumentException("提醒设置加载错误:" + ex.Message);
            }
        }

        /// <summary>
        /// 保存设置
        /// </summary>
        public void SaveSetting(User user, ReminderSetting setting)
        {
            try
            {
                //设置值
                IDictionary<string, string> dic = new Dictionary<string, string>();

                // bool.ToString gives "True" or "False", and the ints give their decimal text.
                // These are the strings LoadSetting reads back.
                dic.Add("EnableInterview", setting.EnableInterview.ToString());
                dic.Add("EnableJoin", setting.EnableJoin.ToString());
                dic.Add("EnableUpgrade", setting.EnableUpgrade.ToString());
                dic.Add("EnablePlaySound", setting.EnablePlaySound.ToString());

                dic.Add("AheadHourInterview", setting.AheadHourInterview.ToString());
                dic.Add("AheadHourJoin", setting.AheadHourJoin.ToString());

                //保存到数据
                this.m_SettingRepository.Save(user, "ReminderSetting", dic);
            }
            catch (Exception ex)
            {
                throw new ArgumentException("提醒设置保存错误:" + ex.Message);
            }
        }

        #endregion
    }
}
