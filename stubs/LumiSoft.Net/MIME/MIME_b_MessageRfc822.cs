// A stand-in for LumiSoft.Net's MIME_b_MessageRfc822: a message carried inside a message.
using MimeKit;

namespace LumiSoft.Net.MIME
{
    public class MIME_b_MessageRfc822 : MIME_b
    {
        internal MIME_b_MessageRfc822(MessagePart part)
        {
            Message = part.Message == null ? null : new LumiSoft.Net.Mail.Mail_Message(part.Message);
        }

        public LumiSoft.Net.Mail.Mail_Message Message { get; private set; }
    }
}
