/*
 * Shows one received mail handed in through setData, with [BR] markers in the body turned into
 * line breaks. From it the user can open a quoted reply in the owner's shared reply window, or
 * store the sender's address under a chosen name through AddressDAO. Window position and a zoom
 * percentage kept in tbxWheel are read from the settings store on Load and written back whenever
 * the window is hidden. Closing only hides the form, so one instance is reused. On Load the
 * designer sizes of the resizable controls in four panels are recorded as originals, and each zoom
 * change rescales those controls, the header panel and the form from them.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using メールのみ.DAOLayer;
using メールのみ.UserClass;


namespace メールのみ.Forms
{
    public partial class frmMailForm : Form
    {
        /// <summary>
        /// Owner form; it holds the shared reply window (frmReplyForm_) and is passed on to the
        /// reply and input forms.
        /// </summary>
        private frmMailOnly frmMailOnly;
        /// <summary>
        /// Mail from the last setData call; null until then, so btnHenshin_Click needs setData to
        /// have run. The reply is built from its raw content, not from tbxContent, so edits in the
        /// text box do not reach the reply.
        /// </summary>
        private frmMailOnly.EmailData emailData;
        /// <summary>
        /// Header height and outer form size as laid out at Load, before any zoom; ChangeViewRatio
        /// always scales from these, so repeated zooms do not compound.
        /// </summary>
        private int pnlHeaderOrgHeight;
        private int frmOrgHeight;
        private int frmOrgWidth;

        //コンストラクタ
        public frmMailForm(frmMailOnly frmmailonly)
        {
            InitializeComponent();

            this.frmMailOnly = frmmailonly;
        }

        /// <summary>
        /// A stored top or left of zero or less is skipped and the current position kept; a ratio
        /// outside 5–1000 leaves tbxWheel at its current text, the designer default "100" on first
        /// load.
        /// </summary>
        private void LoadSize()
        {
            //設定を読み込む
            int KeyFrmMailFormTop;
            波佐見弁利v2.DAOs.settingsSingleton.getValue("KeyFrmMailFormTop", out KeyFrmMailFormTop);
            if (KeyFrmMailFormTop > 0)
            {
                this.Top = KeyFrmMailFormTop;
            }

            int KeyFrmMailFormLeft;
            波佐見弁利v2.DAOs.settingsSingleton.getValue("KeyFrmMailFormLeft", out KeyFrmMailFormLeft);
            if (KeyFrmMailFormLeft > 0)
            {
                this.Left = KeyFrmMailFormLeft;
            }

            int KeyFrmMailFormRatio;
            波佐見弁利v2.DAOs.settingsSingleton.getValue("KeyFrmMailFormRatio", out KeyFrmMailFormRatio);
            if (KeyFrmMailFormRatio >= 5 && KeyFrmMailFormRatio <= 1000)
            {
                tbxWheel.Text = KeyFrmMailFormRatio.ToString();
            }
        }

        /// <summary>
        /// The ratio is written only when tbxWheel parses to 5–1000, so blank or non-numeric text
        /// leaves the previously stored ratio in place.
        /// </summary>
        private void SaveSize()
        {
            //設定を保存する
            波佐見弁利v2.DAOs.settingsSingleton.setValue("KeyFrmMailFormTop", this.Top);
            波佐見弁利v2.DAOs.settingsSingleton.setValue("KeyFrmMailFormLeft", this.Left);
            int ratio = 0;
            int.TryParse(tbxWheel.Text, out ratio);
            if (ratio >= 5 && ratio <= 1000)
            {
                波佐見弁利v2.DAOs.settingsSingleton.setValue("KeyFrmMailFormRatio", ratio);
            }
        }


        /**
         * 引数の値を受信メール表示用フォームにて表示する
         * 
         * email：EmailData型、表示したいメール
         */
        public void setData(frmMailOnly.EmailData email)
        {

            this.emailData = email;

            tbxTo.Text = email.To;
            tbxFrom.Text = email.From;
            tbxTitle.Text = email.title;
            tbxContent.Text = BrToNewLine(email.content);
        }

        /// <summary>
        /// e.g. "Hi[BR]Bye" shows as two lines. content must not be null, since Replace is called
        /// on it directly.
        /// </summary>
        private string BrToNewLine(string content)
        {
            return content.Replace("[BR]", Environment.NewLine);
        }

        /**
         * 返信ボタンクリックイベント
         */
        private void btnHenshin_Click(object sender, EventArgs e)
        {

            // To and From are swapped so the reply goes back to the sender; "Re: " is added even
            // when the subject already starts with it.
            frmMailOnly.EmailData henshin = new frmMailOnly.EmailData();
            henshin.To = emailData.From;
            henshin.From = emailData.To;
            henshin.title = "Re: " + emailData.title;

            string[] spl = { "[BR]" };
            // Each [BR]-separated piece becomes ">" + piece + NewLine, e.g. "Hi[BR]Bye" gives
            // ">Hi", ">Bye" on two lines with a trailing newline; empty content still yields one
            // ">" line.
            string[] conteArray = emailData.content.Split(spl, StringSplitOptions.None);

            string henshinContent = string.Empty;

            foreach (string s in conteArray)
            {
                henshinContent = henshinContent + ">" + s + Environment.NewLine;
            }

            henshin.content = henshinContent;

            // The reply window lives on the owner and is created only once, so every mail window
            // shares it and a later reply reuses the same window.
            if (this.frmMailOnly.frmReplyForm_ == null)
            {
                this.frmMailOnly.frmReplyForm_ = new frmReplyMail(this.frmMailOnly);
            }

            this.frmMailOnly.frmReplyForm_.setData(henshin);
            this.frmMailOnly.frmReplyForm_.Show();

        }

        //閉じるボタン
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hiding instead of closing keeps this instance for later setData calls; settings are
            // saved first so the position and zoom survive.
            SaveSize();

            this.Hide();
        }

        //閉じるボタン(とx)
        private void frmMailForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user's close, including the title-bar X, is cancelled and the form is only hidden;
            // an exit or shutdown goes ahead. The same instance is kept and reused, and its
            // position and zoom are saved first.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
            SaveSize();
            this.Hide();
        }

        //住所録に登録
        private void btnRegistAddress_Click(object sender, EventArgs e)
        {
            string address = StripAddress(tbxFrom.Text);

            string defName = StripName(tbxFrom.Text);
            if (string.IsNullOrEmpty(defName))
            {
                defName = address;
            }

            SYMEDOR.Forms.InputForm form = new SYMEDOR.Forms.InputForm(address + "の名前を入力してください。", defName, this.frmMailOnly);
            form.ShowDialog();

            // An empty returnString from the input form is treated as cancel and nothing is
            // stored.
            string name = form.returnString;
            form.Dispose();

            if (name == string.Empty)
            {
                MessageBox.Show("キャンセルしました。");
                return;
            }

            // The using block disposes the context even if Insert throws, but no exception is
            // caught here, so a failed insert leaves this click handler without the success
            // message.
            using (SYMEDOR.DAOs.DAOContext context = new SYMEDOR.DAOs.DAOContext(東彼コミュメールアプリ.Classes.AccessConstring.conString))
            {
                context.OpenConnection();

                メールのみ.DAOLayer.AddressDAO dao = new 
                    AddressDAO(context);
                dao.Insert(address, name);

                context.CloseConnection();
            }

            MessageBox.Show(name + "を登録しました。");
        }

        /**
         * example@example.comを抽出
         */
        private string StripAddress(string address)
        {
            string result = "";
            try
            {
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("<([^>]*)>");

                if (r.IsMatch(address))
                {
                    System.Text.RegularExpressions.MatchCollection ma = r.Matches(address);

                    result = ma[0].Groups[1].ToString();
                }
                else
                {
                    result = address;
                }
            }
            catch (Exception)
            {
                result = address;
            }
            return result;
        }

        /**
         * "氏名" <example@example.com> から氏名を抽出
         */
        private string StripName(string address)
        {
            string result = "";

            try
            {
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("<[^>]*>");

                result = r.Replace(address, "").Trim();
            }
            catch (Exception)
            {
                result = address;
            }

            return result;
        }



        private void Resize_Form()
        {

        }

        /// <summary>
        /// The ratio comes from tbxWheel's text. TryParse sets it to 0 on failure, which falls back
        /// to 100; other values are clamped to 50–200, so a stored 300 is shown as 300 but scales
        /// like 200.
        /// </summary>
        private void ChangeViewRatio(int ratio_org)
        {
            int ratio = 100;
            int.TryParse(tbxWheel.Text, out ratio);
            if (ratio <= 0) { ratio = 100; }
            if (ratio < 50) { ratio = 50; }
            if (ratio > 200) { ratio = 200; }

            // Only direct children implementing ICtlResizable are scaled, each from its Org
            // values; btnWheel and tbxWheel in pnlWheel keep their size. Integer math truncates:
            // width 593 at 150% is 88950/100 = 889, while font 14.25 becomes 21.375.
            this.pnlHeader.Controls.OfType<ICtlResizable>()
                .ToList()
                .ForEach(ctl =>
                {
                    ctl.pHeight = ctl.OrgHeight * ratio / 100;
                    ctl.pWidth = ctl.OrgWidth * ratio / 100;
                    ctl.pFontSize = ctl.OrgFontsize * ratio / 100F;

                    ctl.pTop = ctl.OrgTop * ratio / 100;
                    ctl.pLeft = ctl.OrgLeft * ratio / 100;
                });

            this.pnlHeaderSide.Controls.OfType<ICtlResizable>()
                .ToList()
                .ForEach(ctl =>
                {
                    ctl.pHeight = ctl.OrgHeight * ratio / 100;
                    ctl.pWidth = ctl.OrgWidth * ratio / 100;
                    ctl.pFontSize = ctl.OrgFontsize * ratio / 100F;

                    ctl.pTop = ctl.OrgTop * ratio / 100;
                    ctl.pLeft = ctl.OrgLeft * ratio / 100;
                });

            this.pnlContent2.Controls.OfType<ICtlResizable>()
                .ToList()
                .ForEach(ctl =>
                {
                    ctl.pHeight = ctl.OrgHeight * ratio / 100;
                    ctl.pWidth = ctl.OrgWidth * ratio / 100;
                    ctl.pFontSize = ctl.OrgFontsize * ratio / 100F;

                    ctl.pTop = ctl.OrgTop * ratio / 100;
                    ctl.pLeft = ctl.OrgLeft * ratio / 100;
                });

            this.pnlContentSide.Controls.OfType<ICtlResizable>()
                .ToList()
                .ForEach(ctl =>
                {
                    ctl.pHeight = ctl.OrgHeight * ratio / 100;
                    ctl.pWidth = ctl.OrgWidth * ratio / 100;
                    ctl.pFontSize = ctl.OrgFontsize * ratio / 100F;

                    ctl.pTop = ctl.OrgTop * ratio / 100;
                    ctl.pLeft = ctl.OrgLeft * ratio / 100;
                });

            // Panels docked Fill follow from docking; only the header height and the outer form
            // size are set explicitly.
            pnlHeader.Height = pnlHeaderOrgHeight * ratio / 100;
            this.Height = frmOrgHeight * ratio / 100;
            this.Width = frmOrgWidth * ratio / 100;

            Resize_Form();
        }

        /// <summary>
        /// Copies each control's designer p* values into the Org* fields, which the designer leaves
        /// at 0; a ChangeViewRatio call before this would compute zero for every size and font.
        /// </summary>
        private void InitOrgSize()
        {

            this.pnlHeader.Controls.OfType<ICtlResizable>()
                .ToList()
                .ForEach(ctl =>
                {
                    ctl.OrgWidth = ctl.pWidth;
                    ctl.OrgHeight = ctl.pHeight;
                    ctl.OrgFontsize = ctl.pFontSize;
                    ctl.OrgTop = ctl.pTop;
                    ctl.OrgLeft = ctl.pLeft;
                });

            this.pnlHeaderSide.Controls.OfType<ICtlResizable>()
                .ToList()
                .ForEach(ctl =>
                {
                    ctl.OrgWidth = ctl.pWidth;
                    ctl.OrgHeight = ctl.pHeight;
                    ctl.OrgFontsize = ctl.pFontSize;
                    ctl.OrgTop = ctl.pTop;
                    ctl.OrgLeft = ctl.pLeft;
                });

            this.pnlContent2.Controls.OfType<ICtlResizable>()
                .ToList()
                .ForEach(ctl =>
                {
                    ctl.OrgWidth = ctl.pWidth;
                    ctl.OrgHeight = ctl.pHeight;
                    ctl.OrgFontsize = ctl.pFontSize;
                    ctl.OrgTop = ctl.pTop;
                    ctl.OrgLeft = ctl.pLeft;
                });

            this.pnlContentSide.Controls.OfType<ICtlResizable>()
                .ToList()
                .ForEach(ctl =>
                {
                    ctl.OrgWidth = ctl.pWidth;
                    ctl.OrgHeight = ctl.pHeight;
                    ctl.OrgFontsize = ctl.pFontSize;
                    ctl.OrgTop = ctl.pTop;
                    ctl.OrgLeft = ctl.pLeft;
                });

        }


        /// <summary>
        /// Order matters: LoadSize sets tbxWheel before the ratio is read, and InitOrgSize and the
        /// size captures must come before the first ChangeViewRatio. Because closing only hides,
        /// Load runs once per instance.
        /// </summary>
        private void frmMailForm_Load(object sender, EventArgs e)
        {
            //ウィンドウを最後に開いた場所を復元する
            LoadSize();

            //オリジナルフォントサイズの取得
            InitOrgSize();

            btnWheel.TextBoxForWheel = tbxWheel;
            // Wheel events on btnWheel end up in ChangeViewRatio, which rereads tbxWheel rather
            // than using the value passed to it.
            btnWheel.OnMouseWheelHook += this.ChangeViewRatio;

            pnlHeaderOrgHeight = pnlHeader.Height;
            frmOrgHeight = this.Height;
            frmOrgWidth = this.Width;

            int ratio = 0;
            int.TryParse(tbxWheel.Text, out ratio);
            // The zoom is applied at Load only for 5–1000; otherwise the designer layout stays as
            // it is.
            if (ratio >= 5 && ratio <= 1000)
            {
                ChangeViewRatio(ratio);
            }
        }

        private void btnWheel_Click(object sender, EventArgs e)
        {

        }



    }
}
