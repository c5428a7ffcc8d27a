// Stand-in for the TKMP mail library that hands the work to MailKit/MimeKit: TKMP.Reader, a
// received mail parsed by MimeKit into decoded header values and main text.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MimeKit;

namespace TKMP.Reader
{
    /// <summary>
    /// A mail read from a stream (a whole message, or only its header). HeaderCollection gives each
    /// header field's value decoded to text (RFC 2047 words and raw ISO-2022-JP, Shift_JIS or UTF-8);
    /// MainText is the decoded text/plain body, else the HTML body, else empty, with CRLF line ends.
    /// </summary>
    public class MailReader
    {
        static readonly Encoding ShiftJis = Encoding.GetEncoding(932);
        static readonly Encoding Iso2022Jp = Encoding.GetEncoding(50220);
        static readonly Encoding StrictUtf8 = new UTF8Encoding(false, true);
        static readonly ParserOptions Options = new ParserOptions { CharsetEncoding = ShiftJis };

        /// <param name="headerOnly">Accepted for the callers: a header-only stream and a whole
        /// message are read the same way (a header alone is a message with an empty body).</param>
        public MailReader(Stream stream, bool headerOnly)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));
            Message = MimeMessage.Load(Options, stream);
            HeaderCollection = new NameValueCollection();
            foreach (MimeKit.Header header in Message.Headers)
                HeaderCollection.Add(header.Field, DecodeRawIso2022Jp(header.Value.Trim()));
            MainText = ReadMainText(Message);
        }

        /// <summary>Decoded header values by field name (case-insensitive); null for a missing field.</summary>
        public NameValueCollection HeaderCollection { get; }

        public string MainText { get; }

        internal MimeMessage Message { get; }

        static string ReadMainText(MimeMessage message)
        {
            MimeKit.TextPart plain = null;
            MimeKit.TextPart html = null;
            foreach (MimeKit.TextPart part in message.BodyParts.OfType<MimeKit.TextPart>())
            {
                if (part.IsAttachment)
                    continue;
                if (plain == null && part.IsPlain)
                    plain = part;
                else if (html == null && part.IsHtml)
                    html = part;
            }
            MimeKit.TextPart main = plain ?? html;
            return main == null ? string.Empty : Regex.Replace(DecodeText(main), "\r\n|\r|\n", "\r\n");
        }

        // A declared charset is trusted; without one (or with us-ascii, which old Japanese mailers
        // wrote on ISO-2022-JP text) the bytes are taken as ISO-2022-JP, UTF-8 or Shift_JIS.
        static string DecodeText(MimeKit.TextPart part)
        {
            string charset = part.ContentType.Charset;
            if (!string.IsNullOrEmpty(charset) && !charset.Equals("us-ascii", StringComparison.OrdinalIgnoreCase))
                return part.Text;
            if (part.Content == null)
                return string.Empty;
            using (var decoded = new MemoryStream())
            {
                part.Content.DecodeTo(decoded);
                return DecodeJapanese(decoded.ToArray());
            }
        }

        static string DecodeJapanese(byte[] bytes)
        {
            if (Array.IndexOf(bytes, (byte)0x1b) >= 0 && bytes.All(b => b < 0x80))
                return Iso2022Jp.GetString(bytes);
            try
            {
                return StrictUtf8.GetString(bytes);
            }
            catch (DecoderFallbackException)
            {
                return ShiftJis.GetString(bytes);
            }
        }

        // MimeKit decodes RFC 2047 words and raw 8-bit bytes; raw ISO-2022-JP is 7-bit and comes
        // through with its escape sequences.
        static string DecodeRawIso2022Jp(string value)
        {
            if (value.IndexOf('\x1b') < 0 || value.Any(c => c >= 0x80))
                return value;
            return Iso2022Jp.GetString(Encoding.ASCII.GetBytes(value));
        }
    }
}

namespace TKMP.Reader.Header
{
    /// <summary>The Date header of a mail.</summary>
    public class DateTime
    {
        public DateTime(MailReader reader)
        {
            DateTimeOffset date = reader.Message.Date;
            Value = date == DateTimeOffset.MinValue ? System.DateTime.MinValue : date.LocalDateTime;
        }

        /// <summary>The date in local time; DateTime.MinValue when the mail has no valid Date header.</summary>
        public System.DateTime Value { get; }
    }
}
