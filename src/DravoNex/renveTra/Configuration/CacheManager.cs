/*
 * Opens any .config file by path as if it were an application's executable configuration, hands
 * out typed sections from it, and writes edits back to that file. The section and element classes
 * map named child elements and attributes onto properties through the base indexer, so reading or
 * assigning a property reads or changes the loaded configuration. A caller constructs
 * ConfigManager with a path, then calls GetSection<MyTalentSection>(name), changes element values,
 * and finally calls Save on the same instance to persist them.
 */
using System;
using System.Configuration;
using System.Runtime.CompilerServices;

namespace DravoNex.renveTra.Configuration
{
    public class ConfigManager
    {
        /// <summary>
        /// Single loaded configuration shared by GetSection and Save; sections returned by
        /// GetSection belong to it, so edits to them are written only by Save on this same
        /// instance.
        /// </summary>
        private System.Configuration.Configuration configuration;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ConfigManager(string configFileName)
        {
            // Null or empty paths are rejected before any file access; a whitespace-only path is
            // not caught here.
            if (string.IsNullOrEmpty(configFileName))
            {
                throw new ArgumentException("配置文件路径不能为空。");
            }
            // Mapping ExeConfigFilename lets an arbitrary file be opened through the
            // exe-configuration API, and ConfigurationUserLevel.None keeps per-user roaming or
            // local files out of the merge.
            ExeConfigurationFileMap file = new ExeConfigurationFileMap();
            file.ExeConfigFilename = configFileName;
            configuration = ConfigurationManager.OpenMappedExeConfiguration(file, ConfigurationUserLevel.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public T GetSection<T>(string sectionName) where T : ConfigurationSection
        {
            // A direct cast, so a section registered under this name with a different type throws
            // InvalidCastException; a name with no section yields null, and casting null returns
            // null.
            return (T)configuration.GetSection(sectionName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Save()
        {
            // Configuration.Save without arguments uses ConfigurationSaveMode.Modified, so only
            // sections and properties changed since loading are written.
            configuration.Save();
        }
    }

    /// <summary>
    /// Each property maps one named child element; the getters use "as", so a stored value of an
    /// unexpected type comes back as null rather than throwing.
    /// </summary>
    public class MyTalentSection : ConfigurationSection
    {
        [ConfigurationProperty("sync")]
        public SyncElement Sync
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base["sync"] as SyncElement;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                base["sync"] = value;
            }
        }

        [ConfigurationProperty("registerurl")]
        public ValueElement RegisterUrl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base["registerurl"] as ValueElement;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                base["registerurl"] = value;
            }
        }

        [ConfigurationProperty("forgetpwdurl")]
        public ValueElement ForgetPwdUrl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base["forgetpwdurl"] as ValueElement;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                base["forgetpwdurl"] = value;
            }
        }

        [ConfigurationProperty("activationurl")]
        public ValueElement ActivationUrl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base["activationurl"] as ValueElement;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                base["activationurl"] = value;
            }
        }

        [ConfigurationProperty("passportediturl")]
        public ValueElement PassportEditUrl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base["passportediturl"] as ValueElement;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                base["passportediturl"] = value;
            }
        }

        [ConfigurationProperty("lastloginname")]
        public ValueElement LastLoginName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base["lastloginname"] as ValueElement;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                base["lastloginname"] = value;
            }
        }

        [ConfigurationProperty("lastloginpassword")]
        public ValueElement LastLoginPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base["lastloginpassword"] as ValueElement;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                base["lastloginpassword"] = value;
            }
        }
    }

    /// <summary>
    /// Holds a single "strategy" attribute that the configuration system converts to and from the
    /// SyncStrategy enum.
    /// </summary>
    public class SyncElement : ConfigurationElement
    {
        [ConfigurationProperty("strategy")]
        public SyncStrategy Strategy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // An unboxing cast, so it throws if the stored value is not a SyncStrategy.
                return (SyncStrategy)base["strategy"];
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                base["strategy"] = value;
            }
        }
    }

    /// <summary>
    /// Shared element type for the section's URL and login entries; each one carries its text in a
    /// single "value" attribute.
    /// </summary>
    public class ValueElement : ConfigurationElement
    {
        [ConfigurationProperty("value")]
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return base["value"] as string;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                base["value"] = value;
            }
        }
    }
}
