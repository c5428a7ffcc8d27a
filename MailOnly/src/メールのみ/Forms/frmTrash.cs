/*
 * Shows a trash list of mail rows read through EmailDAO.select(1), and lets the user restore or
 * permanently delete the selected mails, or open one read-only by double-click. Every change
 * reloads this list and the owner form's mail list through the stored frmMailOnly reference. A
 * zoom percentage typed in tbxWheel scales the buttons in panel1, the list font and the form size.
 * The scaling always works from sizes recorded at Load, so InitOrgSize and the original size
 * fields must be set before ChangeViewRatio first runs. Position and zoom are read from settings
 * on Load and written back each time the form is hidden.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace メールのみ.Forms
{
    /// <summary>
    /// ゴミ箱画面
    /// </summary>
    public partial class frmTrash : Form
    {
        /// <summary>
        /// フォーム
        /// </summary>
        private frmMailOnly frmMailOnly_;

        /// <summary>
        /// パネル1　元の縦サイズ
        /// </summary>
        private int pnl1OrgHeight;

        /// <summary>
        /// フォーム　元の縦サイズ
        /// </summary>
        private int frmOrgHeight;

        /// <summary>
        /// フォーム　元の横サイズ
        /// </summary>
        private int frmOrgWidth;
        
        /// <summary>
        /// listView1　元の文字サイズ
        /// </summary>
        private float listView1OrgFontSize;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="frmmailonly"></param>
        public frmTrash(frmMailOnly frmmailonly)
        {
            // Builds the designer controls, so it must run before any member touches them.
            InitializeComponent();

            // Kept for refreshing the owner's mail list and for reaching its shared read-only mail
            // viewer.
            frmMailOnly_ = frmmailonly;
        }

        /// <summary>
        /// 再リサイズを行う
        /// </summary>
        private void Resize_Form()
        {
            // Stacks panel1 under the top-docked pnlWheel and lets listView1 fill the rest of the
            // client area; e.g. with a 790x532 client, 36 and 55 high panels give the list Top 91
            // and Height 441.
            panel1.Top = pnlWheel.Height;
            panel1.Left = 0;
            panel1.Width = this.Width;

            listView1.Top = pnlWheel.Height + panel1.Height;
            listView1.Left = 0;
            listView1.Width = this.ClientSize.Width;
            listView1.Height = this.ClientSize.Height - listView1.Top;
        }

        /// <summary>
        /// フォームを指定倍率で表示する。
        /// </summary>
        /// <param name="ratio_org"></param>
        private void ChangeViewRatio(int ratio_org)
        {
            // The ratio is read from tbxWheel.Text; TryParse leaves 0 on non-numeric text, which
            // falls back to 100, and valid values are clamped to 50..200, so "30" becomes 50 and
            // "250" becomes 200.
            int ratio = 100;
            int.TryParse(tbxWheel.Text, out ratio);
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
            // Each ICtlResizable control in panel1 is scaled from its Org* values, which stay 0
            // until InitOrgSize copies them, so calling this earlier would shrink them to nothing;
            // integer division truncates, e.g. width 141 at 150% gives 211, while the font uses
            // float division, 14.25 giving 21.375.
            foreach (メールのみ.UserClass.ICtlResizable ctrl in panel1.Controls
                .OfType<メールのみ.UserClass.ICtlResizable>())
            {
                ctrl.pHeight = ctrl.OrgHeight * ratio / 100;
                ctrl.pWidth = ctrl.OrgWidth * ratio / 100;
                ctrl.pFontSize = ctrl.OrgFontsize * ratio / 100f;

                ctrl.pTop = ctrl.OrgTop * ratio / 100;
                ctrl.pLeft = ctrl.OrgLeft * ratio / 100;
            }
            // The list font is rebuilt from the size recorded at Load, not from the current font,
            // so repeated zoom steps do not compound; 14.25 at 80% gives 11.4.
            float listView1FontSize = listView1OrgFontSize * ratio / 100f;
            listView1.Font = new System.Drawing.Font("MS UI Gothic", listView1FontSize,
                ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold))))
                , System.Drawing.GraphicsUnit.Point, ((byte)(128)));

            // panel1 height 55 at 150% becomes 82.
            panel1.Height = pnl1OrgHeight * ratio / 100;

            // The form size is scaled from its recorded size; the explicit Resize_Form below lays
            // the panels out again even if the size did not change.
            this.Height = frmOrgHeight * ratio / 100;
            this.Width = frmOrgWidth * ratio / 100;

            Resize_Form();
        }

        /// <summary>
        /// 各コントロールの元のサイズを記録する。
        /// </summary>
        private void InitOrgSize()
        {
            // Copies each control's current p* values into its Org* values, fixing the 100%
            // baseline that ChangeViewRatio scales from.
            foreach (メールのみ.UserClass.ICtlResizable ctrl in panel1.Controls
                .OfType<メールのみ.UserClass.ICtlResizable>())
            {
                ctrl.OrgWidth = ctrl.pWidth;
                ctrl.OrgHeight = ctrl.pHeight;
                ctrl.OrgFontsize = ctrl.pFontSize;

                ctrl.OrgTop = ctrl.pTop;
                ctrl.OrgLeft = ctrl.pLeft;
            }
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmTrash_Load(object sender, EventArgs e)
        {
            // フォームのサイズ情報を取得
            LoadSize();

            // ホイール操作
            InitOrgSize();
            // ChangeViewRatio is subscribed to the button's OnMouseWheelHook, with tbxWheel as the
            // box whose text it reads.
            btnWheel.TextBoxForWheel = tbxWheel;
            btnWheel.OnMouseWheelHook += ChangeViewRatio;

            // Recorded after LoadSize, which changes only position and the zoom text, and before
            // any scaling, so these hold the designer sizes.
            pnl1OrgHeight = panel1.Height;
            frmOrgHeight = this.Height;
            frmOrgWidth = this.Width;
            listView1OrgFontSize = listView1.Font.Size;

            // Uses the same 5..1000 range as LoadSize and SaveSize; ChangeViewRatio then clamps
            // further, so a stored 500 is shown at 200%.
            int ratio = 0;
            int.TryParse(tbxWheel.Text, out ratio);
            if (ratio >= 5 && ratio <= 1000)
            {
                ChangeViewRatio(ratio);
            }

            makeListViewMenu();

        }

        /// <summary>
        /// 一覧の右クリックメニューを作成する
        /// </summary>
        private void makeListViewMenu()
        {
            // The menu items reuse the button handlers, so the right-click path gets the same
            // selection check, confirmation and database calls.
            SYMEDOR.UserClass.BigMenuItem[] Menuitems =
            {
                new SYMEDOR.UserClass.BigMenuItem("元に戻す"),
                new SYMEDOR.UserClass.BigMenuItem("完全に削除")
            };
            Menuitems[0].Click += btnUndo_Click;
            Menuitems[1].Click += btnDeleteMail_Click;

            ContextMenu cm = new System.Windows.Forms.ContextMenu
            (
                new SYMEDOR.UserClass.BigMenuItem[] { Menuitems[0], Menuitems[1], }
            );

            listView1.ContextMenu = cm;
        }

        /// <summary>
        /// ゴミ箱のメール一覧を再表示する
        /// </summary>
        public void refleshTrashMail()
        {
            // The connection is closed as soon as the table is read, before list items are built
            // from its rows.
            this.listView1.Items.Clear();
            using (SYMEDOR.DAOs.DAOContext daoContext = new SYMEDOR.DAOs.DAOContext(東彼コミュメールアプリ.Classes.AccessConstring.conString))
            {
                daoContext.OpenConnection();
                東彼コミュメールアプリ.DAOLayer.EmailDAO emailDao = new 東彼コミュメールアプリ.DAOLayer.EmailDAO(daoContext);
                DataTable dt = emailDao.select(1);
                daoContext.CloseConnection();

                foreach (DataRow dr in dt.Rows)
                {
                    frmMailOnly.EmailData emailData = new frmMailOnly.EmailData();
                    emailData.To = dr["宛先名前"].ToString();
                    emailData.From = dr["差出人名前"].ToString();
                    emailData.title = dr["件名"].ToString();
                    emailData.content = dr["本文"].ToString();
                    emailData.jyushindate = dr["受信日時"].ToString();
                    // An ID that does not parse as an int is left as 0.
                    int id = 0;
                    int.TryParse(dr["ID"].ToString(), out id);
                    emailData.ID = id;

                    this.listView1.Items.Add(new frmMailOnly.EmailDataItem(emailData));
                }
            }

            // Keeps the owner form's mail list in step with the trash after every reload.
            this.frmMailOnly_.refleshMailData();
        }

        /// <summary>
        /// 閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hiding instead of closing keeps this instance and its state for the next time it is
            // shown.
            SaveSize();
            this.Hide();
        }

        /// <summary>
        /// ゴミ箱フォームのclose
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmTrash_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling a user's close and hiding keeps this instance for reuse, along with its
            // list and zoom state; an exit or shutdown goes ahead. Position and zoom are saved on
            // each hide.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
            SaveSize();
            this.Hide();
        }

        /// <summary>
        /// 選択したメールを完全に削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteMail_Click(object sender, EventArgs e)
        {

            // Stops with a message when nothing is selected, before asking for confirmation.
            if (listView1.SelectedItems.Count < 1)
            {
                MessageBox.Show("メールを選択して下さい。");
                return;
            }

            DialogResult dr = MessageBox.Show("メールを完全に削除してよろしいですか？", "削除", MessageBoxButtons.OKCancel);
            if (dr != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            // Counts only items that are EmailDataItem with a non-null Email and whose Delete call
            // returns; each mail gets its own connection, disposed by the using block.
            int deleteCount = 0;
            foreach (ListViewItem lvi in this.listView1.SelectedItems)
            {
                var emailDataItem = lvi as frmMailOnly.EmailDataItem;
                if (emailDataItem != null)
                {
                    var emailData = emailDataItem.Email;
                    if (emailData != null)
                    {

                        using (SYMEDOR.DAOs.DAOContext context = new SYMEDOR.DAOs.DAOContext(東彼コミュメールアプリ.Classes.AccessConstring.conString))
                        {
                            context.OpenConnection();
                            東彼コミュメールアプリ.DAOLayer.EmailDAO emailDao = new 東彼コミュメールアプリ.DAOLayer.EmailDAO(context);

                            emailDao.Delete(emailData.ID);

                            deleteCount++;

                            context.CloseConnection();
                        }

                    }
                }
            }

            // For three deleted mails the message reads "メール 3件 削除しました。".
            MessageBox.Show("メールを" + " " + deleteCount.ToString() + "件" + " " + "削除しました。");

            // Reloads the trash list so the deleted mails disappear from it.
            refleshTrashMail();
            frmMailOnly_.refleshMailData();
        }

        /// <summary>
        /// 選択したメールを元に戻す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUndo_Click(object sender, EventArgs e)
        {

            if (listView1.SelectedItems.Count < 1)
            {
                MessageBox.Show("メールを選択して下さい。");
                return;
            }

            DialogResult dr = MessageBox.Show("メールをもとに戻してよろしいですか？", "元に戻す", MessageBoxButtons.OKCancel);
            if (dr != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            // Same pattern as deletion, but each mail is passed to UpdateAsUnDelete instead of
            // Delete.
            int restoreCount = 0;
            foreach (ListViewItem lvi in this.listView1.SelectedItems)
            {
                var emailDataItem = lvi as frmMailOnly.EmailDataItem;
                if (emailDataItem != null)
                {
                    var emailData = emailDataItem.Email;
                    if (emailData != null)
                    {

                        using (SYMEDOR.DAOs.DAOContext context = new SYMEDOR.DAOs.DAOContext(東彼コミュメールアプリ.Classes.AccessConstring.conString))
                        {
                            context.OpenConnection();
                            東彼コミュメールアプリ.DAOLayer.EmailDAO emailDao = new 東彼コミュメールアプリ.DAOLayer.EmailDAO(context);

                            emailDao.UpdateAsUnDelete(emailData.ID);

                            restoreCount++;

                            context.CloseConnection();
                        }

                    }
                }
            }

            // The count shown covers only the mails actually passed to UpdateAsUnDelete.
            MessageBox.Show("メールを" + " " + restoreCount.ToString() + "件" + " " + "元に戻しました。");
            refleshTrashMail();
            frmMailOnly_.refleshMailData();
        }


        /// <summary>
        /// ダブルクリックで選択したメールを表示する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            // With several rows selected, only the first one is shown.
            if (this.listView1.SelectedItems.Count > 0)
            {
                var emailDataItem = this.listView1.SelectedItems[0] as frmMailOnly.EmailDataItem;
                if (emailDataItem != null)
                {
                    var emailData = emailDataItem.Email;

                    // The owner's single read-only viewer is filled by setData before it is shown,
                    // so it always displays the mail just chosen.
                    frmMailOnly_.frmReadOnlyMail_.setData(emailData);
                    frmMailOnly_.frmReadOnlyMail_.Show();
                }
            }
        }

        /// <summary>
        /// リサイズ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmTrash_Resize(object sender, EventArgs e)
        {
            // Every size change re-runs the panel and list layout.
            Resize_Form();
        }

        /// <summary>
        /// 位置と表示倍率を設定から読み込む
        /// </summary>
        private void LoadSize()
        {
            int value = 0;
            波佐見弁利v2.DAOs.settingsSingleton.getValue("KeyFrmTrashTop", out value);
            // Only positive values are applied, so a stored Top or Left of 0 or below leaves the
            // designer position. Each getValue call assigns value afresh through its out parameter.
            if (value > 0)
            {
                this.Top = value;
            }

            波佐見弁利v2.DAOs.settingsSingleton.getValue("KeyFrmTrashLeft", out value);
            if (value > 0)
            {
                this.Left = value;
            }

            波佐見弁利v2.DAOs.settingsSingleton.getValue("KeyFrmTrashRatio", out value);
            // Out-of-range or missing ratios leave tbxWheel at its designer text of 100.
            if (value >= 5 && value <= 1000)
            {
                this.tbxWheel.Text = value.ToString();
            }
        }

        /// <summary>
        /// 位置と表示倍率を設定に保存する
        /// </summary>
        private void SaveSize()
        {
            // Top and Left are saved on every hide, even when they are 0 or below, which LoadSize
            // later ignores.
            波佐見弁利v2.DAOs.settingsSingleton.setValue("KeyFrmTrashTop", this.Top);
            波佐見弁利v2.DAOs.settingsSingleton.setValue("KeyFrmTrashLeft", this.Left);

            int ratio = 0;
            int.TryParse(tbxWheel.Text, out ratio);

            // Text outside 5..1000, or text that is not a number, skips the write and keeps the
            // previously stored ratio.
            if (ratio >= 5 && ratio <= 1000)
            {
                波佐見弁利v2.DAOs.settingsSingleton.setValue("KeyFrmTrashRatio", ratio);
            }
        }
    }
}
