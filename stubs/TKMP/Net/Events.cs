// Stand-in for the TKMP mail library that hands the work to MailKit/MimeKit: the event data and
// handler types of TKMP.Net, and the MailKit protocol logger that turns the traffic into lines.
using System;
using System.IO;
using System.Net.Security;
using System.Text;
using MailKit;

namespace TKMP.Net
{
    public delegate void MessageReceiveHandler(object sender, MessageArgs e);

    public delegate void MessageSendHandler(object sender, MessageArgs e);

    /// <summary>One protocol line, with its line end.</summary>
    public class MessageArgs : EventArgs
    {
        internal MessageArgs(string message)
        {
            Message = message;
        }

        public string Message { get; }
    }

    /// <summary>Download progress of a message.</summary>
    public class DataReceiveArgs : EventArgs
    {
        public int ReadLength { get; private set; }
    }

    /// <summary>The check of a server certificate; setting Cancel refuses the certificate.</summary>
    public class CertificateValidationArgs : EventArgs
    {
        public bool Cancel { get; set; }

        public SslPolicyErrors SslPolicyErrors { get; private set; }
    }

    /// <summary>
    /// Receives what MailKit writes to and reads from the server, cuts it into lines and hands each
    /// whole line (line end included) to the callback for its direction.
    /// </summary>
    internal sealed class LineLogger : IProtocolLogger
    {
        readonly LineSplitter client;
        readonly LineSplitter server;

        public LineLogger(Action<string> clientLine, Action<string> serverLine)
        {
            client = new LineSplitter(clientLine);
            server = new LineSplitter(serverLine);
        }

        public IAuthenticationSecretDetector AuthenticationSecretDetector { get; set; }

        public void LogConnect(Uri uri)
        {
        }

        public void LogClient(byte[] buffer, int offset, int count)
        {
            client.Write(buffer, offset, count);
        }

        public void LogServer(byte[] buffer, int offset, int count)
        {
            server.Write(buffer, offset, count);
        }

        public void Dispose()
        {
        }

        sealed class LineSplitter
        {
            readonly Action<string> onLine;
            readonly MemoryStream pending = new MemoryStream();

            public LineSplitter(Action<string> onLine)
            {
                this.onLine = onLine;
            }

            public void Write(byte[] buffer, int offset, int count)
            {
                int end = offset + count;
                for (int i = offset; i < end; i++)
                {
                    if (buffer[i] != (byte)'\n')
                        continue;
                    pending.Write(buffer, offset, i + 1 - offset);
                    offset = i + 1;
                    string line = Encoding.UTF8.GetString(pending.GetBuffer(), 0, (int)pending.Length);
                    pending.SetLength(0);
                    onLine(line);
                }
                pending.Write(buffer, offset, end - offset);
            }
        }
    }
}
