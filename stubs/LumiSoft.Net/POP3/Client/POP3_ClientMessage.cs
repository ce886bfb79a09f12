// A stand-in for LumiSoft.Net's POP3_ClientMessage, handing on to MailKit's Pop3Client.
using System.IO;
using System.Text;
using MailKit.Net.Pop3;

namespace LumiSoft.Net.POP3.Client
{
    public class POP3_ClientMessage
    {
        private readonly Pop3Client client;
        private readonly int index;

        internal POP3_ClientMessage(Pop3Client client, int index, string uid, int size)
        {
            this.client = client;
            this.index = index;
            UID = uid;
            Size = size;
        }

        /// <summary>1-based number of the message in the mailbox.</summary>
        public int SequenceNumber { get { return index + 1; } }

        public string UID { get; private set; }

        public int Size { get; private set; }

        /// <summary>The raw header block (TOP n 0).</summary>
        public byte[] HeaderToByte()
        {
            using (var stream = client.GetStream(index, true))
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }

        public string HeaderToString()
        {
            return Encoding.UTF8.GetString(HeaderToByte());
        }

        /// <summary>The whole raw message (RETR).</summary>
        public byte[] MessageToByte()
        {
            using (var stream = client.GetStream(index, false))
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
