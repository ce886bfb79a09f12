// A stand-in for LumiSoft.Net's POP3_Client: the members the project calls, handing on to MailKit's Pop3Client.
using System;
using MailKit.Net.Pop3;
using MailKit.Security;

namespace LumiSoft.Net.POP3.Client
{
    public class POP3_Client : IDisposable
    {
        private readonly Pop3Client client = new Pop3Client();
        private POP3_ClientMessageCollection messages;

        /// <summary>Connects; ssl means a TLS connection from the start (port 995), else plain text upgraded by STLS when the server offers it.</summary>
        public void Connect(string host, int port, bool ssl)
        {
            client.ServerCertificateValidationCallback = (s, c, h, e) => true;
            client.Connect(host, port, ssl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.StartTlsWhenAvailable);
        }

        public void Login(string user, string password)
        {
            client.Authenticate(user, password);
            messages = null;
        }

        /// <summary>The messages in the mailbox, listed once after login.</summary>
        public POP3_ClientMessageCollection Messages
        {
            get
            {
                if (messages == null)
                {
                    messages = new POP3_ClientMessageCollection(client);
                }
                return messages;
            }
        }

        public void Disconnect()
        {
            if (client.IsConnected)
            {
                client.Disconnect(true);
            }
        }

        public void Dispose()
        {
            try
            {
                Disconnect();
            }
            catch
            {
            }
            client.Dispose();
        }
    }
}
