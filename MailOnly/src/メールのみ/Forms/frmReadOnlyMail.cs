/*
 * A read-only mail viewer, created once by a frmMailOnly owner and refilled through setData for
 * each mail, shows To, From, title and body in read-only text boxes. The register button splits
 * the From text into a name and an address, asks for a name through InputForm, and inserts the
 * pair with AddressDAO. Position and zoom ratio persist through settingsSingleton: LoadSize runs
 * on Load, and SaveSize runs on hide or close. Zoom works from original sizes recorded once at
 * Load; after that, the wheel button's hook calls ChangeViewRatio, which rescales the resizable
 * controls of four panels from those originals.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SYMEDOR.Forms;
using 東彼コミュメールアプリ.Classes;
using 波佐見弁利v2.DAOs;
using メールのみ.DAOLayer;
using メールのみ.UserClass;

namespace メールのみ.Forms
{
    public partial class frmReadOnlyMail : Form
    {
        /// <summary>
        /// Owner form, handed on to InputForm when asking for an address name.
        /// </summary>
        private frmMailOnly frmMailOnly;
        private frmMailOnly.EmailData emailData;
        #region リサイズ用の初期値記憶
        /// <summary>
        /// Recorded in Load and used by ChangeViewRatio as the 100% base; they are zero until Load
        /// runs.
        /// </summary>
        int pnlHeaderOrgHeight, // pnlHeaderの初期Height
            frmOrgHeight, // フォームの初期Height
            frmOrgWidth; // フォームの初期Width
        #endregion
        public frmReadOnlyMail(frmMailOnly frmmailonly)
        {
            InitializeComponent();
            this.frmMailOnly = frmmailonly;
        }
        private void LoadSize()
        {
            int value;
            settingsSingleton.getValue("KeyFrmReadOnlyMailTop", out value);
            // A stored value of 0 or less is skipped, so a window saved at Top 0 reopens at its
            // default top.
            if (value > 0)
            {
                this.Top = value;
            }
            settingsSingleton.getValue("KeyFrmReadOnlyMailLeft", out value);
            if (value > 0)
            {
                this.Left = value;
            }
            settingsSingleton.getValue("KeyFrmReadOnlyMailWindowsRatio", out value);
            // Out-of-range ratios leave tbxWheel at its designer text "100".
            if (value >= 5 && value <= 1000)
            {
                tbxWheel.Text = value.ToString();
            }
        }
        private void SaveSize()
        {
            settingsSingleton.setValue("KeyFrmReadOnlyMailTop", this.Top);
            settingsSingleton.setValue("KeyFrmReadOnlyMailLeft", this.Left);
            int ratio = 0;
            // Non-numeric text makes TryParse give 0, so nothing is saved and the previously
            // stored ratio stays.
            int.TryParse(tbxWheel.Text, out ratio);
            if (ratio >= 5 && ratio <= 1000)
            {
                settingsSingleton.setValue("KeyFrmReadOnlyMailWindowsRatio", ratio);
            }
        }
        public void setData(frmMailOnly.EmailData email)
        {
            this.emailData = email;
            tbxTo.Text = email.To;
            tbxFrom.Text = email.From;
            tbxTitle.Text = email.title;
            // Mail bodies mark line breaks as "[BR]"; they become Environment.NewLine so the
            // multiline box shows real lines.
            tbxContent.Text = BrToNewLine(email.content);
        }

        string BrToNewLine(string content)
        {
            return content.Replace("[BR]", Environment.NewLine);
        }

        private void btnRegistAddress_Click(object sender, EventArgs e)
        {
            string addr = StripAddress(tbxFrom.Text);
            string name = StripName(tbxFrom.Text);
            if (name == "") name = addr;

            // The dialog is prefilled with the parsed name so the user can accept or edit it.
            InputForm dlg = new InputForm(addr + "の名前を入力してください。",name, this.frmMailOnly);
            dlg.ShowDialog();
            string returnString = dlg.returnString;
            dlg.Dispose();
            // An empty reply from the dialog is treated as a cancel, and nothing is inserted.
            if (returnString == string.Empty)
            {
                MessageBox.Show("キャンセルしました。");
                return;
            }
            if (returnString == "")
            {
                returnString = addr;
            }
            // The connection is opened and closed around a single Insert, and the using block
            // disposes the context.
            using (var context = new SYMEDOR.DAOs.DAOContext(AccessConstring.conString))
            {
                context.OpenConnection();
                AddressDAO dao = new AddressDAO(context);
                dao.Insert(addr, returnString);
                context.CloseConnection();
            }
            MessageBox.Show(returnString + "を登録しました。");
        }

        /// <summary>
        /// with address
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        private string StripAddress(string address)
        {
            string adr = "";
            try
            {

                // Only the first <...> group counts: "A <x> <y>" yields "x".
                Regex regex = new Regex("<([^>]*)>");
                if (regex.IsMatch(address))
                {
                    MatchCollection matchList = regex.Matches(address);
                    adr = matchList[0].Groups[1].ToString(); //最初のマッチの、最初のグループに名前以外の住所がある
                }
                else
                {
                    adr = address;
                }
            }
            catch (Exception ex)
            {
                adr = address;
            }
            return adr;

        }

        /// <summary>
        /// 返信 送信先の、
        /// 部分の name 部分
        /// a section of '(名前) <メールアドレス>
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        private string StripName(string address)
        {
            string name = "";
            try
            {
                Regex regex = new Regex("<[^>]*>");
                // Every <...> segment is removed before trimming, so "A <x> <y>" yields "A".
                name = regex.Replace(address, "").Trim();
            }
            catch (Exception ex)
            {
                name = address;
            }
            return name;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {

            // Saving happens before Hide so the current position and ratio are stored even though
            // the form stays alive.
            SaveSize();
            this.Hide();
        }

        private void frmReadOnlyMail_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user's close is cancelled and the window only hidden, so this instance stays alive
            // and is reused; setData refills it for each mail. An exit or shutdown goes ahead.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
            // Runs on every close reason, including application exit, so the settings are stored
            // then too.
            SaveSize();

            this.Hide();
        }

        private void Resize_Form()
        {

        }
        //倍率を元に戻す役目。倍率以外の変更で悪さをしないように
        private void ChangeViewRatio(int ratio_org)
        {
            // Example: "abc" parses to 0 and becomes 100; "30" is raised to 50; "300" is cut to
            // 200. Load accepts 5 to 1000, but the scaling itself stays within 50 to 200.
            int ratio = 100;
            int.TryParse(tbxWheel.Text, out ratio);
            if (ratio <= 0) ratio = 100;

            if (ratio < 50) ratio = 50;
            if (ratio > 200) ratio = 200;

            foreach (ICtlResizable c in pnlHeader.Controls.OfType<ICtlResizable>())
            {
                // Integer arithmetic truncates. At 150%, OrgHeight 37 gives 5550/100 = 55. Font
                // size is a float, so 14.25 becomes 21.375. Each value is computed from the
                // originals, never from the current size, so repeated changes do not compound.
                c.pHeight = (c.OrgHeight * ratio / 100);
                c.pWidth = c.OrgWidth * ratio / 100;
                c.pFontSize = c.OrgFontsize * ratio / 100;
                c.pTop = (c.OrgTop * ratio / 100);
                c.pLeft = c.OrgLeft * ratio / 100;
            }
            foreach (ICtlResizable c in pnlHeaderSide.Controls.OfType<ICtlResizable>())
            {
                c.pHeight = (c.OrgHeight * ratio / 100);
                c.pWidth = c.OrgWidth * ratio / 100;
                c.pFontSize = c.OrgFontsize * ratio / 100;
                c.pTop = (c.OrgTop * ratio / 100);
                c.pLeft = c.OrgLeft * ratio / 100;
            }
            foreach (ICtlResizable c in pnlContent2.Controls.OfType<ICtlResizable>())
            {
                c.pHeight = (c.OrgHeight * ratio / 100);
                c.pWidth = c.OrgWidth * ratio / 100;
                c.pFontSize = c.OrgFontsize * ratio / 100;
                c.pTop = (c.OrgTop * ratio / 100);
                c.pLeft = c.OrgLeft * ratio / 100;
            }
            foreach (ICtlResizable c in pnlContentSide.Controls.OfType<ICtlResizable>())
            {
                c.pHeight = (c.OrgHeight * ratio / 100);
                c.pWidth = c.OrgWidth * ratio / 100;
                c.pFontSize = c.OrgFontsize * ratio / 100;
                c.pTop = (c.OrgTop * ratio / 100);
                c.pLeft = c.OrgLeft * ratio / 100;
            }

            // pnlHeader and the form scale from the sizes captured at Load; pnlWheel keeps its
            // size.
            pnlHeader.Height = pnlHeaderOrgHeight * ratio / 100;
            this.Height = frmOrgHeight * ratio / 100;
            this.Width = frmOrgWidth * ratio / 100;

            Resize_Form();
        }
        //初期(元)サイズ設定
        private void InitOrgSize()
        {
            // The designer sets every Org value to 0, so this copy must run before any
            // ChangeViewRatio. Otherwise every control would be scaled to zero.
            foreach (ICtlResizable c in pnlHeader.Controls.OfType<ICtlResizable>())
            {
                c.OrgWidth = c.pWidth;
                c.OrgHeight = c.pHeight;
                c.OrgFontsize = c.pFontSize;
                c.OrgTop = c.pTop;
                c.OrgLeft = c.pLeft;
            }
            foreach (ICtlResizable c in pnlHeaderSide.Controls.OfType<ICtlResizable>())
            {
                c.OrgWidth = c.pWidth;
                c.OrgHeight = c.pHeight;
                c.OrgFontsize = c.pFontSize;
                c.OrgTop = c.pTop;
                c.OrgLeft = c.pLeft;

            }
            foreach (ICtlResizable c in pnlContent2.Controls.OfType<ICtlResizable>())
            {
                c.OrgWidth = c.pWidth;
                c.OrgHeight = c.pHeight;
                c.OrgFontsize = c.pFontSize;
                c.OrgTop = c.pTop;
                c.OrgLeft = c.pLeft;
            }
            foreach (ICtlResizable c in pnlContentSide.Controls.OfType<ICtlResizable>())
            {
                c.OrgWidth = c.pWidth;
                c.OrgHeight = c.pHeight;
                c.OrgFontsize = c.pFontSize;
                c.OrgTop = c.pTop;
                c.OrgLeft = c.pLeft;
            }
        }
        private void frmReadOnlyMail_Load(object sender, EventArgs e)
        {
            LoadSize();
            // LoadSize changes only position and tbxWheel text, so the originals captured here and
            // just below are still the designer sizes.
            InitOrgSize();

            btnWheel.TextBoxForWheel = tbxWheel;
            btnWheel.OnMouseWheelHook += new SYMEDOR.UserClass.WheelButton.OnMouseWheelHookDelegate(ChangeViewRatio);

            pnlHeaderOrgHeight = pnlHeader.Height;
            frmOrgHeight = this.Height;
            frmOrgWidth = this.Width;
            //e-mail画面大きさを設定倍率に合わせて
            int ratio = 0;
            int.TryParse(tbxWheel.Text, out ratio);
            // A ratio of 100 reproduces the recorded sizes exactly, so an unchanged setting leaves
            // the layout as designed.
            if (ratio >= 5 && ratio <= 1000)
            {//倍率を直接入力しているので、ボタンによる倍率変更とは逆の計算をする。
                ChangeViewRatio(ratio);
            }

        }

    }
}
