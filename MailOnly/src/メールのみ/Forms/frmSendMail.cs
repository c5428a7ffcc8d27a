/*
 * Composes a plain-text mail and sends it over SMTP, using the single account read from the
 * database, then stores a record of the sent mail. The constructor creates one shared on-screen
 * keyboard form and fills the sender field from the account. On load, the form restores its saved
 * position and zoom ratio and snapshots every resizable control's designer size as its original.
 * It then rescales the four panels' controls and the window from those originals whenever the
 * wheel button fires. Closing saves position and ratio and hides the form, so the same instance is
 * reused.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SYMEDOR.Classes;
using SYMEDOR.DAOs;
using SYMEDOR.Forms;
using SYMEDOR.CommonControl;
using 東彼コミュメールアプリ.DAOLayer;
using メールのみ.DAOLayer;
using メールのみ.CommonControl;
using TKMP.Net;
using System.Net;
using TKMP.Writer;
using System.Text.RegularExpressions;
using メールのみ.UserClass;
using System.Linq;
using SYMEDOR.UserClass;
using SYMEDOR.Const;
using 波佐見弁利v2.DAOs;

namespace メールのみ.Forms
{
    public partial class frmSendMail : Form
    {
        /// <summary>
        /// Both the owner form and the keyboard form are kept for the form's lifetime; the keyboard
        /// instance is retargeted on every text-field click instead of being recreated.
        /// </summary>
        frmMailOnly frmMailOnly_ = null;
        frm50_4_form frm50_4_form_ = null;
        MyMailAccountDAO.MyAccount account = null;

        /// <summary>
        /// Base sizes captured once in frmSendMail_Load before any scaling; they stay 0 until then,
        /// so ChangeViewRatio must not run earlier.
        /// </summary>
        int pnlHeaderOrgHeight = 0;
        int frmOrgHeight = 0;
        int frmOrgWidth = 0;

        public frmSendMail(frmMailOnly frmmailonly)
        {
            InitializeComponent();

            frmMailOnly_ = frmmailonly;
            // The keyboard form gets this form's web browser control and the owner form.
            frm50_4_form_ = new frm50_4_form(frmmailonly);
            frm50_4_form_.webTrans = webTrans;
            frm50_4_form_.FrmMailOnly = frmmailonly;

            // Runs after InitializeComponent, so tbxFrom exists when the account text is written
            // into it.
            setInit();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Position and ratio are saved before hiding so the next Load can restore them.
            SaveSize();
            this.Hide();
        }

        private void frmSendMail_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user's close is cancelled and the form is only hidden, so the same instance and its
            // field text can be shown again. An exit or shutdown goes ahead.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
            SaveSize();
            this.Hide();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // The account is read again here rather than taken from the field, so the send uses
            // what the database holds at click time; without an account nothing is sent and no
            // message is shown.
            MyMailAccountDAO.MyAccount account = null;
            SmtpClient client = null;
            try
            {
                using (var ctx = new DAOContext(東彼コミュメールアプリ.Classes.AccessConstring.conString))
                {
                    ctx.OpenConnection();
                    var dao = new MyMailAccountDAO(ctx);
                    dao.selectAccount(out account);
                    ctx.CloseConnection();
                }

                if (account == null)
                    return;

                bool isSmtpAuth = account.IsSMTPAuth;

                MailWriter writer = new MailWriter();
                // The envelope addresses get only the bare address from StripAddress, while the
                // From and To headers keep the full display text typed by the user.
                writer.FromAddress = StripAddress(tbxFrom.Text);
                writer.Headers.Add("From", tbxFrom.Text);
                writer.ToAddressList.Add(StripAddress(tbxTo.Text));
                writer.Headers.Add("To", tbxTo.Text);
                writer.Headers.Add("Subject", tbxTitle.Text);
                writer.MainPart = new TextPart(tbxContent.Text);

                string Hostname = account.Hostname;
                int Port = account.SMTPPort;
                // Only the first address DNS returns for the host is used.
                IPAddress Destination = Dns.GetHostByName(Hostname).AddressList[0];

                ISmtpLogon logon = null;
                // CRAM-MD5 logon is used only when the account has SMTP authentication on;
                // otherwise the client connects without logon.
                if (isSmtpAuth)
                {
                    //  SMTP認証を使う
                    logon = new AuthCramMd5(account.SMTPUserID, account.SMTPPass);
                    client = new SmtpClient(Destination, Port, logon);
                }
                else
                {
                    client = new SmtpClient(Destination, Port);
                }

                bool blnConnect = client.Connect();
                if (blnConnect == false)
                {
                    MessageBox.Show("接続失敗");
                    // Returning here still runs the finally block, which closes the client.
                    return;
                }

                client.SendMail(writer);

                using (var ctx = new DAOContext(東彼コミュメールアプリ.Classes.AccessConstring.conString))
                {
                    ctx.OpenConnection();
                    var dao = new EmailDAO(ctx);
                    // The record is written only after SendMail returns without throwing.
                    dao.Insert(tbxTitle.Text, tbxContent.Text, tbxFrom.Text, tbxTo.Text, "送信メール1");
                    ctx.CloseConnection();
                }
            }
            catch (Exception ex)
            {
                // Any exception in lookup, connect, send or storing ends here; the form stays open
                // so the user can correct the fields.
                MessageBox.Show("メール送信に失敗しました。メールアドレスが間違っていないか確認して下さい。");
                if (client != null)
                {
                    client.Close();
                }
                return;
            }
            finally
            {
                if (client != null)
                {
                    client.Close();
                }
            }

            // Reached only on success; the form is then hidden with its fields still filled.
            MessageBox.Show("送信しました");
            this.Hide();
        }

        private string StripAddress(string address)
        {
            string ret = null;
            try
            {
                const string pattern = "<([^>]*)>";

                Regex reg = new Regex(pattern);

                if (reg.IsMatch(address))
                {
                    MatchCollection matches = reg.Matches(address);
                    ret = matches[0].Groups[1].ToString();
                }
                else
                {
                    ret = address;
                }
            }
            catch (Exception ex)
            {
                ret = address;
            }
            return ret;
        }

        /// <summary>
        /// Writes "UserName &lt;Email&gt;" into the sender field, or just the Email when no user
        /// name is set; with no account the field keeps its designer text.
        /// </summary>
        public void setInit()
        {
            using (var ctx = new DAOContext(東彼コミュメールアプリ.Classes.AccessConstring.conString))
            {
                ctx.OpenConnection();
                var dao = new MyMailAccountDAO(ctx);
                dao.selectAccount(out account);
                ctx.CloseConnection();
            }

            if (account == null)
                return;

            if (!string.IsNullOrEmpty(account.UserName))
                tbxFrom.Text = account.UserName + " <" + account.Email + ">";
            else
                tbxFrom.Text = account.Email;
        }

        private void Resize_Form()
        {
        }

        /// <summary>
        /// The ratio is taken from tbxWheel's text, not from the argument. Unparsable text gives 0
        /// and becomes 100; values are clamped to 50..200, e.g. 30 becomes 50 and 300 becomes 200.
        /// </summary>
        private void ChangeViewRatio(int ratio_org)
        {
            int ratio = 100;
            int.TryParse(tbxWheel.Text, out ratio);
            if (ratio <= 0) ratio = 100;
            if (ratio < 50) ratio = 50;
            if (ratio > 200) ratio = 200;

            //pnl1
            foreach (ICtlResizable ctl in pnlHeader.Controls.OfType<ICtlResizable>())
            {
                // Each value is recomputed from the stored original, not the current size, so
                // repeated wheel steps do not compound rounding. Integer division truncates: a
                // width of 618 at 75 gives 463; the font is a float, so 14.25 at 150 gives 21.375.
                ctl.pHeight = ctl.OrgHeight * ratio / 100;
                ctl.pWidth = ctl.OrgWidth * ratio / 100;
                ctl.pFontSize = ctl.OrgFontsize * ratio / 100;
                ctl.pTop = ctl.OrgTop * ratio / 100;
                ctl.pLeft = ctl.OrgLeft * ratio / 100;
            }
            foreach (ICtlResizable ctl in pnlHeaderSide.Controls.OfType<ICtlResizable>())
            {
                ctl.pHeight = ctl.OrgHeight * ratio / 100;
                ctl.pWidth = ctl.OrgWidth * ratio / 100;
                ctl.pFontSize = ctl.OrgFontsize * ratio / 100;
                ctl.pTop = ctl.OrgTop * ratio / 100;
                ctl.pLeft = ctl.OrgLeft * ratio / 100;
            }

            //pnl3
            foreach (ICtlResizable ctl in pnlContent.Controls.OfType<ICtlResizable>())
            {
                ctl.pHeight = ctl.OrgHeight * ratio / 100;
                ctl.pWidth = ctl.OrgWidth * ratio / 100;
                ctl.pFontSize = ctl.OrgFontsize * ratio / 100;
                ctl.pTop = ctl.OrgTop * ratio / 100;
                ctl.pLeft = ctl.OrgLeft * ratio / 100;
            }
            foreach (ICtlResizable ctl in pnlContentSide.Controls.OfType<ICtlResizable>())
            {
                ctl.pHeight = ctl.OrgHeight * ratio / 100;
                ctl.pWidth = ctl.OrgWidth * ratio / 100;
                ctl.pFontSize = ctl.OrgFontsize * ratio / 100;
                ctl.pTop = ctl.OrgTop * ratio / 100;
                ctl.pLeft = ctl.OrgLeft * ratio / 100;
            }

            // The header panel is docked to the top, so only its height is scaled; the docked
            // content panel fills what remains.
            pnlHeader.Height = pnlHeaderOrgHeight * ratio / 100;

            // Scaled from the size captured after LoadSize, e.g. 863x407 at 150 gives 1294x610.
            this.Height = frmOrgHeight * ratio / 100;
            this.Width = frmOrgWidth * ratio / 100;

            Resize_Form();
        }

        /// <summary>
        /// コントロールの初期Sizeを継承。
        /// </summary>
        private void InitOrgSize()
        {
            //pnl1
            foreach (ICtlResizable ctl in pnlHeader.Controls.OfType<ICtlResizable>())
            {
                // Copies the designer values into the Org fields, which the designer leaves at 0;
                // without this snapshot every control would scale to zero size.
                ctl.OrgWidth = ctl.pWidth;
                ctl.OrgHeight = ctl.pHeight;
                ctl.OrgFontsize = ctl.pFontSize;
                ctl.OrgTop = ctl.pTop;
                ctl.OrgLeft = ctl.pLeft;
            }
            foreach (ICtlResizable ctl in pnlHeaderSide.Controls.OfType<ICtlResizable>())
            {
                ctl.OrgWidth = ctl.pWidth;
                ctl.OrgHeight = ctl.pHeight;
                ctl.OrgFontsize = ctl.pFontSize;
                ctl.OrgTop = ctl.pTop;
                ctl.OrgLeft = ctl.pLeft;
            }

            //pnl3
            foreach (ICtlResizable ctl in pnlContent.Controls.OfType<ICtlResizable>())
            {
                ctl.OrgWidth = ctl.pWidth;
                ctl.OrgHeight = ctl.pHeight;
                ctl.OrgFontsize = ctl.pFontSize;
                ctl.OrgTop = ctl.pTop;
                ctl.OrgLeft = ctl.pLeft;
            }
            foreach (ICtlResizable ctl in pnlContentSide.Controls.OfType<ICtlResizable>())
            {
                ctl.OrgWidth = ctl.pWidth;
                ctl.OrgHeight = ctl.pHeight;
                ctl.OrgFontsize = ctl.pFontSize;
                ctl.OrgTop = ctl.pTop;
                ctl.OrgLeft = ctl.pLeft;
            }
        }

        private void frmSendMail_Load(object sender, EventArgs e)
        {
            // LoadSize only places the saved ratio into tbxWheel, InitOrgSize must capture sizes
            // before anything is scaled, and the form size is read before the first
            // ChangeViewRatio. Changing this order would make the originals reflect an already
            // scaled layout.
            LoadSize();
            InitOrgSize();
            //ホイール付きボタンにTextBoxを割り当てる
            btnWheel.TextBoxForWheel = tbxWheel;
            //ホイール付きボタンの動きを購読
            btnWheel.OnMouseWheelHook += ChangeViewRatio;
            //サイズ取得
            pnlHeaderOrgHeight = pnlHeader.Height;
            frmOrgHeight = this.Height;
            frmOrgWidth = this.Width;
            //起動時にサイズ調整実行
            int ratio = 0;
            int.TryParse(tbxWheel.Text, out ratio);
            // This check accepts 5..1000, wider than ChangeViewRatio's clamp, so a stored 300
            // shows as 300 in the box but scales to 200.
            if ((ratio >= 5) && (ratio <= 1000))
            {
                ChangeViewRatio(ratio);
            }

            //ソフトウェアキーボード起動
            tbxTo.Click += my_softkbd_4_form_click;
            tbxFrom.Click += my_softkbd_4_form_click;
            tbxTitle.Click += my_softkbd_4_form_click;

            tbxContent.Click += my_softkbd_4_multilinetextbox;
        }

        /// <summary>
        /// Shows the keyboard form below the clicked field only when KeyState allows it. The
        /// field's Top and Left are relative to its parent panel, so the position is offset from
        /// the form's corner: with form Top 100, tbxTo at Top 52 and Height 26 gives 100+52+26+64 =
        /// 242.
        /// </summary>
        public void my_softkbd_4_form_click(object sender, System.EventArgs e)
        {
            if (KeyState.isNowLaunchCondition())
            {
                Control textcontrol = sender as Control;
                if (textcontrol != null)
                {
                    int lngWndtarget = win32api.GetFocusWindow();

                    // 起動元ハンドル
                    frm50_4_form_.lngWndtarget = lngWndtarget;
                    // 起動元
                    frm50_4_form_.textControl = textcontrol;

                    frm50_4_form_.Top = this.Top + textcontrol.Top + textcontrol.Height + 64;
                    frm50_4_form_.Left = this.Left + textcontrol.Left;

                    frm50_4_form_.Show();
                }
            }
        }

        /// <summary>
        /// Same placement as my_softkbd_4_form_click, but without the KeyState check.
        /// </summary>
        public void my_softkbd_4_form_click_allways(object sender, System.EventArgs e)
        {
            Control textcontrol = sender as Control;
            if (textcontrol != null)
            {
                int lngWndtarget = win32api.GetFocusWindow();

                // 起動元ハンドル
                frm50_4_form_.lngWndtarget = lngWndtarget;
                // 起動元
                frm50_4_form_.textControl = textcontrol;

                frm50_4_form_.Top = this.Top + textcontrol.Top + textcontrol.Height + 64;
                frm50_4_form_.Left = this.Left + textcontrol.Left;

                frm50_4_form_.Show();
            }
        }

        /// <summary>
        /// For the multiline body the keyboard form is placed 32 pixels below the mouse pointer
        /// instead of below the control, since the box fills most of the form.
        /// </summary>
        public void my_softkbd_4_multilinetextbox(object sender, System.EventArgs e)
        {
            if (KeyState.isNowLaunchCondition())
            {
                Control textcontrol = sender as Control;
                if (textcontrol != null)
                {
                    Point cpoint = Cursor.Position;

                    int lngWndtarget = win32api.GetFocusWindow();

                    // 起動元ハンドル
                    frm50_4_form_.lngWndtarget = lngWndtarget;
                    // 起動元
                    frm50_4_form_.textControl = textcontrol;

                    frm50_4_form_.Top = cpoint.Y + 32;
                    frm50_4_form_.Left = cpoint.X;

                    frm50_4_form_.Show();
                }
            }
        }

        private void btnChangeTo_Click(object sender, EventArgs e)
        {
            // The result is cleared before the modal dialog, so a non-null value afterwards means
            // an address was chosen in this showing.
            this.frmMailOnly_.frmAddress_.Mode = frmAddress.EMode.SELECT;
            this.frmMailOnly_.frmAddress_.dialogRetAddressData = null;
            this.frmMailOnly_.frmAddress_.ShowDialog();
            if (this.frmMailOnly_.frmAddress_.dialogRetAddressData != null)
            {
                frmAddress.AddressData ad = this.frmMailOnly_.frmAddress_.dialogRetAddressData;

                // When the name equals the address only the address is used; otherwise it becomes
                // "\"Name\" <Email>", which StripAddress later reduces to the bare address for
                // sending.
                if (ad.Email == ad.Name)
                {
                    this.tbxTo.Text = ad.Email;
                }
                else
                {
                    this.tbxTo.Text = "\"" + ad.Name + "\" <" + ad.Email + ">";
                }
            }
        }

        #region 読み込み保存
        /// <summary>
        /// サイズ・位置情報の読み込み
        /// </summary>
        private void LoadSize()
        {
            int top = 0;
            settingsSingleton.getValue("KeyFrmSendMailTop", out top);
            // A missing or non-positive stored value keeps the default position, so a saved 0 or
            // negative coordinate is not restored.
            if (top > 0) { this.Top = top; }

            int left = 0;
            settingsSingleton.getValue("KeyFrmSendMailLeft", out left);
            if (left > 0) { this.Left = left; }

            int ratio = 0;
            settingsSingleton.getValue("KeyFrmSendMailRatio", out ratio);
            // The ratio is only written into the text box here; frmSendMail_Load applies the
            // scaling afterwards.
            if ((ratio >= 5) && (ratio <= 1000))
            {
                //起動時にサイズ調整流用するので、エレメント書き換えだけ
                this.tbxWheel.Text = ratio.ToString();
            }
        }
        /// <summary>
        /// サイズ・位置情報の保存
        /// </summary>
        private void SaveSize()
        {
            // The position is always saved; the ratio is saved only when the box parses to
            // 5..1000, otherwise the previous stored ratio stays.
            settingsSingleton.setValue("KeyFrmSendMailTop", this.Top);
            settingsSingleton.setValue("KeyFrmSendMailLeft", this.Left);
            int ratio = 0;
            int.TryParse(tbxWheel.Text, out ratio);
            if ((ratio >= 5) && (ratio <= 1000))
            {
                settingsSingleton.setValue("KeyFrmSendMailRatio", ratio);
            }
        }
        #endregion
    }
}
