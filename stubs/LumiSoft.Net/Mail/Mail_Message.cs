// A stand-in for LumiSoft.Net's Mail_Message: a parsed mail, handing on to MimeKit's MimeMessage.
using System;
using System.IO;
using System.Linq;
using System.Text;
using LumiSoft.Net.MIME;
using MimeKit;

namespace LumiSoft.Net.Mail
{
    public class Mail_Message : MIME_Entity, IDisposable
    {
        internal Mail_Message(MimeMessage message) : base(message.Body)
        {
            Message = message;
        }

        /// <summary>The MimeKit message this one stands for.</summary>
        public MimeMessage Message { get; private set; }

        /// <summary>Parses a saved message file; the encoding is for headers without a charset.</summary>
        public static Mail_Message ParseFromFile(string file, Encoding headerEncoding)
        {
            using (var stream = File.OpenRead(file))
            {
                return ParseFromStream(stream, headerEncoding);
            }
        }

        public static Mail_Message ParseFromByte(byte[] data, Encoding headerEncoding)
        {
            using (var stream = new MemoryStream(data))
            {
                return ParseFromStream(stream, headerEncoding);
            }
        }

        public static Mail_Message ParseFromByte(byte[] data)
        {
            return ParseFromByte(data, Encoding.UTF8);
        }

        public static Mail_Message ParseFromStream(Stream stream, Encoding headerEncoding)
        {
            var options = ParserOptions.Default.Clone();
            options.CharsetEncoding = headerEncoding ?? Encoding.UTF8;
            return new Mail_Message(MimeMessage.Load(options, stream));
        }

        public string Subject { get { return Message.Subject; } }

        public DateTime Date { get { return Message.Date.LocalDateTime; } }

        /// <summary>The first sender, "Name &lt;address&gt;" as in the header.</summary>
        public string FromAddress
        {
            get
            {
                var box = Message.From.Mailboxes.FirstOrDefault();
                return box == null ? null : box.Address;
            }
        }

        public string BodyText { get { return Message.TextBody; } }

        public string BodyHtmlText { get { return Message.HtmlBody; } }

        /// <summary>The parts marked as attachments, anywhere in the message.</summary>
        public MIME_Entity[] Attachments
        {
            get { return Message.Attachments.Select(a => new MIME_Entity(a)).ToArray(); }
        }

        public byte[] ToByte()
        {
            using (var ms = new MemoryStream())
            {
                Message.WriteTo(ms);
                return ms.ToArray();
            }
        }

        public void Dispose()
        {
            Message.Dispose();
        }
    }
}
