/*
 * Builds an on-screen Japanese keyboard. On load it creates one tab page of key buttons per
 * character set and records base sizes; later rescaling always works from those sizes. Each key
 * press appends to tbxCandidate and rebuilds WordList from the history table, the user dictionary,
 * and the online lookups that flags on the main form switch on. Picking a candidate sends it to a
 * window handle as WM_IME_CHAR messages, or into an HTML input or textarea. It then records the
 * pair through short-lived DAOContext sessions and refills the list with follow-up words. Timers
 * hide the form while Ctrl is held and refresh an advertisement ticker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SYMEDOR.DAOs;
using SYMEDOR.UserClass;
using System.Text.RegularExpressions;
using System.Web;
using メールのみ.UserClass;
using System.Linq;
using メールのみ;
using Microsoft.VisualBasic;

namespace SYMEDOR.Forms
{
    /// <summary>
    /// On-screen keyboard form. Typed characters build up in tbxCandidate, and either a chosen
    /// candidate or the raw text is sent to lngWndtarget or htmlElement.
    /// </summary>
    public class frm50 : Form
    {
        private const string url_adv3 = @"\htdocs\tick1\index.html";
        private const string url_adv4 = @"\htdocs\tick2\index.html";
        /// <summary>
        /// 646 is 0x286, the Windows WM_IME_CHAR message. Each message carries one character code
        /// to the target window.
        /// </summary>
        protected const int WM_IME_CHAR = 646;
        /// <summary>
        /// Zero means no target window, and sendWord then falls back to htmlElement.
        /// </summary>
        public int lngWndtarget;
        // 記録されるアプリケーションのウィンドウ ハンドル。
        public WebBrowser webTrans;


        /// <summary>
        /// Supplies the four flags that decide which online lookups refleshWordsList makes. It is
        /// dereferenced on every key press, so it must not be null.
        /// </summary>
        private メールのみ.frmMailOnly mainForm_;

        /// <summary>
        /// These base sizes are filled once in frm50_Load, and ChangeViewRatio multiplies them by
        /// the chosen percentage.
        /// </summary>
        private int pnl1OrgHeight;
        private int frmOrgHeight;
        private int frmOrgWidth;
        private int TabOrgWidth;
        private int TabOrgHight;
        private int webTickHeight;
        private int webTickWidth;
        private int webTickTop;
        private int webTickLeft;
        private static int ThreadProcessId;
        private static IntPtr OldWindowHandle;
        private static IntPtr PrevWindowHandle;

        /// <summary>
        /// モード４の時の親フォーム
        /// </summary>
        public メールのみ.frmMailOnly FrmMailOnly { get; set; }
        /// <summary>
        /// Focus returns here after each key, arrow and selection; when this is null, focus is left
        /// where it is.
        /// </summary>
        public Control textControl { get; set; }
        // 変換対象の文字列。
        public string strgCandidateText { get { return this.tbxCandidate.Text; } }
        /// <summary>
        /// The web form field that receives text when lngWndtarget is 0. It also gates clearing in
        /// btnNoTransformAddomg_Click and recording in selectWord.
        /// </summary>
        public HtmlElement htmlElement { get; set; }
        public string origText { get; set; }

        /// <summary>
        /// A character's position in these strings is its key position. The voiced and half-voiced
        /// strings match strg50 cell for cell, so a voiced key sits where its plain form sits on
        /// the first page.
        /// </summary>
        readonly string strg50 = "あいうえおかきくけこさしすせそたちつてとなにぬねのはひふへほまみむめもやゆよ  らりるれろわをん、。ぁぃぅぇぉゃゅょっー";
        readonly string strg50daku = "あいうえおがぎぐげござじずぜぞだぢづでどなにぬねのばびぶべぼまみむめもやゆよ  らりるれろわをん、。ぁぃぅぇぉゃゅょっー";
        readonly string strg50hand = "あいうえおかきくけこさしすせそたちつてとなにぬねのぱぴぷぺぽまみむめもやゆよ  らりるれろわをん、。ぁぃぅぇぉゃゅょっー";
        readonly string strgAZ = "abcdefghijklmnopqrstuvwxyz    0123456789.,_:@=/+-*/";
        readonly string strgAZCap = "ABCDEFGHIJKLMNOPQRSTUVWXYZ    0123456789,._:@=*/+-";
        readonly string strgTenKey = "=/*-+789  456  123  0.,  ";
        readonly string strg09han = "123456789";
        readonly string strg09zen = "1234567890１２３４５６７８９０";
        readonly string strg50Kana = "アイウエオカキクケコサシスセソタチツテトナニヌネノハヒフヘホマミムメモヤユヨ  ラリルレロワヲン、。ァィゥェォャュョッー";
        readonly string strg50KanaDaku = "アイウエオガギグゲゴザジズゼゾダヂヅデドナニヌネノバビブベボマミムメモヤユヨ  ラリルレロワヲン、。ァィゥェォャュョッー";
        readonly string strg50KanaHand = "アイウエオカキクケコサシスセソタチツテトナニヌネノパピプペポマミムメモヤユヨ  ラリルレロワヲン、。ァィゥェォャュョッー";
        readonly string strgKigou = "=+-*/?!\"#$%&~^|\\'<>(){}[].,;:/";
        readonly string strgZenKigou = "＝＋－×÷＊／？、。！”＃＄％＆’￥’＜＞（）｛｝「」［］．，；：";
        /// <summary>
        /// These letters mark the keys given the highlight colour on the a-z and A-Z pages.
        /// </summary>
        readonly string strgKeyAZ = "adgjmptw";
        /// <summary>
        /// These are the voiced and half-voiced kana whose keys are highlighted; plain kana such as
        /// か stay uncoloured.
        /// </summary>
        readonly string strgKey50s = "がぎぐげござじずぜぞだぢづでどばびぶべぼぱぴぷぺぽガギグゲゴザジズゼゾダヂヅデドバビブベボパピプペポ";

        private WebBrowser clientWeb = new WebBrowser();
        private int current_ticknum = 3;
        private string advurl = "http://ads.example/hbadv/";

        /// <summary>
        /// The form stays above other windows; mainform is kept for the conversion flags read on
        /// each refresh.
        /// </summary>
        public frm50(メールのみ.frmMailOnly mainform)
        {
            InitializeComponent();
            mainForm_ = mainform;
            this.SetStyle(ControlStyles.Selectable, false);
            this.TopMost = true;
        }

        public void MoveOnMouseWheel(Object sender, MouseEventArgs e)
        {
            // A standard wheel notch of 120 moves the form 12 px; scrolling up moves it up.
            this.Top -= e.Delta / 10;
        }
        private void ClearCandidateString()
        {
            this.tbxCandidate.Text = "";
        }
        private void frm50_Load(object sender, EventArgs e)
        {
            this.TopMost = true;

            /* タブを登録 およびボタン配置 */
            tabControl50.TabPages.Clear();

            // The tab order follows these calls: hiragana, voiced, half-voiced, the three katakana
            // sets, a-z, A-Z, calculator, digits, then the two symbol pages. The designer's two
            // pages were removed just before.
            regist50OnTabs(tabControl50, strg50, "かな", false, false);
            regist50OnTabs(tabControl50, strg50daku, "がぎ", false, false);
            regist50OnTabs(tabControl50, strg50hand, "ばぴ", false, false);
            regist50OnTabs(tabControl50, strg50Kana, "カナ", false, false);
            regist50OnTabs(tabControl50, strg50KanaDaku, "ガギ", false, false);
            regist50OnTabs(tabControl50, strg50KanaHand, "パピ", false, false);
            regist50OnTabs(tabControl50, strgAZ, "a-z", true, false);
            regist50OnTabs(tabControl50, strgAZCap, "A-Z", true, false);
            regist50OnTabs(tabControl50, strgTenKey, "電卓", false, true);
            // The 数字 page uses the ten-per-row layout, with half-width digits on the first row and
            // full-width digits on the second.
            regist50OnTabs(tabControl50, strg09zen, "数字", true, false);
            // The symbol pages are not alphabet-style, so they use the kana layout of five keys to
            // a column.
            regist50OnTabs(tabControl50, strgKigou, "半角記号", false, false);
            regist50OnTabs(tabControl50, strgZenKigou, "全角記号", false, false);

            // This must run after every tab page is registered, because it only records controls
            // that exist at that moment. A control added later keeps Org values of zero and scales
            // to zero size.
            InitOrgSize();

            // The wheel button is tied to tbxWheel, whose text ChangeViewRatio reads when the hook
            // fires.
            btnWheel.TextBoxForWheel = tbxWheel;
            btnWheel.OnMouseWheelHook += new WheelButton.OnMouseWheelHookDelegate(ChangeViewRatio);

            // These base sizes are captured once here, and ChangeViewRatio always scales from
            // them.
            pnl1OrgHeight = panel1.Height;
            TabOrgHight = tabControl50.Height;
            TabOrgWidth = tabControl50.Width;
            frmOrgHeight = this.Height;
            frmOrgWidth = this.Width;

            // The ticker's base position is stored as well, because ChangeViewRatio moves and
            // resizes it.
            webTickHeight = webTicker.Height;
            webTickWidth = webTicker.Width;
            webTickTop = webTicker.Top;
            webTickLeft = webTicker.Left;
        }

        // タブコントロールの中にタブページ生成
        private void regist50OnTabs(TabControl tabControl, string letters,
                                    string tabTitle, bool isAlphabet, bool isTenkey)
        {
            List<String> li = new List<string>();
            foreach (char ch in letters.ToCharArray())
            {
                li.Add(ch.ToString());
            }
            String[] newOneLetters = li.ToArray();

            // Every key is a 42-px square, and the grid starts 4 px from the page's top-left
            // corner.
            int btnWidthHight = 42;

            // A MyTabPageOrgKnowsSize page is used so that InitOrgSize can record the page's font
            // size along with its keys.
            MyTabPageOrgKnowsSize newTP = new MyTabPageOrgKnowsSize();

            newTP.Text = tabTitle;

            for (int i = 0; i < newOneLetters.Length; i++)
            {
                Btn50 newBtn = null;

                // A blank gets no button, but the loop index still advances, so each blank leaves
                // an empty cell.
                if (newOneLetters[i] == " ") //空白は登録するな
                {
                    continue;
                }

                if (!isTenkey)
                {
                    if (isAlphabet)
                    {
                        newBtn = new Btn50(tbxCandidate);
                        newBtn.Text = newOneLetters[i];
                        // Alphabet-style pages run row by row, ten keys per row, so index 10 (k)
                        // goes to top 46, left 4. Spaces are skipped but keep their index, so on
                        // a-z the digits start a fresh row at index 30.
                        newBtn.Top = btnWidthHight * (i / 10) + 4;
                        newBtn.Left = btnWidthHight * (i % 10) + 4;
                        newBtn.Width = btnWidthHight;
                        newBtn.Height = btnWidthHight;
                        // Upper-casing both sides makes the a-z and A-Z pages highlight the same
                        // letters.
                        if (strgKeyAZ.ToUpper().Contains(newOneLetters[i].ToUpper()))
                        {
                            newBtn.BackColor = Color.FromArgb(255, 192, 192);
                        }
                    }
                    else
                    {
                        newBtn = new Btn50(tbxCandidate);
                        newBtn.Text = newOneLetters[i];
                        // Kana pages are laid out column by column, five keys per column, so index
                        // 5 (か) lands at top 4, left 46. Skipped spaces still use up their index,
                        // which leaves blank cells after よ. Index 37 is よ at top 88, left 298, and
                        // ら at index 40 starts the next column at left 340.
                        newBtn.Top = btnWidthHight * (i % 5) + 4;
                        newBtn.Left = btnWidthHight * (i / 5) + 4;
                        newBtn.Width = btnWidthHight;
                        newBtn.Height = btnWidthHight;
                        // This highlights keys listed in strgKey50s; upper-casing leaves kana
                        // unchanged.
                        if (strgKey50s.ToUpper().Contains(newOneLetters[i].ToUpper()))
                        {
                            newBtn.BackColor = Color.FromArgb(255, 192, 192);
                        }
                    }

                }
                else
                {
                    newBtn = new Btn50(tbxCandidate);
                    newBtn.Text = newOneLetters[i];
                    // The calculator page runs row by row, five keys per row. The pairs of spaces
                    // in strgTenKey keep 7, 4, 1 and 0 at the left edge of their rows.
                    newBtn.Top = btnWidthHight * (i / 5) + 4;
                    newBtn.Left = btnWidthHight * (i % 5) + 4;
                    newBtn.Width = btnWidthHight;
                    newBtn.Height = btnWidthHight;
                }

                // Each key types its character on click, and moves the whole form on the mouse
                // wheel.
                newBtn.Click += new EventHandler(this.btn50Click);
                newBtn.MouseWheel += new MouseEventHandler(this.MoveOnMouseWheel);
                newTP.Controls.Add(newBtn);
            }
            // The page is added only after all its keys exist, so InitOrgSize, which runs later,
            // sees every key.
            tabControl.TabPages.Add(newTP);
        }

        private void btn50Click(object sender, EventArgs e)
        {
            // Only Btn50 keys are handled; any other sender makes the cast yield null and the
            // click is ignored.
            Btn50 mBtn50 = sender as Btn50;
            if (mBtn50 == null)
            {
                return;
            }

            // Each Btn50 writes into the text box it was constructed with.
            mBtn50.tbxCandidate.Text += mBtn50.Text;
            // Every key press rebuilds the candidate list, including the database and online
            // lookups.
            refleshWordsList();
            if (this.textControl != null)
            {
                this.textControl.Focus();
            }
        }
        // 変換URLから変換後の文字列を取得します。
        private string getTransformedWords(string fromWord, string apiurl)
        {
            if (webTrans == null)
            {
                return "";
            }

            // The word is URL-encoded, and the request asks the service for Shift_JIS output.
            webTrans.Navigate(apiurl + "?string=" + HttpUtility.UrlEncode(fromWord)
                                                + "&charset=SJIS");

            // ブラウザの読み込みが終わるまで待機する[非同期通信のため]
            while (webTrans.ReadyState != WebBrowserReadyState.Complete)
            {
                Application.DoEvents();
            }
            System.IO.Stream body = webTrans.DocumentStream;
            // The response is read as Shift_JIS to match charset=SJIS in the request.
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
            System.IO.StreamReader sr = new System.IO.StreamReader(body, enc);
            //最後まで読み込む
            String strSrc = sr.ReadToEnd();
            //N:後始末
            sr.Close();
            body.Close();

            // Anything that looks like an HTML tag is removed, leaving plain text to be split into
            // candidates.
            Regex re = new Regex("\\<.[^\\>]*\\>", RegexOptions.IgnoreCase);

            strSrc = re.Replace(strSrc, "");

            return strSrc;
        }

        /// <summary>
        /// Candidates are gathered in a fixed order: history, user dictionary, the two online
        /// services, then the Yahoo lookups. AddWord drops repeats, so a word keeps the place of
        /// the first source that offered it.
        /// </summary>
        protected void refleshWordsList()
        {
            // The list is cleared first so candidates for the previous text do not remain.
            // BeginUpdate holds off repainting until EndUpdate at the end.
            this.WordList.BeginUpdate();
            this.WordList.Items.Clear();

            addFromHistory();

            string[] words = 波佐見弁利v2.DAOs.userdicSingleton.getTranslatedWords(this.tbxCandidate.Text);
            foreach (string word in words)
            {
                AddWord(word);
            }

            // 予測変換サイトから予測変換の値を取得します
            string ansPredict = "";
            if (mainForm_.isSocialIMEPredict)
            {
                ansPredict = getTransformedWords(this.tbxCandidate.Text, "http://www.social-ime.com/api/");
            }

            // 変換サイトから変換結果の値を取得します
            string ansNormal = "";
            if (mainForm_.isSocialIMENormal)
            {
                ansNormal = getTransformedWords(this.tbxCandidate.Text, "http://www.social-ime.com/api/");
            }

            // リターン文字で分割して配列に格納してい
            string[] separators = { "\t", "\r", "\n", "%?", "?" };
            // Empty pieces are dropped, so an empty response adds nothing.
            string[] spltAns_Predict = ansPredict.Split(separators, StringSplitOptions.RemoveEmptyEntries);
            // 最終的な出力先であるリストボックスに表示する
            foreach (string item in spltAns_Predict)
            {
                AddWord(item);
            }
            // リターン文字で分割して配列に格納している
            string[] spltAns_Normal = ansNormal.Split(separators, StringSplitOptions.RemoveEmptyEntries);
            // 最終的な出力先であるリストボックスに表示する
            foreach (string item in spltAns_Normal)
            {
                AddWord(item);
            }

            // The agent, its app ID and the converted word are all produced on every refresh,
            // before either VJE flag is checked.
            波佐見弁利v2.UserClass.YahooAPI yahooagent = new 波佐見弁利v2.UserClass.YahooAPI();
            string strgApiID = yahooagent.GetApiID();
            string strgYahooJPWord = yahooagent.GetJPWordForyahooAPI(this.tbxCandidate.Text);

            if (mainForm_.isVJEPredict)
            {
                String url = yahooagent.getUrlPredict(strgYahooJPWord, strgApiID);
                List<String> yahooWords = yahooagent.getWords(url);
                foreach (string word in yahooWords)
                {
                    AddWord(word);
                }
            }
            if (mainForm_.isVJENormal)
            {
                String url = yahooagent.getUrlRoman(strgYahooJPWord, strgApiID);
                List<String> yahooWords = yahooagent.getWords(url);
                foreach (string word in yahooWords)
                {
                    AddWord(word);
                }
            }
            this.WordList.EndUpdate();
        }

        /// <summary>
        /// Matching is by exact string, so a word offered by several sources appears once.
        /// </summary>
        private void AddWord(string word)
        {
            if (!WordList.Items.Contains(word))
            {
                WordList.Items.Add(word);
            }
        }

        /// <summary>
        /// Opens a session, reads up to five recent words for the current text, and closes the
        /// connection. The using block disposes the context even if the query throws.
        /// </summary>
        private void addFromHistory()
        {
            using (DAOContext target = new DAOContext(東彼コミュメールアプリ.Classes.AccessConstring.mainConString))
            {
                // DBに接続
                target.OpenConnection();

                historyDAO p_dao = new historyDAO(target);
                // テーブル検索
                DataTable dt = p_dao.selectByKanaTop5(tbxCandidate.Text);


                // DBを切断
                target.CloseConnection();

                // The DataTable keeps its rows in memory, so they are added after the connection
                // has closed.
                foreach (DataRow dr in dt.Rows)
                {
                    AddWord(dr["変換後文字列"].ToString());
                }
            }
        }

        private void pnl50_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// When the candidate is empty, backspace acts on the target field instead.
        /// </summary>
        protected virtual void btn1MojiDelete_Click(object sender, EventArgs e)
        {
            int length = tbxCandidate.Text.Length;
            if (length > 0)
            {
                // For example, 'かな' becomes 'か', and the candidates are rebuilt for 'か'.
                this.tbxCandidate.Text = tbxCandidate.Text.Substring(0, length - 1);
                refleshWordsList();
            }
            else
            {
                // １文字削除
                DecrementText4WebForm();
            }
            // Focus goes back to textControl whichever branch ran.
            UnSelect();
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The space is appended, then the whole candidate is sent unconverted.
        /// </summary>
        private void btnSpace_Click(object sender, EventArgs e)
        {
            // btnNoTransformAddomg_Click only acts when htmlElement is set; with no element, the
            // space stays at the end of the candidate.
            tbxCandidate.Text = tbxCandidate.Text + " ";
            this.btnNoTransformAddomg_Click(sender, e);
        }

        /// <summary>
        /// The raw text goes through sendWord, which prefers lngWndtarget when it is non-zero. The
        /// whole method does nothing when htmlElement is null, even if a window handle is set.
        /// </summary>
        protected virtual void btnNoTransformAddomg_Click(object sender, EventArgs e)
        {
            if(htmlElement != null)
            {
                sendWord(tbxCandidate.Text);
                // The candidate is cleared only when an HTML element is set.
                tbxCandidate.Text = "";

                UnSelect();
            }
        }

        /// <summary>
        /// Ticking 記録しない stops both recordHenkanJapanese2history and recordLastHenkanJapanese from
        /// writing.
        /// </summary>
        public void setIsPassword(bool isCheck)
        {
            chkIsPassword.Checked = isCheck;
        }

        /// <summary>
        /// The text is appended to what the field already holds: an input whose value is 'ab' with
        /// text 'c' becomes 'abc'.
        /// </summary>
        private void setText2WebForm(string text)
        {
            // HTMLの入力画面で、「入力中のひし」を一文字加える。
            if (htmlElement != null)
            {
                // Only input and textarea elements are handled; other tags are left unchanged.
                if (htmlElement.TagName.ToLower() == "input")
                {
                    string v = htmlElement.GetAttribute("value");
                    htmlElement.SetAttribute("value", v + text);
                }
                else if (htmlElement.TagName.ToLower() == "textarea")
                {
                    // "InnerText"で追記可能【innerHtmlでは追記不可】
                    htmlElement.InnerText += text;
                }
            }
        }

        /// <summary>
        /// For an input, 'abc' becomes 'ab', and an empty value is left as it is.
        /// </summary>
        private void DecrementText4WebForm()
        {
            if (htmlElement != null)
            {
                if (htmlElement.TagName.ToLower() == "input")
                {
                    string v = htmlElement.GetAttribute("value");
                    int length = v.Length;
                    if (length > 0)
                    {
                        string nv = v.Substring(0, length - 1);
                        htmlElement.SetAttribute("value", nv);
                    }
                }
                else if (htmlElement.TagName.ToLower() == "textarea")
                {
                    // A textarea is edited by focusing it and sending a real backspace, not by
                    // changing its text.
                    htmlElement.Focus();
                    SendKeys.SendWait("{BS}");
                }
            }


        }

        // 変換対象の文字列と変換後の文字列の２つを引数に取る
        protected void recordHenkanJapanese2history(string strgKana, string strgHenkanJapanese)
        {
            // When the 記録しない box is ticked, nothing is written.
            if (chkIsPassword.Checked)
            {
                return;
            }

            // The pair is looked up first: a stored pair gets a new timestamp, and a new pair is
            // inserted. As long as writes come only through here, each pair has one row.
            using (DAOContext target = new DAOContext(東彼コミュメールアプリ.Classes.AccessConstring.mainConString))
            {
                // データベースに接続
                target.OpenConnection();


                historyDAO p_dao = new historyDAO(target);
                DataTable dt = p_dao.selectKanaAndTransed(strgKana, strgHenkanJapanese);
                if (dt.Rows.Count > 0)
                {
                    p_dao = new historyDAO(target);
                    p_dao.updateDate(strgKana, strgHenkanJapanese);
                }
                else
                {
                    p_dao = new historyDAO(target);
                    p_dao.insertNew(strgKana, strgHenkanJapanese);
                }

                target.CloseConnection();
            }
        }

        /// <summary>
        /// Looks up to ten stored follow-up words keyed by the last character of lastword. An empty
        /// word adds nothing.
        /// </summary>
        protected void AddLastingWordToWordsList(string lastword)
        {
            string strgtargettext = lastword;
            int intLen = strgtargettext.Length;
            if (intLen < 1)
            {
                return;
            }

            if (intLen > 0)
            {
                // Only the last character keys the lookup, so '今日は' looks up 'は'.
                string strgLast = strgtargettext[intLen - 1].ToString();
                using (DAOContext target = new DAOContext(東彼コミュメールアプリ.Classes.AccessConstring.mainConString))
                {
                    // DBに接続
                    target.OpenConnection();

                    lastStringDAO p_dao = new lastStringDAO(target);
                    // テーブル検索
                    DataTable dt = p_dao.selectByLastTop10(strgLast);

                    // DBを切断
                    target.CloseConnection();
                    foreach (DataRow dr in dt.Rows)
                    {
                        this.WordList.Items.Add(dr["変換後文字列"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Counts how often strgHenkanJapanese was chosen for input ending in a given character.
        /// The first use inserts a row, and each later use adds one to cnt. A cnt that does not
        /// parse restarts from 0 and is saved as 1.
        /// </summary>
        protected void recordLastHenkanJapanese(string strgHenkanMaeJapanese, string strgHenkanJapanese)
        {
            // 記録しない also stops the follow-up counts from being written.
            if (chkIsPassword.Checked)
            {
                return;
            }

            // 最後の一文字を切り出す
            int intLen = strgHenkanMaeJapanese.Length;
            if (intLen < 1)
            {
                return;
            }

            if (intLen > 0)
            {
                // The key is the last character of the text before conversion. For example,
                // choosing '今日は' for 'きょうは' is counted under 'は'.
                string strgLast = strgHenkanMaeJapanese[intLen - 1].ToString();
                using (DAOContext target = new DAOContext(東彼コミュメールアプリ.Classes.AccessConstring.mainConString))
                {
                    // データベースに接続
                    target.OpenConnection();

                    lastStringDAO p_dao = new lastStringDAO(target);
                    DataTable dt = p_dao.selectLastAndTransed(strgLast, strgHenkanJapanese);
                    string strgCntByDB = "";
                    if (dt.Rows.Count > 0)
                    {
                        //特定する必要もない、前回と同じ入力記録
                        long longCnt = 0;
                        strgCntByDB = dt.Rows[0]["cnt"].ToString();
                        long.TryParse(strgCntByDB, out longCnt);
                        // For example, a stored 4 is saved as 5.
                        longCnt++;

                        p_dao = new lastStringDAO(target);
                        p_dao.updateCnt(longCnt, strgLast, strgHenkanJapanese);
                    }
                    else
                    {
                        p_dao = new lastStringDAO(target);
                        p_dao.insertNew(strgLast, strgHenkanJapanese);
                    }

                    // データベースを切断
                    target.CloseConnection();
                }
            }
        }




        /// <summary>
        /// timer_for_hide also calls this while Ctrl is down. It only hides the form, so the
        /// candidate text and list are still there when the form is shown again.
        /// </summary>
        protected void btnClose_Click(object sender, EventArgs e)
        {
            // 隠す
            this.Hide();

            // 表示中のウィンドウに飛ぶ
            if (htmlElement != null)
            {
                // Hiding has already happened, and any exception from Focus is ignored.
                try
                {
                    htmlElement.Focus();
                }
                catch (Exception)
                {
                }
            }

        }

        protected virtual void btnEnter_Click(object sender, EventArgs e)
        {
            if (htmlElement != null && htmlElement.GetAttribute("type").ToLower() == "textarea")
            {
                // 入力フォームにイベントが発生できているのに、なぜか動作が失敗するときがあるため「Focus」を指定する
                htmlElement.Focus();
                SendKeys.SendWait("{ENTER}");
                UnSelect();
            }
        }

        /// <summary>
        /// The designer enables this timer with the default Interval of 100 ms, so the key state is
        /// polled about ten times a second.
        /// </summary>
        protected virtual void timer_for_hide_Tick(object sender, EventArgs e)
        {
            // GetKeyState sets the high bit (128) while the key is down, so holding Ctrl hides the
            // keyboard on the next tick.
            int lngRet = win32api.GetKeyState((int)Keys.ControlKey);  // VK_CONTROL
            if ((lngRet & 128) == 128)
            {
                btnClose_Click(sender, e);
            }
        }

        private void WordList_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// One SendMessage is made per character. Strings.Asc gives the code in the system ANSI
        /// code page, not the Unicode value.
        /// </summary>
        protected virtual void sendWord(string word)
        {
            // A window handle takes precedence over the HTML element.
            if (lngWndtarget != 0)
            {
                string v = word;
                for (int i = 0; i < v.Length; i++)
                {
                    int charCode = Strings.Asc(v.Substring(i, 1).Replace("\u0001", "\r\n"));
                    win32api.SendMessage(lngWndtarget, WM_IME_CHAR, charCode, 0);
                }
            }
            else if (htmlElement != null)
            {
                setText2WebForm(word);
            }
        }

        // クリックされた中で、選択された場合に候補を送信する
        protected virtual void WordList_Click(object sender, EventArgs e)
        {
            // With 選択ボタンを使う ticked, a click only selects an item, and btnSelect sends it.
            if (!this.chkUseSelectButton.Checked)
            {
                //入力した単語を変換して送信
                selectWord();
            }
        }

        /// <summary>
        /// Recording reads tbxCandidate.Text, so it must happen before the candidate is cleared at
        /// the end.
        /// </summary>
        private void selectWord()
        {
            if (WordList.SelectedItem != null)
            {
                // 実際に文字列を送信
                sendWord(WordList.Text);

                // 変換対象の文字列と変換後の文字列を記録
                if ((htmlElement != null) && htmlElement.GetAttribute("type").ToLower() != "password")
                {
                    recordLastHenkanJapanese(tbxCandidate.Text, WordList.Text);
                    recordHenkanJapanese2history(tbxCandidate.Text, WordList.Text);
                }

                // 変換後の文字列を記録しておしまい
                string strgRecent = WordList.Text;

                WordList.Items.Clear();
                // This fills the list with words chosen earlier after a word ending in the same
                // character. These are added without AddWord's duplicate check.
                AddLastingWordToWordsList(strgRecent);

                UnSelect();
                this.tbxCandidate.Text = "";
            }
        }

        protected virtual void UnSelect()
        {
            if (this.textControl != null)
            {
                this.textControl.Focus();
            }
        }


        private void btnSelect_Click(object sender, EventArgs e)
        {
            //入力した単語を変換して送信
            selectWord();
        }

        // 広告用
        private void timer_for_tick_Tick(object sender, EventArgs e)
        {
            // getAdv waits until the ad page has loaded. Lines two and three of the reply give the
            // ticker text and the shop address; a reply with fewer than three lines leaves the
            // ticker unchanged.
            string[] strgTickerTexts = getAdv();
            if (strgTickerTexts == null)
            {
                return;
            }
            if (strgTickerTexts.Length < 3)
            {
                return;
            }
            string url = "ticker";
            url = this.advurl + url + "/?tickertext=" + HttpUtility.UrlEncode(strgTickerTexts[1]) + "&shopurl=" + HttpUtility.UrlEncode(strgTickerTexts[2]);
            webTicker.Navigate(url); 
        }

        private string[] getAdv()
        {
            char[] separator = { '\n' };

            // This waits by spinning DoEvents until the page reports Complete, as
            // getTransformedWords does, and reads the body as UTF-8.
            webGetAdv.Navigate(this.advurl);
            // ブラウザの読み込みが終わるまで待機する[非同期通信のため]
            while (webGetAdv.ReadyState != WebBrowserReadyState.Complete)
            {
                Application.DoEvents();
            }
            System.IO.Stream body = webGetAdv.DocumentStream;
            System.Text.Encoding enc = System.Text.Encoding.UTF8;
            System.IO.StreamReader sr = new System.IO.StreamReader(body, enc);
            //最後まで読み込む
            String strSrc = sr.ReadToEnd();
            //N:後始末
            sr.Close();
            body.Close();

            // The split is on '\n' only, so a CRLF response leaves '\r' at the end of each piece.
            return strSrc.Split(separator);
        }

        /// <summary>
        /// Every activation fetches an ad, in addition to the 30-second timer.
        /// </summary>
        private void frm50_Activated(object sender, EventArgs e)
        {
            timer_for_tick_Tick(sender, e);
        }

        /// <summary>
        /// The ratio is always applied to the sizes recorded by InitOrgSize, never to the current
        /// sizes, so repeated changes do not compound rounding. The parameter is not read; the
        /// value comes from tbxWheel.
        /// </summary>
        private void ChangeViewRatio(int ratio_org)
        {
            int ratio = 100;
            // Text that is not a number makes TryParse yield 0, which becomes 100. Other values
            // are clamped to 50..200. Integer division truncates: a 42-px key becomes 31 px at 75
            // and 63 px at 150.
            Int32.TryParse(tbxWheel.Text,out ratio);
            if (ratio <= 0)
                ratio = 100;
            if (ratio < 50)
                ratio = 50;
            if (ratio > 200)
                ratio = 200;

            // The direct children of panel1 are scaled first, then each tab page's keys. After
            // that, the tab control, form, panel and ticker are sized from their own stored bases.
            foreach (ICtlResizable ctl in panel1.Controls.OfType<ICtlResizable>())
            {
                ctl.pHeight = ctl.OrgHeight * ratio / 100;
                ctl.pWidth = ctl.OrgWidth * ratio / 100;
                // OrgFontsize is a float, so the font avoids integer truncation: 14.25 at 150
                // gives 21.375.
                ctl.pFontSize = ctl.OrgFontsize * ratio / 100;
                ctl.pTop = ctl.OrgTop * ratio / 100;
                // Positions scale as well, so the layout keeps its proportions: a key at left 46
                // moves to 69 at 150.
                ctl.pLeft = ctl.OrgLeft * ratio / 100;
            }
            foreach (TabPage tp in tabControl50.TabPages)
            {
                foreach (ICtlResizable ctl in tp.Controls.OfType<ICtlResizable>())
                {
                    ctl.pHeight = ctl.OrgHeight * ratio / 100;
                    ctl.pWidth = ctl.OrgWidth * ratio / 100;
                    ctl.pFontSize = ctl.OrgFontsize * ratio / 100;
                    ctl.pTop = ctl.OrgTop * ratio / 100;
                    ctl.pLeft = ctl.OrgLeft * ratio / 100;
                }
            }

            tabControl50.Height = TabOrgHight * ratio / 100;
            tabControl50.Width = TabOrgWidth * ratio / 100;
            this.Height = frmOrgHeight * ratio / 100;
            this.Width = frmOrgWidth * ratio / 100;

            panel1.Height = pnl1OrgHeight * ratio / 100;
            // The panel width follows the form's scaled width rather than a base width of its own.
            panel1.Width = this.Width;

            webTicker.Height = webTickHeight * ratio / 100;
            webTicker.Width = webTickWidth * ratio / 100;
            webTicker.Top = webTickTop * ratio / 100;
            webTicker.Left = webTickLeft * ratio / 100;


        }

        private void InitOrgSize()
        {
            // Only direct children of panel1 and of each tab page are visited. Controls nested
            // deeper, such as the label inside pnlMove, keep the Org values of 0 set in the
            // designer, and ChangeViewRatio never resizes them.
            foreach (ICtlResizable ctl in panel1.Controls.OfType<ICtlResizable>())
            {
                ctl.OrgWidth = ctl.pWidth;
                ctl.OrgHeight = ctl.pHeight;
                ctl.OrgFontsize = ctl.pFontSize;
                ctl.OrgTop = ctl.pTop;
                ctl.OrgLeft = ctl.pLeft;
            }
            foreach (TabPage tp in tabControl50.TabPages)
            {
                foreach (ICtlResizable ctl in tp.Controls.OfType<ICtlResizable>())
                {
                    ctl.OrgWidth = ctl.pWidth;
                    ctl.OrgHeight = ctl.pHeight;
                    ctl.OrgFontsize = ctl.pFontSize;
                    ctl.OrgTop = ctl.pTop;
                    ctl.OrgLeft = ctl.pLeft;
                }
                MyTabPageOrgKnowsSize ttp = tp as MyTabPageOrgKnowsSize;
                if(ttp != null)
                    ttp.OrgFontsize = ttp.pFontSize;
            }
        }

        /// <summary>
        /// Sends the key to the text control, which gets the focus first, since SendKeys types
        /// into the focused window. With no text control, nothing happens.
        /// </summary>
        protected void SendKeyToTextControl(string keys)
        {
            if (this.textControl != null)
            {
                this.textControl.Focus();
                SendKeys.SendWait(keys);
            }
        }

        /// <summary>
        /// Each arrow button moves the caret in textControl through SendKeyToTextControl.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            SendKeyToTextControl("{UP}");
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            SendKeyToTextControl("{LEFT}");
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            SendKeyToTextControl("{RIGHT}");
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            SendKeyToTextControl("{DOWN}");
        }

        /// <summary>
        /// A user's close is cancelled and the form is only hidden, so the same instance and its
        /// typed text are reused; an exit or shutdown goes ahead.
        /// </summary>
        private void frm50_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 隠す
            this.Hide();
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
        }


        private void timer_for_hook_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This is the grab offset set on MouseDown. pnlMove and its label share both handlers, and
        /// each pair of events reports coordinates relative to the control pressed.
        /// </summary>
        Point mousePoint;

        private void pnlMove_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                this.mousePoint = new Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// mousePoint is in the pressed control's coordinates. Moving the form by the difference
        /// keeps the grab point under the cursor.
        /// </summary>
        private void pnlMove_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // For example, grabbed at (10,5) and dragged to (14,3), the form moves 4 px right
                // and 2 px up.
                this.Left += e.X - this.mousePoint.X;
                this.Top += e.Y - this.mousePoint.Y;
            }
        }

        private void WordList_MouseEnter(object sender, EventArgs e)
        {
            // Hovering over the candidate list gives it keyboard focus.
            WordList.Focus();
        }

        #region デザイナループ防止

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Btn50 keys append to this box, and its text is the lookup key for every candidate source
        /// and the reading that gets recorded.
        /// </summary>
        protected MyTextBoxOrgKnowsSize tbxCandidate;
        private MyButtonOrgKnowsSize btn1MojiDelete;
        private TabControl tabControl50;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private MyButtonOrgKnowsSize btnSpace;
        private MyButtonOrgKnowsSize btnNoTransformAddomg;
        private MyButtonOrgKnowsSize btnSelect;
        private MyButtonOrgKnowsSize btnClose;
        protected MyButtonOrgKnowsSize btnEnter;
        /// <summary>
        /// This timer is public and enabled from the start in the designer; each tick checks the
        /// Ctrl key.
        /// </summary>
        public Timer timer_for_hide;
        protected MyListBoxOrgKnowsSize WordList;
        protected MyCheckBoxOrgKnowsSize chkUseSelectButton;
        protected MyCheckBoxOrgKnowsSize chkIsPassword;
        private WebBrowser webTicker;
        /// <summary>
        /// Its Interval is 30 seconds, and the designer does not enable it.
        /// </summary>
        private Timer timer_for_tick;
        private WebBrowser webGetAdv;
        private WheelButton btnWheel;
        private MyTextBoxOrgKnowsSize tbxWheel;
        private Panel panel1;
        private MyButtonOrgKnowsSize btnDown;
        private MyButtonOrgKnowsSize btnRight;
        private MyButtonOrgKnowsSize btnLeft;
        private MyButtonOrgKnowsSize btnUp;

        /// <summary>
        /// components holds the three timers, so they are disposed here; the child controls are
        /// disposed by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every resizable control starts with Org values of 0 and p values equal to its designed
        /// size, and frm50_Load copies the p values into the Org values. webGetAdv sits on the form
        /// outside panel1, so ChangeViewRatio does not scale it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm50));
            this.tabControl50 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.timer_for_hide = new System.Windows.Forms.Timer(this.components);
            this.webTicker = new System.Windows.Forms.WebBrowser();
            this.timer_for_tick = new System.Windows.Forms.Timer(this.components);
            this.webGetAdv = new System.Windows.Forms.WebBrowser();
            this.panel1 = new System.Windows.Forms.Panel();
            this.timer_for_hook = new System.Windows.Forms.Timer(this.components);
            this.pnlMove = new メールのみ.UserClass.MyPanelOrgKnowsSize();
            this.myLabelOrgKnowsSize1 = new メールのみ.UserClass.MyLabelOrgKnowsSize();
            this.tbxWheel = new メールのみ.UserClass.MyTextBoxOrgKnowsSize();
            this.tbxCandidate = new メールのみ.UserClass.MyTextBoxOrgKnowsSize();
            this.btnWheel = new SYMEDOR.UserClass.WheelButton();
            this.btnDown = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.btnRight = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.btnClose = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.btnLeft = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.btnUp = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.btnSelect = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.btn1MojiDelete = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.chkIsPassword = new メールのみ.UserClass.MyCheckBoxOrgKnowsSize();
            this.chkUseSelectButton = new メールのみ.UserClass.MyCheckBoxOrgKnowsSize();
            this.btnSpace = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.btnEnter = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.btnNoTransformAddomg = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.WordList = new メールのみ.UserClass.MyListBoxOrgKnowsSize();
            this.tabControl50.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlMove.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl50
            // 
            this.tabControl50.Controls.Add(this.tabPage1);
            this.tabControl50.Controls.Add(this.tabPage2);
            this.tabControl50.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabControl50.Location = new System.Drawing.Point(5, 80);
            this.tabControl50.Multiline = true;
            this.tabControl50.Name = "tabControl50";
            this.tabControl50.SelectedIndex = 0;
            this.tabControl50.Size = new System.Drawing.Size(563, 275);
            this.tabControl50.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(555, 242);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(555, 242);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // timer_for_hide
            // 
            this.timer_for_hide.Enabled = true;
            this.timer_for_hide.Tick += new System.EventHandler(this.timer_for_hide_Tick);
            // 
            // webTicker
            // 
            this.webTicker.Location = new System.Drawing.Point(704, 181);
            this.webTicker.MinimumSize = new System.Drawing.Size(20, 20);
            this.webTicker.Name = "webTicker";
            this.webTicker.ScrollBarsEnabled = false;
            this.webTicker.Size = new System.Drawing.Size(36, 26);
            this.webTicker.TabIndex = 13;
            this.webTicker.Visible = false;
            // 
            // timer_for_tick
            // 
            this.timer_for_tick.Interval = 30000;
            this.timer_for_tick.Tag = "";
            this.timer_for_tick.Tick += new System.EventHandler(this.timer_for_tick_Tick);
            // 
            // webGetAdv
            // 
            this.webGetAdv.Location = new System.Drawing.Point(281, 87);
            this.webGetAdv.MinimumSize = new System.Drawing.Size(20, 20);
            this.webGetAdv.Name = "webGetAdv";
            this.webGetAdv.Size = new System.Drawing.Size(91, 52);
            this.webGetAdv.TabIndex = 14;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlMove);
            this.panel1.Controls.Add(this.tbxWheel);
            this.panel1.Controls.Add(this.tbxCandidate);
            this.panel1.Controls.Add(this.btnWheel);
            this.panel1.Controls.Add(this.btnDown);
            this.panel1.Controls.Add(this.btnRight);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnLeft);
            this.panel1.Controls.Add(this.btnUp);
            this.panel1.Controls.Add(this.btnSelect);
            this.panel1.Controls.Add(this.btn1MojiDelete);
            this.panel1.Controls.Add(this.chkIsPassword);
            this.panel1.Controls.Add(this.tabControl50);
            this.panel1.Controls.Add(this.chkUseSelectButton);
            this.panel1.Controls.Add(this.btnSpace);
            this.panel1.Controls.Add(this.btnEnter);
            this.panel1.Controls.Add(this.btnNoTransformAddomg);
            this.panel1.Controls.Add(this.WordList);
            this.panel1.Controls.Add(this.webTicker);
            this.panel1.Location = new System.Drawing.Point(12, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(908, 393);
            this.panel1.TabIndex = 50;
            // 
            // timer_for_hook
            // 
            this.timer_for_hook.Interval = 200;
            this.timer_for_hook.Tick += new System.EventHandler(this.timer_for_hook_Tick);
            // 
            // pnlMove
            // 
            this.pnlMove.Controls.Add(this.myLabelOrgKnowsSize1);
            this.pnlMove.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlMove.Location = new System.Drawing.Point(5, 38);
            this.pnlMove.Name = "pnlMove";
            this.pnlMove.OrgFontsize = 0F;
            this.pnlMove.OrgHeight = 0;
            this.pnlMove.OrgLeft = 0;
            this.pnlMove.OrgTop = 0;
            this.pnlMove.OrgWidth = 0;
            this.pnlMove.pFontSize = 9F;
            this.pnlMove.pHeight = 36;
            this.pnlMove.pLeft = 5;
            this.pnlMove.pTop = 38;
            this.pnlMove.pWidth = 559;
            this.pnlMove.Size = new System.Drawing.Size(559, 36);
            this.pnlMove.TabIndex = 25;
            this.pnlMove.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlMove_MouseDown);
            this.pnlMove.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlMove_MouseMove);
            // 
            // myLabelOrgKnowsSize1
            // 
            this.myLabelOrgKnowsSize1.AutoSize = true;
            this.myLabelOrgKnowsSize1.Font = new System.Drawing.Font("MS UI Gothic", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.myLabelOrgKnowsSize1.Location = new System.Drawing.Point(18, 10);
            this.myLabelOrgKnowsSize1.Name = "myLabelOrgKnowsSize1";
            this.myLabelOrgKnowsSize1.OrgFontsize = 0F;
            this.myLabelOrgKnowsSize1.OrgHeight = 0;
            this.myLabelOrgKnowsSize1.OrgLeft = 0;
            this.myLabelOrgKnowsSize1.OrgTop = 0;
            this.myLabelOrgKnowsSize1.OrgWidth = 0;
            this.myLabelOrgKnowsSize1.pFontSize = 12.75F;
            this.myLabelOrgKnowsSize1.pHeight = 17;
            this.myLabelOrgKnowsSize1.pLeft = 18;
            this.myLabelOrgKnowsSize1.pTop = 10;
            this.myLabelOrgKnowsSize1.pWidth = 194;
            this.myLabelOrgKnowsSize1.Size = new System.Drawing.Size(194, 17);
            this.myLabelOrgKnowsSize1.TabIndex = 0;
            this.myLabelOrgKnowsSize1.Text = "移動するにはここをドラッグ";
            this.myLabelOrgKnowsSize1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlMove_MouseDown);
            this.myLabelOrgKnowsSize1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlMove_MouseMove);
            // 
            // tbxWheel
            // 
            this.tbxWheel.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxWheel.Location = new System.Drawing.Point(773, 330);
            this.tbxWheel.Name = "tbxWheel";
            this.tbxWheel.OrgFontsize = 0F;
            this.tbxWheel.OrgHeight = 0;
            this.tbxWheel.OrgLeft = 0;
            this.tbxWheel.OrgTop = 0;
            this.tbxWheel.OrgWidth = 0;
            this.tbxWheel.pFontSize = 14.25F;
            this.tbxWheel.pHeight = 26;
            this.tbxWheel.pLeft = 773;
            this.tbxWheel.pTop = 330;
            this.tbxWheel.pWidth = 45;
            this.tbxWheel.Size = new System.Drawing.Size(45, 26);
            this.tbxWheel.TabIndex = 24;
            this.tbxWheel.Text = "100";
            // 
            // tbxCandidate
            // 
            this.tbxCandidate.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxCandidate.Location = new System.Drawing.Point(5, 7);
            this.tbxCandidate.Name = "tbxCandidate";
            this.tbxCandidate.OrgFontsize = 0F;
            this.tbxCandidate.OrgHeight = 0;
            this.tbxCandidate.OrgLeft = 0;
            this.tbxCandidate.OrgTop = 0;
            this.tbxCandidate.OrgWidth = 0;
            this.tbxCandidate.pFontSize = 15.75F;
            this.tbxCandidate.pHeight = 28;
            this.tbxCandidate.pLeft = 5;
            this.tbxCandidate.pTop = 7;
            this.tbxCandidate.pWidth = 899;
            this.tbxCandidate.Size = new System.Drawing.Size(899, 28);
            this.tbxCandidate.TabIndex = 0;
            // 
            // btnWheel
            // 
            this.btnWheel.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnWheel.Location = new System.Drawing.Point(825, 327);
            this.btnWheel.Name = "btnWheel";
            this.btnWheel.OrgFontsize = 0F;
            this.btnWheel.OrgHeight = 0;
            this.btnWheel.OrgLeft = 0;
            this.btnWheel.OrgTop = 0;
            this.btnWheel.OrgWidth = 0;
            this.btnWheel.pFontSize = 8.25F;
            this.btnWheel.pHeight = 32;
            this.btnWheel.pLeft = 825;
            this.btnWheel.pTop = 327;
            this.btnWheel.pWidth = 41;
            this.btnWheel.Size = new System.Drawing.Size(41, 32);
            this.btnWheel.TabIndex = 23;
            this.btnWheel.Text = "↑  ↓";
            this.btnWheel.TextBoxForWheel = null;
            this.btnWheel.UseVisualStyleBackColor = true;
            // 
            // btnDown
            // 
            this.btnDown.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDown.Location = new System.Drawing.Point(685, 357);
            this.btnDown.Name = "btnDown";
            this.btnDown.OrgFontsize = 0F;
            this.btnDown.OrgHeight = 0;
            this.btnDown.OrgLeft = 0;
            this.btnDown.OrgTop = 0;
            this.btnDown.OrgWidth = 0;
            this.btnDown.pFontSize = 14.25F;
            this.btnDown.pHeight = 34;
            this.btnDown.pLeft = 685;
            this.btnDown.pTop = 357;
            this.btnDown.pWidth = 36;
            this.btnDown.Size = new System.Drawing.Size(36, 34);
            this.btnDown.TabIndex = 17;
            this.btnDown.Text = "↓";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnRight
            // 
            this.btnRight.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRight.Location = new System.Drawing.Point(724, 338);
            this.btnRight.Name = "btnRight";
            this.btnRight.OrgFontsize = 0F;
            this.btnRight.OrgHeight = 0;
            this.btnRight.OrgLeft = 0;
            this.btnRight.OrgTop = 0;
            this.btnRight.OrgWidth = 0;
            this.btnRight.pFontSize = 14.25F;
            this.btnRight.pHeight = 34;
            this.btnRight.pLeft = 724;
            this.btnRight.pTop = 338;
            this.btnRight.pWidth = 36;
            this.btnRight.Size = new System.Drawing.Size(36, 34);
            this.btnRight.TabIndex = 16;
            this.btnRight.Text = "→";
            this.btnRight.UseVisualStyleBackColor = true;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.Location = new System.Drawing.Point(570, 320);
            this.btnClose.Name = "btnClose";
            this.btnClose.OrgFontsize = 0F;
            this.btnClose.OrgHeight = 0;
            this.btnClose.OrgLeft = 0;
            this.btnClose.OrgTop = 0;
            this.btnClose.OrgWidth = 0;
            this.btnClose.pFontSize = 14.25F;
            this.btnClose.pHeight = 34;
            this.btnClose.pLeft = 570;
            this.btnClose.pTop = 320;
            this.btnClose.pWidth = 69;
            this.btnClose.Size = new System.Drawing.Size(69, 34);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnLeft.Location = new System.Drawing.Point(646, 338);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.OrgFontsize = 0F;
            this.btnLeft.OrgHeight = 0;
            this.btnLeft.OrgLeft = 0;
            this.btnLeft.OrgTop = 0;
            this.btnLeft.OrgWidth = 0;
            this.btnLeft.pFontSize = 14.25F;
            this.btnLeft.pHeight = 34;
            this.btnLeft.pLeft = 646;
            this.btnLeft.pTop = 338;
            this.btnLeft.pWidth = 36;
            this.btnLeft.Size = new System.Drawing.Size(36, 34);
            this.btnLeft.TabIndex = 15;
            this.btnLeft.Text = "←";
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnUp
            // 
            this.btnUp.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnUp.Location = new System.Drawing.Point(685, 320);
            this.btnUp.Name = "btnUp";
            this.btnUp.OrgFontsize = 0F;
            this.btnUp.OrgHeight = 0;
            this.btnUp.OrgLeft = 0;
            this.btnUp.OrgTop = 0;
            this.btnUp.OrgWidth = 0;
            this.btnUp.pFontSize = 14.25F;
            this.btnUp.pHeight = 34;
            this.btnUp.pLeft = 685;
            this.btnUp.pTop = 320;
            this.btnUp.pWidth = 36;
            this.btnUp.Size = new System.Drawing.Size(36, 34);
            this.btnUp.TabIndex = 14;
            this.btnUp.Text = "↑";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSelect.Location = new System.Drawing.Point(645, 109);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.OrgFontsize = 0F;
            this.btnSelect.OrgHeight = 0;
            this.btnSelect.OrgLeft = 0;
            this.btnSelect.OrgTop = 0;
            this.btnSelect.OrgWidth = 0;
            this.btnSelect.pFontSize = 14.25F;
            this.btnSelect.pHeight = 40;
            this.btnSelect.pLeft = 645;
            this.btnSelect.pTop = 109;
            this.btnSelect.pWidth = 69;
            this.btnSelect.Size = new System.Drawing.Size(69, 40);
            this.btnSelect.TabIndex = 7;
            this.btnSelect.Text = "選択";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btn1MojiDelete
            // 
            this.btn1MojiDelete.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn1MojiDelete.Location = new System.Drawing.Point(570, 109);
            this.btn1MojiDelete.Name = "btn1MojiDelete";
            this.btn1MojiDelete.OrgFontsize = 0F;
            this.btn1MojiDelete.OrgHeight = 0;
            this.btn1MojiDelete.OrgLeft = 0;
            this.btn1MojiDelete.OrgTop = 0;
            this.btn1MojiDelete.OrgWidth = 0;
            this.btn1MojiDelete.pFontSize = 14.25F;
            this.btn1MojiDelete.pHeight = 40;
            this.btn1MojiDelete.pLeft = 570;
            this.btn1MojiDelete.pTop = 109;
            this.btn1MojiDelete.pWidth = 69;
            this.btn1MojiDelete.Size = new System.Drawing.Size(69, 40);
            this.btn1MojiDelete.TabIndex = 2;
            this.btn1MojiDelete.Text = "BS";
            this.btn1MojiDelete.UseVisualStyleBackColor = true;
            this.btn1MojiDelete.Click += new System.EventHandler(this.btn1MojiDelete_Click);
            // 
            // chkIsPassword
            // 
            this.chkIsPassword.AutoSize = true;
            this.chkIsPassword.Font = new System.Drawing.Font("MS UI Gothic", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkIsPassword.Location = new System.Drawing.Point(738, 44);
            this.chkIsPassword.Name = "chkIsPassword";
            this.chkIsPassword.OrgFontsize = 0F;
            this.chkIsPassword.OrgHeight = 0;
            this.chkIsPassword.OrgLeft = 0;
            this.chkIsPassword.OrgTop = 0;
            this.chkIsPassword.OrgWidth = 0;
            this.chkIsPassword.pFontSize = 12.75F;
            this.chkIsPassword.pHeight = 21;
            this.chkIsPassword.pLeft = 738;
            this.chkIsPassword.pTop = 44;
            this.chkIsPassword.pWidth = 107;
            this.chkIsPassword.Size = new System.Drawing.Size(107, 21);
            this.chkIsPassword.TabIndex = 12;
            this.chkIsPassword.Text = "記録しない";
            this.chkIsPassword.UseVisualStyleBackColor = true;
            // 
            // chkUseSelectButton
            // 
            this.chkUseSelectButton.AutoSize = true;
            this.chkUseSelectButton.Font = new System.Drawing.Font("MS UI Gothic", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkUseSelectButton.Location = new System.Drawing.Point(576, 44);
            this.chkUseSelectButton.Name = "chkUseSelectButton";
            this.chkUseSelectButton.OrgFontsize = 0F;
            this.chkUseSelectButton.OrgHeight = 0;
            this.chkUseSelectButton.OrgLeft = 0;
            this.chkUseSelectButton.OrgTop = 0;
            this.chkUseSelectButton.OrgWidth = 0;
            this.chkUseSelectButton.pFontSize = 12.75F;
            this.chkUseSelectButton.pHeight = 21;
            this.chkUseSelectButton.pLeft = 576;
            this.chkUseSelectButton.pTop = 44;
            this.chkUseSelectButton.pWidth = 148;
            this.chkUseSelectButton.Size = new System.Drawing.Size(148, 21);
            this.chkUseSelectButton.TabIndex = 11;
            this.chkUseSelectButton.Text = "選択ボタンを使う";
            this.chkUseSelectButton.UseVisualStyleBackColor = true;
            // 
            // btnSpace
            // 
            this.btnSpace.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSpace.Location = new System.Drawing.Point(12, 357);
            this.btnSpace.Name = "btnSpace";
            this.btnSpace.OrgFontsize = 0F;
            this.btnSpace.OrgHeight = 0;
            this.btnSpace.OrgLeft = 0;
            this.btnSpace.OrgTop = 0;
            this.btnSpace.OrgWidth = 0;
            this.btnSpace.pFontSize = 14.25F;
            this.btnSpace.pHeight = 34;
            this.btnSpace.pLeft = 12;
            this.btnSpace.pTop = 357;
            this.btnSpace.pWidth = 169;
            this.btnSpace.Size = new System.Drawing.Size(169, 34);
            this.btnSpace.TabIndex = 3;
            this.btnSpace.Text = "空白";
            this.btnSpace.UseVisualStyleBackColor = true;
            this.btnSpace.Click += new System.EventHandler(this.btnSpace_Click);
            // 
            // btnEnter
            // 
            this.btnEnter.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEnter.Location = new System.Drawing.Point(570, 155);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.OrgFontsize = 0F;
            this.btnEnter.OrgHeight = 0;
            this.btnEnter.OrgLeft = 0;
            this.btnEnter.OrgTop = 0;
            this.btnEnter.OrgWidth = 0;
            this.btnEnter.pFontSize = 14.25F;
            this.btnEnter.pHeight = 162;
            this.btnEnter.pLeft = 570;
            this.btnEnter.pTop = 155;
            this.btnEnter.pWidth = 69;
            this.btnEnter.Size = new System.Drawing.Size(69, 162);
            this.btnEnter.TabIndex = 10;
            this.btnEnter.Text = "改行";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // btnNoTransformAddomg
            // 
            this.btnNoTransformAddomg.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNoTransformAddomg.Location = new System.Drawing.Point(724, 109);
            this.btnNoTransformAddomg.Name = "btnNoTransformAddomg";
            this.btnNoTransformAddomg.OrgFontsize = 0F;
            this.btnNoTransformAddomg.OrgHeight = 0;
            this.btnNoTransformAddomg.OrgLeft = 0;
            this.btnNoTransformAddomg.OrgTop = 0;
            this.btnNoTransformAddomg.OrgWidth = 0;
            this.btnNoTransformAddomg.pFontSize = 14.25F;
            this.btnNoTransformAddomg.pHeight = 40;
            this.btnNoTransformAddomg.pLeft = 724;
            this.btnNoTransformAddomg.pTop = 109;
            this.btnNoTransformAddomg.pWidth = 79;
            this.btnNoTransformAddomg.Size = new System.Drawing.Size(79, 40);
            this.btnNoTransformAddomg.TabIndex = 4;
            this.btnNoTransformAddomg.Text = "無変換";
            this.btnNoTransformAddomg.UseVisualStyleBackColor = true;
            this.btnNoTransformAddomg.Click += new System.EventHandler(this.btnNoTransformAddomg_Click);
            // 
            // WordList
            // 
            this.WordList.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.WordList.FormattingEnabled = true;
            this.WordList.ItemHeight = 19;
            this.WordList.Location = new System.Drawing.Point(645, 161);
            this.WordList.Name = "WordList";
            this.WordList.OrgFontsize = 0F;
            this.WordList.OrgHeight = 0;
            this.WordList.OrgLeft = 0;
            this.WordList.OrgTop = 0;
            this.WordList.OrgWidth = 0;
            this.WordList.pFontSize = 14.25F;
            this.WordList.pHeight = 156;
            this.WordList.pLeft = 645;
            this.WordList.pTop = 161;
            this.WordList.pWidth = 259;
            this.WordList.Size = new System.Drawing.Size(259, 156);
            this.WordList.TabIndex = 5;
            this.WordList.Click += new System.EventHandler(this.WordList_Click);
            this.WordList.SelectedIndexChanged += new System.EventHandler(this.WordList_SelectedIndexChanged);
            this.WordList.MouseEnter += new System.EventHandler(this.WordList_MouseEnter);
            // 
            // frm50
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 399);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.webGetAdv);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm50";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "キーボード";
            this.Activated += new System.EventHandler(this.frm50_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm50_FormClosing);
            this.Load += new System.EventHandler(this.frm50_Load);
            this.tabControl50.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlMove.ResumeLayout(false);
            this.pnlMove.PerformLayout();
            this.ResumeLayout(false);

        }

        private Timer timer_for_hook;
        /// <summary>
        /// Dragging this panel or its label moves the whole borderless form.
        /// </summary>
        private MyPanelOrgKnowsSize pnlMove;
        private MyLabelOrgKnowsSize myLabelOrgKnowsSize1;

        #endregion

    }
}
