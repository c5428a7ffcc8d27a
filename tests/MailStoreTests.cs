/*
 * Tests the mail program's local store through its forms: the inbox list and sender tabs, the
 * address book, the account, the trash, sorting into tabs, tab-separated export and import, the
 * zoom wheel, and settings kept across a restart. Each test seeds rows through the DAOs and then
 * starts the main form. It drives the controls by reflection or PerformClick and answers dialogs
 * through callbacks passed to WithDialogs, whose returned texts are compared with the expected
 * messages. Results are read back both from the controls and from the database tables through
 * Table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using KHRegistory;
using SYMEDOR.Classes;
using SYMEDOR.Forms;
using SYMEDOR.UserClass;
using Xunit;
using メールのみ.DAOLayer;
using メールのみ.Forms;
using 東彼コミュメールアプリ.Classes;

namespace Tests
{
    public class MailStoreTests : MailProgramTest
    {
        /// <summary>
        /// Base receive time. Tests add whole days to it, so the receive order, and with it the
        /// list order, is known in advance.
        /// </summary>
        private readonly DateTime day = new DateTime(2026, 11, 1, 10, 0, 0);

        /// <summary>
        /// The one-argument insert adds the tab itself, and the two-argument insert assigns the
        /// sender to it. The list test needs both rows before the mail appears under the tab.
        /// </summary>
        private static void AddTab(string tab, string sender)
        {
            using (var context = new SYMEDOR.DAOs.DAOContext(AccessConstring.conString))
            {
                context.OpenConnection();
                new tabDAO(context).Insert(tab);
                new tabDAO(context).Insert(tab, sender);
                context.CloseConnection();
            }
        }

        /// <summary>The window's list lies inside its client area, below the zoom and button panels.</summary>
        private static void AssertListFits(Form form)
        {
            var list = Get<ListView>(form, "listView1");
            // The list may be narrower than the client area but must reach exactly its bottom
            // edge. On failure the message shows both rectangles.
            Assert.True(list.Right <= form.ClientSize.Width && list.Bottom == form.ClientSize.Height, list.Bounds + " in " + form.ClientSize);
        }

        private DataTable Addresses()
        {
            // Ordered by ID, so row 0 is the first address added.
            return Table(AccessConstring.conString, "select Email, 名前 from address order by ID");
        }

        [Fact]
        public void ListShowsNewestMailsAndSortedSendersInTheirTab()
        {
            // 101 inbox mails one day apart, then one much later from a sender with its own tab.
            for (int i = 0; i < 101; i++)
            {
                StoreMail("件名" + i, "本文", "a@example.com", day.AddDays(i));
            }
            StoreMail("友達から", "本文", "友達 <friend@example.com>", day.AddDays(200));
            AddTab("友達", "友達 <friend@example.com>");
            Start();

            var inbox = List("受信メール");
            // Only the 99 newest inbox mails are listed, newest first: 件名100 down to 件名2, so 件名1
            // and 件名0 are left out.
            Assert.Equal(99, inbox.Items.Count);
            Assert.Equal("件名100", Titles(inbox)[0]);
            Assert.Equal("件名2", Titles(inbox)[98]);
            // The friend's mail, although the newest, is listed only under its own tab, since
            // 件名100 heads the inbox.
            Assert.Equal(new[] { "友達から" }, Titles(List("友達")));
        }

        [Fact]
        public void DoubleClickOpensTheMailWithItsLineBreaks()
        {
            StoreMail("件名", "一行目[BR]二行目", "a@example.com", day);
            Start();
            Select(List("受信メール"), 0);
            Click(Main, "listView1_DoubleClick");

            Assert.True(Main.frmMailForm_.Visible);
            // The stored [BR] marker comes back as a real line break in the viewer.
            Assert.Equal("一行目" + Environment.NewLine + "二行目", Box(Main.frmMailForm_, "tbxContent").Text);
        }

        [Fact]
        public void AddressBookAddsEditsAndDeletes()
        {
            Start();
            Click(Main, "btnShowAddressBook_Click");
            var book = Main.frmAddress_;
            AssertListFits(book);

            // An empty address is refused with a prompt, and no row is stored.
            Assert.Equal(new[] { "メール住所を入力して下さい。" }, WithDialogs(() => Click(book, "btnAddMailAddress_Click")));
            Assert.Empty(Addresses().Rows);

            Box(book, "tbxEmail").Text = "taro@example.com";
            WithDialogs(() => Click(book, "btnAddMailAddress_Click"));
            // With no name typed, the address itself is stored as the name.
            Assert.Equal("taro@example.com", Addresses().Rows[0]["名前"]);

            var list = Get<ListView>(book, "listView1");
            Select(list, 0);
            // A double-click opens an edit dialog, and the name typed there replaces the stored
            // one in the same row.
            WithDialogs(() => Click(book, "listView1_DoubleClick"), dialog =>
            {
                Box(dialog, "tbxName").Text = "太郎";
                Click(dialog, "btnAddMailAddress_Click");
            });
            Assert.Equal("太郎", Addresses().Rows[0]["名前"]);

            Select(list, 0);
            // Delete asks first and then reports, and both messages use the entry's name.
            Assert.Equal(new[] { "太郎を削除してよろしいですか？", "太郎を削除しました。" }, WithDialogs(() => Click(book, "btnDeleteMailAddress_Click")));
            Assert.Empty(Addresses().Rows);
        }

        [Fact]
        public void SenderIsRegisteredFromAnOpenedOrTrashedMail()
        {
            Start();
            // Puts the mail straight into both viewer forms, skipping the list.
            var mail = new メールのみ.frmMailOnly.EmailData { From = "花子 <hanako@example.com>", To = "me@example.com", content = "" };
            Main.frmMailForm_.setData(mail);
            Main.frmReadOnlyMail_.setData(mail);

            // The name prompt comes up holding the display name from the From header. Any other
            // dialog is only acknowledged.
            Action<Form> name = dialog =>
            {
                if (dialog is InputForm)
                {
                    Assert.Equal("花子", Get<TextBox>(dialog, "tbxInput").Text);
                    Click(dialog, "btnOK_Click");
                }
                else
                {
                    Ok(dialog);
                }
            };
            WithDialogs(() => Click(Main.frmMailForm_, "btnRegistAddress_Click"), name);
            WithDialogs(() => Click(Main.frmReadOnlyMail_, "btnRegistAddress_Click"), name);

            var rows = Addresses().Rows.Cast<DataRow>().Select(row => row["Email"] + " " + row["名前"]);
            // Each form adds one row with the address split from the name. The second, identical
            // entry is not refused.
            Assert.Equal(new[] { "hanako@example.com 花子", "hanako@example.com 花子" }, rows);

            // Cancelling the prompt shows a cancellation message and adds no third row.
            Assert.Equal(new[] { "入力", "キャンセルしました。" }, WithDialogs(() => Click(Main.frmMailForm_, "btnRegistAddress_Click"),
                dialog => { if (dialog is InputForm) Click(dialog, "btnCancel_Click"); else Ok(dialog); }));
            Assert.Equal(2, Addresses().Rows.Count);
        }

        [Fact]
        public void AccountIsEditedAndSavedWithEncryptedPasswords()
        {
            Start();
            Click(Main, "btnShowMailAccount_Click");
            var account = Main.frmAccount_;
            // The account fields are read-only until Edit is pressed, and Update locks them again.
            Assert.False(Box(account, "tbxEmail").Enabled);

            Click(account, "btnEdit_Click");
            Assert.True(Box(account, "tbxEmail").Enabled);
            Box(account, "tbxEmail").Text = "me@example.com";
            Box(account, "tbxPassword").Text = "pop-secret";
            Box(account, "tbxSMTPPass").Text = "smtp-secret";
            Box(account, "tbxSMTPPortNo").Text = "587";
            Assert.Equal(new[] { "自分のメール住所を更新しました。" }, WithDialogs(() => Click(account, "btnUpdate_Click")));

            var row = Table(AccessConstring.conString, "select * from account").Rows[0];
            // Both passwords are stored encrypted and decrypt back with one key, while the form
            // keeps showing the plain text.
            Assert.NotEqual("pop-secret", row["Password"]);
            Assert.Equal("pop-secret", Crypt.DecryptString((string)row["Password"], "ENCRYPTION_KEY_PLACEHOLDER"));
            Assert.Equal("smtp-secret", Crypt.DecryptString((string)row["SMTPPass"], "ENCRYPTION_KEY_PLACEHOLDER"));
            Assert.Equal("pop-secret", Box(account, "tbxPassword").Text);
            Assert.Equal("587", Box(account, "tbxSMTPPortNo").Text);
            Assert.False(Box(account, "tbxEmail").Enabled);
        }

        [Fact]
        public void DeletedMailsGoToTheTrashAndBack()
        {
            StoreMail("一通目", "本文", "a@example.com", day);
            StoreMail("二通目", "本文", "a@example.com", day.AddDays(1));
            StoreMail("三通目", "本文", "a@example.com", day.AddDays(2));
            Start();
            Select(List("受信メール"), 0, 1, 2);
            // One confirmation moves all three selected mails to the trash, and the report carries
            // the count.
            Assert.Equal(new[] { "メールを削除してよろしいですか？", "メールを 3件 削除しました。" }, WithDialogs(() => Click(Main, "btnDeleteMail_Click")));
            Assert.Empty(List("受信メール").Items);

            Click(Main, "btnGotoGmibako_Click");
            var trash = Get<ListView>(Main.frmTrash_, "listView1");
            // The trash lists the newest mail first.
            Assert.Equal(new[] { "三通目", "二通目", "一通目" }, Titles(trash));
            AssertListFits(Main.frmTrash_);

            Select(trash, 0);
            Click(Main.frmTrash_, "listView1_DoubleClick");
            Assert.True(Main.frmReadOnlyMail_.Visible);
            Assert.Equal("三通目", Box(Main.frmReadOnlyMail_, "tbxTitle").Text);

            Select(trash, 0);
            // Undo returns the selected mail to the inbox.
            WithDialogs(() => Click(Main.frmTrash_, "btnUndo_Click"));
            Assert.Equal(new[] { "三通目" }, Titles(List("受信メール")));

            Select(trash, 0);
            // Permanent deletion removes the row itself. Of three stored rows two remain: 三通目 in
            // the inbox and 一通目 in the trash.
            Assert.Equal(new[] { "メールを完全に削除してよろしいですか？", "メールを 1件 削除しました。" }, WithDialogs(() => Click(Main.frmTrash_, "btnDeleteMail_Click")));
            Assert.Equal(new[] { "一通目" }, Titles(trash));
            Assert.Equal(2, Table(AccessConstring.conString, "select * from email").Rows.Count);
        }

        [Fact]
        public void RecipientIsPickedFromTheAddressBookAndTheMailWindowTakesInputAgain()
        {
            Start();
            // 住所録 is used from the menu first: its window is then among the open forms.
            Get<Button>(Main, "btnShowAddressBook").PerformClick();
            var book = Main.frmAddress_;
            Box(book, "tbxEmail").Text = "taro@example.com";
            Box(book, "tbxName").Text = "太郎";
            WithDialogs(() => Get<Button>(book, "btnAddMailAddress").PerformClick());
            // Five wheel notches zoom to 150, which the close saves; each dialog comes up at it.
            Call(Get<WheelButton>(book, "btnWheel"), "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 5 * 120));
            // The zoomed size of the address book. Every picker dialog opened later is expected to
            // come up at this size.
            var zoomed = book.Size;
            Get<Button>(book, "btnClose").PerformClick();
            Assert.False(book.Visible);
            var sizes = new List<Size>();

            // The new-mail and reply forms both open the same picker.
            foreach (Form form in new Form[] { Main.frmSendMail_, Main.frmReplyForm_ })
            {
                form.Show();
                WithDialogs(() => Get<Button>(form, "btnChangeTo").PerformClick(), dialog =>
                {
                    // The picker is live while shown. After each way out, by double-click or by
                    // close, the caller and the main window must be enabled again.
                    Assert.True(dialog.Enabled);
                    sizes.Add(dialog.Size);
                    DoubleClick(Select(Get<ListView>(dialog, "listView1"), 0));
                });
                Assert.Equal("\"太郎\" <taro@example.com>", Box(form, "tbxTo").Text);
                Assert.True(form.Enabled && Main.Enabled);

                Box(form, "tbxTo").Text = "hanako@example.com";
                WithDialogs(() => Get<Button>(form, "btnChangeTo").PerformClick(), dialog =>
                {
                    sizes.Add(dialog.Size);
                    Get<Button>(dialog, "btnClose").PerformClick();
                });
                // Closing the picker without a choice leaves the typed recipient unchanged.
                Assert.Equal("hanako@example.com", Box(form, "tbxTo").Text);
                Assert.True(form.Enabled && Main.Enabled);
            }
            // Two picker openings per form, all four at the zoomed size.
            Assert.Equal(new[] { zoomed, zoomed, zoomed, zoomed }, sizes);
        }

        [Fact]
        public void SendersAreSortedIntoTabsAndBack()
        {
            StoreMail("友達から", "本文", "友達 <friend@example.com>", day);
            StoreMail("先生から", "本文", "先生 <teacher@example.com>", day.AddDays(1));
            Start();
            // 振り分け from the list's menu; every way out of the dialog gives the main window back.
            var sizes = new List<Size>();
            // Selects the inbox mail at the index, opens the sort dialog from the list's context
            // menu and passes every dialog to the answer. It records the sort dialog's size on
            // each opening.
            Action<int, Action<Form>> deal = (index, answer) =>
            {
                Select(List("受信メール"), index);
                WithDialogs(() => List("受信メール").ContextMenu.MenuItems[0].PerformClick(), dialog =>
                {
                    if (dialog is frmSelectTab) sizes.Add(dialog.Size);
                    answer(dialog);
                });
                Assert.True(Main.Enabled);
            };
            // 振分先作成, then the given button of the name prompt.
            Func<string, Action<Form>> newTab = button => dialog => Get<Button>(dialog, dialog is frmSelectTab ? "btnNewTab" : button).PerformClick();

            // Five wheel notches zoom to 150, which the close saves; each later showing keeps it.
            deal(1, dialog =>
            {
                // The first sort dialog is zoomed and then cancelled. Its sizes before and after
                // the wheel are both recorded.
                Call(Get<WheelButton>(dialog, "btnWheel"), "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 5 * 120));
                sizes.Add(dialog.Size);
                Get<Button>(dialog, "btnCancel").PerformClick();
            });
            // Cancelling the name prompt creates no tab rows.
            deal(1, newTab("btnCancel"));
            Assert.Empty(Table(AccessConstring.conString, "select * from tab").Rows);

            deal(1, dialog =>
            {
                // The name prompt receives the tab name, and the sort dialog receives its new-tab
                // button.
                if (!(dialog is frmSelectTab)) Get<TextBox>(dialog, "tbxInput").Text = "知り合い";
                newTab("btnOK")(dialog);
            });
            // Index 1 is the friend's older mail, since the inbox shows newest first.
            Assert.Equal(new[] { "友達から" }, Titles(List("知り合い")));

            deal(0, dialog =>
            {
                var tabs = Get<ListBox>(dialog, "listTabs");
                tabs.SelectedItem = "知り合い";
                // Double-clicking an existing tab in the dialog moves the other mail there, which
                // empties the inbox.
                DoubleClick(tabs);
            });
            Assert.Equal(new[] { "先生から", "友達から" }, Titles(List("知り合い")));
            Assert.Empty(List("受信メール").Items);
            Assert.NotEqual(sizes[0], sizes[1]);
            // sizes[0] is the first opening before the wheel, and sizes[1] is the same dialog
            // after it. The three later openings all match sizes[1].
            Assert.Equal(Enumerable.Repeat(sizes[1], 4), sizes.Skip(1));

            // After a refresh of the list the tab's menu is still there, and its question can be declined.
            Click(Main, "btnSearch_Click");
            Select(List("知り合い"), 0);
            WithDialogs(() => List("知り合い").ContextMenu.MenuItems[0].PerformClick(),
                dialog => dialog.Controls.OfType<Button>().Single(button => button.DialogResult == DialogResult.Cancel).PerformClick());
            Assert.Equal(new[] { "先生から", "友達から" }, Titles(List("知り合い")));
            // On the second attempt the selected 先生から goes back to the inbox.
            Assert.Equal(new[] { "元に戻しますか？" }, WithDialogs(() => List("知り合い").ContextMenu.MenuItems[0].PerformClick()));
            Assert.Equal(new[] { "先生から" }, Titles(List("受信メール")));
            Select(List("知り合い"), 0);
            // Returning the last mail removes the tab page and its table rows, leaving only the
            // inbox tab.
            WithDialogs(() => Click(Main, "lvMenuUnDealClick"));
            Assert.Equal(new[] { "受信メール" }, Get<TabControl>(Main, "tabControl1").TabPages.Cast<TabPage>().Select(tab => tab.Text));
            Assert.Empty(Table(AccessConstring.conString, "select * from tab").Rows);
        }

        [Fact]
        public void MailsAreExportedAsShiftJisTsvAndImportedBack()
        {
            // The body holds [BR], CR LF, a tab and a backslash, and delflag is 1, to test both
            // escaping and the flag.
            StoreMail("日本語の件名", "本文[BR]二行目\r\n\t三行目\\", "差出人 <a@example.com>", day, 1);
            Start();
            string file = Path.Combine(DataDirectory, "mails.tsv");
            WithDialogs(() => Click(Main, "menuExportClick"), dialog => ChooseFile(dialog, file));

            var lines = File.ReadAllLines(file, Encoding.GetEncoding("Shift_JIS"));
            // The header line ends each column name with a tab, the last one included.
            Assert.Equal("ID\t件名\t本文\t差出人名前\t宛先名前\tUID\t受信日時\tdelflag\t", lines[0]);
            // In the file, control characters become backslash escapes: CR LF as \r\n, tab as \t
            // and a backslash doubled. [BR] stays as written.
            Assert.StartsWith("1\t日本語の件名\t本文[BR]二行目\\r\\n\\t三行目\\\\\t差出人 <a@example.com>\tme@example.com\tuid-日本語の件名\t" + day, lines[1]);

            WithDialogs(() => Click(Main, "menuImportClick"), dialog => ChooseFile(dialog, file));
            // Import adds a new row, ID 2, next to ID 1. Its body, receive time and delflag match
            // the originals.
            var imported = Table(AccessConstring.conString, "select * from email where ID = 2").Rows[0];
            Assert.Equal("日本語の件名", imported["件名"]);
            Assert.Equal("本文[BR]二行目\r\n\t三行目\\", imported["本文"]);
            Assert.Equal(day, imported["受信日時"]);
            Assert.Equal(1, imported["delflag"]);
        }

        [Fact]
        public void ChoicesPositionsAndZoomsAreKeptAcrossARestart()
        {
            Start();
            // Each choice set from here on is read back after the restart.
            Main.VJEPredictMenuItem.PerformClick();
            Main.raiseSoftKeyboardBigRadioCheckItem[1].PerformClick();
            Get<CheckBox>(Main, "chkAutoPOP3").Checked = true;
            Click(Main, "chkAutoPOP3_Click");
            Get<ComboBox>(Main, "cmbGettingMailNumber").SelectedIndex = 2;
            Main.Left = 200;
            Click(Main, "btnGotoGmibako_Click");
            Main.frmTrash_.Top = 123;
            Main.frmTrash_.Left = 45;
            Box(Main.frmTrash_, "tbxWheel").Text = "150";
            Click(Main.frmTrash_, "btnClose_Click");
            // Set to CLICKONLY before the restart, so the SHIFT asserted after it is set by the
            // program on start-up.
            KeyState.ekeymode = EKeyMode.CLICKONLY;

            Restart();
            Assert.True(Main.VJEPredictMenuItem.Checked);
            Assert.False(Main.VJENormalMenuItem.Checked);
            Assert.True(Main.raiseSoftKeyboardBigRadioCheckItem[1].Checked);
            Assert.False(Main.raiseSoftKeyboardBigRadioCheckItem[0].Checked);
            Assert.Equal(EKeyMode.SHIFT, KeyState.ekeymode);
            Assert.True(Get<CheckBox>(Main, "chkAutoPOP3").Checked);
            Assert.Equal(2, Get<ComboBox>(Main, "cmbGettingMailNumber").SelectedIndex);
            Assert.Equal(200, Main.Left);
            Click(Main, "btnGotoGmibako_Click");
            Assert.Equal(123, Main.frmTrash_.Top);
            Assert.Equal(45, Main.frmTrash_.Left);
            Assert.Equal("150", Box(Main.frmTrash_, "tbxWheel").Text);
            // Reset again, because KeyState.ekeymode is static and outlives this test.
            KeyState.ekeymode = EKeyMode.CLICKONLY;

            // The user's close only hides each window; at an exit or shutdown none holds the program.
            foreach (Form form in new Form[] { Main.frmMailForm_, Main.frmReplyForm_, Main.frmAddress_, Main.frmSendMail_, Main.frmAccount_,
                Main.frmTrash_, Main.frmReadOnlyMail_, Main.frmUserDic_, Main.frmSelectTab_, Get<frm50_4_form>(Main.frmSendMail_, "frm50_4_form_") })
            {
                // Each window is tried with the same three close reasons.
                foreach (var reason in new[] { CloseReason.UserClosing, CloseReason.WindowsShutDown, CloseReason.ApplicationExitCall })
                {
                    var closing = new FormClosingEventArgs(reason, false);
                    Call(form, "OnFormClosing", closing);
                    // Only a user close is cancelled, which keeps the window for reuse. Shutdown
                    // and exit calls go through.
                    Assert.Equal(reason == CloseReason.UserClosing, closing.Cancel);
                }
            }
        }

        [Fact]
        public void ZoomScalesFromTheOriginalSizesWithinItsLimits()
        {
            Start();
            Click(Main, "btnShowMailAccount_Click");
            var account = Main.frmAccount_;
            var wheel = Get<WheelButton>(account, "btnWheel");
            var email = Box(account, "tbxEmail");
            // The original top and font size. Every zoom is computed from these, not from the
            // current size.
            int top = email.Top;
            float font = email.Font.Size;

            Action<int> turn = notches => Call(wheel, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, notches * 120));
            turn(5);
            Assert.Equal("150", Box(account, "tbxWheel").Text);
            // Five notches of 120 raise the zoom by 10 each, to 150, so a top of 40 would become
            // 60.
            Assert.Equal(top * 150 / 100, email.Top);
            Assert.Equal(font * 1.5f, email.Font.Size, 2);
            // Ten more notches would reach 250, but the zoom stops at 200.
            turn(10);
            Assert.Equal("200", Box(account, "tbxWheel").Text);
            Assert.Equal(top * 2, email.Top);
            // Twenty notches down would reach 0, but the zoom stops at 50.
            turn(-20);
            Assert.Equal("50", Box(account, "tbxWheel").Text);
            Assert.Equal(top / 2, email.Top);
            // From 50, five notches up return to 100 and restore the original top and font
            // exactly.
            turn(5);
            Assert.Equal(top, email.Top);
            Assert.Equal(font, email.Font.Size);
        }

        [Fact]
        public void MenusOpenTheUserDictionaryAndTheContactPage()
        {
            // A shell script named IEXPLORE.EXE, put first on PATH, writes the arguments it is
            // started with to a .args file beside it.
            string browser = Path.Combine(DataDirectory, "IEXPLORE.EXE");
            File.WriteAllText(browser, "#!/bin/sh\necho \"$@\" > \"$0.args\"\n");
            // The script is made executable so that it can be started. The ':' PATH separator
            // matches a Unix-like host.
            System.Diagnostics.Process.Start("chmod", "+x " + browser).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", DataDirectory + ":" + Environment.GetEnvironmentVariable("PATH"));
            Start();
            var menus = Main.Menu.MenuItems;
            menus[3].MenuItems[0].PerformClick();
            Assert.True(Main.frmUserDic_.Visible);

            menus[4].MenuItems[0].PerformClick();
            // The contact item does not stay checked after the click.
            Assert.False(menus[4].MenuItems[0].Checked);
            // Polls up to 50 times at 100 ms, five seconds in all, for the script to write its
            // arguments.
            for (int i = 0; i < 50 && !File.Exists(browser + ".args"); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            // The script was started with the contact page address as its only argument.
            Assert.Equal("http://support.example/question", File.ReadAllText(browser + ".args").Trim());
        }
    }
}
