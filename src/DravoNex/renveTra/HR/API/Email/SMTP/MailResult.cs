namespace DravoNex.renveTra.HR.API.Email.SMTP
{
    /// <summary>
    /// The outcome of sending to one recipient: who, whether the server took it, and the server's message.
    /// </summary>
    public class MailResult
    {
        public MailResult(string displayName, string mailAddress, bool result, string message)
        {
            DisplayName = displayName;
            MailAddress = mailAddress;
            Result = result;
            Message = message;
        }

        public string DisplayName { get; set; }

        public string MailAddress { get; set; }

        public bool Result { get; set; }

        public string Message { get; set; }
    }
}
