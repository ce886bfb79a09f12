/*
 * Wraps a caller-supplied string dictionary as typed settings. Get converts a stored string to T
 * with the converter for T, and Set converts a value to a string with the converter for its
 * runtime type. Writes go straight into the caller's dictionary, and GetSettings returns that same
 * instance.
 */
using System;
using System.Collections.Generic;

namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// 设置工具类
    /// </summary>
    public class SettingUtil
    {
        private IDictionary<string, string> settings;
        /// <summary>
        /// 初始化设置工具类
        /// </summary>
        /// <param name="settings">设置项集合</param>
        public SettingUtil(IDictionary<string, string> settings)
        {
            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }
            this.settings = settings;
        }

        /// <summary>
        /// 获取设置项
        /// </summary>
        /// <typeparam name="T">项值类型</typeparam>
        /// <param name="name">项名</param>
        /// <returns>项值</returns>
        public T Get<T>(string name)
        {
            string value;
            if (!this.settings.TryGetValue(name, out value))
            {
                // A missing name yields default(T), such as 0 for int or null for string, without
                // using a converter. A present but null value is still passed to ConvertFrom.
                return default(T);
            }
            IConverter converter = Converter.GetConverter(typeof(T));
            return (T)converter.ConvertFrom(value);
        }

        /// <summary>
        /// 设置项值
        /// </summary>
        /// <param name="name">项名</param>
        /// <param name="item">项值</param>
        public void Set(string name, object item)
        {
            string value;
            if (item == null)
            {
                value = null;
            }
            else
            {
                IConverter converter = Converter.GetConverter(item.GetType());
                value = converter.ConvertTo(item);
            }

            // Adds or replaces; a null item stores a null value under the name rather than
            // removing it.
            if (!this.settings.ContainsKey(name))
            {
                this.settings.Add(name, value);
            }
            else
            {
                this.settings[name] = value;
            }
        }

        public IDictionary<string, string> GetSettings()
        {
            return this.settings;
        }
    }
}
