/*
 * Runs the main mail window: it downloads messages over POP3 into the database through the DAO
 * classes and lists them on tabs, where a mail goes to the first tab whose keyword list holds its
 * exact sender, or else to the 受信メール list. Form1_Load runs the licence check first and ends the
 * process unless the result is OK or an unexpired trial; only then does it restore size and zoom,
 * create the child forms, sync the user dictionary, fill the lists and build the menus. Settings
 * live in settingsSingleton under string keys, read at load and written on menu clicks and in
 * FormClosing. Two designer timers drive background work: a ten-minute one fetches mail while the
 * auto checkbox is ticked, and a 200 ms one copies the Ctrl, Shift and Alt key states into
 * KeyState. Zoom rescales controls from the original sizes recorded at load, so repeated changes
 * never compound.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using TKMP.Net;
using TKMP.Reader;
using System.Text;
using System.IO;
using System.Collections.Generic;
using SYMEDOR.UserClass;
using System.Linq;
using SYMEDOR.Classes;
using System.Data;
using SYMEDOR.DAOs;
using 波佐見弁利v2;
using メールのみ.UserClass;
using メールのみ.Forms;
using 東彼コミュメールアプリ.DAOLayer;
using メールのみ.DAOLayer;
using System.Diagnostics;
using System.Text.RegularExpressions;
using 東彼コミュメールアプリ.Classes;
using KHRegistory;
using settingsSingleton = 波佐見弁利v2.DAOs.settingsSingleton;
using userdicSingleton = 波佐見弁利v2.DAOs.userdicSingleton;

namespace メールのみ
{
    public class frmMailOnly : System.Windows.Forms.Form
    {
        private ListView listView1;
        private ColumnHeader 受信日時;
        private ColumnHeader 差出人;
        private ColumnHeader タイトル;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel statusBarPanel1;
        private ToolStripStatusLabel statusBarPanel2;
        private ToolStripStatusLabel statusBarPanel3;

        /// <summary>
        /// Registry key path handed to RegJudge in LisenceCheck; both key matching and the
        /// trial-date check read from it.
        /// </summary>
        private string registoryKey = @"Software\MLOL\sub0001";

        // メッセージログを保存するファイル名
        private string savedLogFileName = string.Empty;

        //送受信クラス
        private PopClient PopClient;

        public static MyTraceSource appTrace;
        /// <summary>
        /// Child forms are created once in Form1_Load and handed this form, then reused by Show
        /// calls instead of being recreated on every click.
        /// </summary>
        public frmMailForm frmMailForm_;
        public frmReplyMail frmReplyForm_;
        public frmAddress frmAddress_;
        public frmSendMail frmSendMail_;
        public frmAccount frmAccount_;
        public frmTrash frmTrash_;
        public frmReadOnlyMail frmReadOnlyMail_;
        public frmUserDic frmUserDic_;
        public frmSelectTab frmSelectTab_;

        /// <summary>
        /// Unscaled sizes captured in Form1_Load before any zoom is applied; ChangeViewRatio always
        /// multiplies these originals, so zooming to 150 and back to 100 restores the designer
        /// layout instead of compounding.
        /// </summary>
        private int pnl1OrgHeight = 0;
        private float listView1OrgFontSize;
        private int frmOrgHeight;
        private int frmOrgWidth;

        public string txtUserID = string.Empty;
        public string txtPassword = string.Empty;
        public string txtAddress = string.Empty;
        /// <summary>
        /// Set in makeMainMenu so the is* properties below can read the check state of the
        /// conversion options; they stay null until the menu is built.
        /// </summary>
        public System.Windows.Forms.MenuItem SocialIMEPredictMenuItem;
        public System.Windows.Forms.MenuItem SocialIMENormalMenuItem;
        public System.Windows.Forms.MenuItem VJEPredictMenuItem;
        public System.Windows.Forms.MenuItem VJENormalMenuItem;
        public System.Windows.Forms.MenuItem RaiseOnClickMenuItem;
        public System.Windows.Forms.MenuItem RaiseOnShiftClickMenuItem;
        public System.Windows.Forms.MenuItem RaiseOnAltClickMenuItem;
        /// <summary>
        /// The four keyboard-launch radio items, shared as one group; loaded from the
        /// KeyRaiseClickRase setting in makeMainMenu and written back in FormClosing.
        /// </summary>
        public BigRadioCheckItem[] raiseSoftKeyboardBigRadioCheckItem;

        private MyCheckBoxOrgKnowsSize chkAutoPOP3;
        /// <summary>
        /// Designer interval is 600000 ms, so the tick fires every ten minutes; it runs while the
        /// form lives and only does work when chkAutoPOP3 is checked.
        /// </summary>
        private Timer timer_pop3;
        private MyButtonOrgKnowsSize btnGetEmail;
        private RichTextBox richTextBox1;
        private MyButtonOrgKnowsSize btnNewMail;
        private MyButtonOrgKnowsSize btnShowAddressBook;
        private MyButtonOrgKnowsSize btnShowMailAccount;
        /// <summary>
        /// Ticks every 200 ms to poll the modifier keys; disposed with components when the form is
        /// disposed.
        /// </summary>
        private Timer timer_for_checkkey;
        private MyButtonOrgKnowsSize btnDeleteMail;
        private MyButtonOrgKnowsSize btnGotoGmibako;
        private WheelButton btnWheel;
        private TextBox tbxWheel;
        private Panel pnlWheel;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private MyLabelOrgKnowsSize myLabelOrgKnowsSize2;
        private MyLabelOrgKnowsSize myLabelOrgKnowsSize1;
        /// <summary>
        /// Holds the display limits 100 to 9999; its selected index is persisted under
        /// KeyCmbGettingMailNumberIndex and its text caps how many mails refleshMailData loads.
        /// </summary>
        private MyComboBoxOrgKnowsSize cmbGettingMailNumber;
        private Panel panel2;
        private Panel panel1;
        private ImageList imageList30x30;

        private IContainer components;

        /// <summary>
        /// Only builds the controls; licence check, settings, child forms and menus are all
        /// deferred to the Load event.
        /// </summary>
        public frmMailOnly()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Fetches every message on the server into the database in one blocking pass on the
        /// calling thread: connect, read header then body of each message, clean the body, insert a
        /// row, mark the server copy deleted, then close. A failed connection (false or an
        /// exception) writes 接続失敗 to the status bar, closes and drops the client and returns before
        /// anything is read.
        /// </summary>
        public void InsertEmailFromByPOP3(string pop3address, string userid, string password, int port)
        {

            //インスタンス作成
            this.PopClient = null;
            // The logon object carries the account credentials; the client is built fresh on every
            // call, so no connection state survives between fetches.
            IPopLogon logon = new BasicPopLogon(userid, password);
            this.PopClient = new PopClient(logon, pop3address, port);
            //メッセージのやりとり状態
            this.PopClient.MessageReceive += new MessageReceiveHandler(this.PopClient_MessageReceive);
            // Both protocol directions are echoed into richTextBox1 by the handlers below; they
            // must be attached before Connect so the greeting and login lines are logged.
            this.PopClient.MessageSend += new MessageSendHandler(this.PopClient_MessageSend);

            // The catch below mirrors the false-return branch so a thrown connect error leaves
            // PopClient null just like a refused one.
            try
            {
                //接続
                if (!this.PopClient.Connect())
                {
                    // Close before dropping the reference so a half-open socket is released.
                    this.statusBarPanel3.Text = "接続失敗";
                    this.PopClient.Close();
                    this.PopClient = null;
                    return;
                }
                else
                {
                    //接続成功
                    this.statusBarPanel3.Text = "接続成功";
                    // Appends a note when the connection is encrypted; with the fixed port 110
                    // passed by btnGetEmail_Click this depends on how the server negotiates.
                    if (this.PopClient.IsEncrypted)
                    {
                        this.statusBarPanel3.Text += " (通信は暗号化されています)";
                    }
                }
            }
            catch (Exception)
            {
                // Same cleanup as a refused connection, so callers see one failure path.
                this.statusBarPanel3.Text = "接続失敗";
                this.PopClient.Close();
                this.PopClient = null;
                return;
            }
            //フォルダ名を当日のにする yyyyMMdd
            string todayStr = System.DateTime.Now.ToString("yyyyMMdd");
            // Creates a folder under the application directory named with the eight-digit yyyyMMdd
            // date; CreateDirectory does nothing when it already exists, so a second fetch on the
            // same day is harmless.
            Directory.CreateDirectory(Application.StartupPath + @"\メール\" + todayStr);

            //メッセージ総数
            MailData[] mailDatas = this.PopClient.MailDatas;
            // Count kept for the final status line; zero messages skips the loop and reports 0件.
            int mailCount = mailDatas.Length;

            // Messages are processed strictly in server order and each is stored before it is
            // marked for deletion.
            for (int i = 0; i < mailDatas.Length; i++)
            {
                // Progress text counts from one, so the third of five messages shows 受信数  3 / 5.
                this.statusBarPanel1.Text = "受信数  " + (i + 1).ToString() + " / " + mailDatas.Length.ToString();

                MailData md = mailDatas[i];

                //ヘッダーのみダウンロード
                md.ReadHeader();

                // Header is downloaded first on its own so To, From and Subject can be read before
                // the body is fetched.
                MailReader hReader = new MailReader(md.HeaderStream, false);
                //ヘッダー情報を取得
                DateTime date = new TKMP.Reader.Header.DateTime(hReader).Value;
                string strto = hReader.HeaderCollection["To"];
                string strfrom = hReader.HeaderCollection["From"];
                string Subject = hReader.HeaderCollection["Subject"];
                // The server UID is stored with the row so a database record can be tied back to
                // the message it came from.
                string muid = md.UID;

                // Downloads the full message; the MailReader built on DataStream then decodes it
                // and MainText yields the body as text.
                md.ReadBody();

                //本文もダウンロードしたMailDataに対してMailReaderを作成することで
                //メールをいろいろ解釈し本文をテキストに含んだMailInfoを得る。
                MailReader reader = new MailReader(md.DataStream, false);
                // MainText is taken as the row body after tag stripping and blank-line marking.
                string body = reader.MainText;

                //htmlタグ除去
                body = StripTag(body);
                // Runs after StripTag; the [BR] marker uses square brackets, so the tag pattern
                // would not remove it in either order.
                body = CrLfToBR(body);

                //sqlにインサートするための処理
                using (var context = new DAOContext(AccessConstring.conString))
                {
                    // Each message opens and closes its own connection, so an exception partway
                    // leaves earlier messages inserted while later ones stay on the server.
                    context.OpenConnection();

                    EmailDAO em = new EmailDAO(context);
                    // Insert receives subject, cleaned body, raw From and To headers and UID; the
                    // receive time is not passed from here.
                    em.Insert(Subject, body, strfrom, strto, muid);

                    context.CloseConnection();
                }

                // Marks the server copy for deletion only after the insert returned; under POP3
                // such deletions take effect when the session is closed, which is the Close below.
                md.Delete();
            }

            //KeepAliveモードを終了
            this.PopClient.KeepAlive = false;

            // KeepAlive is switched off first so Close ends the session rather than keeping it for
            // reuse.
            this.PopClient.Close();
            // Reports the number of messages found at the start, e.g. 5件のメールを受信しました。 after five.
            this.statusBarPanel3.Text = mailCount + "件のメールを受信しました。";
        }

        /// <summary>
        /// ２行改行を[BR]に変換
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        private string CrLfToBR(string content)
        {
            // Only a double CRLF becomes the marker, so "a\r\n\r\nb" gives "a[BR]b", a single
            // "\r\n" stays as it is, and three CRLFs in a row give "[BR]\r\n".
            return content.Replace("\r\n\r\n", "[BR]");
        }



        /// <summary>
        /// Removes everything from each &lt; to the next &gt;, so "&lt;p&gt;Hi&lt;/p&gt;" becomes
        /// "Hi"; plain text such as "a &lt; b &gt; c" also loses its middle and becomes "a  c".
        /// </summary>
        private string StripTag(string content)
        {
            Regex r = new Regex(@"\<[^\>]*\>");
            return r.Replace(content, "");
        }

        /// <summary>
        /// タブ区切りの値の \ とタブ・改行を \\ \t \r \n にする（インポートで元に戻す）
        /// </summary>
        private static string EscapeTsv(string value)
        {
            // Escapes in one pass so a backslash is never escaped twice: a value holding x, a tab,
            // y, a backslash and z becomes x\ty\\z. Exported rows rely on this to stay one per
            // line with tabs only between fields, which the import splits on.
            return Regex.Replace(value, @"[\\\t\r\n]", m => m.Value == "\t" ? @"\t" : m.Value == "\r" ? @"\r" : m.Value == "\n" ? @"\n" : @"\\");
        }

        /// <summary>
        /// Reverses EscapeTsv left to right with non-overlapping matches, so \\t decodes to a
        /// backslash followed by t rather than a tab; a backslash followed by any other character
        /// is left untouched.
        /// </summary>
        private static string UnescapeTsv(string value)
        {
            return Regex.Replace(value, @"\\([\\trn])", m => m.Groups[1].Value == "t" ? "\t" : m.Groups[1].Value == "r" ? "\r" : m.Groups[1].Value == "n" ? "\n" : @"\");
        }

        // 受信データによって、ステータスバーの受信プログレスを更新
        // データの受信イベント
        private void MailData_DataReceive(object sender, DataReceiveArgs e)
        {
            // Progress for a single message's download: bytes read so far against the message
            // length, e.g. 受信中 2048 / 8192; the status strip is refreshed at once because the
            // receive loop blocks normal painting.
            MailData md = (MailData)sender;
            this.statusBarPanel2.Text = "受信中 " + e.ReadLength.ToString() + " / " + md.Length.ToString();

            //強制再描画
            this.statusStrip1.Refresh();
        }

        #region -----PopClinetイベントハンドラ

        //メッセージ受信のイベントハンドラ
        private void PopClient_MessageReceive(object sender, MessageArgs e)
        {
            //スレッド間の処理の違いを吸収
            if (this.InvokeRequired)
            {
                // When raised off the UI thread the handler re-runs itself on the UI thread
                // through Invoke and returns, so the text box is only touched from the thread that
                // owns it.
                this.Invoke(new MessageReceiveHandler(this.PopClient_MessageReceive), new object[] { sender, e });

                return;
            }

            //リッチテキストボックスに表示
            this.richTextBox1.SelectionColor = System.Drawing.Color.Blue;
            // Server responses are logged in blue; Refresh repaints immediately so the log updates
            // while the blocking fetch loop is still running.
            this.richTextBox1.AppendText(e.Message);
            this.richTextBox1.Focus();
            //強制再描画
            this.richTextBox1.Refresh();
        }

        //メッセージ送信のイベントハンドラ
        private void PopClient_MessageSend(object sender, MessageArgs e)
        {
            //スレッド間の処理の違いを吸収
            if (this.InvokeRequired)
            {
                // Same thread hand-off as the receive handler; Invoke waits until the UI thread
                // has logged the line.
                this.Invoke(new MessageSendHandler(this.PopClient_MessageSend), new object[] { sender, e });
                return;
            }

            //リッチテキストボックスに表示
            this.richTextBox1.SelectionColor = Color.Red;
            // Client commands are logged in red, and any line starting with PASS is shown as PASS
            // XXXXXX so the password never reaches the log box.
            if (e.Message.StartsWith("PASS"))
            {
                this.richTextBox1.AppendText("PASS XXXXXX" + "\n");
            }
            else
            {
                this.richTextBox1.AppendText(e.Message);
            }
            this.richTextBox1.Focus();

            //強制再描画
            this.richTextBox1.Refresh();
        }

        //POPサーバの証明書検証
        private void PopClient_CertificateValidation(object sender, CertificateValidationArgs e)
        {
            //証明書に問題がある場合は接続を中止する
            e.Cancel = e.SslPolicyErrors != System.Net.Security.SslPolicyErrors.None;
        }
        #endregion
        /// <summary>
        /// Scans the body line by line for the ご注文番号 : prefix and takes the first run of digits on
        /// that line, e.g. "ご注文番号 : 12345-6" gives 12345. A later matching line overwrites an
        /// earlier one, and no match or a failed parse leaves ordNmb at 0.
        /// </summary>
        private void getItemOrdNmbFromContent(String mailcontent, out decimal ordNmb)
        {
            String[] data = mailcontent.Split(new char[] { '\n' });
            ordNmb = 0;
            foreach (String s in data)
            {
                if (s.StartsWith("ご注文番号 : "))
                {
                    Regex reg = new Regex("[0-9]+");
                    Match m = reg.Match(s);
                    if (m.Success)
                    {
                        decimal.TryParse(m.Groups[0].Value, out ordNmb);
                    }
                }
            }
            return;
        }
        /// <summary>
        /// Pulls the customer name, item total and shipping from labelled lines; each field starts
        /// empty or 0, and when a label appears twice the last line wins.
        /// </summary>
        private void getItemTotalPrice(String mailcontent, out string customername, out decimal itemprice, out decimal souryou)
        {
            String[] data = mailcontent.Split(new char[] { '\n' });
            customername = "";
            itemprice = 0;
            souryou = 0;
            foreach (String s in data)
            {
                if (s.StartsWith("商品合計"))
                {
                    itemprice = getNumberFromLine(s);
                }

                if (s.StartsWith("送料"))
                {
                    souryou = getNumberFromLine(s);
                }

                if (s.StartsWith("ご購入者 : "))
                {
                    customername = getStrValueFromLine(s, "ご購入者 : ");
                }
            }

        }
        /// <summary>
        /// Removes every occurrence of the label, not just the leading one, and drops \r, which
        /// Split on \n leaves at the end of CRLF lines.
        /// </summary>
        private string getStrValueFromLine(string line, string itemName)
        {
            return line.Replace(itemName, "").Replace("\r", "");
        }
        /// <summary>
        /// Takes the first run of digits, minus signs, dots and commas, drops the commas and
        /// parses: "商品合計 : 1,280円" yields 1280. Text that does not parse, such as "..", gives 0,
        /// and negative results are clamped, so "送料 : -500" gives 0.
        /// </summary>
        private decimal getNumberFromLine(string line)
        {
            string patternDecimal = @"([-0-9.,]+)";
            decimal ret = 0;
            Regex regDecimal = new Regex(patternDecimal);
            Match matchDecimal = regDecimal.Match(line);
            if (matchDecimal.Success)
            {
                string ts = matchDecimal.Groups[0].Value;
                decimal td = 0;
                decimal.TryParse(ts.Replace(",", ""), out td);
                ret = td;
            }
            if (ret < 0)
            {
                ret = 0;
            }
            return ret;
        }
        /// <summary>
        /// Same scan as the three-value overload, plus the 消費税 line read into tax with the same
        /// last-line-wins rule.
        /// </summary>
        private void getItemTotalPrice(String mailcontent, out string customername, out decimal itemprice, out decimal souryou, out decimal tax)
        {
            String[] data = mailcontent.Split(new char[] { '\n' });
            customername = "";
            itemprice = 0;
            souryou = 0;
            tax = 0;
            foreach (String s in data)
            {
                if (s.StartsWith("商品合計"))
                {
                    itemprice = getNumberFromLine(s);
                }

                if (s.StartsWith("送料"))
                {
                    souryou = getNumberFromLine(s);
                }

                if (s.StartsWith("ご購入者 : "))
                {
                    customername = getStrValueFromLine(s, "ご購入者 : ");
                }
                if (s.StartsWith("消費税"))
                {
                    tax = getNumberFromLine(s);
                }
            }
        }

        /// <summary>
        /// One mail row as loaded by refleshMailData; carried inside EmailDataItem so list handlers
        /// can reach the database ID and full body, and passed to frmMailForm.setData on
        /// double-click.
        /// </summary>
        public class EmailData
        {
            public int ID;
            public string To = string.Empty;
            public string From = string.Empty;
            public string content = string.Empty;
            public string title = string.Empty;
            public string jyushindate = string.Empty;

        }

        /// <summary>
        /// Holds one shop's sales figures (item total, shipping, tax) as parsed by the
        /// getItemTotalPrice overloads.
        /// </summary>
        public class UriageData
        {
            public string ShopName = string.Empty;
            public string CustmerName = string.Empty;
            public decimal ShohinGokeiGaku = 0;
            public decimal Soryo = 0;
            public decimal ShohiZei = 0;
        }

        /// <summary>
        /// Writes every row of listView1 to a Shift_JIS CSV with six columns. Each row must have
        /// the address text plus four sub-items, and Decimal.Parse throws on any non-numeric
        /// amount, which aborts the export partway.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "*.csv|*.csv";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                String path = sfd.FileName;
                StreamWriter sw = new StreamWriter(path, false, System.Text.Encoding.GetEncoding("shift_jis"));
                // Text columns are quoted and numbers are written bare after their thousand
                // separators are stripped.
                string header = "\"メール宛先\",\"ご購入者\",\"購入金額\",\"送料\",\"消費税\",\"合計金額\"";
                sw.WriteLine(header);
                foreach (ListViewItem target in listView1.Items)
                {
                    string Address = target.Text;
                    string customerName = target.SubItems[1].Text;
                    string itemprice = target.SubItems[2].Text.Replace(",", "");
                    string souryo = target.SubItems[3].Text.Replace(",", "");
                    string tax = target.SubItems[4].Text.Replace(",", "");
                    // The total is item amount plus tax, e.g. 1000 and 80 give 1080; shipping is
                    // written in its own column and not added.
                    decimal gokeikingaku = Decimal.Parse(itemprice) + Decimal.Parse(tax);
                    string line = "";
                    line = "\"" + Address + "\",\"" + customerName + "\"," + itemprice + "," + souryo + "," + tax + "," + gokeikingaku;
                    sw.WriteLine(line);
                }
                // Closing flushes the buffered writer; the message only appears after every row
                // was written.
                sw.Close();
                MessageBox.Show("CSVに書き込みました。");
            }
        }

        //パネルやタブコントロールをリサイズ
        private void Resize_Form()
        {
            // Stacks the areas top to bottom: the zoom strip fixed at 42 px, then panel1 and the
            // tab control at full form width. The tab height is form height minus panel1, log box
            // and status bar minus a 96 px margin, so a 600 px form with heights 268, 55 and 22
            // leaves 600 - 268 - 55 - 22 - 96 = 159.
            pnlWheel.Height = 42;
            panel1.Top = pnlWheel.Height;
            panel1.Left = 0;
            panel1.Width = this.Width;
            tabControl1.Top = pnlWheel.Height + panel1.Height;
            tabControl1.Left = 0;
            tabControl1.Width = this.Width;
            tabControl1.Height = this.Height - panel1.Height - richTextBox1.Height - statusStrip1.Height - 96;

            richTextBox1.Top = tabControl1.Top + tabControl1.Height;
            statusStrip1.Top = richTextBox1.Top + statusStrip1.Height;
        }

        //フォーム上のコントロール、フォームの大きさを変更
        private void ChangeViewRatio(int ratio)
        {
            // Clamps the percentage to 50..200 even though LoadSize and SaveSize accept 5..1000,
            // so a stored 30 renders at 50 and 250 at 200.
            if (ratio < 50)
            {
                ratio = 50;
            }
            if (ratio > 200)
            {
                ratio = 200;
            }

            // Only ICtlResizable controls placed directly in panel1 are rescaled; controls in
            // other panels keep their size here.
            foreach (ICtlResizable target in panel1.Controls.OfType<ICtlResizable>())
            {
                // Every value is recomputed from the Org snapshot with integer arithmetic, so
                // OrgWidth 140 at 75 gives 105, and repeated calls never drift.
                target.pHeight = target.OrgHeight * ratio / 100;
                target.pWidth = target.OrgWidth * ratio / 100;
                target.pFontSize = target.OrgFontsize * ratio / 100;
                target.pTop = target.OrgTop * ratio / 100;
                target.pLeft = target.OrgLeft * ratio / 100;
            }

            //各リストビューを別に処理
            var newFontSize = listView1OrgFontSize * ratio / 100;
            // listView1 is not an ICtlResizable, so its font is scaled separately from the value
            // saved at load: 14.25 pt at 150 becomes 21.375 pt.
            listView1.Font = new Font("MS UI Gothic", newFontSize, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));

            //パネルの大きさを調整
            panel1.Height = pnl1OrgHeight * ratio / 100;

            //formの大きさを調整
            this.Height = frmOrgHeight * ratio / 100;
            // Form size comes from the sizes captured in Form1_Load, then Resize_Form lays the
            // areas out again to the new size.
            this.Width = frmOrgWidth * ratio / 100;

            //パネルやタブコントロールをリサイズ
            Resize_Form();

        }

        //フォーム上の各コントロールの初期位置を設定
        private void InitOrgSize()
        {
            // Copies each resizable control's current position, size and font into its Org values;
            // the designer sets all Org values to 0, so this must run before the first
            // ChangeViewRatio or every control would scale to nothing.
            foreach (ICtlResizable target in panel1.Controls.OfType<ICtlResizable>())
            {
                target.OrgWidth = target.pWidth;
                target.OrgHeight = target.pHeight;
                target.OrgFontsize = target.pFontSize;
                target.OrgTop = target.pTop;
                target.OrgLeft = target.pLeft;
            }
        }

        //画面サイズを読み込み
        private void LoadSize()
        {
            // Only positive stored positions are applied, so a missing setting (0) or a window
            // placed at a negative coordinate keeps the designer position.
            int initNum = 0;
            settingsSingleton.getValue("KeyFrmMailOnlyTop", out initNum);
            if (initNum > 0)
            {
                this.Top = initNum;
            }
            settingsSingleton.getValue("KeyFrmMailOnlyLeft", out initNum);
            if (initNum > 0)
            {
                this.Left = initNum;
            }
            settingsSingleton.getValue("KeyFrmMailOnlyRatio", out initNum);
            if (initNum >= 5 && initNum <= 1000)
            {
                // A ratio outside 5..1000 leaves tbxWheel at the designer text 100, which
                // Form1_Load then reads as the starting zoom.
                tbxWheel.Text = initNum.ToString();
            }
        }
        //画面サイズを記録
        private void SaveSize()
        {
            // Position is stored unconditionally; SaveSize runs from FormClosing, so it records
            // where the window was when closed.
            settingsSingleton.setValue("KeyFrmMailOnlyTop", this.Top);
            settingsSingleton.setValue("KeyFrmMailOnlyLeft", this.Left);

            int ratio = 0;
            int.TryParse(tbxWheel.Text, out ratio);

            // A zoom text that does not parse gives 0 and is not stored, so the previous saved
            // ratio survives.
            if (ratio >= 5 && ratio <= 1000)
            {
                settingsSingleton.setValue("KeyFrmMailOnlyRatio", ratio);
            }
        }

        /// <summary>
        /// Decides whether the program may run. A stored key that matches the registry returns OK
        /// without any dialog; otherwise the licence dialog is shown, the key is read again in case
        /// the dialog saved one, and the result is OK on a match, Cancel if the dialog was
        /// cancelled, Trial if it closed with Retry, or KeyMotMathch. IsDayError reports whether
        /// the trial-date check failed.
        /// </summary>
        LisenceResultType LisenceCheck(out bool IsDayError)
        {
            IsDayError = false;
            string keyOfDPAPILisenceKey = "";

            string machineName = Environment.MachineName;

            // The key is kept encrypted in settings; an empty value skips decryption and leads
            // straight to the dialog.
            settingsSingleton.getValue("KeyLisenceKey", out keyOfDPAPILisenceKey);
            string keyOfLisenceKey = "";
            if (!string.IsNullOrEmpty(keyOfDPAPILisenceKey))
            {
                // The machine name is part of the decryption input, so the stored value is tied to
                // the name of the computer that saved it.
                keyOfLisenceKey = Crypt.DecryptString(keyOfDPAPILisenceKey, "LICENSE_SALT_PLACEHOLDER" + machineName);
            }
            else
            {
                keyOfLisenceKey = "";
            }

            KHRegistory.RegJudge judeJudge = new KHRegistory.RegJudge();
            // RegJudge reads the stored licence data from this key for both matching and
            // trial-date checks.
            judeJudge.registoryKey = registoryKey;

            if (!string.IsNullOrEmpty(keyOfLisenceKey))
            {                
                //帰ってきたキーと、正規化されて保存してあるキーを照合
                if (judeJudge.isMatchWithLisenceKey(keyOfLisenceKey))
                {
                    // Fast path: a valid saved key never shows the dialog.
                    return LisenceResultType.OK;
                }
            }

            //キー照合が失敗した場合、trial入力の可能性あるので再確認
            //この関数はトライアルもキーチェックしなければならない
            //レジストリ書き込み忘れがあった場合は毎回有効になっていまうので
            KCommander.frmLisence frmLisence = new KCommander.frmLisence(judeJudge.getRegDate());
            // Modal; the dialog starts from the date RegJudge reads from the registry and its
            // result decides Cancel, Trial or a second key check.
            frmLisence.ShowDialog();
            if (frmLisence.result == System.Windows.Forms.DialogResult.Cancel)
            {
                return LisenceResultType.Cancel;
            }

            //DAPIで暗号化したものを持ってきて
            settingsSingleton.getValue("KeyLisenceKey", out keyOfDPAPILisenceKey);
            // Re-read because the dialog may have just stored a newly entered key; the earlier
            // decrypted value is not reused.
            if (!string.IsNullOrEmpty(keyOfDPAPILisenceKey))
            {
                keyOfLisenceKey = Crypt.DecryptString(keyOfDPAPILisenceKey, "LICENSE_SALT_PLACEHOLDER" + machineName);                    
            }
            else
            {
                keyOfLisenceKey = "";
            }

            // The date check only sets IsDayError; whether the program runs is decided by the key
            // match and the dialog result below.
            var truefalse = judeJudge.juedge(keyOfLisenceKey, DAOs.LisenceRestDays.days);

            if (!truefalse)
            {
                IsDayError = true;
                //日付計算で失敗している場合はfalse
            }
            else
            {
                IsDayError = false;
            }

            // A key entered in the dialog that now matches wins over the trial path, even when the
            // date check failed.
            if (!string.IsNullOrEmpty(keyOfLisenceKey))
            {
                //帰ってきたキーで認証OKならtrue
                if (judeJudge.isMatchWithLisenceKey(keyOfLisenceKey))
                {
                    return LisenceResultType.OK;
                }
            }

            // Retry from the dialog means the user chose the trial; Form1_Load still rejects it
            // when IsDayError is set.
            if (frmLisence.result == System.Windows.Forms.DialogResult.Retry)
            {
                return LisenceResultType.Trial;
            }
            else
            {
                return LisenceResultType.KeyMotMathch;
            }
            
        }
        /// <summary>
        /// The four outcomes of LisenceCheck; Form1_Load ends the process on Cancel, KeyMotMathch,
        /// or Trial with a date error, and continues on OK or an in-term Trial.
        /// </summary>
        enum LisenceResultType
        {
            OK,
            Cancel,
            KeyMotMathch,
            Trial
        }

        /// <summary>
        /// Startup order matters here: licence first so nothing is built for a rejected run, then
        /// LoadSize and InitOrgSize before the original sizes are captured, then zoom, child forms,
        /// dictionary, list data and menus.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            //ライセンス確認 OKか、期限内の試用の時だけ続ける
            bool isDayError;
            LisenceResultType lisenceResult = LisenceCheck(out isDayError);
            if (lisenceResult == LisenceResultType.Cancel)
            {
                // Environment.Exit ends the process at once, so no later step of Load runs and
                // FormClosing settings are not saved.
                Environment.Exit(0);
            }
            if (lisenceResult == LisenceResultType.KeyMotMathch || (lisenceResult == LisenceResultType.Trial && isDayError))
            {
                // The message depends on why the run was rejected: a bad key or an expired trial.
                MessageBox.Show(lisenceResult == LisenceResultType.KeyMotMathch ? "ライセンスキーが正しくありません。" : "試用期間が終了しました。");
                Environment.Exit(0);
            }

            //画面サイズを読み込み
            LoadSize();

            //コントロールサイズ変更用 各コントロールの初期値を記録
            InitOrgSize();

            // Captured after InitOrgSize but before ChangeViewRatio so these hold the unscaled
            // designer sizes.
            pnl1OrgHeight = panel1.Height;
            listView1OrgFontSize = listView1.Font.Size;
            frmOrgHeight = this.Height;
            frmOrgWidth = this.Width;

            int ratio = 0;
            // The ratio comes from tbxWheel, set by LoadSize or left at 100; anything outside
            // 5..1000 skips zooming.
            int.TryParse(tbxWheel.Text, out ratio);

            if (ratio >= 5 && ratio <= 1000)
            {
                ChangeViewRatio(ratio);
            }

            //パネルやタブコントロールをリサイズ
            Resize_Form();

            // The wheel button edits tbxWheel and calls ChangeViewRatio through the hook, so zoom
            // changes go through the same clamped path as the load-time zoom.
            btnWheel.TextBoxForWheel = this.tbxWheel;
            btnWheel.OnMouseWheelHook += ChangeViewRatio;

            // All child forms are created here once; handlers such as btnNewMail_Click assume they
            // exist, so they must not run before Load finishes.
            frmMailForm_ = new frmMailForm(this);
            frmReplyForm_ = new frmReplyMail(this);
            frmAddress_ = new frmAddress(this);
            frmSendMail_ = new frmSendMail(this);
            frmAccount_ = new frmAccount(this);
            frmTrash_ = new frmTrash(this);
            frmReadOnlyMail_ = new frmReadOnlyMail(this);
            frmUserDic_ = new frmUserDic();
            frmSelectTab_ = new frmSelectTab(this);

            userdicSingleton.setInit();
            // The dictionary is initialised before the sync so the sync works on a prepared
            // singleton.
            userdicSingleton.syncMdbwithFiles();

            int num_GettingMailNumber = 0;
            settingsSingleton.getValue("KeyCmbGettingMailNumberIndex", out num_GettingMailNumber);
            // A stored index outside the item list falls back to 0, e.g. index 7 with seven items
            // selects the first item, 100.
            if (num_GettingMailNumber < 0 || num_GettingMailNumber >= cmbGettingMailNumber.Items.Count)
            {
                num_GettingMailNumber = 0;
            }
            // Setting the index raises cmbGettingMailNumber_SelectedIndexChanged, which already
            // runs refleshMailData once before the explicit call below.
            cmbGettingMailNumber.SelectedIndex = num_GettingMailNumber;

            refleshMailData();

            // The main menu is built after the lists; it also restores the keyboard-launch mode
            // into KeyState.
            makeMainMenu();

            string autoCount = "";
            settingsSingleton.getValue("KeyDoGetMailPer10Min", out autoCount);
            // Only the exact string true turns auto-receive on; a missing or other value leaves it
            // off.
            if ("true".Equals(autoCount))
            {
                chkAutoPOP3.Checked = true;
            }
            else
            {
                chkAutoPOP3.Checked = false;
            }
        }

        /// <summary>
        /// Does nothing unless auto-receive is ticked; otherwise it clears the log and runs the
        /// same path as the receive button.
        /// </summary>
        private void timer_pop3_Tick(object sender, EventArgs e)
        {
            if (chkAutoPOP3.Checked == false)
            {
                return;
            }
            richTextBox1.Clear();
            btnGetEmail_Click(sender, e);
        }

        /// <summary>
        /// Loads the saved account, receives mail on fixed port 110 with the account's email as
        /// user ID, then rebuilds the lists; with no account it returns silently without touching
        /// the log.
        /// </summary>
        private void btnGetEmail_Click(object sender, EventArgs e)
        {
            //アカウント取得
            MyMailAccountDAO.MyAccount myac = null;
            using (var context = new DAOContext(AccessConstring.conString))
            {
                context.OpenConnection();
                MyMailAccountDAO accountCont = new MyMailAccountDAO(context);
                accountCont.selectAccount(out myac);
                context.CloseConnection();
            }
            if (myac == null)
            {
                return;
            }

            this.richTextBox1.Clear();
            this.InsertEmailFromByPOP3(myac.Hostname, myac.Email, myac.Password, 110);
            refleshMailData();
        }

        /// <summary>
        /// Searching is just a full reload of the lists.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            refleshMailData();
        }

        //メールボックス，アドレス帳，設定タブが押されたら更新
        public void refleshMailData()
        {
            // Rebuilds every sorting tab from the database, then reloads up to the selected number
            // of mails and places each one. Tabs and keywords are both keyed by the full tab name,
            // so two tab rows with the same name share the first one's list and keyword set.
            DataTable dt = null;
                // Tab rows are read on a short-lived connection; each tab's keywords are read
                // later on their own connection.
                using (var context = new DAOContext(AccessConstring.conString))
                {
                    context.OpenConnection();
                    tabDAO tc = new tabDAO(context);
                    dt = tc.selectTabs();
                    context.CloseConnection();
                }

            //存在しないTabPageを消す
            foreach (TabPage tab in tabControl1.TabPages)
            {
                // Every page except the inbox is dropped because the pages are recreated from the
                // database on each reload; the inbox page and listView1 are kept and only cleared.
                if (tab.Text != "受信メール")
                {
                    tabControl1.TabPages.Remove(tab);
                }

            }

            // Maps full tab name to the list built for it, so mails can be routed by name below.
            Dictionary<string, ListView> dTabNameListView = new Dictionary<string, ListView>();
            foreach (DataRow dr in dt.Rows)
            {
                TabPage tab = new TabPage();
                string TabText = dr["tabname"].ToString();
                // Long names are cut for display: a 12-character name shows its first 10, while
                // Tag keeps the full name used for lookups.
                int length = TabText.Length;
                //10文字以上の場合は10文字で切る
                if (length > 10)
                {
                    length = 10;
                }
                tab.Text = TabText.Substring(0, length);
                tab.Tag = dr["tabname"].ToString();
                //listView1の記述を移動
                ColumnHeader columnHeader1;
                ColumnHeader columnHeader2;
                ColumnHeader columnHeader3;
                columnHeader1 = new System.Windows.Forms.ColumnHeader();
                columnHeader2 = new System.Windows.Forms.ColumnHeader();
                columnHeader3 = new System.Windows.Forms.ColumnHeader();

                columnHeader1.Text = "受信日時";
                columnHeader1.Width = 220;
                columnHeader2.Text = "差出人";
                columnHeader2.Width = 200;
                columnHeader3.Text = "タイトル";
                columnHeader3.Width = 400;

                // Each sorting tab gets its own list built in code with the same three columns and
                // font as listView1.
                ListView lst = new ListView();
                lst.Dock = DockStyle.Fill;
                lst.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                columnHeader1,
                                                                                columnHeader2,
                                                                                columnHeader3});
                //以下2行listView1から移動
                lst.Dock = DockStyle.Fill;
                lst.Font = new System.Drawing.Font("MS UI Gothic", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                //以上listView1から移動
                lst.FullRowSelect = true;
                lst.GridLines = true;
                lst.Location = new System.Drawing.Point(3, 3);
                // The current time in the name keeps control names distinct between reloads.
                lst.Name = "listView1" + System.DateTime.Now.ToString();
                //以下listView1から移動
                lst.Size = new System.Drawing.Size(773, 257);
                lst.TabIndex = 1;
                lst.UseCompatibleStateImageBehavior = false;
                lst.View = System.Windows.Forms.View.Details;
                // Shares the inbox double-click handler, which reads the selected tab rather than
                // the sender.
                lst.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);

                tab.Controls.Add(lst);
                tabControl1.TabPages.Add(tab);

                // First list wins for a duplicated name; a later page with the same name is still
                // added but receives no mail.
                if (!dTabNameListView.Keys.Contains(tab.Tag))
                {
                    dTabNameListView.Add(tab.Tag.ToString(), lst);
                }

            }

            // Maps full tab name to its keyword list; a mail is routed to a tab when its sender
            // matches one keyword.
            Dictionary<string, List<string>> dTabNameKeywords = new Dictionary<string, List<string>>();
            foreach (DataRow dr in dt.Rows)
            {
                List<string> keywords = new List<string>();
                int TabID = 0;
                // A non-numeric ID becomes 0 and its keyword lookup simply returns whatever is
                // stored for 0.
                int.TryParse(dr["ID"].ToString(), out TabID);
                DataTable dtKeywords = null;
                using (var context = new DAOContext(AccessConstring.conString))
                {
                    context.OpenConnection();
                    tabDAO mdao = new tabDAO(context);
                    dtKeywords = mdao.selectKeywords(TabID);
                    context.CloseConnection();
                    foreach (DataRow keyword in dtKeywords.Rows)
                    {
                        keywords.Add(keyword["keyword"].ToString());
                    }

                    // Same first-wins rule as the list map for duplicated tab names.
                    if (!dTabNameKeywords.Keys.Contains(dr["tabname"].ToString()))
                    {
                        dTabNameKeywords.Add(dr["tabname"].ToString(), keywords);
                    }
                }
            }

            //全子を消す
            this.listView1.Items.Clear();

            // キーワードの意味は"差出人";
            int gettingMailNumber = 0;
            // The combo text is the limit; anything under 100 or unparsable becomes 100.
            int.TryParse(cmbGettingMailNumber.Text, out gettingMailNumber);
            if (gettingMailNumber < 100)
            {
                gettingMailNumber = 100;
            }
            using (var context = new DAOContext(AccessConstring.conString))
            {
                context.OpenConnection();

                // Kind 0 selects received mail, per the existing note on the select call.
                EmailDAO em = new EmailDAO(context);
                // 第2引数は検索するデータベースを指定する返信=1 タブ=0;
                //タブ0は受信メール
                DataTable dt2 = em.select(gettingMailNumber, 0);

                context.CloseConnection();


                // Each row becomes an EmailData; IDs that do not parse become 0.
                foreach (DataRow dr in dt2.Rows)
                {
                    string HonmonNaiyoLine = (string)dr["本文"];
                    EmailData Record1 = new EmailData();
                    Record1.To = dr["宛先名前"].ToString();
                    Record1.From = dr["差出人名前"].ToString();
                    Record1.title = dr["件名"].ToString();
                    Record1.content = dr["本文"].ToString();
                    Record1.jyushindate = dr["受信日時"].ToString();
                    int.TryParse(dr["ID"].ToString(), out Record1.ID);


                    bool isAdded = false;
                    // The first tab met while enumerating the dictionary whose keywords contain
                    // the exact sender value gets the mail; matching is whole-string and
                    // case-sensitive, not a substring search.
                    foreach (string tabName in dTabNameKeywords.Keys)
                    {
                        //みつかった時
                        if (dTabNameKeywords[tabName].Contains(Record1.From))
                        {
                            dTabNameListView[tabName].Items.Add(new EmailDataItem(Record1));
                            isAdded = true;
                            break;
                        }
                    }
                    // Mails matching no tab fall back to the inbox list.
                    if (!isAdded)
                    {
                        //受信メールタブに入れる
                        this.listView1.Items.Add(new EmailDataItem(Record1));
                    }
                }
            }
            //作り直したタブを含む全リストにメニューを付ける
            makeListViewMenu();
        }

        /// <summary>
        /// Builds two shared context menus: the inbox lists get 振り分け and ゴミ箱, every other tab's
        /// list gets 元に戻す and ゴミ箱. It must run after each rebuild because the new lists start
        /// without a menu, and pages are told apart only by their display text.
        /// </summary>
        private void makeListViewMenu()
        {

            BigMenuItem[] myBigMenu = new BigMenuItem[2];
            myBigMenu[0] = new BigMenuItem("振り分け");
            myBigMenu[0].Click += new EventHandler(lvMenuDealClick);
            myBigMenu[1] = new BigMenuItem("ゴミ箱");
            // ゴミ箱 reuses the delete button handler, which acts on the selected tab's list rather
            // than the list that was right-clicked.
            myBigMenu[1].Click += new EventHandler(btnDeleteMail_Click);
            ContextMenu cmenu = new ContextMenu(myBigMenu);
            foreach (TabPage tab in tabControl1.TabPages)
            {
                if ("受信メール".Equals(tab.Text))
                {
                    foreach (var lv in tab.Controls.OfType<ListView>())
                    {
                        lv.ContextMenu = cmenu;
                    }
                }

            }



            //受信メールタブ以外
            BigMenuItem[] myBigMenu2 = new BigMenuItem[2];
            myBigMenu2[0] = new BigMenuItem("元に戻す");
            myBigMenu2[0].Click += new EventHandler(lvMenuUnDealClick);
            myBigMenu2[1] = new BigMenuItem("ゴミ箱");
            myBigMenu2[1].Click += new EventHandler(btnDeleteMail_Click);
            ContextMenu cmenu2 = new ContextMenu(myBigMenu2);
            foreach (TabPage tab in tabControl1.TabPages)
            {
                if (!"受信メール".Equals(tab.Text))
                {
                    foreach (var lv in tab.Controls.OfType<ListView>())
                    {
                        lv.ContextMenu = cmenu2;
                    }
                }

            }
        }

        /// <summary>
        /// Replaces the whole main menu; top-level items are added in order and then filled by
        /// index 0 to 4, so the Add and AddRange calls must keep the same order.
        /// </summary>
        private void makeMainMenu()
        {
            string getValue = "";
            //メニュー作成
            this.Menu = new MainMenu();
            this.Menu.MenuItems.Add("ファイル");
            BigMenuItem[] subMenu1 = new BigMenuItem[2];
            subMenu1[0] = new BigMenuItem("エクスポート");
            subMenu1[0].Click += new EventHandler(menuExportClick);
            subMenu1[1] = new BigMenuItem("インポート");
            subMenu1[1].Click += new EventHandler(menuImportClick);
            this.Menu.MenuItems[0].MenuItems.AddRange(subMenu1);

            this.Menu.MenuItems.Add("変換");

            //saveSettingSocialIMEPredictで拡張メソッドでキャストできない理由　BigMenuItemを継承できない
            BigMenuItem[] subMenu2 = new BigMenuItem[4];
            // Each conversion option starts checked only when its setting is exactly true, and
            // saves itself on click.
            subMenu2[0] = new BigCheckMenuItem("ソーシャルIME予測変換");
            settingsSingleton.getValue("KeyUsePredictSocialIME", out getValue);
            if ("true".Equals(getValue))
            {
                subMenu2[0].Checked = true;
            }

            //キャストのため保持しておくのにメンバに代入
            SocialIMEPredictMenuItem = subMenu2[0];

            getValue = "";
            subMenu2[0].Click += new EventHandler(saveSettingSocialIMEPredict);

            subMenu2[1] = new BigCheckMenuItem("ソーシャルIME通常変換");
            settingsSingleton.getValue("KeyUseNormalSocialIME", out getValue);
            if ("true".Equals(getValue))
            {
                subMenu2[1].Checked = true;
            }
            SocialIMENormalMenuItem = subMenu2[1];

            getValue = "";
            subMenu2[1].Click += new EventHandler(saveSettingSocialIMENormal);

            subMenu2[2] = new BigCheckMenuItem("VJE予測変換");
            settingsSingleton.getValue("KeyUsePredictVJE", out getValue);
            if ("true".Equals(getValue))
            {
                subMenu2[2].Checked = true;
            }
            VJEPredictMenuItem = subMenu2[2];

            getValue = "";

            subMenu2[2].Click += new EventHandler(saveSettingVJEPredict);

            subMenu2[3] = new BigCheckMenuItem("VJE通常変換");
            settingsSingleton.getValue("KeyUseNormalVJE", out getValue);
            if ("true".Equals(getValue))
            {
                subMenu2[3].Checked = true;
            }
            VJENormalMenuItem = subMenu2[3];

            getValue = "";
            subMenu2[3].Click += new EventHandler(saveSettingVJENormal);

            this.Menu.MenuItems[1].MenuItems.AddRange(subMenu2);

            this.Menu.MenuItems.Add("キーボード起動");

            BigRadioCheckItem[] subMenu3 = new BigRadioCheckItem[4];

            subMenu3[0] = new BigRadioCheckItem("クリック");
            // Each radio item's Tag is the exact string stored under KeyRaiseClickRase and
            // compared on load.
            subMenu3[0].Tag = "ValueRaiseOnNormalClick";
            subMenu3[0].Click += new EventHandler(menuNormalClick);

            subMenu3[1] = new BigRadioCheckItem("Shift+クリック");
            subMenu3[1].Tag = "ValueRaiseOnShiftClick";
            subMenu3[1].Click += new EventHandler(menuShiftClick);

            subMenu3[2] = new BigRadioCheckItem("Alt+クリック");
            subMenu3[2].Tag = "ValueRaiseOnAltClick";
            subMenu3[2].Click += new EventHandler(menuAltClick);

            subMenu3[3] = new BigRadioCheckItem("起動しない");
            subMenu3[3].Tag = "ValueNoneRaiseObClick";
            subMenu3[3].Click += new EventHandler(menuNoneRaiseClick);

            // Every item shares the same group array, which lets a checked item clear the others.
            subMenu3[0].GroupMenuItems = subMenu3;
            subMenu3[1].GroupMenuItems = subMenu3;
            subMenu3[2].GroupMenuItems = subMenu3;
            subMenu3[3].GroupMenuItems = subMenu3;

            this.raiseSoftKeyboardBigRadioCheckItem = subMenu3;

            this.Menu.MenuItems[2].MenuItems.AddRange(subMenu3);

            // Runs after the items exist so the saved mode can check the matching item and set
            // KeyState.
            loadOnLoad4RaiseSoftKeyboard(ref raiseSoftKeyboardBigRadioCheckItem);

            //自分辞書
            this.Menu.MenuItems.Add("自分辞書");

            BigMenuItem[] subMenu4 = new BigMenuItem[1];
            subMenu4[0] = new BigMenuItem("自分辞書の設定");
            subMenu4[0].Click += new EventHandler(menuUserDicSettingClick);

            this.Menu.MenuItems[3].MenuItems.AddRange(subMenu4);

            //その他

            this.Menu.MenuItems.Add("その他");
            BigMenuItem[] subMenu5 = new BigMenuItem[1];

            // A check item used as a plain link; menuBlogClick unchecks it again on each click.
            subMenu5[0] = new BigCheckMenuItem("メールのみ！お問い合わせ");
            subMenu5[0].Click += new EventHandler(menuBlogClick);

            this.Menu.MenuItems[4].MenuItems.AddRange(subMenu5);

        }

        /// <summary>
        /// Switches keyboard launch to plain click, but only when the sender is a radio item that
        /// reports Checked while this handler runs.
        /// </summary>
        public void menuNormalClick(object sender, EventArgs e)
        {
            var menu = sender as BigRadioCheckItem;
            if (menu != null)
            {
                if (menu.Checked == true)
                {
                    KeyState.ekeymode = EKeyMode.CLICKONLY;
                }
            }
        }
        /// <summary>
        /// Same pattern as menuNormalClick for Shift+click.
        /// </summary>
        public void menuShiftClick(object sender, EventArgs e)
        {
            var menu = sender as BigRadioCheckItem;
            if (menu != null)
            {
                if (menu.Checked == true)
                {
                    KeyState.ekeymode = EKeyMode.SHIFT;
                }
            }
        }
        /// <summary>
        /// Same pattern for Alt+click.
        /// </summary>
        public void menuAltClick(object sender, EventArgs e)
        {
            var menu = sender as BigRadioCheckItem;
            if (menu != null)
            {
                if (menu.Checked == true)
                {
                    KeyState.ekeymode = EKeyMode.ALT;
                }
            }
        }

        /// <summary>
        /// Same pattern for never launching the keyboard.
        /// </summary>
        public void menuNoneRaiseClick(object sender, EventArgs e)
        {
            var menu = sender as BigRadioCheckItem;
            if (menu != null)
            {
                if (menu.Checked == true)
                {
                    KeyState.ekeymode = EKeyMode.NONE;
                }
            }
        }
        /// <summary>
        /// False while the menu field is unset, so callers can read it before any menu exists.
        /// </summary>
        public bool isRaiseOnClick
        {
            get
            {
                if (RaiseOnClickMenuItem != null && RaiseOnClickMenuItem.Checked)
                {
                    return true;
                }
                return false;
            }
        }

        public bool isRaiseOnShiftClick
        {
            get
            {
                if (RaiseOnShiftClickMenuItem != null && RaiseOnShiftClickMenuItem.Checked)
                {
                    return true;
                }
                return false;
            }
        }

        public bool isRaiseOnAltClick
        {
            get
            {
                if (RaiseOnAltClickMenuItem != null && RaiseOnAltClickMenuItem.Checked)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Reads the menu item's check state each time, so it always reflects the current menu
        /// rather than the saved setting.
        /// </summary>
        public bool isSocialIMEPredict
        {
            get
            {
                if (SocialIMEPredictMenuItem != null && SocialIMEPredictMenuItem.Checked)
                {
                    return true;
                }
                return false;
            }
        }
        public bool isSocialIMENormal
        {
            get
            {
                if (SocialIMENormalMenuItem != null && SocialIMENormalMenuItem.Checked)
                {
                    return true;
                }
                return false;
            }
        }
        public bool isVJEPredict
        {
            get
            {
                if (VJEPredictMenuItem != null && VJEPredictMenuItem.Checked)
                {
                    return true;
                }
                return false;
            }
        }
        public bool isVJENormal
        {
            get
            {
                if (VJENormalMenuItem != null && VJENormalMenuItem.Checked)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Shows the single dictionary form created at load.
        /// </summary>
        private void menuUserDicSettingClick(object sender, EventArgs e)
        {
            this.frmUserDic_.Show();
        }

        /// <summary>
        /// Exports every mail row as tab-separated Shift_JIS text: a header of column names, then
        /// one escaped line per row, each field followed by a tab. Cancelling the dialog or a null
        /// table writes nothing; an existing file is overwritten.
        /// </summary>
        private void menuExportClick(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            DialogResult result = sfd.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }
            //選択したファイル名
            string fname = sfd.FileName;

            DataTable dt = null;
            using (var context = new DAOContext(AccessConstring.conString))
            {
                context.OpenConnection();

                EmailDAO em = new EmailDAO(context);
                dt = em.selectAll();

                context.CloseConnection();

            }

            if (dt != null)
            {
                string headerline = "";
                List<string> content = new List<string>();
                List<string> targetCulumn = new List<string>();
                // Column order from the table fixes both the header and every row, which the
                // import maps by header name.
                foreach (DataColumn dc in dt.Columns)
                {
                    // Each name is followed by a tab, so the header ends with an empty field that
                    // the import ignores.
                    headerline += dc.ColumnName + "\t";
                    targetCulumn.Add(dc.ColumnName);
                }
                string line;
                foreach (DataRow dr in dt.Rows)
                {
                    line = "";
                    foreach (string target in targetCulumn)
                    {
                        try
                        {
                            // A value that throws is skipped, leaving that row with one field
                            // fewer than the header.
                            line += EscapeTsv(dr[target].ToString()) + "\t";
                        }
                        catch (Exception)
                        {
                            //変数が内場合
                        }
                    }
                    content.Add(line);
                }
                FileStream fs = null;
                StreamWriter sw = null;
                System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");
                try
                {
                    // FileMode.Create truncates an existing file before writing.
                    fs = System.IO.File.Open(fname, FileMode.Create);
                    sw = new StreamWriter(fs, sjisEnc);

                    sw.WriteLine(headerline);
                    foreach (string str in content)
                    {
                        sw.WriteLine(str);
                    }
                }
                catch (Exception)
                {
                    // Any write error shows one message; the finally block still closes the writer
                    // and the stream.
                    MessageBox.Show("エクスポートに失敗しました。");
                    return;
                }
                finally
                {
                    if (sw != null)
                    {
                        sw.Close();
                    }
                    if (fs != null)
                    {
                        fs.Close();
                    }
                }

            }
        }

        /// <summary>
        /// Imports a file shaped like the export: the header line maps column positions to seven
        /// known names, and each later non-blank line becomes one inserted row. Unknown columns are
        /// ignored, and a line with no known column is skipped.
        /// </summary>
        private void menuImportClick(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            DialogResult result = ofd.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }
            string fname = ofd.FileName;
            var sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");
            FileStream fs = null;
            StreamReader sr = null;
            try
            {
                fs = System.IO.File.Open(fname, FileMode.Open);
                sr = new StreamReader(fs, sjisEnc);
                // A file with no lines gives null here and the Split below throws, which lands in
                // the failure message.
                string sLn = sr.ReadLine();
                //ヘッダー分解
                Dictionary<int, string> IndexLineName = new Dictionary<int, string>();
                char[] cSplitter = new char[] { '\n' };
                char[] cSplitTab = new char[] { '\t' };
                int index = 0;
                // Positions are counted over every header field, so unknown columns still advance
                // the index and known ones keep their real position.
                foreach (string headname in sLn.Split(cSplitTab))
                {
                    if ("件名".Equals(headname))
                    {
                        IndexLineName[index] = "件名";
                    }
                    else if ("本文".Equals(headname))
                    {
                        IndexLineName[index] = "本文";
                    }
                    else if ("差出人名前".Equals(headname))
                    {
                        IndexLineName[index] = "差出人名前";
                    }
                    else if ("宛先名前".Equals(headname))
                    {
                        IndexLineName[index] = "宛先名前";
                    }
                    else if ("UID".Equals(headname))
                    {
                        IndexLineName[index] = "UID";
                    }
                    else if ("受信日時".Equals(headname))
                    {
                        IndexLineName[index] = "受信日時";
                    }
                    else if ("delflag".Equals(headname))
                    {
                        IndexLineName[index] = "delflag";
                    }
                    index++;
                }
                // The rest is read whole and split on \n only; with CRLF endings the \r stays on
                // the last field, which after the export's trailing tab is an unmapped empty
                // column.
                string val = sr.ReadToEnd();
                string honbun = "";
                string sendername = "";
                string receivername = "";
                string uidstr = "";
                string dateTimeStr = "";
                // These values are declared outside the row loop, so a field a row does not supply
                // keeps the previous row's value, and the date starts as today.
                DateTime dateTime = System.DateTime.Today;
                string delflagStr = "";
                int delflag = 0;

                string subjectstr = "";
                foreach (string line in val.Split(cSplitter))
                {
                    if (!string.IsNullOrEmpty(line.Trim()))
                    {
                        int lineIndex = 0;
                        bool isValueExist = false;
                        // Fields are unescaped as they are split, reversing EscapeTsv.
                        foreach (string value in line.Split(cSplitTab).Select(UnescapeTsv))
                        {
                            if (IndexLineName.Keys.Contains(lineIndex))
                            {
                                if ("件名".Equals(IndexLineName[lineIndex]))
                                {
                                    subjectstr = value;
                                    isValueExist = true;
                                }
                                else if ("本文".Equals(IndexLineName[lineIndex]))
                                {
                                    honbun = value;
                                    isValueExist = true;
                                }
                                else if ("差出人名前".Equals(IndexLineName[lineIndex]))
                                {
                                    sendername = value;
                                    isValueExist = true;
                                }
                                else if ("宛先名前".Equals(IndexLineName[lineIndex]))
                                {
                                    receivername = value;
                                    isValueExist = true;
                                }
                                else if ("UID".Equals(IndexLineName[lineIndex]))
                                {
                                    uidstr = value;
                                    isValueExist = true;
                                }
                                else if ("受信日時".Equals(IndexLineName[lineIndex]))
                                {
                                    dateTimeStr = value;
                                    // TryParse writes its out value even on failure, so an
                                    // unreadable date becomes DateTime.MinValue rather than
                                    // keeping today.
                                    DateTime.TryParse(dateTimeStr, out dateTime);
                                    isValueExist = true;
                                }
                                else if ("delflag".Equals(IndexLineName[lineIndex]))
                                {
                                    delflagStr = value;
                                    // An unreadable delflag becomes 0.
                                    int.TryParse(delflagStr, out delflag);
                                    isValueExist = true;
                                }
                            }
                            lineIndex++;
                        }
                        if (isValueExist)
                        {
                            // Each row is inserted on its own connection, so rows before a failure
                            // stay imported.
                            using (var context = new DAOContext(AccessConstring.conString))
                            {
                                context.OpenConnection();

                                EmailDAO em = new EmailDAO(context);
                                em.Insert(subjectstr, honbun, sendername, receivername, uidstr, dateTime, delflag);

                                context.CloseConnection();
                            }
                        }
                    }
                }
                // Lists are rebuilt only after the whole file was read without error.
                refleshMailData();
            }
            catch (Exception)
            {
                MessageBox.Show("インポートに失敗しました。");
                return;
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
            }


        }

        //振り分けボタンを押した際の処理
        private void lvMenuDealClick(object sender, EventArgs e)
        {
            // Opens the tab-selection dialog for the first selected mail's sender in the current
            // tab, then rebuilds the lists so the new sorting shows; early returns on empty
            // selection skip the rebuild.
            try
            {
                TabPage tp = tabControl1.SelectedTab;
                var ltar = tp.Controls.OfType<ListView>();
                if (ltar.Count() < 1)
                {
                    return;
                }
                ListView targetListView = ltar.ToList()[0];
                if (targetListView.SelectedItems.Count < 1)
                {
                    return;
                }
                EmailDataItem edi = targetListView.SelectedItems[0] as EmailDataItem;
                if (edi == null)
                {
                    return;
                }
                EmailData ed = edi.Email;
                frmSelectTab_.EMailFrom = ed.From;
                frmSelectTab_.RefleshListTab();
                // Modal, so the rebuild below runs only after the dialog has closed.
                frmSelectTab_.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("振り分けタブ作成中にエラーが発生しました。");
                return;
            }
            refleshMailData();
        }
        //振り分けタブから受信にもどす
        private void lvMenuUnDealClick(object sender, EventArgs e)
        {
            // After confirmation, removes the selected mail's sender from the sorting keywords and
            // deletes its tab once no keywords are left, so the sender's mails go back to the
            // inbox on reload.
            DialogResult result = MessageBox.Show("元に戻しますか？", "元に戻す", MessageBoxButtons.OKCancel);
            if (result != DialogResult.OK)
            {
                return;
            }
            try
            {
                TabPage tp = tabControl1.SelectedTab;
                var ltar = tp.Controls.OfType<ListView>();
                if (ltar.Count() < 1)
                {
                    return;
                }
                ListView targetListView = ltar.ToList()[0];
                if (targetListView.SelectedItems.Count < 1)
                {
                    return;
                }
                EmailDataItem edi = targetListView.SelectedItems[0] as EmailDataItem;
                if (edi == null)
                {
                    return;
                }
                EmailData ed = edi.Email;

                using (var context = new DAOContext(AccessConstring.conString))
                {
                    context.OpenConnection();

                    tabDAO td = new tabDAO(context);

                    // The owning tab is looked up before the keyword is deleted, because
                    // afterwards the lookup would find nothing; only the first matching tab is
                    // checked for emptiness.
                    DataTable dt = td.selectTabidFromKeyword(ed.From);
                    td.deleteKeyword(ed.From);
                    int TabID = 0;
                    if (dt.Rows.Count > 0)
                    {
                        int.TryParse(dt.Rows[0]["tabid"].ToString(), out TabID);
                        //キーワードが無くなったタブは削除する
                        DataTable dtkw = td.selectKeywords(TabID);
                        if (dtkw.Rows.Count == 0)
                        {
                            td.deleteTab(TabID);
                        }
                    }

                    context.CloseConnection();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("振り分けタブ削除中にエラーが発生しました。");
                return;
            }
            refleshMailData();
        }

        //お問い合わせページを開く
        private void menuBlogClick(object sender, EventArgs e)
        {
            // Unchecks the item so it never stays ticked, then opens the contact page in the
            // browser.
            var menu = sender as MenuItem;
            if (menu != null)
            {
                menu.Checked = false;
            }
            OpenIE("http://support.example/question");
        }

        //アンケートページを開く
        private void menuEnquateClick(object sender, EventArgs e)
        {
            // Same pattern as menuBlogClick for the survey page.
            var menu = sender as MenuItem;
            if (menu != null)
            {
                menu.Checked = false;
            }
            OpenIE("http://survey.example/wp/enquete/mailonly/");
        }

        //ソーシャルIME予測を使うかのオプションを設定値に保存
        private void saveSettingSocialIMEPredict(object sender, EventArgs e)
        {
            // Stores the item's Checked state at the time Click is handled as the strings true or
            // false, which makeMainMenu compares on the next start.
            var menu = sender as BigCheckMenuItem;
            if (menu != null)
            {
                if (menu.Checked == true)
                {
                    settingsSingleton.setValue("KeyUsePredictSocialIME", "true");
                }
                else
                {
                    settingsSingleton.setValue("KeyUsePredictSocialIME", "false");
                }
            }
        }

        //socialIME通常変換を使うかのオプションを設定値に保存
        private void saveSettingSocialIMENormal(object sender, EventArgs e)
        {
            // Same pattern for the normal conversion option.
            var menu = sender as BigCheckMenuItem;
            if (menu != null)
            {
                if (menu.Checked == true)
                {
                    settingsSingleton.setValue("KeyUseNormalSocialIME", "true");
                }
                else
                {
                    settingsSingleton.setValue("KeyUseNormalSocialIME", "false");
                }
            }
        }
        //VJE予測変換を使うかのオプションを設定値に保存
        private void saveSettingVJEPredict(object sender, EventArgs e)
        {
            // Same pattern for the other predictive conversion option.
            var menu = sender as BigCheckMenuItem;
            if (menu != null)
            {
                if (menu.Checked == true)
                {
                    settingsSingleton.setValue("KeyUsePredictVJE", "true");
                }
                else
                {
                    settingsSingleton.setValue("KeyUsePredictVJE", "false");
                }
            }
        }

        /// <summary>
        /// Same pattern for the other normal conversion option.
        /// </summary>
        private void saveSettingVJENormal(object sender, EventArgs e)
        {
            var menu = sender as BigCheckMenuItem;
            if (menu != null)
            {
                if (menu.Checked == true)
                {
                    settingsSingleton.setValue("KeyUseNormalVJE", "true");
                }
                else
                {
                    settingsSingleton.setValue("KeyUseNormalVJE", "false");
                }
            }
        }

        /// <summary>
        /// Saves the Tag of the checked radio item under KeyRaiseClickRase; if several report
        /// Checked the last one wins, and with none checked or an unknown Tag nothing is written.
        /// </summary>
        private void saveOnUnload4RaiseSoftKeyboard(BigRadioCheckItem[] bigMenuRadioCheckItem)
        {

            BigRadioCheckItem BigCheckItemTarget = null;
            foreach (MenuItem mi in bigMenuRadioCheckItem)
            {
                if (mi.Checked == true)
                {
                    BigCheckItemTarget = mi as BigRadioCheckItem;
                }
            }
            if (BigCheckItemTarget != null && BigCheckItemTarget.Tag != null)
            {


                switch (BigCheckItemTarget.Tag as string)
                {
                    case "ValueRaiseOnNormalClick":
                        settingsSingleton.setValue("KeyRaiseClickRase", "ValueRaiseOnNormalClick");
                        break;
                    case "ValueRaiseOnShiftClick":
                        settingsSingleton.setValue("KeyRaiseClickRase", "ValueRaiseOnShiftClick");
                        break;
                    case "ValueRaiseOnAltClick":
                        settingsSingleton.setValue("KeyRaiseClickRase", "ValueRaiseOnAltClick");
                        break;
                    case "ValueNoneRaiseObClick":
                        settingsSingleton.setValue("KeyRaiseClickRase", "ValueNoneRaiseObClick");
                        break;
                    default:
                        break;
                }

            }
        }

        /// <summary>
        /// Checks the item whose Tag equals the saved value and sets KeyState to the matching mode;
        /// a missing or unknown value leaves the items and KeyState unchanged.
        /// </summary>
        private void loadOnLoad4RaiseSoftKeyboard(ref BigRadioCheckItem[] bigMenuRadioCheckItem)
        {
            string getValue = "";
            settingsSingleton.getValue("KeyRaiseClickRase", out getValue);
            if (getValue != null)
            {
                switch (getValue)
                {
                    case "ValueRaiseOnNormalClick":
                        setRadioCheckItemIfKeyEqual("ValueRaiseOnNormalClick", ref bigMenuRadioCheckItem);
                        KeyState.ekeymode = EKeyMode.CLICKONLY;
                        break;
                    case "ValueRaiseOnShiftClick":
                        setRadioCheckItemIfKeyEqual("ValueRaiseOnShiftClick", ref bigMenuRadioCheckItem);
                        KeyState.ekeymode = EKeyMode.SHIFT;
                        break;
                    case "ValueRaiseOnAltClick":
                        setRadioCheckItemIfKeyEqual("ValueRaiseOnAltClick", ref bigMenuRadioCheckItem);
                        KeyState.ekeymode = EKeyMode.ALT;
                        break;
                    case "ValueNoneRaiseObClick":
                        setRadioCheckItemIfKeyEqual("ValueNoneRaiseObClick", ref bigMenuRadioCheckItem);
                        KeyState.ekeymode = EKeyMode.NONE;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Checks the item whose Tag equals the key and unchecks all others; a null key changes
        /// nothing. String equality only matches a Tag that is a string with the same characters.
        /// </summary>
        private void setRadioCheckItemIfKeyEqual(string key, ref BigRadioCheckItem[] bigCheckMenuItem)
        {
            foreach (BigRadioCheckItem mi in bigCheckMenuItem)
            {
                if (key != null)
                {
                    if (key.Equals(mi.Tag))
                    {
                        mi.Checked = true;
                    }
                    else
                    {
                        mi.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// ブラウザで指定したURLを開く
        /// </summary>
        /// <param name="url">開くサイトのURL</param>
        private void OpenIE(string url)
        {
            // Starts the browser executable named here with the address as its only argument;
            // Process.Start throws if the executable cannot be found.
            string WEB_BROWSER = @"IEXPLORE.EXE";
            string WEB_ADDRESS = url;

            new System.Diagnostics.Process()
            {
                StartInfo =
                {
                    FileName = WEB_BROWSER,
                    Arguments = WEB_ADDRESS,
                }
            }.Start();
        }

        /// <summary>
        /// Shared by the inbox and every sorting list; it reads the selected tab's first list
        /// instead of the sender and opens the first selected mail, creating the mail form again if
        /// it was cleared.
        /// </summary>
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            TabPage tp = this.tabControl1.SelectedTab;
            if (tp == null)
            {
                return;
            }
            var ltar = tp.Controls.OfType<ListView>();
            if (ltar.Count() < 1)
            {
                return;
            }
            ListView targetListView = ltar.ToList()[0];
            if (targetListView.SelectedItems.Count > 0)
            {
                var EdiTmp = targetListView.SelectedItems[0] as EmailDataItem;
                if (EdiTmp != null)
                {
                    EmailData value = EdiTmp.Email;
                    if (this.frmMailForm_ == null)
                    {
                        this.frmMailForm_ = new frmMailForm(this);
                    }
                    this.frmMailForm_.setData(value);
                    this.frmMailForm_.Show();
                }
            }

        }

        /// <summary>
        /// Persists the auto-receive flag immediately on each click, not only at close.
        /// </summary>
        private void chkAutoPOP3_Click(object sender, EventArgs e)
        {
            if (chkAutoPOP3.Checked)
            {
                settingsSingleton.setValue("KeyDoGetMailPer10Min", "true");
            }
            else
            {
                settingsSingleton.setValue("KeyDoGetMailPer10Min", "false");
            }
        }

        /// <summary>
        /// Saves every persisted setting on close: keyboard mode, window position and zoom,
        /// display-count index and auto-receive flag.
        /// </summary>
        private void frmMailOnly_FormClosing(object sender, FormClosingEventArgs e)
        {
            saveOnUnload4RaiseSoftKeyboard(raiseSoftKeyboardBigRadioCheckItem);
            //画面サイズを記録
            SaveSize();

            settingsSingleton.setValue("KeyCmbGettingMailNumberIndex", cmbGettingMailNumber.SelectedIndex);
            //自動メール受信フラグを記録
            if (chkAutoPOP3.Checked)
            {
                settingsSingleton.setValue("KeyDoGetMailPer10Min", "true");
            }
            else
            {
                settingsSingleton.setValue("KeyDoGetMailPer10Min", "false");
            }
        }

        /// <summary>
        /// Shows the compose form created at load.
        /// </summary>
        private void btnNewMail_Click(object sender, EventArgs e)
        {
            frmSendMail_.Show();
        }

        /// <summary>
        /// Opens the address book in edit mode.
        /// </summary>
        private void btnShowAddressBook_Click(object sender, EventArgs e)
        {
            frmAddress_.Mode = frmAddress.EMode.EDIT;
            frmAddress_.Show();
        }

        /// <summary>
        /// Polls the live state of Ctrl, Shift and Alt (Keys.Menu) with GetAsyncKeyState; the high
        /// bit 0x8000 set means the key is down right now, and the result is stored in KeyState for
        /// the other forms. The interval is reset to 200 ms on every tick.
        /// </summary>
        private void timer_for_checkkey_Tick(object sender, EventArgs e)
        {
            //ctrlがおされているかみる
            timer_for_checkkey.Interval = 200;
            int keyPressed = win32api.GetAsyncKeyState((int)Keys.ControlKey);
            int downflag = 0x8000;
            if ((keyPressed & downflag) == downflag)
            {
                KeyState.setPressCtrl(true);
            }
            else
            {
                KeyState.setPressCtrl(false);
            }
            keyPressed = win32api.GetAsyncKeyState((int)Keys.ShiftKey);
            if ((keyPressed & downflag) == downflag)
            {
                KeyState.setPressShift(true);
            }
            else
            {
                KeyState.setPressShift(false);
            }
            keyPressed = win32api.GetAsyncKeyState((int)Keys.Menu);
            if ((keyPressed & downflag) == downflag)
            {
                KeyState.setPressAlt(true);
            }
            else
            {
                KeyState.setPressAlt(false);
            }

        }

        /// <summary>
        /// setInit runs before each Show so the account form reloads the stored account.
        /// </summary>
        private void btnShowMailAccount_Click(object sender, EventArgs e)
        {
            frmAccount_.setInit();
            frmAccount_.Show();
        }

        /// <summary>
        /// Deletes the selected mails of the current tab after confirmation by calling
        /// UpdateAsDelete for each item's ID, then refreshes both the lists and the trash form so
        /// the mails move views at once.
        /// </summary>
        private void btnDeleteMail_Click(object sender, EventArgs e)
        {
            TabPage tp = this.tabControl1.SelectedTab;
            if (tp == null)
            {
                return;
            }
            var ltar = tp.Controls.OfType<ListView>();
            if (ltar.Count() < 1)
            {
                return;
            }
            ListView targetListView = ltar.ToList()[0];
            // An empty selection only prompts, with no confirmation and no database work.
            if (targetListView.SelectedItems.Count < 1)
            {
                MessageBox.Show("メールを選択して下さい。");
                return;
            }
            DialogResult questResult = MessageBox.Show("メールを削除してよろしいですか？", "削除"
                                             , MessageBoxButtons.OKCancel);
            if (questResult != DialogResult.OK)
            {
                return;
            }

            // Counts only items that actually reached UpdateAsDelete; rows that are not
            // EmailDataItem are skipped.
            int count = 0;
            foreach(ListViewItem lvi in  targetListView.SelectedItems)
            {
                var emailDataItem = lvi as EmailDataItem;
                if (emailDataItem == null) 
                {
                    continue;
                }
                var emailData = emailDataItem.Email;
                if (emailData == null)
                {
                    continue;
                }

                // Each mail uses its own connection, so an exception leaves earlier mails already
                // marked.
                using (var context = new DAOContext(AccessConstring.conString))
                {
                    context.OpenConnection();

                    EmailDAO em = new EmailDAO(context);
                    em.UpdateAsDelete(emailData.ID);
                    count++;
                    context.CloseConnection();
                }
            }
            MessageBox.Show("メールを " + count.ToString() + "件 削除しました。");


            refleshMailData();
            frmTrash_.refleshTrashMail();
        }



        /// <summary>
        /// The trash list is reloaded before showing so it includes recent deletions.
        /// </summary>
        private void btnGotoGmibako_Click(object sender, EventArgs e)
        {
            frmTrash_.refleshTrashMail();
            frmTrash_.Show();

        }


        #region "並び替え用クラス"
        /// <summary>
        /// Sorts list rows by the text of one column with culture-aware string comparison; numbers
        /// and dates compare as text, so "10" sorts before "9".
        /// </summary>
        private class MyColumnComparer : IComparer
        {
            private int colNum = 0;
            private bool isAsc = true;

            /// <summary>
            /// The column index and direction are fixed per instance; listView1_ColumnClick builds
            /// a new comparer on each header click.
            /// </summary>
            public MyColumnComparer(int colNum, bool isAsc)
            {
                this.colNum = colNum;
                this.isAsc = isAsc;
            }
            /// <summary>
            /// A non-ListViewItem on either side compares equal; descending order swaps the
            /// operands instead of negating the result.
            /// </summary>
            public int Compare(Object a, Object b)
            {
                ListViewItem itemA = a as ListViewItem;
                ListViewItem itemB = b as ListViewItem;

                if (itemA == null | itemB == null)
                {
                    return 0;
                }
                if (isAsc)
                {
                    return itemA.SubItems[this.colNum].Text
                        .CompareTo(itemB.SubItems[this.colNum].Text);
                }
                else
                {
                    return itemB.SubItems[this.colNum].Text
                      .CompareTo(itemA.SubItems[this.colNum].Text);
                }
            }
        }

        /// <summary>
        /// List row carrying its EmailData: the text is the received date and the two sub-items are
        /// sender and title, matching the three column headers.
        /// </summary>
        public class EmailDataItem : ListViewItem
        {
            public EmailData Email;

            public EmailDataItem(EmailData email)
            {
                this.Text = email.jyushindate;
                this.SubItems.Add(email.From);
                this.SubItems.Add(email.title);
                this.Email = email;
            }
        }
        #endregion // 「並び替え用クラス」

        /// <summary>
        /// Re-stacks the areas on every size change, including those made by ChangeViewRatio.
        /// </summary>
        private void frmMailOnly_Resize(object sender, EventArgs e)
        {
            Resize_Form();
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any change of the display count reloads the lists, including when Form1_Load sets the
        /// saved index.
        /// </summary>
        private void cmbGettingMailNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            refleshMailData();
        }

        private void chkAutoPOP3_CheckedChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Toggles the inbox list between ascending and descending on the clicked column; the
        /// designer starts it at Descending, so the first click sorts ascending. Only listView1 has
        /// this handler, not the sorting tabs' lists.
        /// </summary>
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {

            if (this.listView1.Sorting == SortOrder.Ascending)
            {
                this.listView1.Sorting = System.Windows.Forms.SortOrder.Descending;
                //Sortクラスのインスタンスを作成
                MyColumnComparer comparer = new MyColumnComparer(e.Column, false);
                //ListViewItemSorterプロパティに、上記のインスタンスを設定
                this.listView1.ListViewItemSorter = comparer;
                //ソートを実行
                this.listView1.Sort();
            }
            else
            {
                this.listView1.Sorting = System.Windows.Forms.SortOrder.Ascending;
                MyColumnComparer comparer = new MyColumnComparer(e.Column, true);
                this.listView1.ListViewItemSorter = comparer;
                this.listView1.Sort();

            }
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns both timers and the image list, so disposing it here also stops the
            // timers.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMailOnly));
            this.listView1 = new System.Windows.Forms.ListView();
            this.受信日時 = new System.Windows.Forms.ColumnHeader();
            this.差出人 = new System.Windows.Forms.ColumnHeader();
            this.タイトル = new System.Windows.Forms.ColumnHeader();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusBarPanel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusBarPanel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusBarPanel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer_pop3 = new System.Windows.Forms.Timer(this.components);
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.timer_for_checkkey = new System.Windows.Forms.Timer(this.components);
            this.tbxWheel = new System.Windows.Forms.TextBox();
            this.pnlWheel = new System.Windows.Forms.Panel();
            this.btnWheel = new SYMEDOR.UserClass.WheelButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.myLabelOrgKnowsSize2 = new メールのみ.UserClass.MyLabelOrgKnowsSize();
            this.chkAutoPOP3 = new メールのみ.UserClass.MyCheckBoxOrgKnowsSize();
            this.myLabelOrgKnowsSize1 = new メールのみ.UserClass.MyLabelOrgKnowsSize();
            this.btnShowMailAccount = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.imageList30x30 = new System.Windows.Forms.ImageList(this.components);
            this.cmbGettingMailNumber = new メールのみ.UserClass.MyComboBoxOrgKnowsSize();
            this.btnDeleteMail = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.btnNewMail = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.btnShowAddressBook = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.btnGotoGmibako = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.btnGetEmail = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.panel1 = new System.Windows.Forms.Panel();
            this.statusStrip1.SuspendLayout();
            this.pnlWheel.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.受信日時,
            this.差出人,
            this.タイトル});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(3, 3);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(635, 229);
            this.listView1.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // 受信日時
            // 
            this.受信日時.Text = "受信日時";
            this.受信日時.Width = 220;
            // 
            // 差出人
            // 
            this.差出人.Text = "差出人";
            this.差出人.Width = 200;
            // 
            // タイトル
            // 
            this.タイトル.Text = "タイトル";
            this.タイトル.Width = 400;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusBarPanel1,
            this.statusBarPanel2,
            this.statusBarPanel3});
            this.statusStrip1.Location = new System.Drawing.Point(0, 506);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(649, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // statusBarPanel1
            // 
            this.statusBarPanel1.AutoSize = false;
            this.statusBarPanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.statusBarPanel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.statusBarPanel1.Name = "statusBarPanel1";
            this.statusBarPanel1.Size = new System.Drawing.Size(150, 17);
            this.statusBarPanel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.AutoSize = false;
            this.statusBarPanel2.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.statusBarPanel2.Name = "statusBarPanel2";
            this.statusBarPanel2.Size = new System.Drawing.Size(250, 17);
            this.statusBarPanel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusBarPanel3
            // 
            this.statusBarPanel3.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.statusBarPanel3.Name = "statusBarPanel3";
            this.statusBarPanel3.Size = new System.Drawing.Size(234, 17);
            this.statusBarPanel3.Spring = true;
            this.statusBarPanel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timer_pop3
            // 
            this.timer_pop3.Enabled = true;
            this.timer_pop3.Interval = 600000;
            this.timer_pop3.Tick += new System.EventHandler(this.timer_pop3_Tick);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.richTextBox1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.richTextBox1.Location = new System.Drawing.Point(0, 451);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.richTextBox1.Size = new System.Drawing.Size(649, 55);
            this.richTextBox1.TabIndex = 2;
            this.richTextBox1.Text = "";
            this.richTextBox1.WordWrap = false;
            // 
            // timer_for_checkkey
            // 
            this.timer_for_checkkey.Enabled = true;
            this.timer_for_checkkey.Interval = 200;
            this.timer_for_checkkey.Tick += new System.EventHandler(this.timer_for_checkkey_Tick);
            // 
            // tbxWheel
            // 
            this.tbxWheel.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxWheel.Location = new System.Drawing.Point(26, 5);
            this.tbxWheel.Name = "tbxWheel";
            this.tbxWheel.Size = new System.Drawing.Size(45, 26);
            this.tbxWheel.TabIndex = 0;
            this.tbxWheel.Text = "100";
            // 
            // pnlWheel
            // 
            this.pnlWheel.Controls.Add(this.btnWheel);
            this.pnlWheel.Controls.Add(this.tbxWheel);
            this.pnlWheel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWheel.Location = new System.Drawing.Point(0, 0);
            this.pnlWheel.Name = "pnlWheel";
            this.pnlWheel.Size = new System.Drawing.Size(649, 62);
            this.pnlWheel.TabIndex = 0;
            // 
            // btnWheel
            // 
            this.btnWheel.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnWheel.Location = new System.Drawing.Point(77, 4);
            this.btnWheel.Name = "btnWheel";
            this.btnWheel.OrgFontsize = 0F;
            this.btnWheel.OrgHeight = 0;
            this.btnWheel.OrgLeft = 0;
            this.btnWheel.OrgTop = 0;
            this.btnWheel.OrgWidth = 0;
            this.btnWheel.pFontSize = 8.25F;
            this.btnWheel.pHeight = 32;
            this.btnWheel.pLeft = 77;
            this.btnWheel.pTop = 4;
            this.btnWheel.pWidth = 41;
            this.btnWheel.Size = new System.Drawing.Size(41, 32);
            this.btnWheel.TabIndex = 1;
            this.btnWheel.Text = "↑  ↓";
            this.btnWheel.TextBoxForWheel = null;
            this.btnWheel.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(649, 268);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.listView1);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(641, 235);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "受信メール";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.myLabelOrgKnowsSize2);
            this.panel2.Controls.Add(this.chkAutoPOP3);
            this.panel2.Controls.Add(this.myLabelOrgKnowsSize1);
            this.panel2.Controls.Add(this.btnShowMailAccount);
            this.panel2.Controls.Add(this.cmbGettingMailNumber);
            this.panel2.Controls.Add(this.btnDeleteMail);
            this.panel2.Controls.Add(this.btnNewMail);
            this.panel2.Controls.Add(this.btnShowAddressBook);
            this.panel2.Controls.Add(this.btnGotoGmibako);
            this.panel2.Controls.Add(this.btnGetEmail);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 62);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(649, 121);
            this.panel2.TabIndex = 1;
            // 
            // myLabelOrgKnowsSize2
            // 
            this.myLabelOrgKnowsSize2.AutoSize = true;
            this.myLabelOrgKnowsSize2.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.myLabelOrgKnowsSize2.Location = new System.Drawing.Point(374, 7);
            this.myLabelOrgKnowsSize2.Name = "myLabelOrgKnowsSize2";
            this.myLabelOrgKnowsSize2.OrgFontsize = 0F;
            this.myLabelOrgKnowsSize2.OrgHeight = 0;
            this.myLabelOrgKnowsSize2.OrgLeft = 0;
            this.myLabelOrgKnowsSize2.OrgTop = 0;
            this.myLabelOrgKnowsSize2.OrgWidth = 0;
            this.myLabelOrgKnowsSize2.pFontSize = 14.25F;
            this.myLabelOrgKnowsSize2.pHeight = 19;
            this.myLabelOrgKnowsSize2.pLeft = 374;
            this.myLabelOrgKnowsSize2.pTop = 7;
            this.myLabelOrgKnowsSize2.pWidth = 148;
            this.myLabelOrgKnowsSize2.Size = new System.Drawing.Size(148, 19);
            this.myLabelOrgKnowsSize2.TabIndex = 1;
            this.myLabelOrgKnowsSize2.Text = "表示メール件数：";
            // 
            // chkAutoPOP3
            // 
            this.chkAutoPOP3.AutoSize = true;
            this.chkAutoPOP3.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkAutoPOP3.Location = new System.Drawing.Point(26, 6);
            this.chkAutoPOP3.Name = "chkAutoPOP3";
            this.chkAutoPOP3.OrgFontsize = 0F;
            this.chkAutoPOP3.OrgHeight = 0;
            this.chkAutoPOP3.OrgLeft = 0;
            this.chkAutoPOP3.OrgTop = 0;
            this.chkAutoPOP3.OrgWidth = 0;
            this.chkAutoPOP3.pFontSize = 14.25F;
            this.chkAutoPOP3.pHeight = 23;
            this.chkAutoPOP3.pLeft = 26;
            this.chkAutoPOP3.pTop = 6;
            this.chkAutoPOP3.pWidth = 320;
            this.chkAutoPOP3.Size = new System.Drawing.Size(320, 23);
            this.chkAutoPOP3.TabIndex = 0;
            this.chkAutoPOP3.Text = "自動的にメール受信する(10分間隔)";
            this.chkAutoPOP3.UseVisualStyleBackColor = true;
            this.chkAutoPOP3.CheckedChanged += new System.EventHandler(this.chkAutoPOP3_CheckedChanged);
            this.chkAutoPOP3.Click += new System.EventHandler(this.chkAutoPOP3_Click);
            // 
            // myLabelOrgKnowsSize1
            // 
            this.myLabelOrgKnowsSize1.AutoSize = true;
            this.myLabelOrgKnowsSize1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.myLabelOrgKnowsSize1.Location = new System.Drawing.Point(602, 9);
            this.myLabelOrgKnowsSize1.Name = "myLabelOrgKnowsSize1";
            this.myLabelOrgKnowsSize1.OrgFontsize = 0F;
            this.myLabelOrgKnowsSize1.OrgHeight = 0;
            this.myLabelOrgKnowsSize1.OrgLeft = 0;
            this.myLabelOrgKnowsSize1.OrgTop = 0;
            this.myLabelOrgKnowsSize1.OrgWidth = 0;
            this.myLabelOrgKnowsSize1.pFontSize = 14.25F;
            this.myLabelOrgKnowsSize1.pHeight = 19;
            this.myLabelOrgKnowsSize1.pLeft = 602;
            this.myLabelOrgKnowsSize1.pTop = 9;
            this.myLabelOrgKnowsSize1.pWidth = 29;
            this.myLabelOrgKnowsSize1.Size = new System.Drawing.Size(29, 19);
            this.myLabelOrgKnowsSize1.TabIndex = 3;
            this.myLabelOrgKnowsSize1.Text = "件";
            // 
            // btnShowMailAccount
            // 
            this.btnShowMailAccount.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnShowMailAccount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowMailAccount.ImageIndex = 2;
            this.btnShowMailAccount.ImageList = this.imageList30x30;
            this.btnShowMailAccount.Location = new System.Drawing.Point(172, 35);
            this.btnShowMailAccount.Name = "btnShowMailAccount";
            this.btnShowMailAccount.OrgFontsize = 0F;
            this.btnShowMailAccount.OrgHeight = 0;
            this.btnShowMailAccount.OrgLeft = 0;
            this.btnShowMailAccount.OrgTop = 0;
            this.btnShowMailAccount.OrgWidth = 0;
            this.btnShowMailAccount.pFontSize = 14.25F;
            this.btnShowMailAccount.pHeight = 33;
            this.btnShowMailAccount.pLeft = 172;
            this.btnShowMailAccount.pTop = 35;
            this.btnShowMailAccount.pWidth = 140;
            this.btnShowMailAccount.Size = new System.Drawing.Size(140, 33);
            this.btnShowMailAccount.TabIndex = 5;
            this.btnShowMailAccount.Text = "　 自分のメアド";
            this.btnShowMailAccount.UseVisualStyleBackColor = true;
            this.btnShowMailAccount.Click += new System.EventHandler(this.btnShowMailAccount_Click);
            // 
            // imageList30x30
            // 
            this.imageList30x30.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList30x30.ImageStream")));
            this.imageList30x30.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList30x30.Images.SetKeyName(0, "受信.png");
            this.imageList30x30.Images.SetKeyName(1, "新規メール.png");
            this.imageList30x30.Images.SetKeyName(2, "自分のメアド.png");
            this.imageList30x30.Images.SetKeyName(3, "アドレス超.png");
            this.imageList30x30.Images.SetKeyName(4, "メール削除.png");
            this.imageList30x30.Images.SetKeyName(5, "ゴミ箱へ.png");
            // 
            // cmbGettingMailNumber
            // 
            this.cmbGettingMailNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGettingMailNumber.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbGettingMailNumber.FormattingEnabled = true;
            this.cmbGettingMailNumber.Items.AddRange(new object[] {
            "100",
            "200",
            "500",
            "1000",
            "3000",
            "5000",
            "9999"});
            this.cmbGettingMailNumber.Location = new System.Drawing.Point(531, 4);
            this.cmbGettingMailNumber.Name = "cmbGettingMailNumber";
            this.cmbGettingMailNumber.OrgFontsize = 0F;
            this.cmbGettingMailNumber.OrgHeight = 0;
            this.cmbGettingMailNumber.OrgLeft = 0;
            this.cmbGettingMailNumber.OrgTop = 0;
            this.cmbGettingMailNumber.OrgWidth = 0;
            this.cmbGettingMailNumber.pFontSize = 12F;
            this.cmbGettingMailNumber.pHeight = 24;
            this.cmbGettingMailNumber.pLeft = 531;
            this.cmbGettingMailNumber.pTop = 4;
            this.cmbGettingMailNumber.pWidth = 65;
            this.cmbGettingMailNumber.Size = new System.Drawing.Size(65, 24);
            this.cmbGettingMailNumber.TabIndex = 2;
            this.cmbGettingMailNumber.SelectedIndexChanged += new System.EventHandler(this.cmbGettingMailNumber_SelectedIndexChanged);
            // 
            // btnDeleteMail
            // 
            this.btnDeleteMail.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDeleteMail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteMail.ImageIndex = 4;
            this.btnDeleteMail.ImageList = this.imageList30x30;
            this.btnDeleteMail.Location = new System.Drawing.Point(318, 35);
            this.btnDeleteMail.Name = "btnDeleteMail";
            this.btnDeleteMail.OrgFontsize = 0F;
            this.btnDeleteMail.OrgHeight = 0;
            this.btnDeleteMail.OrgLeft = 0;
            this.btnDeleteMail.OrgTop = 0;
            this.btnDeleteMail.OrgWidth = 0;
            this.btnDeleteMail.pFontSize = 14.25F;
            this.btnDeleteMail.pHeight = 33;
            this.btnDeleteMail.pLeft = 318;
            this.btnDeleteMail.pTop = 35;
            this.btnDeleteMail.pWidth = 140;
            this.btnDeleteMail.Size = new System.Drawing.Size(140, 33);
            this.btnDeleteMail.TabIndex = 6;
            this.btnDeleteMail.Text = "　メール削除";
            this.btnDeleteMail.UseVisualStyleBackColor = true;
            this.btnDeleteMail.Click += new System.EventHandler(this.btnDeleteMail_Click);
            // 
            // btnNewMail
            // 
            this.btnNewMail.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNewMail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewMail.ImageIndex = 1;
            this.btnNewMail.ImageList = this.imageList30x30;
            this.btnNewMail.Location = new System.Drawing.Point(26, 74);
            this.btnNewMail.Name = "btnNewMail";
            this.btnNewMail.OrgFontsize = 0F;
            this.btnNewMail.OrgHeight = 0;
            this.btnNewMail.OrgLeft = 0;
            this.btnNewMail.OrgTop = 0;
            this.btnNewMail.OrgWidth = 0;
            this.btnNewMail.pFontSize = 14.25F;
            this.btnNewMail.pHeight = 33;
            this.btnNewMail.pLeft = 26;
            this.btnNewMail.pTop = 74;
            this.btnNewMail.pWidth = 140;
            this.btnNewMail.Size = new System.Drawing.Size(140, 33);
            this.btnNewMail.TabIndex = 7;
            this.btnNewMail.Text = "　新規メール";
            this.btnNewMail.UseVisualStyleBackColor = true;
            this.btnNewMail.Click += new System.EventHandler(this.btnNewMail_Click);
            // 
            // btnShowAddressBook
            // 
            this.btnShowAddressBook.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnShowAddressBook.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowAddressBook.ImageIndex = 3;
            this.btnShowAddressBook.ImageList = this.imageList30x30;
            this.btnShowAddressBook.Location = new System.Drawing.Point(172, 74);
            this.btnShowAddressBook.Name = "btnShowAddressBook";
            this.btnShowAddressBook.OrgFontsize = 0F;
            this.btnShowAddressBook.OrgHeight = 0;
            this.btnShowAddressBook.OrgLeft = 0;
            this.btnShowAddressBook.OrgTop = 0;
            this.btnShowAddressBook.OrgWidth = 0;
            this.btnShowAddressBook.pFontSize = 14.25F;
            this.btnShowAddressBook.pHeight = 33;
            this.btnShowAddressBook.pLeft = 172;
            this.btnShowAddressBook.pTop = 74;
            this.btnShowAddressBook.pWidth = 140;
            this.btnShowAddressBook.Size = new System.Drawing.Size(140, 33);
            this.btnShowAddressBook.TabIndex = 8;
            this.btnShowAddressBook.Text = "　　住所録";
            this.btnShowAddressBook.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowAddressBook.UseVisualStyleBackColor = true;
            this.btnShowAddressBook.Click += new System.EventHandler(this.btnShowAddressBook_Click);
            // 
            // btnGotoGmibako
            // 
            this.btnGotoGmibako.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnGotoGmibako.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGotoGmibako.ImageIndex = 5;
            this.btnGotoGmibako.ImageList = this.imageList30x30;
            this.btnGotoGmibako.Location = new System.Drawing.Point(318, 74);
            this.btnGotoGmibako.Name = "btnGotoGmibako";
            this.btnGotoGmibako.OrgFontsize = 0F;
            this.btnGotoGmibako.OrgHeight = 0;
            this.btnGotoGmibako.OrgLeft = 0;
            this.btnGotoGmibako.OrgTop = 0;
            this.btnGotoGmibako.OrgWidth = 0;
            this.btnGotoGmibako.pFontSize = 14.25F;
            this.btnGotoGmibako.pHeight = 33;
            this.btnGotoGmibako.pLeft = 318;
            this.btnGotoGmibako.pTop = 74;
            this.btnGotoGmibako.pWidth = 140;
            this.btnGotoGmibako.Size = new System.Drawing.Size(140, 33);
            this.btnGotoGmibako.TabIndex = 9;
            this.btnGotoGmibako.Text = "　　ゴミ箱開く";
            this.btnGotoGmibako.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGotoGmibako.UseVisualStyleBackColor = true;
            this.btnGotoGmibako.Click += new System.EventHandler(this.btnGotoGmibako_Click);
            // 
            // btnGetEmail
            // 
            this.btnGetEmail.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnGetEmail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGetEmail.ImageIndex = 0;
            this.btnGetEmail.ImageList = this.imageList30x30;
            this.btnGetEmail.Location = new System.Drawing.Point(26, 35);
            this.btnGetEmail.Name = "btnGetEmail";
            this.btnGetEmail.OrgFontsize = 0F;
            this.btnGetEmail.OrgHeight = 0;
            this.btnGetEmail.OrgLeft = 0;
            this.btnGetEmail.OrgTop = 0;
            this.btnGetEmail.OrgWidth = 0;
            this.btnGetEmail.pFontSize = 14.25F;
            this.btnGetEmail.pHeight = 33;
            this.btnGetEmail.pLeft = 26;
            this.btnGetEmail.pTop = 35;
            this.btnGetEmail.pWidth = 140;
            this.btnGetEmail.Size = new System.Drawing.Size(140, 33);
            this.btnGetEmail.TabIndex = 4;
            this.btnGetEmail.Text = "　メール受信";
            this.btnGetEmail.UseVisualStyleBackColor = true;
            this.btnGetEmail.Click += new System.EventHandler(this.btnGetEmail_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 183);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(649, 268);
            this.panel1.TabIndex = 28;
            // 
            // frmMailOnly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(649, 528);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlWheel);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMailOnly";
            this.Text = "メールのみ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMailOnly_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.frmMailOnly_Resize);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.pnlWheel.ResumeLayout(false);
            this.pnlWheel.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
