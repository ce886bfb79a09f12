/*
 * Represents a mail party as a display name plus an address. A blank display name reads back as
 * the address.
 */
namespace DravoNex.renveTra.HR.API.Email
{
    public class Mailbox
    {
        private string _mailAddress;
        private string _displayName;

        /// <summary>
        /// Starts both fields as empty strings, so the getters return "" rather than null.
        /// </summary>
        public Mailbox()
        {
            _mailAddress = "";
            _displayName = "";
        }

        /// <summary>
        /// Nulls passed in are stored as given and replace the empty defaults set above. A null
        /// display name still reads back as the address.
        /// </summary>
        public Mailbox(string displayName, string mailAddress)
        {
            _mailAddress = "";
            _displayName = "";

            _displayName = displayName;
            _mailAddress = mailAddress;
        }

        public string DisplayName
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_displayName))
                {
                    return _mailAddress;
                }
                else
                {
                    return _displayName;
                }
            }
            set { this._displayName = value; }
        }

        public string MailAddress
        {
            get { return this._mailAddress; }
            set { this._mailAddress = value; }
        }
    }

}
