/*
 * Shows a reply form filled from an email record, lets the user change the recipient through the
 * address form, and sends the text over SMTP with the TKMP library, then stores a copy through the
 * email DAO. An account row read from the database supplies host, port and optional
 * authentication. Display size is scaled from a percentage in tbxWheel: Load restores position and
 * percentage from the settings store, records each resizable control's designer geometry as the
 * 100% baseline, then applies the ratio, and the wheel button reapplies it. Clicking text boxes
 * may open a shared on-screen keyboard form placed under the control or the cursor.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace メールのみ.Forms
{
    public partial class frmReplyMail : Form
    {
        /// <summary>
        /// Owner form; btnChangeTo_Click reuses its frmAddress_ instance to pick a recipient.
        /// </summary>
        frmMailOnly frmMailOnly_;

        //ボタンwebbrowserキーボードフォーム
        SYMEDOR.Forms.frm50_4_form frm50_4_form_;


        /// <summary>
        /// Last record given to setData.
        /// </summary>
        frmMailOnly.EmailData emailData;

        /// <summary>
        /// Baselines captured in Load before any scaling; ChangeViewRatio multiplies these by the
        /// ratio, so repeated wheel changes always start from the load-time size and never
        /// compound.
        /// </summary>
        int pnlHeaderOrgHeight;
        int pnlContentOrgHeight;
        int frmOrgHeight;
        int frmOrgWidth;

        /// <summary>
        /// Builds one keyboard form per reply form and hands it this form's webTrans control.
        /// </summary>
        public frmReplyMail(frmMailOnly frmmailonly)
        {
            InitializeComponent();
            this.frmMailOnly_ = frmmailonly;
            frm50_4_form_ = new SYMEDOR.Forms.frm50_4_form(frmmailonly);
            frm50_4_form_.webTrans = this.webTrans;
        }


        /// <summary>
        /// Fills the fields from an email record, turning the body's [BR] markers into line breaks;
        /// a null content throws inside BrToNewLine.
        /// </summary>
        public void setData(frmMailOnly.EmailData email)
        {
            emailData = email;
            tbxTo.Text = email.To;

            tbxFrom.Text = email.From;

            tbxTitle.Text = email.title;

            tbxContent.Text = BrToNewLine(email.content);
        }


        /// <summary>
        /// For example "a[BR]b" becomes "a", a line break, then "b".
        /// </summary>
        string BrToNewLine(string content)
        {
            return content.Replace("[BR]", Environment.NewLine);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {

            // Account settings come from the database first; with no account row the click does
            // nothing and shows no message.
            DAOLayer.MyMailAccountDAO.MyAccount account = null;

            using (SYMEDOR.DAOs.DAOContext dc = new SYMEDOR.DAOs.DAOContext(東彼コミュメールアプリ.Classes.AccessConstring.conString))
            {
                dc.OpenConnection();
                DAOLayer.MyMailAccountDAO accountDao = new DAOLayer.MyMailAccountDAO(dc);
                accountDao.selectAccount(out account);
                dc.CloseConnection();
            }

            if (account == null)
            {
                return;
            }
            bool isSmtpAuth = account.IsSMTPAuth;
            TKMP.Writer.MailWriter writer = new TKMP.Writer.MailWriter();
            writer.Headers.Add("From", tbxFrom.Text);
            writer.ToAddressList.Add(StripAddress(tbxTo.Text));
            writer.Headers.Add("To", tbxTo.Text);
            writer.Headers.Add("Subject", tbxTitle.Text);
            writer.MainPart = new TKMP.Writer.TextPart(tbxContent.Text);
            TKMP.Net.SmtpClient client = null;
            try
            {

                string hostName = account.Hostname;
                int port = account.SMTPPort;

                // The host name is resolved here and the first address returned is used; a lookup
                // failure lands in the catch block.
                System.Net.IPAddress ipAddress = System.Net.Dns.GetHostByName(hostName).AddressList[0];

                // With SMTP authentication on, the client logs in with CRAM-MD5 using the
                // account's user ID and password.
                if (isSmtpAuth)
                {
                    //認証Ver
                    TKMP.Net.ISmtpLogon smtpLogon = new TKMP.Net.AuthCramMd5(account.SMTPUserID, account.SMTPPass);
                    client = new TKMP.Net.SmtpClient(ipAddress, port, smtpLogon);
                }
                else
                {
                    //認証無しVer
                    client = new TKMP.Net.SmtpClient(ipAddress, port);
                }


                // A failed connect shows a message and returns; the finally block still closes the
                // client.
                if (client == null || client.Connect() == false)
                {
                    MessageBox.Show("接続失敗");
                    return;
                }

                client.SendMail(writer);

                // A copy is stored only after SendMail returns without throwing, using the field
                // texts as they stand, so the saved body holds real line breaks rather than [BR].
                using (SYMEDOR.DAOs.DAOContext dc = new SYMEDOR.DAOs.DAOContext(東彼コミュメールアプリ.Classes.AccessConstring.conString))
                {
                    dc.OpenConnection();
                    東彼コミュメールアプリ.DAOLayer.EmailDAO dao = new 東彼コミュメールアプリ.DAOLayer.EmailDAO(dc);
                    dao.Insert(tbxTitle.Text, tbxContent.Text, tbxFrom.Text, tbxTo.Text, "送信メール");
                    dc.CloseConnection();
                }

            }
            catch (Exception er)
            {
                // Any failure from lookup, connect, send or the insert shows the exception message
                // and leaves the form open with the user's text.
                MessageBox.Show("メール送信に失敗しました。メールアドレスが間違っていないか確認して下さい。\n" + er.Message);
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
            // Reached only on success; the form hides but keeps its fields until the next setData.
            MessageBox.Show("送信しました");
            this.Hide();

        }

        string StripAddress(string address)
        {
            string ret = "";
            try
            {
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("<([^>]*)>");

                if (regex.IsMatch(address))
                {
                    System.Text.RegularExpressions.MatchCollection matches = regex.Matches(address);
                    ret = matches[0].Groups[1].ToString();
                }
                else
                {
                    ret = address;
                }
            }
            catch (Exception)
            {
                ret = address;
            }
            return ret;
        }

        /// <summary>
        /// Saves position and ratio before hiding, as the closing handler does.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            SaveSize();
            this.Hide();
        }

        private void Resize_Form()
        {
        }

        /// <summary>
        /// The ratio is read from tbxWheel rather than the argument, set to 100 when unparsable or
        /// not positive, then held to 50..200: "30" becomes 50, "abc" becomes 100, "250" becomes
        /// 200.
        /// </summary>
        private void ChangeViewRatio(int ratio_org)
        {
            int ratio;
            ratio = 100;
            int.TryParse(this.tbxWheel.Text, out ratio);
            if (ratio <= 0) { ratio = 100; }
            if (ratio < 50) { ratio = 50; }
            if (ratio > 200) { ratio = 200; }

            // Each control is rebuilt from its Org baseline with integer division, e.g. width 621
            // at ratio 150 gives 931. Only direct children implementing ICtlResizable are touched,
            // so each nested panel needs its own loop; the panels themselves are not in these
            // loops.
            foreach (var it in pnlHeader.Controls.OfType<メールのみ.UserClass.ICtlResizable>())
            {
                it.pHeight = it.OrgHeight * ratio / 100;
                it.pWidth = it.OrgWidth * ratio / 100;
                it.pFontSize = it.OrgFontsize * ratio / 100F;
                it.pTop = it.OrgTop * ratio / 100;
                it.pLeft = it.OrgLeft * ratio / 100;
            }
            foreach (var it in pnlHeaderSide.Controls.OfType<メールのみ.UserClass.ICtlResizable>())
            {
                it.pHeight = it.OrgHeight * ratio / 100;
                it.pWidth = it.OrgWidth * ratio / 100;
                it.pFontSize = it.OrgFontsize * ratio / 100F;
                it.pTop = it.OrgTop * ratio / 100;
                it.pLeft = it.OrgLeft * ratio / 100;
            }

            foreach (var it in pnlContent.Controls.OfType<メールのみ.UserClass.ICtlResizable>())
            {
                it.pHeight = it.OrgHeight * ratio / 100;
                it.pWidth = it.OrgWidth * ratio / 100;
                it.pFontSize = it.OrgFontsize * ratio / 100F;
                it.pTop = it.OrgTop * ratio / 100;
                it.pLeft = it.OrgLeft * ratio / 100;
            }
            foreach (var it in pnlContentSide.Controls.OfType<メールのみ.UserClass.ICtlResizable>())
            {
                it.pHeight = it.OrgHeight * ratio / 100;
                it.pWidth = it.OrgWidth * ratio / 100;
                it.pFontSize = it.OrgFontsize * ratio / 100F;
                it.pTop = it.OrgTop * ratio / 100;
                it.pLeft = it.OrgLeft * ratio / 100;
            }

            // The header panel and the form are scaled from their load-time sizes; the content
            // panel is docked to fill and takes whatever height remains.
            pnlHeader.Height = pnlHeaderOrgHeight * ratio / 100;

            this.Height = frmOrgHeight * ratio / 100;
            this.Width = frmOrgWidth * ratio / 100;

            Resize_Form();

        }



        /// <summary>
        /// Copies the current geometry into the Org properties, which the designer leaves at 0; it
        /// must run before ChangeViewRatio, or every scaled size and font would come out as 0.
        /// </summary>
        void InitOrgSize()
        {

            foreach (var it in pnlHeader.Controls.OfType<メールのみ.UserClass.ICtlResizable>())
            {
                it.OrgWidth = it.pWidth;
                it.OrgHeight = it.pHeight;
                it.OrgFontsize = it.pFontSize;
                it.OrgTop = it.pTop;
                it.OrgLeft = it.pLeft;
            }
            foreach (var it in pnlHeaderSide.Controls.OfType<メールのみ.UserClass.ICtlResizable>())
            {
                it.OrgWidth = it.pWidth;
                it.OrgHeight = it.pHeight;
                it.OrgFontsize = it.pFontSize;
                it.OrgTop = it.pTop;
                it.OrgLeft = it.pLeft;
            }

            foreach (var it in pnlContent.Controls.OfType<メールのみ.UserClass.ICtlResizable>())
            {
                it.OrgWidth = it.pWidth;
                it.OrgHeight = it.pHeight;
                it.OrgFontsize = it.pFontSize;
                it.OrgTop = it.pTop;
                it.OrgLeft = it.pLeft;
            }
            foreach (var it in pnlContentSide.Controls.OfType<メールのみ.UserClass.ICtlResizable>())
            {
                it.OrgWidth = it.pWidth;
                it.OrgHeight = it.pHeight;
                it.OrgFontsize = it.pFontSize;
                it.OrgTop = it.pTop;
                it.OrgLeft = it.pLeft;
            }
        }



        private void frmReplyMail_Load(object sender, EventArgs e)
        {

            // LoadSize runs first so the saved ratio is in tbxWheel, while the baselines taken
            // next are still the designer's 100% sizes.
            LoadSize();

            InitOrgSize();

            // The wheel button gets its text box and calls ChangeViewRatio on each wheel step.
            btnWheel.TextBoxForWheel = tbxWheel;
            btnWheel.OnMouseWheelHook += ChangeViewRatio;

            pnlHeaderOrgHeight = pnlHeader.Height;
            pnlContentOrgHeight = pnlContent.Height;
            frmOrgHeight = this.Height;
            frmOrgWidth = this.Width;


            int ratio;

            ratio = 0;
            int.TryParse(this.tbxWheel.Text, out ratio);
            // A saved ratio from 5 to 1000 is applied now; ChangeViewRatio then clamps it to
            // 50..200 without rewriting tbxWheel, so 300 displays at 200 while tbxWheel still
            // shows 300.
            if (ratio >= 5 && ratio <= 1000)
            {
                ChangeViewRatio(ratio);
            }

            // Single-line boxes place the keyboard under the box; the body box places it under the
            // mouse cursor.
            this.tbxTo.Click += my_softkbd_4_form_click;
            this.tbxFrom.Click += my_softkbd_4_form_click;
            this.tbxTitle.Click += my_softkbd_4_form_click;
            this.tbxContent.Click += my_softkbd_4_multilinetextbox;

        }

        /// <summary>
        /// Only when KeyState allows launch, the keyboard form gets the focused window and the
        /// clicked control as its target, then appears below that control. The offset uses the
        /// control's Top relative to its parent panel: form Top 100 with tbxTitle (Top 112, height
        /// 26) gives 100+112+26+64 = 302.
        /// </summary>
        public void my_softkbd_4_form_click(object sender, EventArgs e)
        {
            if (SYMEDOR.Classes.KeyState.isNowLaunchCondition()) //2013/12/3 書き方変えた。
            {
                Control ctl = sender as Control;
                if (ctl != null)
                {
                    var curwnd = SYMEDOR.UserClass.win32api.GetFocusWindow();
                    frm50_4_form_.lngWndtarget = curwnd;
                    frm50_4_form_.textControl = ctl;

                    //2014/07/03キーボードがメモよりかぶるように

                    frm50_4_form_.Top = this.Top + ctl.Top + ctl.Height + 64;
                    frm50_4_form_.Left = this.Left + ctl.Left;

                    frm50_4_form_.Show();
                    frm50_4_form_.Focus();
                }
            }
        }
        /// <summary>
        /// Same placement as my_softkbd_4_form_click but with no KeyState check, so it opens the
        /// keyboard on every call.
        /// </summary>
        public void my_softkbd_4_form_click_allways(object sender, EventArgs e)
        {
            {
                Control ctl = sender as Control;
                if (ctl != null)
                {
                    var curwnd = SYMEDOR.UserClass.win32api.GetFocusWindow();
                    frm50_4_form_.lngWndtarget = curwnd;
                    frm50_4_form_.textControl = ctl;

                    //2014/07/03キーボードがメモよりかぶるように
                    frm50_4_form_.Top = this.Top + ctl.Top + ctl.Height + 64;
                    frm50_4_form_.Left = this.Left + ctl.Left;

                    frm50_4_form_.Show();
                    frm50_4_form_.Focus();
                }
            }
        }


        /// <summary>
        /// For the multiline body the keyboard opens 32 pixels below the mouse pointer in screen
        /// coordinates, since the click may land anywhere inside the large box.
        /// </summary>
        public void my_softkbd_4_multilinetextbox(object sender, EventArgs e)
        {
            if (SYMEDOR.Classes.KeyState.isNowLaunchCondition())//2013/12/3 書き方変えた。
            {
                Control ctl = sender as Control;
                if (ctl != null)
                {
                    Point point = Cursor.Position;

                    var curwnd = SYMEDOR.UserClass.win32api.GetFocusWindow();
                    frm50_4_form_.lngWndtarget = curwnd;
                    frm50_4_form_.textControl = ctl;
                    frm50_4_form_.Top = point.Y + 32;
                    frm50_4_form_.Left = point.X;
                    frm50_4_form_.Show();
                    frm50_4_form_.Focus();
                }
            }
        }

        private void frmReplyMail_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user's close only hides the form so this instance and its keyboard form can be
            // reused; setData refills the fields for the next reply. An exit or shutdown goes
            // ahead.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
            SaveSize();
            this.Hide();
        }

        /// <summary>
        /// Opens the shared address form as a modal picker; the result field is cleared first so a
        /// pick that leaves it null keeps the current To text.
        /// </summary>
        private void btnChangeTo_Click(object sender, EventArgs e)
        {
            frmMailOnly_.frmAddress_.Mode = frmAddress.EMode.SELECT;
            frmMailOnly_.frmAddress_.dialogRetAddressData = null;
            frmMailOnly_.frmAddress_.ShowDialog();

            if (frmMailOnly_.frmAddress_.dialogRetAddressData != null)
            {
                frmAddress.AddressData address = frmMailOnly_.frmAddress_.dialogRetAddressData;
                // When name and address match only the address is shown; otherwise the "Name"
                // <address> form is built, which StripAddress later reduces to the bare address
                // for sending.
                if (address.Email == address.Name)
                {
                    tbxTo.Text = address.Email;
                }
                else
                {
                    tbxTo.Text = "\"" + address.Name + "\"" + " <" + address.Email + ">";
                }
            }
        }


        #region 場所の記憶


        /// <summary>
        /// Restores position only for stored values above 0, so a saved 0 or negative coordinate
        /// leaves the designer position; the ratio is copied into tbxWheel when it lies in 5..1000.
        /// </summary>
        private void LoadSize()
        {
            int value = 0;
            波佐見弁利v2.DAOs.settingsSingleton.getValue("KeyFrmReplyMailTop", out value);
            if (value > 0)
            {
                this.Top = value;
            }
            波佐見弁利v2.DAOs.settingsSingleton.getValue("KeyFrmReplyMailLeft", out value);
            if (value > 0)
            {
                this.Left = value;
            }

            波佐見弁利v2.DAOs.settingsSingleton.getValue("KeyFrmReplyMailRatio", out value);
            if (value >= 5 && value <= 1000)
            {
                tbxWheel.Text = value.ToString();
            }
        }
        /// <summary>
        /// Position is always stored; a ratio that does not parse or falls outside 5..1000 leaves
        /// the stored ratio as it was.
        /// </summary>
        private void SaveSize()
        {
            波佐見弁利v2.DAOs.settingsSingleton.setValue("KeyFrmReplyMailTop", this.Top);
            波佐見弁利v2.DAOs.settingsSingleton.setValue("KeyFrmReplyMailLeft", this.Left);

            int ratio = 0;
            int.TryParse(tbxWheel.Text, out ratio);

            if (ratio >= 5 && ratio <= 1000)
            {
                波佐見弁利v2.DAOs.settingsSingleton.setValue("KeyFrmReplyMailRatio", ratio);
            }
        }

        #endregion
    }
}
