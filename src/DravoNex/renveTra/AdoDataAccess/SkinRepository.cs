/*
 * Keeps a user's interface skin choice as two entries in the "Skin" settings file, read and
 * written through SettingRepository. Save writes the skin name together with a flag marking it as
 * chosen by the user. Load reads both back as a pair of skin name and that flag.
 */
using System;
using System.Collections.Generic;

using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;

namespace DravoNex.renveTra.AdoDataAccess
{
    /// <summary>
    /// 皮肤类型数据实现操作类
    /// </summary>
    public class SkinRepository : ISkinRepository
    {
        #region Fields

        private static string ConfigFile = "Skin";
        private static string HasSkin = "HasSkin";
        private static string hasSetSkin = "hasSetSkin";
        /// <summary>
        /// 设置项数据实现类
        /// </summary>
        private ISettingRepository _settingRepository;

        #endregion

        #region Constructor
        /// <summary>
        /// SkinRepository construct method.
        /// </summary>
        public SkinRepository()
        {
            _settingRepository = new SettingRepository();
        }
        #endregion

        /// <summary>
        /// Returns (null, false) when no skin is stored and (skin, false) when the skin is stored
        /// without the user flag. Otherwise it returns the skin with the parsed flag.
        /// </summary>
        public KeyValuePair<string, bool> Load(User user)
        {
            IDictionary<string, string> settings =
                _settingRepository.Load(user, ConfigFile);

            string currentSkin;
            if (!settings.TryGetValue(HasSkin, out currentSkin))
            {
                // 如果没有当前皮肤名称，设置默认值。
                return new KeyValuePair<string, bool>(
                    null, false);
            }

            // 用来判断是否已经设置过界面皮肤
            string sethasSetSkin = "false";
            if (settings.TryGetValue(HasSkin, out currentSkin)
               && !settings.TryGetValue(hasSetSkin, out sethasSetSkin)) {
                return new KeyValuePair<string, bool>(
                    currentSkin, false);
            }

            bool isSetByUser;
            // A flag that does not parse, such as "yes", leaves isSetByUser false; bool.TryParse
            // ignores case, so "True" and "true" both give true.
            Boolean.TryParse(sethasSetSkin, out isSetByUser);

            return new KeyValuePair<string, bool>(
                currentSkin, isSetByUser);
        }

        public void Save(User user, string skin)
        {
            // A null or empty name is rejected before anything is written, so a stored skin entry
            // is never blank.
            if (string.IsNullOrEmpty(skin))
            {
                throw new ArgumentException(
                    "设置的皮肤 Name 不能为空。",
                    "skin");
            }

            IDictionary<string, string> settings =
                new Dictionary<string, string>();

            // 如果第二个参数设置有问题，会造成用户看到界面没有皮肤
            settings.Add(HasSkin, skin);
            settings.Add(hasSetSkin, "true");//修改过了
            _settingRepository.Save(user, ConfigFile, settings);
        }
    }
}
