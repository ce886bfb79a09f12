// Stand-in for the HR settings class: no Settings.settings shipped, so the one setting callers use
// is written here as the settings designer would.
using System.Configuration;

namespace DravoNex.renveTra.HR.Properties
{
    /// <summary>
    /// 人才库用户设置, kept per user by the .NET settings provider.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The folder last chosen for importing résumé files.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ImportSelectedPath
        {
            get { return (string)this["ImportSelectedPath"]; }
            set { this["ImportSelectedPath"] = value; }
        }
    }
}
