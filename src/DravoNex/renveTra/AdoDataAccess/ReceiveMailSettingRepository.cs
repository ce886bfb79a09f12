/*
 * Maps a user's mail-receiving setup to and from the settings group "ReceiveMailSetting".
 * LoadSetting returns null when the group is empty; otherwise it builds a ReceiveMailSetting and
 * decrypts the password with the symmetric provider. SaveSetting encrypts the password with the
 * same provider before storing it. Filter words are kept as one comma-joined string, and the day
 * range passes through CheckDays on both load and save. Any exception in either method is rethrown
 * as an ArgumentException carrying only the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;


namespace DravoNex.renveTra.AdoDataAccess
{
    public class ReceiveMailSettingRepository : IReceiveMailSettingRepository
    {
        /// <summary>
        /// Resolved from the default container once per repository instance. Encrypt and Decrypt
        /// must come from the same provider so that saved passwords can be read back.
        /// </summary>
        private ISymmetricProvider m_Provider = Container.Default.Resolve<ISymmetricProvider>();
        private ISettingRepository m_SettingRepository = new SettingRepository();

        #region IReceiveMailSettingRepository 成员

        public ReceiveMailSetting LoadSetting(User user)
        {
            try
            {
                IDictionary<string, string> dic = m_SettingRepository.Load(user, "ReceiveMailSetting");

                // Callers get null, not a default object, when the user has saved nothing.
                if (dic.Count == 0)
                {
                    return null;
                }

                SettingUtil util = new SettingUtil(dic);
                // IncludeDays falls back to 3 when its key is missing. A stored value outside
                // 0..1000 comes back as 30.
                return new ReceiveMailSetting()
                {
                    UserName = util.Get<string>("UserName"),
                    Password = m_Provider.Decrypt(util.Get<string>("Password")),
                    MailType = util.Get<string>("MailType"),
                    EmailAddress = util.Get<string>("EmailAddress"),
                    PopUrl = util.Get<string>("PopUrl"),
                    Port = util.Get<int>("Port"),
                    IsSSL = util.Get<bool>("IsSSL"),
                    IncludeDays = dic.ContainsKey("IncludeDays") ? ReceiveMailSettingRepository.CheckDays(util.Get<int>("IncludeDays")) : 3,
                    FilterWords = GetFilterWords(util.Get<string>("FilterWords")),
                    IsFirstEnable = util.Get<bool>("IsFirstEnable")
                };
            }
            catch (Exception ex)
            {
                throw new ArgumentException("邮件设置加载错误:" + ex.Message);
            }
        }

        public void SaveSetting(User user, ReceiveMailSetting setting)
        {
            try
            {
                IDictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("UserName", setting.UserName);
                dic.Add("Password", m_Provider.Encrypt(setting.Password));
                dic.Add("MailType", setting.MailType);
                dic.Add("EmailAddress", setting.EmailAddress);
                dic.Add("PopUrl", setting.PopUrl);
                dic.Add("Port", setting.Port.ToString());
                dic.Add("IsSSL", setting.IsSSL.ToString());
                dic.Add("IncludeDays", CheckDays(setting.IncludeDays).ToString());
                dic.Add("FilterWords", GetFilterWordsString(setting.FilterWords));
                dic.Add("IsFirstEnable", setting.IsFirstEnable.ToString());

                m_SettingRepository.Save(user, "ReceiveMailSetting", dic);
            }
            catch (Exception ex)
            {
                throw new ArgumentException("邮件设置保存错误:" + ex.Message);
            }
        }
        #endregion

        #region  私有方法
        /// <summary>
        /// Splits on commas, trims each piece and drops blank ones, so " a, ,b" gives ["a","b"]. A
        /// null input gives an empty list.
        /// </summary>
        private List<string> GetFilterWords(string s)
        {
            List<string> result = new List<string>();
            if (s == null) { return result; }
            foreach (string word in s.Split(','))
            {
                if (word != null && word.Trim().Length > 0)
                {
                    result.Add(word.Trim());
                }
            }
            return result;
        }
        private string GetFilterWordsString(IList<string> words)
        {
            if (words == null)
            {
                return "";
            }
            // Joins with a bare comma, the separator that GetFilterWords splits on.
            return string.Join(",", words.ToArray());
        }
        /// <summary>
        /// Replaces an out-of-range day count with 30. For example, -5 gives 30 and 1500 gives 30,
        /// while 0, 7 and 1000 pass through unchanged.
        /// </summary>
        private static int CheckDays(int i)
        {
            if (i < 0)
            {
                return 30;//设定30天范围
            }
            if (i > 1000)
            {
                return 30;//设定30天范围
            }
            return i;
        }

        #endregion
    }
}
