/*
 * Maps a custom configuration section: a sync child with a strategy attribute and six children
 * that each carry one value attribute.
 */
using System.Configuration;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// Each property maps a child element by its lowercase name, for example &lt;registerurl
    /// value="..." /&gt; under the section; setting a property changes the in-memory section until
    /// the owning configuration is saved.
    /// </summary>
    public class MyTalentSection : ConfigurationSection
    {
        /// <summary>
        /// 同步设置
        /// </summary>
        [ConfigurationProperty("sync")]
        public SyncElement Sync
        {
            // The as cast yields null rather than throwing if the stored object is not a
            // SyncElement.
            get { return this["sync"] as SyncElement; }
            set { this["sync"] = value; }
        }

        /// <summary>
        /// 新建用户帐号地址
        /// </summary>
        [ConfigurationProperty("registerurl")]
        public ValueElement RegisterUrl
        {
            get { return this["registerurl"] as ValueElement; }
            set { this["registerurl"] = value; }
        }

        /// <summary>
        /// 找回密码地址
        /// </summary>
        [ConfigurationProperty("forgetpwdurl")]
        public ValueElement ForgetPwdUrl
        {
            get { return this["forgetpwdurl"] as ValueElement; }
            set { this["forgetpwdurl"] = value; }
        }

        /// <summary>
        /// 帐户激活地址
        /// </summary>
        [ConfigurationProperty("activationurl")]
        public ValueElement ActivationUrl
        {
            get { return this["activationurl"] as ValueElement; }
            set { this["activationurl"] = value; }
        }

        /// <summary>
        /// 修改i3M帐户密码地址
        /// </summary>
        [ConfigurationProperty("passportediturl")]
        public ValueElement PassportEditUrl
        {
            get { return this["passportediturl"] as ValueElement; }
            set { this["passportediturl"] = value; }
        }

        /// <summary>
        /// 最后一次登录帐号
        /// </summary>
        [ConfigurationProperty("lastloginname")]
        public ValueElement LastLoginName
        {
            get { return this["lastloginname"] as ValueElement; }
            set { this["lastloginname"] = value; }
        }

        /// <summary>
        /// 最后一次登录密码
        /// </summary>
        [ConfigurationProperty("lastloginpassword")]
        public ValueElement LastLoginPassword
        {
            get { return this["lastloginpassword"] as ValueElement; }
            set { this["lastloginpassword"] = value; }
        }
    }

    public class SyncElement : ConfigurationElement
    {
        [ConfigurationProperty("strategy")]
        public SyncStrategy Strategy
        {
            // Unlike the string values, this is an unboxing cast, so the stored value must already
            // be a SyncStrategy.
            get { return (SyncStrategy)this["strategy"]; }
            set { this["strategy"] = value; }
        }
    }

    /// <summary>
    /// Shared shape for the six single-value children; the text lives in the value attribute, not
    /// the element body.
    /// </summary>
    public class ValueElement : ConfigurationElement
    {
        [ConfigurationProperty("value")]
        public string Value
        {
            // Returns the attribute text as stored, with no URL or format checks.
            get { return this["value"] as string; }
            set { this["value"] = value; }
        }
    }
}
