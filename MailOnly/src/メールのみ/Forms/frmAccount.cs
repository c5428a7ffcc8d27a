/*
 * Shows one mail account's settings, loaded through MyMailAccountDAO into text boxes that stay
 * locked until Edit is pressed; Update writes them back, encrypting non-empty passwords, then
 * reloads and locks them again. A wheel button zooms the window: Load records each resizable
 * control's sizes and the form size, and ChangeViewRatio scales every value from those records by
 * the ratio typed in tbxWheel. Clicks on some text boxes open one shared soft-keyboard form just
 * below the box. Close and the window's close button hide the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using KHRegistory;
using メールのみ.UserClass;

namespace メールのみ.Forms
{
    public partial class frmAccount : Form
    {
        /// <summary>
        /// メインフォーム
        /// </summary>
        private frmMailOnly frmMailOnly_;

        /// <summary>
        /// ソフトキーボード
        /// </summary>
        private SYMEDOR.Forms.frm50_4_form frm50_4_form_;
        /// <summary>
        /// 前回ズーム100%に戻される前のフォームの高さパネルの高さ
        /// panel1.Height = pnl1OrgHeight * ratio / 100;のpnl1OrgHeight変数のデフォルト値格納用
        /// </summary>
        private int pnl1OrgHeight;
        /// <summary>
        /// panel1.Height = pnl1OrgHeight * ratio / 100;のpnl1OrgHeight変数のデフォルト値格納用
        /// 前回ズーム100%に戻される前のフォームの高さ
        /// </summary>
        private int frmOrgHeight;
        /// <summary>
        /// panel1.Height = pnl1OrgHeight * ratio / 100;のpnl1OrgHeight変数のデフォルト値格納用
        /// 前回ズーム100%に戻される前のフォームの幅
        /// </summary>
        private int frmOrgWidth;

        //ショートカットで起動するフォームは、forms.Hide()を使って隠しているので
        //画面遷移とならない。データの更新時や、
        //画面の初期化時にはshowをしてFrmLoadをしないと、上手く行かないので
        //常時Loadで、+Update+reflash処理は絶対行うように注意

        public frmAccount(frmMailOnly frmmailonly)
        {
            // InitializeComponent has to run first, because webTrans, which is handed to the
            // keyboard form just below, is created there.
            InitializeComponent();

            //メインフォームをセット
            frmMailOnly_ = frmmailonly;
            // Each account form builds one keyboard instance, and every click handler below reuses
            // it by resetting its target, mode and position before showing it.
            frm50_4_form_ = new SYMEDOR.Forms.frm50_4_form(frmmailonly);
            frm50_4_form_.webTrans = this.webTrans;
        }

        /// <summary>
        ///ズーム率に応じて元のサイズにする
        /// </summary>
        /// <param name="ratio_org"></param>
        private void ChangeViewRatio(int ratio_org)
        {
            int ratio = 100;
            // TryParse writes 0 when the text is not a number, so the 100 set above is lost; the
            // check below puts it back.
            int.TryParse(this.tbxWheel.Text, out ratio);
            // The order of the checks matters: zero or negative becomes 100 first, then 1 to 49
            // becomes 50 and anything over 200 becomes 200. For example "abc" gives 0 and then
            // 100, "30" gives 50, and "250" gives 200.
            if (ratio <= 0)
            {
                ratio = 100;
            }
            if (ratio < 50)
            {
                ratio = 50;
            }
            if (ratio > 200)
            {
                ratio = 200;
            }


            //一定区分まとめてコントロール
            foreach (ICtlResizable ct in panel1.Controls.OfType<ICtlResizable>())
            {
                // Integer arithmetic truncates, so tbxEmail's width of 547 at 150 gives 82050 /
                // 100 = 820. Only direct children of panel1 that implement ICtlResizable are
                // scaled, so btnWheel and tbxWheel in pnlWheel keep their size.
                ct.pHeight = ct.OrgHeight * ratio / 100;
                ct.pWidth = ct.OrgWidth * ratio / 100;

                //フォントの場合
                ct.pFontSize = ct.OrgFontsize * ratio / 100f;

                // Positions scale from their recorded values too, so the layout grows outward from
                // panel1's top-left corner.
                ct.pTop = ct.OrgTop * ratio / 100;
                ct.pLeft = ct.OrgLeft * ratio / 100;
            }

            this.panel1.Height = pnl1OrgHeight * ratio / 100 + 0;
            // The form scales from the size recorded in Load; a form 400 high at 120 becomes 480.
            this.Height = frmOrgHeight * ratio / 100 + 0;
            this.Width = frmOrgWidth * ratio / 100 + 0;
            // Resize_Form then sets panel1's height again from the new form height, so the value
            // computed from pnl1OrgHeight does not last.
            Resize_Form();

        }
        private void Resize_Form()
        {

            // panel1 goes right below the wheel strip and takes the form's full Width and its
            // Height minus that strip, both of which include the window border.
            this.panel1.Top = this.pnlWheel.Height;
            this.panel1.Left = 0;
            this.panel1.Width = this.Width - 0;
            this.panel1.Height = this.Height - this.pnlWheel.Height - 0;

        }
        /// <summary>
        /// ユーザコントロースフォームサイズ変更用変数へ初期値を設定
        /// </summary>
        private void InitOrgSize()
        {
            // The designer sets every Org value to 0, so these values must be copied before any
            // zoom happens; without the copy every scaled size, position and font would become 0.
            foreach (ICtlResizable ct in panel1.Controls.OfType<ICtlResizable>())
            {
                //メインフォームをサイズを変更できるようにするに、初期値格納ここを利用
                ct.OrgWidth = ct.pWidth;
                ct.OrgHeight = ct.pHeight;
                ct.OrgFontsize = ct.pFontSize;

                ct.OrgTop = ct.pTop;
                ct.OrgLeft = ct.pLeft;
            }
        }


        private void frmAccount_Load(object sender, EventArgs e)
        {
            // This runs before the wheel hook is attached, so the base values are ready before
            // ChangeViewRatio can first run.
            InitOrgSize();

            //ピンクのボタンに数字が表示されるテキストボックス
            this.btnWheel.TextBoxForWheel = this.tbxWheel;

            //ホイールボタンの全フォーム適用をここに記述
            btnWheel.OnMouseWheelHook += new SYMEDOR.UserClass.WheelButton.OnMouseWheelHookDelegate(ChangeViewRatio);

            // These values are recorded once at the designed size and are the bases that
            // ChangeViewRatio multiplies.
            pnl1OrgHeight = panel1.Height;
            frmOrgHeight = this.Height;
            frmOrgWidth = this.Width;


            tbxEmail.Click += new EventHandler(my_softkbd_4_form_click);
            tbxUserName.Click += new EventHandler(my_softkbd_4_form_click);
            // Only tbxPassword opens the keyboard in password mode.
            tbxPassword.Click += new EventHandler(my_softkbd_4_form_click_password);
            tbxMailServerHostname.Click += new EventHandler(my_softkbd_4_form_click);
            tbxSMTPPortNo.Click += new EventHandler(my_softkbd_4_form_click);

            // The boxes are filled from the database each time Load runs.
            refleshAccount();

        }

        /// <summary>
        /// ソフトキーボードを表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void my_softkbd_4_form_click(object sender, System.EventArgs e)
        {
            // The keyboard opens only when KeyState.isNowLaunchCondition returns true; otherwise
            // the click does nothing more.
            if (SYMEDOR.Classes.KeyState.isNowLaunchCondition())
            {

                var ctr = sender as Control;
                if (ctr != null)
                {

                    // The handle of the focused window and the clicked control are both given to
                    // the keyboard before Show, so its keystrokes have a destination.
                    int hWnd = SYMEDOR.UserClass.win32api.GetFocusWindow();
                    frm50_4_form_.lngWndtarget = hWnd;
                    frm50_4_form_.setIsPassword(false);
                    frm50_4_form_.textControl = ctr;
                    // ctr.Top is relative to the panel and this.Top is on screen. With the form at
                    // 100, tbxEmail (Top 58, Height 26) puts the keyboard at 100 + 58 + 26 + 64 =
                    // 248.
                    frm50_4_form_.Top = this.Top + ctr.Top + ctr.Height + 64;
                    frm50_4_form_.Left = this.Left + ctr.Left;
                    frm50_4_form_.Show();
                    frm50_4_form_.Focus();
                }
            }
        }
        /// <summary>
        /// ソフトキーボードを表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void my_softkbd_4_form_click_password(object sender, System.EventArgs e)
        {
            // Same as my_softkbd_4_form_click except that the keyboard is switched to password
            // mode.
            if (SYMEDOR.Classes.KeyState.isNowLaunchCondition())
            {

                var ctr = sender as Control;
                if (ctr != null)
                {

                    int hWnd = SYMEDOR.UserClass.win32api.GetFocusWindow();
                    frm50_4_form_.lngWndtarget = hWnd;
                    frm50_4_form_.setIsPassword(true);
                    frm50_4_form_.textControl = ctr;
                    frm50_4_form_.Top = this.Top + ctr.Top + ctr.Height + 64;
                    frm50_4_form_.Left = this.Left + ctr.Left;
                    frm50_4_form_.Show();
                    frm50_4_form_.Focus();
                }
            }
        }

        /// <summary>
        /// ソフトキーボードを表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void my_softkbd_4_form_click_allways(object sender, System.EventArgs e)
        {

            // Unlike the other handlers, this one skips the launch check and always opens the
            // keyboard.
            var ctr = sender as Control;
            if (ctr != null)
            {

                int hWnd = SYMEDOR.UserClass.win32api.GetFocusWindow();
                frm50_4_form_.lngWndtarget = hWnd;
                frm50_4_form_.setIsPassword(false);
                frm50_4_form_.textControl = ctr;
                frm50_4_form_.Top = this.Top + ctr.Top + ctr.Height + 64;
                frm50_4_form_.Left = this.Left + ctr.Left;
                frm50_4_form_.Show();
                frm50_4_form_.Focus();
            }
        }
        /// <summary>
        /// ソフトキーボードを表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void my_softkbd_4_multilinetextbox(object sender, System.EventArgs e)
        {
            if (SYMEDOR.Classes.KeyState.isNowLaunchCondition())
            {

                var ctr = sender as Control;
                if (ctr != null)
                {
                    // This handler uses the mouse position instead of the control's position, so a
                    // pointer at (300, 400) puts the keyboard at (300, 464).
                    var p = Cursor.Position;
                    int hWnd = SYMEDOR.UserClass.win32api.GetFocusWindow();
                    frm50_4_form_.lngWndtarget = hWnd;
                    frm50_4_form_.setIsPassword(false);
                    frm50_4_form_.textControl = ctr;
                    frm50_4_form_.Top = p.Y + 64;
                    frm50_4_form_.Left = p.X;
                    frm50_4_form_.Show();
                    frm50_4_form_.Focus();
                }
            }
        }


        private void frmAccount_Activated(object sender, EventArgs e)
        {

        }

        public void setInit()
        {
            // Every editable field and Update are disabled, and btnEdit_Click enables the same
            // set, so values can be changed only after Edit.
            tbxEmail.Enabled = false;
            tbxUserName.Enabled = false;
            tbxPassword.Enabled = false;
            tbxMailServerHostname.Enabled = false;
            tbxSMTPPortNo.Enabled = false;

            btnUpdate.Enabled = false;

            chkIsSMTPAuth.Enabled = false;
            tbxPopPortNo.Enabled = false;
            tbxSMTPID.Enabled = false;
            tbxSMTPPass.Enabled = false;
            tbxSMTPPortNo.Enabled = false;

        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            tbxEmail.Enabled = true;
            tbxUserName.Enabled = true;
            tbxPassword.Enabled = true;
            tbxMailServerHostname.Enabled = true;
            tbxSMTPPortNo.Enabled = true;

            btnUpdate.Enabled = true;

            chkIsSMTPAuth.Enabled = true;
            tbxPopPortNo.Enabled = true;
            tbxSMTPID.Enabled = true;
            tbxSMTPPass.Enabled = true;
            tbxSMTPPortNo.Enabled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hiding keeps this instance and the current contents of its controls for the next
            // Show.
            this.Hide();
        }

        private void frmAccount_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user's close is cancelled and the form is only hidden, so this same instance can be
            // shown again later. An exit or shutdown goes ahead.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
            // Hide runs in both cases, including when the close is allowed to go ahead.
            this.Hide();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {

            string strEmail = tbxEmail.Text;
            string strUserName = tbxUserName.Text;
            string strPassword = "";
            // An empty password is saved as an empty string without encryption; any other text is
            // passed through Crypt.EncryptString before saving.
            if (string.IsNullOrEmpty(tbxPassword.Text) == false)
            {
                strPassword = Crypt.EncryptString(tbxPassword.Text, "ENCRYPTION_KEY_PLACEHOLDER");
            }
            string strMailServerHostname = tbxMailServerHostname.Text;
            int intPopPort = 0;
            // Port text that does not parse is saved as 0.
            int.TryParse(tbxPopPortNo.Text, out intPopPort);
            int intSMTPPort = 0;
            int.TryParse(tbxSMTPPortNo.Text, out intSMTPPort);
            bool blnIsSMTPAuth;
            blnIsSMTPAuth = chkIsSMTPAuth.Checked;
            string strSMTPUserID = tbxSMTPID.Text;
            string strSMTPPass = "";
            if (string.IsNullOrEmpty(tbxSMTPPass.Text) == false)
            {
                strSMTPPass = Crypt.EncryptString(tbxSMTPPass.Text, "ENCRYPTION_KEY_PLACEHOLDER");
            }

            // The connection is opened and closed inside the using block on every update.
            using (var C = new SYMEDOR.DAOs.DAOContext(東彼コミュメールアプリ.Classes.AccessConstring.conString))
            {
                C.OpenConnection();
                DAOLayer.MyMailAccountDAO DAO = new DAOLayer.MyMailAccountDAO(C);

                // The values are passed by position, with the SMTP port before the auth values and
                // the POP port last, so this order must match the parameter order of
                // MyMailAccountDAO.Update.
                DAO.Update(
                    strEmail,
                    strUserName,
                    strPassword,
                    strMailServerHostname,
                    intSMTPPort,
                    blnIsSMTPAuth,
                    strSMTPUserID,
                    strSMTPPass,
                    intPopPort);

                C.CloseConnection();
            }
            // After saving, the boxes are reloaded from the database, locked by setInit, and the
            // main form's send-mail form is told to reinitialize.
            refleshAccount();
            MessageBox.Show("自分のメール住所を更新しました。");
            setInit();

            this.frmMailOnly_.frmSendMail_.setInit();

        }

        private void refleshAccount()
        {

            // The out argument of selectAccount replaces this preset instance.
            DAOLayer.MyMailAccountDAO.MyAccount account = new DAOLayer.MyMailAccountDAO.MyAccount();

            using (var C = new SYMEDOR.DAOs.DAOContext(東彼コミュメールアプリ.Classes.AccessConstring.conString))
            {
                C.OpenConnection();
                DAOLayer.MyMailAccountDAO DAO = new DAOLayer.MyMailAccountDAO(C);
                DAO.selectAccount();
                DAO.selectAccount(out account);
                C.CloseConnection();
            }

            tbxEmail.Text = account.Email;
            tbxUserName.Text = account.UserName;
            tbxPassword.Text = account.Password;
            tbxMailServerHostname.Text = account.Hostname;
            // Ports are displayed with ToString, so a stored 0 appears as "0".
            tbxPopPortNo.Text = account.PopPort.ToString();
            tbxSMTPID.Text = account.SMTPUserID;
            tbxSMTPPass.Text = account.SMTPPass;
            tbxSMTPPortNo.Text = account.SMTPPort.ToString();
            chkIsSMTPAuth.Checked = account.IsSMTPAuth;




        }
    }
}
