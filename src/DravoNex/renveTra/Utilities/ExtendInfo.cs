/*
 * Login cache record mapped for XmlSerializer under an "info" root. The password, remember,
 * enterprise, auto and server values become attributes of that root, while username, userid,
 * passwordfornet and level become child elements.
 */
using System.Xml.Serialization;

namespace DravoNex.renveTra.Utilities
{
    [XmlRoot("info")]
    public class ExtendInfo
    {
        [XmlElement("username")]
        public string UserName
        {
            get;set;
        }
        [XmlAttribute("password")]
        public string MD5Password
        {
            get;set;
        }
        [XmlAttribute("remember")]
        public bool RememberPassword
        {
            get;set;
        }
        [XmlAttribute("enterprise")]
        public int IsEnterpriseLogin
        {
            get;set;
        }
        [XmlAttribute("auto")]
        public bool AutoLogin
        {
            get;set;
        }
        /// <summary>
        /// UpdateServer sets this value and creates a new record when none can be read.
        /// </summary>
        [XmlAttribute("server")]
        public string Server
        {
            get;set;
        }

        [XmlElement("userid")]
        public string CurrentUserId
        {
            get; set;
        }

        [XmlElement("passwordfornet")]
        public string PassWord
        {
            get; set;
        }

        [XmlElement("level")]
        public string Level
        {
            get;set;
        }
    }
}
