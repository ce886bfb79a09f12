/*
 * Opens a configuration file named by path rather than the application's own, hands out typed
 * sections from it, and writes edits back through Save.
 */
using System;
using System.Configuration;

namespace DravoNex.renveTra.HR.API
{
    public class ConfigManager
    {
        System.Configuration.Configuration config;

        public ConfigManager(string configFileName)
        {
            if (string.IsNullOrEmpty(configFileName))
            {
                throw new ArgumentException("配置文件名不能为空");
            }

            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = configFileName;
            config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
        }

        public T GetSection<T>(string sectionName) where T : ConfigurationSection
        {
            // Casting through object lets the generic cast compile; a section of another type
            // throws InvalidCastException.
            return (T)(object)config.GetSection(sectionName);
        }

        public void Save()
        {
            config.Save();
        }
    }
}
