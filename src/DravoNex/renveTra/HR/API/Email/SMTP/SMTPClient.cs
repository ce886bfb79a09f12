using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using MailKit;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;

namespace DravoNex.renveTra.HR.API.Email.SMTP
{
    /// <summary>
    /// Sends one SendMailMessage from a MailAccount over SMTP, reporting each step through
    /// StateChangeEvent and the outcome of every recipient in MailResults.
    /// </summary>
    public class SMTPClient : IDisposable
    {
        private readonly MailAccount account;
        private readonly SendMailMessage message;
        private SmtpClient client;

        public SMTPClient(MailAccount mailAccount, SendMailMessage sendMailMessage)
        {
            account = mailAccount;
            message = sendMailMessage;
            CurrentSendStep = SendStep.Default;
        }

        public event Action<SendStep, string> StateChangeEvent;

        public SendStep CurrentSendStep { get; private set; }

        /// <summary>The user-facing text of the last failure (from ErrorMessage).</summary>
        public string ErrMsg { get; private set; }

        /// <summary>The raw text of the last failure, as the server or the socket gave it.</summary>
        public string ErrMsgRaw { get; private set; }

        /// <summary>One result per recipient after a send; null until then.</summary>
        public IList<MailResult> MailResults { get; private set; }

        /// <summary>
        /// Connects, signs in when the account asks for it, and sends the mail. False when the
        /// connection, the sign-in or the sending itself failed; per-recipient refusals are
        /// reported in MailResults. onlyValidate stops after the sign-in (checks an account).
        /// </summary>
        public bool SendMail(bool onlyValidate)
        {
            try
            {
                SetStep(SendStep.Validate, "");
                if (account == null || string.IsNullOrWhiteSpace(account.SmtpUrl))
                {
                    ErrMsg = ErrorMessage.AuthNoSmtp;
                    ErrMsgRaw = ErrMsg;
                    return false;
                }
                if (!onlyValidate && (message == null || message.Tos == null || message.Tos.Count == 0))
                {
                    ErrMsg = ErrorMessage.SendErrorMailAddress;
                    ErrMsgRaw = ErrMsg;
                    return false;
                }

                SetStep(SendStep.Connect, account.SmtpUrl);
                client = new SmtpClient();
                client.ServerCertificateValidationCallback = (s, c, h, e) => true;
                var options = account.SmtpSSL ? SecureSocketOptions.SslOnConnect
                    : account.SmtpTLS ? SecureSocketOptions.StartTls : SecureSocketOptions.None;
                client.Connect(account.SmtpUrl, account.SmtpPort, options);
                SetStep(SendStep.Ehlo, account.SmtpUrl);
                if (account.SmtpTLS)
                {
                    SetStep(SendStep.StartTLS, account.SmtpUrl);
                }

                if (account.SmtpAuth)
                {
                    SetStep(SendStep.Auth, account.MailAddress);
                    string user = string.IsNullOrWhiteSpace(account.MailUserName) ? account.MailAddress : account.MailUserName;
                    client.Authenticate(user, account.Password ?? string.Empty);
                }
                if (onlyValidate)
                {
                    SetStep(SendStep.Finished, "");
                    return true;
                }

                SetStep(SendStep.Send, message.Subject);
                MailResults = Send();
                SetStep(SendStep.Finished, "");
                return true;
            }
            catch (AuthenticationException ex)
            {
                ErrMsg = ErrorMessage.AuthFail;
                ErrMsgRaw = ex.Message;
            }
            catch (SocketException ex)
            {
                ErrMsg = ex.SocketErrorCode == SocketError.HostNotFound ? ErrorMessage.ConnHostNotFound
                    : ex.SocketErrorCode == SocketError.TimedOut ? ErrorMessage.ConnectionTimeOut
                    : ErrorMessage.ConnectionRefused;
                ErrMsgRaw = ex.Message;
            }
            catch (SmtpProtocolException ex)
            {
                ErrMsg = ErrorMessage.ConnUnexpectedCommandFormat;
                ErrMsgRaw = ex.Message;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                ErrMsgRaw = ex.Message;
            }
            return false;
        }

        /// <summary>
        /// Sends to all recipients; a recipient the server refuses is marked failed and the mail goes
        /// on to the others.
        /// </summary>
        private IList<MailResult> Send()
        {
            var results = new List<MailResult>();
            var pending = new List<Mailbox>(message.Tos);
            while (pending.Count > 0)
            {
                try
                {
                    client.Send(BuildMessage(pending));
                    foreach (var to in pending)
                    {
                        results.Add(new MailResult(to.DisplayName, to.MailAddress, true, ""));
                    }
                    pending.Clear();
                }
                catch (SmtpCommandException ex) when (ex.ErrorCode == SmtpErrorCode.RecipientNotAccepted && ex.Mailbox != null)
                {
                    var refused = pending.Find(m => string.Equals(m.MailAddress, ex.Mailbox.Address, StringComparison.OrdinalIgnoreCase));
                    if (refused == null)
                    {
                        throw;
                    }
                    results.Add(new MailResult(refused.DisplayName, refused.MailAddress, false, ex.Message));
                    pending.Remove(refused);
                }
            }
            return results;
        }

        private MimeMessage BuildMessage(IList<Mailbox> tos)
        {
            var mail = new MimeMessage();
            mail.From.Add(new MailboxAddress(account.DisplayName ?? string.Empty, account.MailAddress));
            foreach (var to in tos)
            {
                mail.To.Add(new MailboxAddress(to.DisplayName ?? string.Empty, to.MailAddress));
            }
            if (message.Ccs != null)
            {
                foreach (var cc in message.Ccs)
                {
                    mail.Cc.Add(new MailboxAddress(cc.DisplayName ?? string.Empty, cc.MailAddress));
                }
            }
            mail.Subject = message.Subject ?? string.Empty;
            var body = new BodyBuilder { HtmlBody = message.Content ?? string.Empty };
            if (message.AttachPaths != null)
            {
                foreach (var path in message.AttachPaths)
                {
                    if (File.Exists(path))
                    {
                        body.Attachments.Add(path);
                    }
                }
            }
            mail.Body = body.ToMessageBody();
            return mail;
        }

        private void SetStep(SendStep step, string content)
        {
            CurrentSendStep = step;
            var handler = StateChangeEvent;
            if (handler != null)
            {
                handler(step, content);
            }
        }

        public void Dispose()
        {
            var smtp = client;
            client = null;
            if (smtp == null)
            {
                return;
            }
            try
            {
                if (smtp.IsConnected)
                {
                    smtp.Disconnect(true);
                }
            }
            catch
            {
            }
            smtp.Dispose();
        }
    }
}
