/*
 * Shows the address book: rows of ID, email and name loaded through AddressDAO, with buttons to
 * add and delete entries. Mode decides what a double click does. SELECT stores the picked entry in
 * dialogRetAddressData and closes the window. EDIT opens frmUpdateAddress and writes the change
 * back. A zoom percentage in tbxWheel, changed through btnWheel's wheel hook, scales panel1's
 * resizable controls, the list font and the form from a baseline taken at the first Load.
 * Resize_Form then restacks the panels. Position and zoom are saved to settingsSingleton on close
 * and restored on Load, and clicking either text box can pop up the shared frm50_4_form keyboard.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using 波佐見弁利v2.DAOs;
using 東彼コミュメールアプリ.Classes;
using SYMEDOR.Classes;
using SYMEDOR.DAOs;
using SYMEDOR.Forms;
using SYMEDOR.UserClass;
using メールのみ.UserClass;

namespace メールのみ.Forms
{
    /// <summary>
    /// frmAddress
    /// </summary>
    public class frmAddress : Form
    {
        /// <summary>
        /// listView1_DoubleClick branches on this value, and an unset value is 0, which is SELECT.
        /// </summary>
        public EMode Mode { get; set; }

        /// <summary>
        /// frm50_4_form_
        /// </summary>
        private frm50_4_form frm50_4_form_;

        /// <summary>
        /// frmmailonly_
        /// </summary>
        private frmMailOnly frmmailonly_;

        /// <summary>
        /// 選択された住所データ
        /// </summary>
        public AddressData dialogRetAddressData = new AddressData();

        /// <summary>
        /// panel1の元の高さ
        /// </summary>
        private int pnl1OrgHeight;

        /// <summary>
        /// 元のフレームの高さ
        /// </summary>
        private int frmOrgHeight;

        /// <summary>
        /// 元のフレームの幅
        /// </summary>
        private int frmOrgWidth;

        /// <summary>
        /// listView1の元のフォントサイズ
        /// </summary>
        private float listView1OrgFontSize;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader 氏名;
        private System.Windows.Forms.ColumnHeader メール;
        private メールのみ.UserClass.MyButtonOrgKnowsSize btnClose;
        private メールのみ.UserClass.MyTextBoxOrgKnowsSize tbxEmail;
        private メールのみ.UserClass.MyTextBoxOrgKnowsSize tbxName;
        private System.Windows.Forms.Panel panel1;
        private メールのみ.UserClass.MyLabelOrgKnowsSize label2;
        private メールのみ.UserClass.MyLabelOrgKnowsSize label1;
        private メールのみ.UserClass.MyButtonOrgKnowsSize btnAddMailAddress;
        private メールのみ.UserClass.MyButtonOrgKnowsSize btnDeleteMailAddress;
        private System.Windows.Forms.WebBrowser webTrans;
        /// <summary>
        /// pnlWheel's controls sit outside panel1, so ChangeViewRatio never scales the zoom box or
        /// the wheel button.
        /// </summary>
        private System.Windows.Forms.Panel pnlWheel;
        private SYMEDOR.UserClass.WheelButton btnWheel;
        private メールのみ.UserClass.MyTextBoxOrgKnowsSize tbxWheel;
        private System.Windows.Forms.ImageList imageList1_30X30;

        #region "コンストラクタ"
        /// <summary>
        /// frmAddress
        /// </summary>
        public frmAddress(frmMailOnly frmmailonly)
        {
            InitializeComponent();

            frmmailonly_ = frmmailonly;
            // One keyboard form per address window, reused by all three keyboard handlers.
            frm50_4_form_ = new frm50_4_form(frmmailonly);
            frm50_4_form_.webTrans = webTrans;
        }
        #endregion
        /// <summary>
        /// resize_form
        /// </summary>
        private void Resize_Form()
        {
            // Stacks panel1 under pnlWheel at the full form width, and listView1 under panel1,
            // filling the rest of the client area. Runs after every zoom change and every resize.
            this.panel1.Top = this.pnlWheel.Height;
            this.panel1.Left = 0;
            // Example: pnlWheel 36 high puts panel1 at Top 36, and a panel1 height of 120 then
            // puts listView1 at 156.
            this.panel1.Width = this.Width;

            this.listView1.Top = this.pnlWheel.Height + panel1.Height;
            this.listView1.Left = 0;
            this.listView1.Width = this.ClientSize.Width;
            // With a client height of 529 and listView1 at Top 156, the list gets 373 pixels.
            this.listView1.Height = this.ClientSize.Height - this.listView1.Top;
        }

        /// <summary>
        /// 表示倍率を変更します。
        /// </summary>
        private void ChangeViewRatio(int ratio_org)
        {
            int hiritsu = 100;
            // TryParse leaves 0 when the text is not a number, so the next test turns it into 100.
            int.TryParse(this.tbxWheel.Text, out hiritsu);

            // The result is clamped to 50–200: "abc" or "-5" becomes 100, "30" becomes 50 and
            // "250" becomes 200.
            if (hiritsu <= 0)
            {
                hiritsu = 100;
            }

            if (hiritsu < 50)
            {
                hiritsu = 50;
            }

            if (hiritsu > 200)
            {
                hiritsu = 200;
            }

            foreach (var myCtl in from Control x in this.panel1.Controls
                                  where x is ICtlResizable
                                  select (ICtlResizable)x)
            {
                // コントロールのサイズを倍率に合わせて変更
                myCtl.pHeight = myCtl.OrgHeight * hiritsu / 100;
                // Multiplying before the integer division keeps precision while truncating:
                // OrgWidth 155 at 75% gives 11625 / 100 = 116.
                myCtl.pWidth = myCtl.OrgWidth * hiritsu / 100;
                // Float division keeps fractional font sizes, so 14.25 at 75% gives 10.6875.
                myCtl.pFontSize = myCtl.OrgFontsize * hiritsu / 100f;
                myCtl.pTop = myCtl.OrgTop * hiritsu / 100;
                // Every value is computed from the Org baseline, so repeated zooms don't compound.
                myCtl.pLeft = myCtl.OrgLeft * hiritsu / 100;
            }

            // リストビューとフォームのサイズを倍率に合わせて変更
            {
                // The font is rebuilt from the stored baseline size in the same face and style the
                // designer used.
                this.listView1.Font = new Font("MS UI Gothic", this.listView1OrgFontSize * hiritsu / 100f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
                this.panel1.Height = pnl1OrgHeight * hiritsu / 100;
                this.Height = frmOrgHeight * hiritsu / 100;
                // The form's size scales from the first-Load dimensions: 788 wide at 150% gives
                // 1182.
                this.Width = frmOrgWidth * hiritsu / 100;
                // Changing panel1.Height alone doesn't move listView1, so the layout is restacked
                // here.
                this.Resize_Form();
            }
        }

        /// <summary>
        /// コントロールの元のサイズを記憶します。
        /// </summary>
        private void InitOrgSize()
        {
            foreach (var myCtl in from Control x in this.panel1.Controls
                                  where x is ICtlResizable
                                  select (ICtlResizable)x)
            {
                // The designer sets every Org value to 0, and a zoom before this copy would scale
                // every control to size 0.
                myCtl.OrgWidth = myCtl.pWidth;
                myCtl.OrgHeight = myCtl.pHeight;
                myCtl.OrgFontsize = myCtl.pFontSize;
                myCtl.OrgTop = myCtl.pTop;
                myCtl.OrgLeft = myCtl.pLeft;
            }
        }
        #region "Form_Event"
        /// <summary>
        /// Load
        /// </summary>
        /// <param name="sender">Sender </param>
        /// <param name="e">イベント引数 </param>
        private void frmAddress_Load(System.Object sender, System.EventArgs e)
        {
            // LoadSize only moves the form and sets tbxWheel, so the baseline taken below is still
            // the designer size.
            this.LoadSize();
            // Under Mono each ShowDialog gives the form a new handle, so Load runs at every
            // showing; the baseline is taken at the first Load only, while the sizes are still
            // the designer's.
            if (this.frmOrgWidth == 0)
            {
                this.InitOrgSize();
                // Inside the first-load guard, so the wheel handler is attached to btnWheel once
                // per form instance.
                this.btnWheel.TextBoxForWheel = this.tbxWheel;
                this.btnWheel.OnMouseWheelHook += this.ChangeViewRatio;

                // Load時の寸法を記憶
                this.pnl1OrgHeight = panel1.Height;
                this.frmOrgHeight = this.Height;
                // The nonzero width stored here is what makes the guard above false on later
                // Loads.
                this.frmOrgWidth = this.Width;
                this.listView1OrgFontSize = listView1.Font.Size;
            }

            int hiritsu = 0;
            // An unparsable value leaves 0 and skips the zoom; values between 5 and 1000 pass
            // here, and ChangeViewRatio narrows them further, so 300 is applied as 200.
            int.TryParse(this.tbxWheel.Text, out hiritsu);

            if (!(hiritsu < 5 || 1000 < hiritsu))
            {
                this.ChangeViewRatio(hiritsu);
            }

            // Fills the list before the first showing; Activated reloads it again later.
            this.refleshAddress();

            // Clicking either entry box asks for the on-screen keyboard through the
            // launch-condition check.
            this.tbxEmail.Click += this.my_softkbd_4_form_click;
            this.tbxName.Click += this.my_softkbd_4_form_click;
        }

        /// <summary>
        /// クリック
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">イベント引数</param>
        public void my_softkbd_4_form_click(object sender, System.EventArgs e)
        {
            // Nothing is shown when KeyState reports that the launch condition is not met.
            if (!KeyState.isNowLaunchCondition())
            {
                // 起動条件を満たしていませんでした。
                return;
            }

            // フォームにテキストを入力します。
            Control con = sender as Control;
            if (con != null)
            {
                // 画面がアクティブ中に、キーボード表示を要求している場合があります。
                int lngWndtarget = win32api.GetFocusWindow();

                // The window handle from GetFocusWindow and the target control are handed over
                // before showing, so the keyboard form knows where to type.
                this.frm50_4_form_.lngWndtarget = lngWndtarget;
                this.frm50_4_form_.textControl = con;

                // Example: form Top 100, tbxName Top 5 and Height 26 give 100 + 5 + 26 + 64 = 195.
                this.frm50_4_form_.Top = this.Top + con.Top + con.Height + 64;
                this.frm50_4_form_.Left = this.Left + con.Left;
                this.frm50_4_form_.Show();
                this.frm50_4_form_.Focus();
            }
        }

        /// <summary>
        /// my_softkbd_4_form_click_allways
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">イベント引数</param>
        public void my_softkbd_4_form_click_allways(object sender, System.EventArgs e)
        {
            // フォームにテキストを入力します。
            Control con = sender as Control;
            // Same as my_softkbd_4_form_click but without the KeyState check, so the keyboard is
            // shown whenever the sender is a Control.
            if (con != null)
            {
                // 画面がアクティブ中に、キーボード表示を要求している場合があります。
                int lngWndtarget = win32api.GetFocusWindow();

                this.frm50_4_form_.lngWndtarget = lngWndtarget;
                this.frm50_4_form_.textControl = con;

                this.frm50_4_form_.Top = this.Top + con.Top + con.Height + 64;
                this.frm50_4_form_.Left = this.Left + con.Left;
                this.frm50_4_form_.Show();
                this.frm50_4_form_.Focus();
            }
        }

        /// <summary>
        /// my_softkbd_4_multilinetextbox
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">イベント引数</param>
        public void my_softkbd_4_multilinetextbox(object sender, System.EventArgs e)
        {
            // The same KeyState gate applies here as in my_softkbd_4_form_click.
            if (!KeyState.isNowLaunchCondition())
            {
                // 起動条件を満たしていませんでした。
                return;
            }

            // フォームにテキストを入力します。
            Control con = sender as Control;
            if (con != null)
            {
                // マウスカーソルの位置にフォームをポップアップ表示させます。
                Point location = Cursor.Position;

                // 画面がアクティブ中に、キーボード表示を要求している場合があります。
                int lngWndtarget = win32api.GetFocusWindow();

                this.frm50_4_form_.lngWndtarget = lngWndtarget;
                this.frm50_4_form_.textControl = con;

                // Here the keyboard opens 64 pixels below the mouse pointer's screen position, not
                // below the control.
                this.frm50_4_form_.Top = location.Y + 64;
                this.frm50_4_form_.Left = location.X;
                this.frm50_4_form_.Show();
                this.frm50_4_form_.Focus();
            }
        }

        /// <summary>
        /// 住所録を再表示します。
        /// </summary>
        private void refleshAddress()
        {
            // Clearing first makes each reload replace the rows instead of appending duplicates.
            this.listView1.Items.Clear();
            DataTable dt = new DataTable();

            // 住所録の読み込みを行う
            using (DAOContext context = new DAOContext(AccessConstring.conString))
            {
                context.OpenConnection();

                var dao = new DAOLayer.AddressDAO(context);
                // The table needs columns ID, Email and 名前, read below.
                dt = dao.selectAll();

                context.CloseConnection();
            }

            foreach (System.Data.DataRow row in dt.Rows)
            {
                AddressData ad = new AddressData();
                // The cast needs an int-typed ID column; a DBNull ID throws InvalidCastException.
                // Null Email or 名前 values become empty strings through ToString.
                ad.ID = (int)row["ID"];
                ad.Email = row["Email"].ToString();
                ad.Name = row["名前"].ToString();
                // AddressDataItem keeps the whole record, ID included, for later edit and delete.
                this.listView1.Items.Add(new AddressDataItem(ad));
            }
        }

        /// <summary>
        /// 活性化
        /// </summary>
        /// <param name="sender">Sender </param>
        /// <param name="e">イベント引数 </param>
        private void frmAddress_Activated(object sender, System.EventArgs e)
        {
            // Reloads on every activation, including the return from frmUpdateAddress, so the
            // selection is lost each time.
            refleshAddress();
        }

        /// <summary>
        /// frmAddress_VisibleChanged
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">イベント引数</param>
        private void frmAddress_VisibleChanged(object sender, System.EventArgs e)
        {
            // Mono's ShowDialog disables every open form, this one too once it has been shown
            // from the menu; the dialog itself must take input.
            this.Enabled = true;
        }

        /// <summary>
        /// frmAddress_FormClosing
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">イベント引数</param>
        private void frmAddress_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Shown as a dialog, the window closes and ShowDialog hands the callers back enabled;
            // shown from the menu, the close box only hides it, while an exit or shutdown goes
            // ahead. Either way the same instance, its list and dialogRetAddressData stay
            // available to the caller. The position and zoom are saved on every close.
            e.Cancel = !this.Modal && e.CloseReason == CloseReason.UserClosing;
            // Saving happens before hiding, on every close path.
            this.SaveSize();
            this.Hide();
        }
        #endregion
        #region "住所録イベント"
        /// <summary>
        /// listView1_DoubleClick
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">イベント引数</param>
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            if (this.Mode == EMode.SELECT)
            {
                // 選択された住所を返します。
                if (listView1.SelectedItems[0] != null)
                {
                    AddressDataItem adi = listView1.SelectedItems[0] as AddressDataItem;
                    if (adi != null)
                    {
                        // The caller reads the picked address from here after the window closes. If
                        // the user closes without picking, the previous value stays.
                        dialogRetAddressData = adi.Address;
                        // Close runs FormClosing, which saves the settings; shown non-modally, the
                        // close is cancelled and the window only hides.
                        this.Close();
                        return;
                    }
                }
            }
            else if (this.Mode == EMode.EDIT)
            {
                // 選択された住所を編集します。
                if (listView1.SelectedItems[0] != null)
                {
                    AddressDataItem adi = listView1.SelectedItems[0] as AddressDataItem;
                    if (adi != null)
                    {
                        // The old name and email prefill the edit dialog; the ID stays in adi for
                        // the update.
                        frmUpdateAddress frmUpdate = new frmUpdateAddress(this.frmmailonly_, adi.Address.Name, adi.Address.Email);
                        frmUpdate.ShowDialog();
                        // Only an OK result writes anything; any other result leaves the row
                        // untouched.
                        if (frmUpdate.Result == DialogResult.OK)
                        {
                            // メールアドレスを更新します。
                            using (var context = new DAOContext(AccessConstring.conString))
                            {
                                context.OpenConnection();
                                var dao = new DAOLayer.AddressDAO(context);
                                // The update goes by the stored ID, so renaming never touches
                                // another entry.
                                dao.Update(adi.Address.ID, frmUpdate.EMail, frmUpdate.Name);
                                context.CloseConnection();
                            }

                            // 住所録をリフレッシュ
                            refleshAddress();
                        }
                    }
                }
            }
        }
        #endregion
        #region "ボタンイベント"
        /// <summary>
        /// btnClose_Click
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">イベント引数</param>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Closes as the close box does: FormClosing saves position and zoom.
            this.Close();
        }

        /// <summary>
        /// btnAddMailAddress_Click
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">イベント引数</param>
        private void btnAddMailAddress_Click(object sender, System.EventArgs e)
        {
            string email = "";
            string email_name = "";

            // メールアドレスが入力されていない場合は中止します。
            if (string.IsNullOrEmpty(tbxEmail.Text))
            {
                // Only null or empty is rejected; an email of spaces is inserted.
                MessageBox.Show("メール住所を入力して下さい。");
                return;
            }

            email = tbxEmail.Text;
            email_name = tbxName.Text;

            // 名前が入力されていない場合は、メールアドレスを名前とします。
            if (string.IsNullOrEmpty(email_name))
            {
                // Example: email "a@b" with a blank name is stored with the name "a@b".
                email_name = email;
            }

            using (var context = new DAOContext(AccessConstring.conString))
            {
                context.OpenConnection();
                var dao = new DAOLayer.AddressDAO(context);
                // No duplicate check happens here, so the same address can be added more than
                // once.
                dao.Insert(email, email_name);
                context.CloseConnection();
            }

            // 住所録をリフレッシュ
            this.refleshAddress();
            MessageBox.Show("メール住所を登録しました。");
            // The boxes are cleared only after a successful insert; an exception thrown above
            // leaves the typed text in place.
            this.tbxEmail.Text = "";
            this.tbxName.Text = "";
            return;
        }

        /// <summary>
        /// btnDeleteMailAddress_Click
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">イベント引数</param>
        private void btnDeleteMailAddress_Click(object sender, System.EventArgs e)
        {
            // 住所が選択されていない場合
            if (listView1.SelectedItems.Count == 0)
            {
                // Nothing selected: the user is asked to select and nothing is deleted.
                MessageBox.Show("メール住所を選択して下さい。");
                return;
            }

            if (listView1.SelectedItems[0] == null)
            {
                // アイテムが選択されていませんでした。
                MessageBox.Show("メール住所を選択して下さい。");
                return;
            }

            AddressDataItem adi = listView1.SelectedItems[0] as AddressDataItem;

            if (adi == null)
            {
                // Any item that is not an AddressDataItem is skipped silently.
                return;
            }

            AddressData data = adi.Address;
            System.Windows.Forms.DialogResult result = MessageBox.Show(data.Name + "を削除してよろしいですか？", "削除", MessageBoxButtons.OKCancel);

            // Anything but OK on the confirmation box cancels the delete.
            if (result != System.Windows.Forms.DialogResult.OK)
            {
                // 住所の削除を中止します。
                return;
            }

            using (var context = new DAOContext(AccessConstring.conString))
            {
                // 住所削除
                context.OpenConnection();
                var dao = new DAOLayer.AddressDAO(context);
                // The delete goes by ID, so other entries with the same name stay.
                dao.Delete(data.ID);
                context.CloseConnection();
            }

            // 住所録をリフレッシュ
            this.refleshAddress();
            // data still holds the removed row, so its name can be shown after the reload.
            MessageBox.Show(data.Name + "を削除しました。");
        }
        #endregion
        #region "Resize"
        /// <summary>
        /// frmAddress_Resize
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">イベント引数</param>
        private void frmAddress_Resize(object sender, EventArgs e)
        {
            // コントロールを並べ替えます。
            this.Resize_Form();
        }
        #endregion
        #region "サイズの取得と保存"
        /// <summary>
        /// 設定ファイルから寸法を取得
        /// </summary>
        private void LoadSize()
        {
            int setting_idata = 0;

            settingsSingleton.getValue("KeyFrmAddressTop", out setting_idata);
            // Only positive values are applied, so a stored 0 or negative coordinate keeps the
            // default position.
            if (setting_idata > 0)
            {
                this.Top = setting_idata;
            }

            settingsSingleton.getValue("KeyFrmAddressLeft", out setting_idata);
            if (setting_idata > 0)
            {
                this.Left = setting_idata;
            }

            settingsSingleton.getValue("KeyFrmAddressRatio", out setting_idata);
            // Out-of-range values are ignored, and tbxWheel keeps its current text, "100" from the
            // designer at first.
            if (!(setting_idata < 5 || setting_idata > 1000))
            {
                this.tbxWheel.Text = setting_idata.ToString();
            }
        }

        /// <summary>
        /// 設定ファイルへ寸法を保存
        /// </summary>
        private void SaveSize()
        {
            // The position is stored as is, and LoadSize restores only values above 0.
            settingsSingleton.setValue("KeyFrmAddressTop", this.Top);
            settingsSingleton.setValue("KeyFrmAddressLeft", this.Left);

            int hiritsu = 0;
            int.TryParse(this.tbxWheel.Text, out hiritsu);

            // Unparsable or out-of-range zoom text is not written, so the previously saved ratio
            // stays.
            if (!(hiritsu < 5 || 1000 < hiritsu))
            {
                settingsSingleton.setValue("KeyFrmAddressRatio", hiritsu);
            }
        }
        #endregion
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">リソースを解放する場合はtrue、解放しない場合はfalse</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Here components holds imageList1_30X30, so disposing the form disposes the
                // images too.
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// このメソッドの内容は、Forms エディタで変更しないように注意してください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddress));
            this.listView1 = new System.Windows.Forms.ListView();
            this.氏名 = new System.Windows.Forms.ColumnHeader();
            this.メール = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDeleteMailAddress = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.imageList1_30X30 = new System.Windows.Forms.ImageList(this.components);
            this.btnClose = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.btnAddMailAddress = new メールのみ.UserClass.MyButtonOrgKnowsSize();
            this.label2 = new UserClass.MyLabelOrgKnowsSize();
            this.label1 = new UserClass.MyLabelOrgKnowsSize();
            this.tbxEmail = new UserClass.MyTextBoxOrgKnowsSize();
            this.tbxName = new UserClass.MyTextBoxOrgKnowsSize();
            this.webTrans = new System.Windows.Forms.WebBrowser();
            this.pnlWheel = new System.Windows.Forms.Panel();
            this.btnWheel = new SYMEDOR.UserClass.WheelButton();
            this.tbxWheel = new UserClass.MyTextBoxOrgKnowsSize();
            this.panel1.SuspendLayout();
            this.pnlWheel.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.氏名,
            this.メール});
            this.listView1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(0, 168);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(787, 358);
            this.listView1.TabIndex = 2;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // 氏名
            // 
            this.氏名.Text = "氏名";
            this.氏名.Width = 220;
            // 
            // メール
            // 
            this.メール.Text = "メール";
            this.メール.Width = 500;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnDeleteMailAddress);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnAddMailAddress);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tbxEmail);
            this.panel1.Controls.Add(this.tbxName);
            this.panel1.Location = new System.Drawing.Point(0, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(787, 120);
            this.panel1.TabIndex = 1;
            // 
            // btnDeleteMailAddress
            // 
            this.btnDeleteMailAddress.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDeleteMailAddress.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteMailAddress.ImageKey = "住所削除.png";
            this.btnDeleteMailAddress.ImageList = this.imageList1_30X30;
            this.btnDeleteMailAddress.Location = new System.Drawing.Point(187, 74);
            this.btnDeleteMailAddress.Name = "btnDeleteMailAddress";
            this.btnDeleteMailAddress.OrgFontsize = 0F;
            this.btnDeleteMailAddress.OrgHeight = 0;
            this.btnDeleteMailAddress.OrgLeft = 0;
            this.btnDeleteMailAddress.OrgTop = 0;
            this.btnDeleteMailAddress.OrgWidth = 0;
            this.btnDeleteMailAddress.pFontSize = 14.25F;
            this.btnDeleteMailAddress.pHeight = 39;
            this.btnDeleteMailAddress.pLeft = 187;
            this.btnDeleteMailAddress.pTop = 74;
            this.btnDeleteMailAddress.pWidth = 155;
            this.btnDeleteMailAddress.Size = new System.Drawing.Size(155, 39);
            this.btnDeleteMailAddress.TabIndex = 5;
            this.btnDeleteMailAddress.Text = "　　住所削除";
            this.btnDeleteMailAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteMailAddress.UseVisualStyleBackColor = true;
            this.btnDeleteMailAddress.Click += new System.EventHandler(this.btnDeleteMailAddress_Click);
            // 
            // imageList1_30X30
            // 
            this.imageList1_30X30.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1_30X30.ImageStream")));
            this.imageList1_30X30.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1_30X30.Images.SetKeyName(0, "住所追加.png");
            this.imageList1_30X30.Images.SetKeyName(1, "住所削除.png");
            this.imageList1_30X30.Images.SetKeyName(2, "閉じる.png");
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImageIndex = 2;
            this.btnClose.ImageList = this.imageList1_30X30;
            this.btnClose.Location = new System.Drawing.Point(643, 74);
            this.btnClose.Name = "btnClose";
            this.btnClose.OrgFontsize = 0F;
            this.btnClose.OrgHeight = 0;
            this.btnClose.OrgLeft = 0;
            this.btnClose.OrgTop = 0;
            this.btnClose.OrgWidth = 0;
            this.btnClose.pFontSize = 14.25F;
            this.btnClose.pHeight = 39;
            this.btnClose.pLeft = 643;
            this.btnClose.pTop = 74;
            this.btnClose.pWidth = 118;
            this.btnClose.Size = new System.Drawing.Size(118, 39);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "　　閉じる";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAddMailAddress
            // 
            this.btnAddMailAddress.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAddMailAddress.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddMailAddress.ImageIndex = 0;
            this.btnAddMailAddress.ImageList = this.imageList1_30X30;
            this.btnAddMailAddress.Location = new System.Drawing.Point(13, 74);
            this.btnAddMailAddress.Name = "btnAddMailAddress";
            this.btnAddMailAddress.OrgFontsize = 0F;
            this.btnAddMailAddress.OrgHeight = 0;
            this.btnAddMailAddress.OrgLeft = 0;
            this.btnAddMailAddress.OrgTop = 0;
            this.btnAddMailAddress.OrgWidth = 0;
            this.btnAddMailAddress.pFontSize = 14.25F;
            this.btnAddMailAddress.pHeight = 39;
            this.btnAddMailAddress.pLeft = 13;
            this.btnAddMailAddress.pTop = 74;
            this.btnAddMailAddress.pWidth = 157;
            this.btnAddMailAddress.Size = new System.Drawing.Size(157, 39);
            this.btnAddMailAddress.TabIndex = 4;
            this.btnAddMailAddress.Text = "　　住所追加";
            this.btnAddMailAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddMailAddress.UseVisualStyleBackColor = true;
            this.btnAddMailAddress.Click += new System.EventHandler(this.btnAddMailAddress_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(10, 47);
            this.label2.Name = "label2";
            this.label2.OrgFontsize = 0F;
            this.label2.OrgHeight = 0;
            this.label2.OrgLeft = 0;
            this.label2.OrgTop = 0;
            this.label2.OrgWidth = 0;
            this.label2.pFontSize = 12F;
            this.label2.pHeight = 16;
            this.label2.pLeft = 10;
            this.label2.pTop = 47;
            this.label2.pWidth = 82;
            this.label2.Size = new System.Drawing.Size(82, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "メール住所";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.OrgFontsize = 0F;
            this.label1.OrgHeight = 0;
            this.label1.OrgLeft = 0;
            this.label1.OrgTop = 0;
            this.label1.OrgWidth = 0;
            this.label1.pFontSize = 12F;
            this.label1.pHeight = 16;
            this.label1.pLeft = 10;
            this.label1.pTop = 15;
            this.label1.pWidth = 42;
            this.label1.Size = new System.Drawing.Size(42, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "名前";
            // 
            // tbxEmail
            // 
            this.tbxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxEmail.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxEmail.Location = new System.Drawing.Point(98, 42);
            this.tbxEmail.Name = "tbxEmail";
            this.tbxEmail.OrgFontsize = 0F;
            this.tbxEmail.OrgHeight = 0;
            this.tbxEmail.OrgLeft = 0;
            this.tbxEmail.OrgTop = 0;
            this.tbxEmail.OrgWidth = 0;
            this.tbxEmail.pFontSize = 14.25F;
            this.tbxEmail.pHeight = 26;
            this.tbxEmail.pLeft = 98;
            this.tbxEmail.pTop = 42;
            this.tbxEmail.pWidth = 663;
            this.tbxEmail.Size = new System.Drawing.Size(663, 26);
            this.tbxEmail.TabIndex = 3;
            // 
            // tbxName
            // 
            this.tbxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxName.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxName.Location = new System.Drawing.Point(98, 5);
            this.tbxName.Name = "tbxName";
            this.tbxName.OrgFontsize = 0F;
            this.tbxName.OrgHeight = 0;
            this.tbxName.OrgLeft = 0;
            this.tbxName.OrgTop = 0;
            this.tbxName.OrgWidth = 0;
            this.tbxName.pFontSize = 14.25F;
            this.tbxName.pHeight = 26;
            this.tbxName.pLeft = 98;
            this.tbxName.pTop = 5;
            this.tbxName.pWidth = 663;
            this.tbxName.Size = new System.Drawing.Size(663, 26);
            this.tbxName.TabIndex = 1;
            // 
            // webTrans
            // 
            this.webTrans.Location = new System.Drawing.Point(289, 213);
            this.webTrans.MinimumSize = new System.Drawing.Size(20, 20);
            this.webTrans.Name = "webTrans";
            this.webTrans.Size = new System.Drawing.Size(118, 46);
            this.webTrans.TabIndex = 3;
            this.webTrans.TabStop = false;
            // 
            // pnlWheel
            // 
            this.pnlWheel.Controls.Add(this.btnWheel);
            this.pnlWheel.Controls.Add(this.tbxWheel);
            this.pnlWheel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWheel.Location = new System.Drawing.Point(0, 0);
            this.pnlWheel.Name = "pnlWheel";
            this.pnlWheel.Size = new System.Drawing.Size(788, 36);
            this.pnlWheel.TabIndex = 0;
            // 
            // btnWheel
            // 
            this.btnWheel.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnWheel.Location = new System.Drawing.Point(63, 3);
            this.btnWheel.Name = "btnWheel";
            this.btnWheel.OrgFontsize = 0F;
            this.btnWheel.OrgHeight = 0;
            this.btnWheel.OrgLeft = 0;
            this.btnWheel.OrgTop = 0;
            this.btnWheel.OrgWidth = 0;
            this.btnWheel.pFontSize = 8.25F;
            this.btnWheel.pHeight = 32;
            this.btnWheel.pLeft = 63;
            this.btnWheel.pTop = 3;
            this.btnWheel.pWidth = 41;
            this.btnWheel.Size = new System.Drawing.Size(41, 32);
            this.btnWheel.TabIndex = 1;
            this.btnWheel.Text = "↑  ↓";
            this.btnWheel.TextBoxForWheel = null;
            this.btnWheel.UseVisualStyleBackColor = true;
            // 
            // tbxWheel
            // 
            this.tbxWheel.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbxWheel.Location = new System.Drawing.Point(12, 4);
            this.tbxWheel.Name = "tbxWheel";
            this.tbxWheel.OrgFontsize = 0F;
            this.tbxWheel.OrgHeight = 0;
            this.tbxWheel.OrgLeft = 0;
            this.tbxWheel.OrgTop = 0;
            this.tbxWheel.OrgWidth = 0;
            this.tbxWheel.pFontSize = 14.25F;
            this.tbxWheel.pHeight = 26;
            this.tbxWheel.pLeft = 12;
            this.tbxWheel.pTop = 4;
            this.tbxWheel.pWidth = 45;
            this.tbxWheel.Size = new System.Drawing.Size(45, 26);
            this.tbxWheel.TabIndex = 0;
            this.tbxWheel.Text = "100";
            // 
            // frmAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 529);
            this.Controls.Add(this.pnlWheel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.webTrans);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAddress";
            this.Text = "住所録";
            this.Activated += new System.EventHandler(this.frmAddress_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAddress_FormClosing);
            this.Load += new System.EventHandler(this.frmAddress_Load);
            this.Resize += new System.EventHandler(this.frmAddress_Resize);
            this.VisibleChanged += new System.EventHandler(this.frmAddress_VisibleChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlWheel.ResumeLayout(false);
            this.pnlWheel.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// EMode
        /// </summary>
        public enum EMode
        {
            /// <summary>
            /// 一覧から選択
            /// </summary>
            SELECT = 0,

            /// <summary>
            /// 編集
            /// </summary>
            EDIT = 1
        }

        /// <summary>
        /// AddressData
        /// </summary>
        public class AddressData
        {
            /// <summary>
            /// ID
            /// </summary>
            public int ID;

            /// <summary>
            /// メールアドレスを定義します。
            /// </summary>
            public string Email = string.Empty;

            /// <summary>
            /// 氏名を定義します。
            /// </summary>
            public string Name = string.Empty;
        }

        /// <summary>
        /// AddressDataItem
        /// </summary>
        public class AddressDataItem : ListViewItem
        {
            /// <summary>
            /// 住所データ
            /// </summary>
            public AddressData Address;

            /// <summary>
            /// AddressDataItem
            /// </summary>
            /// <param name="ad">住所データ</param>
            public AddressDataItem(AddressData ad)
            {
                // The name goes to the first column (氏名) and the email to the second (メール),
                // matching the designer's columns.
                this.Text = ad.Name;
                this.SubItems.Add(ad.Email);
                this.Address = ad;
            }
        }
    }
}
