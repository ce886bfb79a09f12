using System.Collections.Generic;

namespace DravoNex.renveTra.HR.API.Email.SMTP
{
    /// <summary>
    /// One mail to send: subject, HTML content, recipients and the paths of the files to attach.
    /// </summary>
    public class SendMailMessage
    {
        public string Subject { get; set; }

        public string Content { get; set; }

        public IList<Mailbox> Tos { get; set; }

        public IList<Mailbox> Ccs { get; set; }

        public IList<string> AttachPaths { get; set; }
    }
}
