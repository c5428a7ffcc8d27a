/*
 * Tests receiving over POP3 and sending over SMTP against local mail servers. MailKit is used
 * directly on the test side to put mail into the mailbox and take it out again. The constructor
 * drains the mailbox, SetAccount writes the account row the program reads, and Start brings up the
 * main form. Each test then compares the program's stored email rows, list, status text, log and
 * dialogs with what the mailbox holds afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using KHRegistory;
using MailKit.Net.Pop3;
using MimeKit;
using Xunit;
using メールのみ.DAOLayer;
using 東彼コミュメールアプリ.Classes;

namespace Tests
{
    /// <summary>
    /// Receiving and sending against the local postfix and dovecot that .ci/mail-servers starts,
    /// with its mailbox mailtest@localhost.
    /// </summary>
    public class MailServerTests : MailProgramTest
    {
        private const string Address = "mailtest@localhost";

        public MailServerTests()
        {
            // Removes any messages left over, so the mailbox counts checked below start from zero.
            Fetch();
        }

        /// <summary>
        /// With auth, port 587 is used with authentication; otherwise plain port 25. The POP3 port
        /// stays 110 in both cases.
        /// </summary>
        private static void SetAccount(string host = "127.0.0.1", string password = "mailtest", bool auth = false)
        {
            using (var context = new SYMEDOR.DAOs.DAOContext(AccessConstring.conString))
            {
                context.OpenConnection();
                // Both passwords are stored encrypted, the same way the account form saves them,
                // so the program decrypts them as usual.
                new MyMailAccountDAO(context).Update(Address, "テスト", Crypt.EncryptString(password, "ENCRYPTION_KEY_PLACEHOLDER"), host,
                    auth ? 587 : 25, auth, "mailtest", Crypt.EncryptString("mailtest", "ENCRYPTION_KEY_PLACEHOLDER"), 110);
                context.CloseConnection();
            }
        }

        /// <summary>Takes every message out of the mailbox.</summary>
        private static List<MimeMessage> Fetch()
        {
            using (var client = new Pop3Client())
            {
                client.Connect("127.0.0.1", 110, MailKit.Security.SecureSocketOptions.None);
                client.Authenticate(Address, "mailtest");
                // Every message is read by index 0 to Count-1 before any deletion, so the list
                // holds the whole mailbox in server order.
                var messages = Enumerable.Range(0, client.Count).Select(i => client.GetMessage(i)).ToList();
                // Deletion is only requested for a non-empty box. The marked messages are removed
                // when Disconnect(true) ends the POP3 session.
                if (client.Count > 0)
                {
                    client.DeleteMessages(0, client.Count);
                }
                client.Disconnect(true);
                return messages;
            }
        }

        /// <summary>
        /// Counts without deleting anything, to check what the program left on the server.
        /// </summary>
        private static int MailboxCount()
        {
            using (var client = new Pop3Client())
            {
                client.Connect("127.0.0.1", 110, MailKit.Security.SecureSocketOptions.None);
                client.Authenticate(Address, "mailtest");
                int count = client.Count;
                client.Disconnect(true);
                return count;
            }
        }

        private static void Deliver(string raw)
        {
            using (var client = new MailKit.Net.Smtp.SmtpClient())
            {
                client.Connect("127.0.0.1", 25, MailKit.Security.SecureSocketOptions.None);
                // The raw text is parsed as ASCII, so any non-ASCII content must already be
                // encoded, as Jis and base64 do in these tests.
                client.Send(MimeMessage.Load(new MemoryStream(Encoding.ASCII.GetBytes(raw))));
                client.Disconnect(true);
            }
        }

        private static string Jis(string text)
        {
            // Builds an RFC 2047 encoded word: the text's ISO-2022-JP bytes in base64 between
            // "=?ISO-2022-JP?B?" and "?=", which keeps the header ASCII.
            return "=?ISO-2022-JP?B?" + Convert.ToBase64String(Encoding.GetEncoding("iso-2022-jp").GetBytes(text)) + "?=";
        }

        private static int StoredMails()
        {
            return Table(AccessConstring.conString, "select * from email").Rows.Count;
        }

        [Fact]
        public void ReceivingStoresDecodedMailsAndEmptiesTheMailbox()
        {
            // Encoded-word From and Subject headers, and a base64 UTF-8 body with a blank line and
            // an HTML tag, test both header decoding and body cleanup.
            Deliver("From: " + Jis("送信者") + " <sender@localhost>\r\nTo: " + Address + "\r\nSubject: " + Jis("日本語の件名") +
                    "\r\nContent-Type: text/plain; charset=UTF-8\r\nContent-Transfer-Encoding: base64\r\n\r\n" +
                    Convert.ToBase64String(Encoding.UTF8.GetBytes("一行目\r\n\r\n<b>二行目</b>\r\n")) + "\r\n");
            Deliver("From: sender@localhost\r\nTo: " + Address + "\r\nSubject: second\r\n\r\nbody\r\n");
            SetAccount();
            Start();
            Click(Main, "btnGetEmail_Click");

            var rows = Table(AccessConstring.conString, "select * from email order by ID").Rows;
            Assert.Equal(2, rows.Count);
            Assert.Equal("日本語の件名", rows[0]["件名"]);
            Assert.Equal("送信者 <sender@localhost>", rows[0]["差出人名前"]);
            Assert.Equal(Address, rows[0]["宛先名前"]);
            // The stored body joins the lines with [BR], with the blank line and the tags dropped.
            // Only the start is checked, so any trailing text is free.
            Assert.StartsWith("一行目[BR]二行目", (string)rows[0]["本文"]);
            Assert.NotEqual("", rows[0]["UID"]);
            Assert.Equal(0, MailboxCount());
            // Sorted before comparing, so the check does not depend on the order the list shows.
            Assert.Equal(new[] { "second", "日本語の件名" }, Titles(List("受信メール")).OrderBy(t => t, StringComparer.Ordinal));
            Assert.Equal("2件のメールを受信しました。", Get<ToolStripStatusLabel>(Main, "statusBarPanel3").Text);
            string log = Get<RichTextBox>(Main, "richTextBox1").Text;
            Assert.Contains("USER " + Address, log);
            // The log records the POP3 exchange with the password masked.
            Assert.Contains("PASS XXXXXX", log);
            Assert.DoesNotContain("PASS mailtest", log);
        }

        [Fact]
        public void AWrongPasswordOrAnAbsentServerLeavesTheStoreUnchanged()
        {
            Deliver("From: sender@localhost\r\nTo: " + Address + "\r\nSubject: kept\r\n\r\nbody\r\n");
            Start();
            // A wrong password fails login. The delivered mail must stay on the server and nothing
            // may be stored.
            SetAccount(password: "wrong");
            Click(Main, "btnGetEmail_Click");
            Assert.Equal("接続失敗", Get<ToolStripStatusLabel>(Main, "statusBarPanel3").Text);
            // An unreachable host is expected to give the same status text as a failed login.
            SetAccount(host: "127.0.0.2");
            Click(Main, "btnGetEmail_Click");
            Assert.Equal("接続失敗", Get<ToolStripStatusLabel>(Main, "statusBarPanel3").Text);
            Assert.Equal(0, StoredMails());
            // The one mail delivered at the start is still on the server after both failures.
            Assert.Equal(1, MailboxCount());
        }

        [Fact]
        public void TheTenMinuteTimerReceivesOnlyWhenTheBoxIsTicked()
        {
            Deliver("From: sender@localhost\r\nTo: " + Address + "\r\nSubject: timed\r\n\r\nbody\r\n");
            SetAccount();
            Start();
            var timer = Get<Timer>(Main, "timer_pop3");
            Assert.True(timer.Enabled);
            // 600000 ms is ten minutes.
            Assert.Equal(600000, timer.Interval);

            // With the auto-receive box unticked, a tick stores nothing.
            Click(Main, "timer_pop3_Tick");
            Assert.Equal(0, StoredMails());
            Get<CheckBox>(Main, "chkAutoPOP3").Checked = true;
            Click(Main, "timer_pop3_Tick");
            Assert.Equal(1, StoredMails());
            Assert.Equal(0, MailboxCount());
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void NewMailIsSentFromTheAccountToAnAddressBookEntry(bool auth)
        {
            // Runs once plain on port 25 and once with authentication on port 587.
            SetAccount(auth: auth);
            Start();
            Main.frmAddress_.Show();
            Box(Main.frmAddress_, "tbxEmail").Text = Address;
            Box(Main.frmAddress_, "tbxName").Text = "自分";
            WithDialogs(() => Click(Main.frmAddress_, "btnAddMailAddress_Click"));
            Main.frmAddress_.Hide();

            var form = Main.frmSendMail_;
            form.Show();
            Assert.Equal("テスト <" + Address + ">", Box(form, "tbxFrom").Text);
            // The picker dialog takes the first address-book entry on a double-click. This fills
            // the recipient with the quoted name and the address.
            WithDialogs(() => Click(form, "btnChangeTo_Click"), dialog =>
            {
                Select(Get<ListView>(dialog, "listView1"), 0);
                Click(dialog, "listView1_DoubleClick");
            });
            Assert.Equal("\"自分\" <" + Address + ">", Box(form, "tbxTo").Text);
            Box(form, "tbxTitle").Text = "こんにちは";
            Box(form, "tbxContent").Text = "日本語の本文です。\r\n二行目";
            // The success message is the only dialog shown.
            Assert.Equal(new[] { "送信しました" }, WithDialogs(() => Click(form, "btnSend_Click")));

            var sent = Fetch().Single();
            Assert.Equal("こんにちは", sent.Subject);
            // Line endings are normalised and the trailing whitespace trimmed before comparing,
            // since transfer may alter them.
            Assert.Equal("日本語の本文です。\n二行目", sent.TextBody.Replace("\r\n", "\n").TrimEnd());
            // The sent copy is stored with UID "送信メール1". The reply test expects "送信メール" for its
            // copy.
            Assert.Equal("送信メール1", Table(AccessConstring.conString, "select UID from email").Rows[0]["UID"]);
        }

        [Fact]
        public void ABadAddressOrAnUnreachableServerFailsAndStoresNothing()
        {
            SetAccount();
            Start();
            var form = Main.frmSendMail_;
            form.Show();
            Box(form, "tbxTo").Text = "nobody-here@localhost";
            Box(form, "tbxTitle").Text = "件名";
            // An address the mail server does not accept makes the send fail, with a message that
            // begins with the failure text.
            Assert.StartsWith("メール送信に失敗しました。", WithDialogs(() => Click(form, "btnSend_Click")).Single());
            SetAccount(host: "127.0.0.2");
            Box(form, "tbxTo").Text = Address;
            // An unreachable host gives the connection-failure text instead.
            Assert.Equal(new[] { "接続失敗" }, WithDialogs(() => Click(form, "btnSend_Click")));
            // Neither failed send leaves a stored copy.
            Assert.Equal(0, StoredMails());
        }

        [Fact]
        public void ReplyQuotesTheMailAndIsSent()
        {
            // The stored mail's sender is the test mailbox, so the reply is delivered there and
            // can be fetched.
            StoreMail("元の件名", "一行目[BR]二行目", "相手 <" + Address + ">", new DateTime(2026, 11, 1, 10, 0, 0));
            SetAccount();
            Start();
            Select(List("受信メール"), 0);
            Click(Main, "listView1_DoubleClick");
            Click(Main.frmMailForm_, "btnHenshin_Click");

            var reply = Main.frmReplyForm_;
            Assert.Equal("相手 <" + Address + ">", Box(reply, "tbxTo").Text);
            // The reply's From is taken from the stored mail's recipient, not from the account.
            Assert.Equal("me@example.com", Box(reply, "tbxFrom").Text);
            Assert.Equal("Re: 元の件名", Box(reply, "tbxTitle").Text);
            // Each [BR]-separated line of the original body is quoted with ">" and ends with a
            // newline, including the last.
            string quoted = ">一行目" + Environment.NewLine + ">二行目" + Environment.NewLine;
            Assert.Equal(quoted, Box(reply, "tbxContent").Text);
            Assert.Equal(new[] { "送信しました" }, WithDialogs(() => Click(reply, "btnSend_Click")));

            Assert.Equal("Re: 元の件名", Fetch().Single().Subject);
            // The stored reply is the second row, after the original at ID 1.
            Assert.Equal("送信メール", Table(AccessConstring.conString, "select UID from email where ID = 2").Rows[0]["UID"]);
        }
    }
}
