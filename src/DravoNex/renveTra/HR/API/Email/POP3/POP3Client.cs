using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using LumiSoft.Net.POP3.Client;

namespace DravoNex.renveTra.HR.API.Email.POP3
{
    /// <summary>
    /// Receives the new mails of a MailAccount over POP3: ReceiveMailReady connects, signs in and
    /// works out which server mails are new (not in ReceiveCondition.ReceivedUids and not older
    /// than BeginReceiveDate); ReceiveMail hands each of them to a callback.
    /// </summary>
    public class POP3Client : IDisposable
    {
        public delegate bool ReceiveMailCallback(int index, int count, POP3_ClientMessage mail);

        private readonly MailAccount account;
        private readonly ReceiveCondition condition;
        private POP3_Client client;
        private List<POP3_ClientMessage> newMails = new List<POP3_ClientMessage>();

        public POP3Client(MailAccount mailAccount, ReceiveCondition receiveCondition)
        {
            account = mailAccount;
            condition = receiveCondition ?? new ReceiveCondition();
            CurrentReceiveStep = ReceiveStep.None;
            ServerUids = new List<string>();
        }

        public event Action<ReceiveStep, string> StateChangeEvent;

        public event Action<ReceiveStep, string> LogEvent;

        public ReceiveStep CurrentReceiveStep { get; private set; }

        public string ErrMsg { get; private set; }

        public string ErrMsgRaw { get; private set; }

        /// <summary>The UIDs of all mails on the server, known after ReceiveMailReady.</summary>
        public IList<string> ServerUids { get; private set; }

        /// <summary>The number of new mails to receive.</summary>
        public int ReceiveMailCount
        {
            get { return newMails.Count; }
        }

        /// <summary>The mails that could not be read or that the callback refused.</summary>
        public int ReceivedFailCount { get; private set; }

        public bool ReceiveMailReady()
        {
            try
            {
                if (account == null || string.IsNullOrWhiteSpace(account.PopUrl))
                {
                    SetStep(ReceiveStep.Connection, ErrorMessage.AuthNoPop);
                    ErrMsg = ErrorMessage.AuthNoPop;
                    ErrMsgRaw = ErrMsg;
                    return false;
                }

                SetStep(ReceiveStep.Connection, account.PopUrl);
                client = new POP3_Client();
                client.Connect(account.PopUrl, account.PopPort, account.PopSSL);

                SetStep(ReceiveStep.Authentication, account.MailAddress);
                string user = string.IsNullOrWhiteSpace(account.MailUserName) ? account.MailAddress : account.MailUserName;
                client.Login(user, account.Password ?? string.Empty);

                SetStep(ReceiveStep.Operation, "");
                var received = new HashSet<string>(condition.ReceivedUids ?? new List<string>());
                ServerUids = new List<string>();
                newMails = new List<POP3_ClientMessage>();
                foreach (POP3_ClientMessage mail in client.Messages)
                {
                    string uid = mail.UID ?? mail.SequenceNumber.ToString();
                    ServerUids.Add(uid);
                    if (received.Contains(uid))
                    {
                        continue;
                    }
                    if (condition.BeginReceiveDate > DateTime.MinValue)
                    {
                        DateTime date = DateTime.MinValue;
                        try
                        {
                            date = POP3Helper.GetDateTimeFromMailHeadString(mail.HeaderToString());
                        }
                        catch (Exception ex)
                        {
                            Log(ReceiveStep.Operation, ex.Message);
                        }
                        if (date != DateTime.MinValue && date < condition.BeginReceiveDate)
                        {
                            continue;
                        }
                    }
                    newMails.Add(mail);
                }
                Log(ReceiveStep.Operation, string.Format("{0}/{1}", newMails.Count, ServerUids.Count));
                return true;
            }
            catch (MailKit.Security.AuthenticationException ex)
            {
                Fail(ReceiveStep.Authentication, ErrorMessage.AuthFail, ex);
            }
            catch (SocketException ex)
            {
                Fail(ReceiveStep.Connection, ex.SocketErrorCode == SocketError.HostNotFound ? ErrorMessage.ConnHostNotFound
                    : ex.SocketErrorCode == SocketError.TimedOut ? ErrorMessage.ConnectionTimeOut
                    : ErrorMessage.ConnectionRefused, ex);
            }
            catch (Exception ex)
            {
                Fail(CurrentReceiveStep == ReceiveStep.None ? ReceiveStep.Connection : CurrentReceiveStep, ex.Message, ex);
            }
            return false;
        }

        /// <summary>
        /// Hands each new mail to the callback (index, count, mail). Stops and returns false when
        /// the callback returns false or the server fails.
        /// </summary>
        public bool ReceiveMail(ReceiveMailCallback callback)
        {
            try
            {
                SetStep(ReceiveStep.Operation, "");
                int count = newMails.Count;
                for (int i = 0; i < count; i++)
                {
                    if (client == null)
                    {
                        return false;
                    }
                    if (!callback(i, count, newMails[i]))
                    {
                        ReceivedFailCount++;
                        return false;
                    }
                }
                SetStep(ReceiveStep.Completed, "");
                return true;
            }
            catch (Exception ex)
            {
                ReceivedFailCount++;
                Fail(ReceiveStep.Operation, ex.Message, ex);
                return false;
            }
        }

        private void Fail(ReceiveStep step, string message, Exception ex)
        {
            ErrMsg = message;
            ErrMsgRaw = ex.Message;
            SetStep(step, message);
            Log(step, ex.ToString());
        }

        private void SetStep(ReceiveStep step, string message)
        {
            CurrentReceiveStep = step;
            var handler = StateChangeEvent;
            if (handler != null)
            {
                handler(step, message);
            }
        }

        private void Log(ReceiveStep step, string message)
        {
            var handler = LogEvent;
            if (handler != null)
            {
                handler(step, message);
            }
        }

        public void Dispose()
        {
            var pop = client;
            client = null;
            if (pop != null)
            {
                pop.Dispose();
            }
        }
    }
}
