// Stand-in for the TKMP mail library that hands the work to MailKit/MimeKit: TKMP.Writer, the
// outgoing mail, turned into a MimeKit message (headers and body in UTF-8) for SmtpClient.SendMail.
using System.Collections.Generic;
using System.Collections.Specialized;
using MimeKit;

namespace TKMP.Writer
{
    /// <summary>A plain-text body.</summary>
    public class TextPart
    {
        public TextPart(string text)
        {
            Text = text;
        }

        internal string Text { get; }
    }

    /// <summary>
    /// An outgoing mail: header fields as plain text (address fields such as "Name &lt;addr&gt;"
    /// included), the envelope recipients and sender, and the body.
    /// </summary>
    public class MailWriter
    {
        public NameValueCollection Headers { get; } = new NameValueCollection();

        /// <summary>The envelope recipients (bare addresses).</summary>
        public List<string> ToAddressList { get; } = new List<string>();

        /// <summary>The envelope sender (a bare address); when unset the From header's address is used.</summary>
        public string FromAddress { get; set; }

        public TextPart MainPart { get; set; }

        internal MimeMessage ToMimeMessage()
        {
            var message = new MimeMessage();
            foreach (string name in Headers.AllKeys)
            {
                string[] values = Headers.GetValues(name);
                // MimeKit encodes each value for its field (address lists, RFC 2047 words) and keeps
                // the message's From/To/Subject in step.
                message.Headers[name] = values[0];
                for (int i = 1; i < values.Length; i++)
                    message.Headers.Add(name, values[i]);
            }
            message.Body = new MimeKit.TextPart("plain") { Text = MainPart?.Text ?? string.Empty };
            return message;
        }
    }
}
