using System.Collections.Generic;
using System.Net.Mail;

namespace DravoNex.renveTra.HR.API.Email.SMTP
{
    /// <summary>
    /// A mail as the HR forms build it (subject, content, To and Cc addresses, attachment paths)
    /// before it is turned into a SendMailMessage.
    /// </summary>
    public class SendMailInfo
    {
        public SendMailInfo()
        {
        }

        public SendMailInfo(string subject, string content, IList<MailAddress> to, IList<MailAddress> cc, IList<string> attachs)
        {
            Subject = subject;
            Content = content;
            To = to;
            Cc = cc;
            Attachs = attachs;
        }

        public string Subject { get; set; }

        public string Content { get; set; }

        public IList<MailAddress> To { get; set; }

        public IList<MailAddress> Cc { get; set; }

        public IList<string> Attachs { get; set; }
    }
}
