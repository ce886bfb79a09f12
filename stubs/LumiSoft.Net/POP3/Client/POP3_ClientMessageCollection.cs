// A stand-in for LumiSoft.Net's POP3_ClientMessageCollection, handing on to MailKit's Pop3Client.
using System.Collections;
using System.Collections.Generic;
using MailKit.Net.Pop3;

namespace LumiSoft.Net.POP3.Client
{
    public class POP3_ClientMessageCollection : IEnumerable<POP3_ClientMessage>
    {
        private readonly List<POP3_ClientMessage> items = new List<POP3_ClientMessage>();

        internal POP3_ClientMessageCollection(Pop3Client client)
        {
            int count = client.Count;
            IList<string> uids = count > 0 && client.SupportsUids ? client.GetMessageUids() : null;
            IList<int> sizes = count > 0 ? client.GetMessageSizes() : null;
            for (int i = 0; i < count; i++)
            {
                items.Add(new POP3_ClientMessage(client, i, uids != null ? uids[i] : null, sizes != null ? sizes[i] : 0));
            }
        }

        public int Count { get { return items.Count; } }

        public POP3_ClientMessage this[int index] { get { return items[index]; } }

        public POP3_ClientMessage this[string uid]
        {
            get { return items.Find(m => m.UID == uid); }
        }

        public IEnumerator<POP3_ClientMessage> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}
