// Stand-in for the TKMP mail library that hands the work to MailKit/MimeKit: the POP3 side of
// TKMP.Net (logon, session and its end, one message on the server), done by MailKit's Pop3Client.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using MailKit;
using MailKit.Net.Pop3;
using MailKit.Security;

namespace TKMP.Net
{
    /// <summary>How a PopClient logs in.</summary>
    public interface IPopLogon
    {
    }

    /// <summary>A user name and password to log in with.</summary>
    public abstract class Logon
    {
        protected Logon(string userId, string password)
        {
            UserId = userId;
            Password = password;
        }

        internal string UserId { get; }

        internal string Password { get; }
    }

    /// <summary>The end of a POP3 or SMTP session.</summary>
    internal static class Session
    {
        /// <summary>Sends QUIT when the client is connected, then disposes it and clears the field.</summary>
        internal static void End<T>(ref T client) where T : MailService
        {
            if (client == null)
                return;
            try
            {
                if (client.IsConnected)
                    client.Disconnect(true);
            }
            catch (Exception)
            {
                // The connection is gone either way.
            }
            finally
            {
                client.Dispose();
                client = null;
            }
        }
    }

    /// <summary>Logs in with the USER and PASS commands.</summary>
    public class BasicPopLogon : Logon, IPopLogon
    {
        public BasicPopLogon(string userId, string password) : base(userId, password)
        {
        }
    }

    /// <summary>
    /// A POP3 session. Connect() connects and logs in, MailDatas lists the messages on the server,
    /// and Close() ends the session with QUIT, which is when the server removes the messages marked
    /// by MailData.Delete(). Port 995 is POP3 over SSL/TLS; any other port is a plain connection.
    /// Each line sent to the server is raised as MessageSend, each line received as MessageReceive,
    /// on the thread that called the method.
    /// </summary>
    public class PopClient
    {
        readonly IPopLogon logon;
        readonly string host;
        readonly int port;
        Pop3Client client;
        MailData[] mailDatas;

        public PopClient(IPopLogon logon, string host, int port)
        {
            this.logon = logon;
            this.host = host;
            this.port = port;
        }

        public event MessageReceiveHandler MessageReceive;

        public event MessageSendHandler MessageSend;

        /// <summary>Kept for the callers: the connection stays open until Close() either way.</summary>
        public bool KeepAlive { get; set; }

        /// <summary>True while connected over SSL/TLS.</summary>
        public bool IsEncrypted
        {
            get { return client != null && client.IsConnected && client.IsSecure; }
        }

        /// <summary>The messages on the server, in the server's order (read once per session).</summary>
        public MailData[] MailDatas
        {
            get
            {
                if (mailDatas == null)
                {
                    if (client == null)
                        throw new InvalidOperationException("The POP3 session is not connected.");
                    IList<int> sizes = client.GetMessageSizes();
                    IList<string> uids = client.SupportsUids ? client.GetMessageUids() : null;
                    var list = new MailData[sizes.Count];
                    for (int i = 0; i < list.Length; i++)
                        list[i] = new MailData(client, i, uids != null ? uids[i] : string.Empty, sizes[i]);
                    mailDatas = list;
                }
                return mailDatas;
            }
        }

        /// <summary>Connects and logs in; false when either fails.</summary>
        public bool Connect()
        {
            Close();
            var basic = logon as BasicPopLogon;
            if (basic == null)
                return false;

            var logger = new LineLogger(
                line => MessageSend?.Invoke(this, new MessageArgs(line)),
                line => MessageReceive?.Invoke(this, new MessageArgs(line)));
            client = new Pop3Client(logger);
            try
            {
                client.Connect(host, port, port == 995 ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None);
                // Only USER/PASS: no SASL mechanism and no APOP.
                client.AuthenticationMechanisms.Clear();
                client.Capabilities &= ~Pop3Capabilities.Apop;
                client.Authenticate(new NetworkCredential(basic.UserId, basic.Password));
                return true;
            }
            catch (Exception)
            {
                Close();
                return false;
            }
        }

        /// <summary>Sends QUIT when connected and ends the session; harmless when there is none.</summary>
        public void Close()
        {
            mailDatas = null;
            Session.End(ref client);
        }
    }

    /// <summary>One message on the POP3 server.</summary>
    public class MailData
    {
        readonly Pop3Client client;
        readonly int index;

        internal MailData(Pop3Client client, int index, string uid, int length)
        {
            this.client = client;
            this.index = index;
            UID = uid;
            Length = length;
        }

        /// <summary>The server's unique id for the message (UIDL); empty if the server has none.</summary>
        public string UID { get; }

        /// <summary>The size of the message in bytes, as the server lists it.</summary>
        public int Length { get; }

        /// <summary>The header read by ReadHeader(), or null.</summary>
        public Stream HeaderStream { get; private set; }

        /// <summary>The whole message read by ReadBody(), or null.</summary>
        public Stream DataStream { get; private set; }

        /// <summary>Downloads the header (TOP n 0; the whole message if the server lacks TOP).</summary>
        public bool ReadHeader()
        {
            HeaderStream = Download((client.Capabilities & Pop3Capabilities.Top) != 0);
            return HeaderStream != null;
        }

        /// <summary>Downloads the whole message (RETR).</summary>
        public bool ReadBody()
        {
            DataStream = Download(false);
            return DataStream != null;
        }

        /// <summary>Marks the message for deletion; the server removes it at QUIT.</summary>
        public void Delete()
        {
            client.DeleteMessage(index);
        }

        Stream Download(bool headersOnly)
        {
            try
            {
                var copy = new MemoryStream();
                using (Stream stream = client.GetStream(index, headersOnly))
                    stream.CopyTo(copy);
                copy.Position = 0;
                return copy;
            }
            catch (Exception e) when (e is IOException || e is ProtocolException || e is CommandException || e is InvalidOperationException)
            {
                return null;
            }
        }
    }
}
