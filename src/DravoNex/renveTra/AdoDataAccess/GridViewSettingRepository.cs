/*
 * Remembers, per user, a display style for each grid category in one settings group named by
 * m_KeyName. Each category's enum name is a key, and the style's enum name is its value. Save
 * reads the whole group, updates one key and writes the group back. Load parses the stored name
 * back into a GridViewDisplayStyle.
 */
using System;
using System.Collections.Generic;
using DravoNex.renveTra.Entities;
using DravoNex.renveTra.IDataAccess;
using DravoNex.renveTra.Utilities;

namespace DravoNex.renveTra.AdoDataAccess
{
    public class GridViewSettingRepository : IGridViewSettingRepository
    {
        private const string m_KeyName = "GridViewDisplayStyle";
        private ISettingRepository m_SettingRepository = new SettingRepository();

        #region IGridViewSettingRepository 成员

        public void Save(User user, GridViewCategory category, GridViewDisplayStyle displayStyle)
        {
            // Loading first keeps the other categories' entries in the dictionary that is written
            // back, so saving one category does not drop the rest.
            IDictionary<string, string> dic = m_SettingRepository.Load(user, m_KeyName);
            string key = category.ToString();
            if (!dic.ContainsKey(key))
            {
                dic.Add(key, displayStyle.ToString());
            }
            else
            {
                dic[key] = displayStyle.ToString();
            }
            m_SettingRepository.Save(user, m_KeyName, false, dic);
        }

        public GridViewDisplayStyle Load(User user, GridViewCategory category)
        {
            IDictionary<string, string> dic = m_SettingRepository.Load(user, m_KeyName);
            string result = string.Empty;
            if (dic.Count > 0)
            {
                SettingUtil util = new SettingUtil(dic);
                result = util.Get<string>(category.ToString());
            }

            if (!string.IsNullOrEmpty(result))
            {
                // Enum.Parse is case-sensitive and throws ArgumentException when the stored text
                // names no member. When nothing is stored, the enum's zero value is returned
                // below.
                return (GridViewDisplayStyle)Enum.Parse(typeof(GridViewDisplayStyle), result);
            }

            return default(GridViewDisplayStyle);
        }

        #endregion
    }
}
