// Stand-in for the TKMP mail library that hands the work to MailKit/MimeKit: the SMTP side of
// TKMP.Net (session and CRAM-MD5 logon), done by MailKit's SmtpClient.
using System;
using System.Linq;
using System.Net;
using MailKit.Security;
using MimeKit;
using TKMP.Writer;
using MailKitSmtpClient = MailKit.Net.Smtp.SmtpClient;

namespace TKMP.Net
{
    /// <summary>How an SmtpClient authenticates (SMTP AUTH).</summary>
    public interface ISmtpLogon
    {
    }

    /// <summary>SMTP AUTH with the CRAM-MD5 mechanism only.</summary>
    public class AuthCramMd5 : Logon, ISmtpLogon
    {
        public AuthCramMd5(string userId, string password) : base(userId, password)
        {
        }
    }

    /// <summary>
    /// An SMTP session to one address. Connect() connects (and authenticates when a logon was
    /// given), SendMail() sends, Close() ends the session. Port 465 is SMTP over SSL/TLS; any other
    /// port is a plain connection.
    /// </summary>
    public class SmtpClient
    {
        readonly IPAddress address;
        readonly int port;
        readonly ISmtpLogon logon;
        MailKitSmtpClient client;

        public SmtpClient(IPAddress address, int port)
            : this(address, port, null)
        {
        }

        public SmtpClient(IPAddress address, int port, ISmtpLogon logon)
        {
            this.address = address;
            this.port = port;
            this.logon = logon;
        }

        /// <summary>Connects and authenticates; false when either fails.</summary>
        public bool Connect()
        {
            Close();
            client = new MailKitSmtpClient();
            try
            {
                client.Connect(address.ToString(), port, port == 465 ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None);
                if (logon != null)
                {
                    var cramMd5 = logon as AuthCramMd5;
                    if (cramMd5 == null)
                        throw new NotSupportedException("Unknown SMTP logon.");
                    client.Authenticate(new SaslMechanismCramMd5(cramMd5.UserId, cramMd5.Password));
                }
                return true;
            }
            catch (Exception)
            {
                Close();
                return false;
            }
        }

        /// <summary>
        /// Sends the mail to the envelope recipients (MailWriter.ToAddressList) from the envelope
        /// sender (MailWriter.FromAddress, else the From header's address). Throws when the server
        /// refuses the mail or any recipient.
        /// </summary>
        public void SendMail(MailWriter mail)
        {
            if (client == null)
                throw new InvalidOperationException("The SMTP session is not connected.");
            MimeMessage message = mail.ToMimeMessage();
            MailboxAddress sender = string.IsNullOrWhiteSpace(mail.FromAddress)
                ? message.From.Mailboxes.FirstOrDefault()
                : new MailboxAddress(string.Empty, mail.FromAddress.Trim());
            if (sender == null)
                throw new InvalidOperationException("The mail has no sender address.");
            var recipients = mail.ToAddressList.Select(a => new MailboxAddress(string.Empty, a.Trim())).ToList();
            client.Send(message, sender, recipients);
        }

        /// <summary>Sends QUIT when connected and ends the session; harmless when there is none.</summary>
        public void Close()
        {
            Session.End(ref client);
        }
    }
}
