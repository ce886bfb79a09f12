/*
 * Stores one mail account's address, credentials and SMTP and POP3 server settings as plain
 * get/set properties. Read-only properties split the address and the server host names into parts.
 * Those derived getters compute from the current stored value on every read and cache nothing, so
 * they follow later setter changes. Each one throws a plain Exception when its source string is
 * null, empty or whitespace. Each returns an empty string when the separator it looks for is
 * absent.
 */
using System;

namespace DravoNex.renveTra.HR.API.Email
{
    public class MailAccount
    {
        private string _mailAddress;
        private string _displayName;
        private string _password;
        private string _mailUserName;
        private string _smtpUrl;
        /// <summary>
        /// Ports stay 0 and the flags stay false until a caller sets them; nothing here fills
        /// defaults.
        /// </summary>
        private int _smtpPort;
        private bool _smtpSSL;
        private bool _smtpTLS;
        private bool _smtpAuth;
        private string _popUrl;
        private string _popUrlPrefixEx;
        private int _popPort;
        private bool _popSSL;
        private bool _autoSetting;

        public string MailAddress
        {
            get { return this._mailAddress; }
            set { this._mailAddress = value; }
        }

        public string MailAddressDomain
        {
            get
            {
                if (string.IsNullOrWhiteSpace(MailAddress))
                {
                    throw new Exception("邮箱地址不能为空");
                }
                else
                {
                    int index = MailAddress.IndexOf('@');
                    if (index >= 0)
                    {
                        return MailAddress.Substring(index + 1, MailAddress.Length - index - 1);
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
            }
        }

        public string DisplayName
        {
            get { return this._displayName; }
            set { this._displayName = value; }
        }

        public string Password
        {
            get { return this._password; }
            set { this._password = value; }
        }

        public string MailUserName
        {
            get { return this._mailUserName; }
            set { this._mailUserName = value; }
        }

        public string SmtpUrl
        {
            get { return this._smtpUrl; }
            set { this._smtpUrl = value; }
        }

        /// <summary>
        /// Splits at the first '.' only. For example, "smtp.mail.example.com" gives "smtp" here,
        /// and SmtpUrlDomain gives "mail.example.com". A leading '.' yields an empty prefix.
        /// </summary>
        public string SmtpUrlPrefix
        {
            get
            {
                if (string.IsNullOrWhiteSpace(SmtpUrl))
                {
                    throw new Exception("SMTP服务器地址不能为空");
                }
                else
                {
                    int index = SmtpUrl.IndexOf('.');
                    if (index >= 0)
                    {
                        return SmtpUrl.Substring(0, index);
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Counterpart of SmtpUrlPrefix. When SmtpUrl contains a '.', prefix + "." + domain
        /// rebuilds it exactly.
        /// </summary>
        public string SmtpUrlDomain
        {
            get
            {
                if (string.IsNullOrWhiteSpace(SmtpUrl))
                {
                    throw new Exception("SMTP服务器地址不能为空");
                }
                else
                {
                    int index = SmtpUrl.IndexOf('.');
                    if (index >= 0)
                    {
                        return SmtpUrl.Substring(index + 1, SmtpUrl.Length - index - 1);
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
            }
        }

        public int SmtpPort
        {
            get { return this._smtpPort; }
            set { this._smtpPort = value; }
        }

        public bool SmtpSSL
        {
            get { return this._smtpSSL; }
            set { this._smtpSSL = value; }
        }

        public bool SmtpTLS
        {
            get { return this._smtpTLS; }
            set { this._smtpTLS = value; }
        }

        public bool SmtpAuth
        {
            get { return this._smtpAuth; }
            set { this._smtpAuth = value; }
        }

        public string PopUrl
        {
            get { return this._popUrl; }
            set { this._popUrl = value; }
        }

        /// <summary>
        /// Same first-dot split as the SMTP pair, applied to PopUrl. For example, "pop.example.com"
        /// gives "pop".
        /// </summary>
        public string PopUrlPrefix
        {
            get
            {
                if (string.IsNullOrWhiteSpace(PopUrl))
                {
                    throw new Exception("POP服务器地址不能为空");
                }
                else
                {
                    int index = PopUrl.IndexOf('.');
                    if (index >= 0)
                    {
                        return PopUrl.Substring(0, index);
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Returns everything after the first '.' of PopUrl. For example, "pop.example.com" gives
        /// "example.com".
        /// </summary>
        public string PopUrlDomain
        {
            get
            {
                if (string.IsNullOrWhiteSpace(PopUrl))
                {
                    throw new Exception("POP服务器地址不能为空");
                }
                else
                {
                    int index = PopUrl.IndexOf('.');
                    if (index >= 0)
                    {
                        return PopUrl.Substring(index + 1, PopUrl.Length - index - 1);
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Set independently of PopUrl; no getter here derives it from PopUrlPrefix or PopUrl.
        /// </summary>
        public string PopUrlPrefixEx
        {
            get { return this._popUrlPrefixEx; }
            set { this._popUrlPrefixEx = value; }
        }

        public int PopPort
        {
            get { return this._popPort; }
            set { this._popPort = value; }
        }

        public bool PopSSL
        {
            get { return this._popSSL; }
            set { this._popSSL = value; }
        }

        /// <summary>
        /// Only a stored flag; no member of this class reads it.
        /// </summary>
        public bool AutoSetting
        {
            get { return this._autoSetting; }
            set { this._autoSetting = value; }
        }
    }
}
