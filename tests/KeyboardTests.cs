/*
 * Drives the mail program's on-screen kana keyboard through its private handlers: where it opens,
 * its page layout, candidate words from history, the user dictionary and the conversion service,
 * what choosing a word records, and zoom and drag. A class fixture starts the local conversion
 * service once for all tests in the class and stops it afterwards. Helpers find the keyboard a
 * form owns, press keys by caption, and read or pick words from its list, while xdotool supplies
 * real key state and input focus.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using SYMEDOR.Classes;
using SYMEDOR.DAOs;
using SYMEDOR.Forms;
using SYMEDOR.UserClass;
using Xunit;
using メールのみ.Forms;
using 東彼コミュメールアプリ.Classes;
using 波佐見弁利v2.DAOs;

namespace Tests
{
    /// <summary>The stand-in conversion service (stubs/conversion-server) on the configured port.</summary>
    public sealed class ConversionServer : IDisposable
    {
        private readonly Process server;

        public ConversionServer()
        {
            // The script path is relative to the folder four levels above the test binaries; the
            // loop below polls port 8089 up to 100 times, 100 ms apart, so startup waits up to
            // about ten seconds and returns at the first connection.
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
            server = Process.Start(new ProcessStartInfo("python3", "stubs/conversion-server/server.py 8089") { WorkingDirectory = root, UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", 8089).Close();
                    return;
                }
                catch (SocketException)
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
        }

        public void Dispose()
        {
            if (!server.HasExited)
            {
                server.Kill();
            }
        }
    }

    public class KeyboardTests : MailProgramTest, IClassFixture<ConversionServer>
    {
        private static void ClickOn(Control box)
        {
            // Calls the protected OnClick so the box reacts as to a real click, which is what
            // opens its keyboard.
            Call(box, "OnClick", EventArgs.Empty);
        }

        private frm50_4_form KeyboardOf(Form form)
        {
            // Each form keeps its keyboard in the field frm50_4_form_, so this returns the
            // instance that form shows.
            return Get<frm50_4_form>(form, "frm50_4_form_");
        }

        private frm50_4_form OpenKeyboard()
        {
            Start();
            Click(Main, "btnShowMailAccount_Click");
            var keyboard = KeyboardOf(Main.frmAccount_);
            ClickOn(Box(Main.frmAccount_, "tbxEmail"));
            return keyboard;
        }

        /// <summary>Presses the key of each character, on the first page that has it.</summary>
        private static void Type(frm50_4_form keyboard, string keys)
        {
            var pages = Get<TabControl>(keyboard, "tabControl50").TabPages.Cast<TabPage>();
            foreach (char key in keys)
            {
                // Pages are searched in tab order, so a caption present on several pages is
                // pressed on the first; First throws when no key has the character, failing the
                // test.
                Call(keyboard, "btn50Click", pages.SelectMany(page => page.Controls.OfType<Btn50>()).First(b => b.Text == key.ToString()), EventArgs.Empty);
            }
        }

        private static string[] Words(frm50_4_form keyboard)
        {
            return Get<ListBox>(keyboard, "WordList").Items.Cast<string>().ToArray();
        }

        private static void Choose(frm50_4_form keyboard, string word)
        {
            Get<ListBox>(keyboard, "WordList").SelectedItem = word;
            Click(keyboard, "WordList_Click");
        }

        private static void XKey(string action)
        {
            // Presses or releases the real left Control key, for code that reads the keyboard
            // state rather than events.
            Xdotool(action + " Control_L");
        }

        private static void Xdotool(string arguments)
        {
            // WaitForExit makes the key event or focus change complete before the test continues.
            Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false }).WaitForExit();
        }

        [Fact]
        public void ClickOnATextBoxOpensTheKeyboardBelowItByTheLaunchMode()
        {
            Start();
            Main.frmSendMail_.Show();
            Main.frmReplyForm_.Show();
            Main.frmAddress_.Show();
            Click(Main, "btnShowMailAccount_Click");
            var update = new frmUpdateAddress(Main, "名前", "a@example.com");
            update.Show();
            foreach (var pair in new[] { Tuple.Create<Form, string>(Main.frmSendMail_, "tbxTo"), Tuple.Create<Form, string>(Main.frmReplyForm_, "tbxTitle"),
                Tuple.Create<Form, string>(Main.frmAddress_, "tbxName"), Tuple.Create<Form, string>(Main.frmAccount_, "tbxEmail"), Tuple.Create<Form, string>(update, "tbxEmail") })
            {
                var box = Box(pair.Item1, pair.Item2);
                ClickOn(box);
                var keyboard = KeyboardOf(pair.Item1);
                Assert.True(keyboard.Visible, pair.Item1.Name);
                Assert.Same(box, keyboard.textControl);
                // Expected spot: left edges added, top 64 pixels below the box bottom; a form at
                // (100, 50) with a box at (10, 20) of height 23 gives (110, 157).
                Assert.Equal(new Point(pair.Item1.Left + box.Left, pair.Item1.Top + box.Top + box.Height + 64), keyboard.Location);
                keyboard.Hide();
            }
            ClickOn(Box(Main.frmSendMail_, "tbxContent"));
            // The body box is handled differently: the keyboard opens 32 pixels below the cursor's
            // Y.
            Assert.Equal(Cursor.Position.Y + 32, KeyboardOf(Main.frmSendMail_).Top);

            var account = KeyboardOf(Main.frmAccount_);
            var email = Box(Main.frmAccount_, "tbxEmail");
            // KeyState is static, so each pass resets Shift and Alt, and CLICKONLY is set again
            // afterwards for later tests.
            foreach (var mode in new[] { EKeyMode.SHIFT, EKeyMode.ALT, EKeyMode.NONE })
            {
                KeyState.ekeymode = mode;
                account.Hide();
                ClickOn(email);
                Assert.False(account.Visible);
                KeyState.setPressShift(true);
                KeyState.setPressAlt(true);
                ClickOn(email);
                // In these modes a plain click keeps the keyboard hidden; with Shift and Alt held
                // it opens for SHIFT and ALT but not NONE.
                Assert.Equal(mode != EKeyMode.NONE, account.Visible);
                KeyState.setPressShift(false);
                KeyState.setPressAlt(false);
            }
            KeyState.ekeymode = EKeyMode.CLICKONLY;

            ClickOn(email);
            XKey("keydown");
            // Control is held while the hide timer ticks, and that must hide the keyboard.
            Click(account, "timer_for_hide_Tick");
            XKey("keyup");
            Assert.False(account.Visible);
        }

        [Fact]
        public void PagesAreLaidOutAndAKeyAddsItsCharacter()
        {
            var keyboard = OpenKeyboard();
            var tabs = Get<TabControl>(keyboard, "tabControl50");
            Assert.Equal(new[] { "かな", "がぎ", "ばぴ", "カナ", "ガギ", "パピ", "a-z", "A-Z", "電卓", "数字", "半角記号", "全角記号" },
                tabs.TabPages.Cast<TabPage>().Select(page => page.Text));
            Func<string, string, Point> at = (page, key) => tabs.TabPages.Cast<TabPage>().Single(p => p.Text == page)
                .Controls.OfType<Btn50>().Single(b => b.Text == key).Location;
            // The points fit a 4-pixel margin and 42-pixel pitch: ら in column 8 sits at 4 + 8 × 42
            // = 340, よ in row 2 at 4 + 2 × 42 = 88.
            Assert.Equal(new Point(46, 4), at("かな", "か"));
            Assert.Equal(new Point(298, 88), at("かな", "よ"));
            Assert.Equal(new Point(340, 4), at("かな", "ら"));
            Assert.Equal(new Point(4, 46), at("a-z", "k"));
            Assert.Equal(new Point(4, 130), at("a-z", "0"));
            Assert.Equal(new Point(4, 46), at("電卓", "7"));

            userdicSingleton.addWord("か", "蚊");
            Type(keyboard, "か");
            // The typed kana stays in the candidate box while the dictionary word is the only one
            // listed.
            Assert.Equal("か", Box(keyboard, "tbxCandidate").Text);
            Assert.Equal(new[] { "蚊" }, Words(keyboard));
        }

        [Fact]
        public void CandidatesComeFromHistoryUserDictionaryAndServiceEachOnce()
        {
            var keyboard = OpenKeyboard();
            using (var context = new DAOContext(AccessConstring.mainConString))
            {
                context.OpenConnection();
                new historyDAO(context).insertNew("かんじ", "感じ");
                context.CloseConnection();
            }
            userdicSingleton.addWord("かんじ", "幹事");
            userdicSingleton.addWord("かんじ", "感じ");
            Type(keyboard, "かんじ");
            // History's 感じ and the dictionary's 幹事 and 感じ merge, with 感じ once and first.
            Assert.Equal(new[] { "感じ", "幹事" }, Words(keyboard));

            // After this menu click the rebuilt list adds the service's words: 漢字 after the local
            // ones, カンジ among them, and no word twice.
            Main.VJENormalMenuItem.PerformClick();
            Call(keyboard, "refleshWordsList");
            var words = Words(keyboard);
            Assert.Equal(new[] { "感じ", "幹事", "漢字" }, words.Take(3));
            Assert.Contains("カンジ", words);
            Assert.Equal(words.Length, words.Distinct().Count());

            Main.VJENormalMenuItem.PerformClick();
            Main.VJEPredictMenuItem.PerformClick();
            // With the predict item chosen, the reading かんじょ must offer 感情.
            Type(keyboard, "ょ");
            Assert.Contains("感情", Words(keyboard));
        }

        [Fact]
        public void ChosenWordIsSentRecordedAndFollowedByItsNextWords()
        {
            var keyboard = OpenKeyboard();
            using (var context = new DAOContext(AccessConstring.mainConString))
            {
                context.OpenConnection();
                // Links 字 to です, which should be listed once a word ending in 字 is chosen.
                new lastStringDAO(context).insertNew("字", "です");
                context.CloseConnection();
            }
            userdicSingleton.addWord("かんじ", "漢字");
            Type(keyboard, "かんじ");
            Choose(keyboard, "漢字");
            // Choosing clears the reading, lists です, stores 漢字 for かんじ in history and counts 1 for
            // the reading's last kana じ.
            Assert.Equal("", Box(keyboard, "tbxCandidate").Text);
            Assert.Equal(new[] { "です" }, Words(keyboard));
            Assert.Equal("漢字", Table(AccessConstring.mainConString, "select * from history where 読み = 'かんじ'").Rows[0]["変換後文字列"]);
            Assert.Equal(1, Table(AccessConstring.mainConString, "select cnt from laststring where 最後の文字 = 'じ'").Rows[0]["cnt"]);

            Get<CheckBox>(keyboard, "chkIsPassword").Checked = true;
            Type(keyboard, "かんじ");
            Choose(keyboard, "漢字");
            // With the password box checked the choice is not counted: cnt stays 1.
            Assert.Equal(1, Table(AccessConstring.mainConString, "select cnt from laststring where 最後の文字 = 'じ'").Rows[0]["cnt"]);

            Type(keyboard, "あい");
            Click(keyboard, "btn1MojiDelete_Click");
            Assert.Equal("あ", Box(keyboard, "tbxCandidate").Text);
            // Deleting trims the reading by one kana; the no-conversion button and, below, the
            // space key each clear it.
            Click(keyboard, "btnNoTransformAddomg_Click");
            Assert.Equal("", Box(keyboard, "tbxCandidate").Text);
            Type(keyboard, "う");
            Call(keyboard, "btnSpace_Click", keyboard, EventArgs.Empty);
            Assert.Equal("", Box(keyboard, "tbxCandidate").Text);
        }

        [Fact]
        public void EnterArrowAndBackspaceKeysGoToTheTextBox()
        {
            Start();
            Main.frmSendMail_.Show();
            var body = Box(Main.frmSendMail_, "tbxContent");
            ClickOn(body);
            var keyboard = KeyboardOf(Main.frmSendMail_);
            // SendKeys types into the form that has the X input focus; with no window manager
            // here, the mail form is given it as a desktop would on a click.
            Xdotool("windowfocus --sync " + Main.frmSendMail_.Handle);
            // Lets the form handle the focus change before the keys are sent.
            Application.DoEvents();
            body.Text = "ab";
            body.SelectionStart = 2;
            Click(keyboard, "btnLeft_Click");
            // With the caret after "ab", left then enter splits it into two lines; backspace joins
            // them again.
            Click(keyboard, "btnEnter_Click");
            Assert.Equal(new[] { "a", "b" }, body.Lines);
            Click(keyboard, "btn1MojiDelete_Click");
            Assert.Equal("ab", body.Text);
        }

        [Fact]
        public void UserDictionaryEntriesAreListedAddedDeletedAndKept()
        {
            Directory.CreateDirectory(Path.Combine(DataDirectory, "App_Data"));
            // Written before Start so the program loads it: one reading and word per line, tab
            // separated.
            File.WriteAllText(Path.Combine(DataDirectory, "App_Data", "userdic.txt"), "やまだ\t山田\n");
            Start();
            var dictionary = Main.frmUserDic_;
            dictionary.Show();
            var list = Get<ListView>(dictionary, "listWords");
            Assert.Equal("山田", list.Items[0].SubItems[1].Text);

            Box(dictionary, "tbxReading").Text = "すずき";
            Box(dictionary, "tbxWord").Text = "鈴木";
            Click(dictionary, "btnAdd_Click");
            // Entries are listed by reading, and the new word is found by getTranslatedWords at
            // once.
            Assert.Equal(new[] { "すずき", "やまだ" }, list.Items.Cast<ListViewItem>().Select(item => item.Text));
            Assert.Equal(new[] { "鈴木" }, userdicSingleton.getTranslatedWords("すずき"));

            Restart();
            dictionary = Main.frmUserDic_;
            dictionary.Show();
            list = Get<ListView>(dictionary, "listWords");
            // Two entries remain after the restart, so the addition was saved; deleting the second
            // leaves only the new line in the file.
            list.Items[1].Selected = true;
            Click(dictionary, "btnDelete_Click");
            Assert.Equal(new[] { "すずき" }, list.Items.Cast<ListViewItem>().Select(item => item.Text));
            Assert.Equal(new[] { "すずき\t鈴木" }, File.ReadAllLines(Path.Combine(DataDirectory, "App_Data", "userdic.txt")));
        }

        [Fact]
        public void KeyboardZoomsAndIsDraggedByItsTopBar()
        {
            var keyboard = OpenKeyboard();
            var key = Get<TabControl>(keyboard, "tabControl50").TabPages[0].Controls.OfType<Btn50>().First();
            Size size = keyboard.Size;
            // Five wheel notches (5 × 120) scale the keyboard to 150%, integer math: a width of
            // 602 becomes 903, and a key width of 63 is expected.
            Call(Get<WheelButton>(keyboard, "btnWheel"), "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 5 * 120));
            Assert.Equal(63, key.Width);
            Assert.Equal(size.Width * 150 / 100, keyboard.Width);

            Point start = keyboard.Location;
            Call(keyboard, "pnlMove_MouseDown", keyboard, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Call(keyboard, "pnlMove_MouseMove", keyboard, new MouseEventArgs(MouseButtons.Left, 0, 30, 25, 0));
            // Dragging the top bar from (10, 10) to (30, 25) moves the keyboard by the same
            // offset, 20 right and 15 down.
            Assert.Equal(new Point(start.X + 20, start.Y + 15), keyboard.Location);
        }

        [Fact]
        public void ListPickerWritesTheClickedItemIntoItsTextBox()
        {
            var box = new TextBox();
            var picker = new frmList(box);
            picker.listItems.Items.AddRange(new object[] { "東京", "大阪" });
            picker.Show();
            picker.listItems.SelectedIndex = 1;
            Click(picker, "listItems_Click");
            // Clicking the second item writes 大阪 into the box given to the picker, then hides the
            // picker.
            Assert.Equal("大阪", box.Text);
            Assert.False(picker.Visible);
        }
    }
}
